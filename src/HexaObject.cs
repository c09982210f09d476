/*
 * Builds and runs one hexagonal puzzle board from a level-details dictionary. The constructor lays
 * out a square grid of item slots row by row and links neighbours, then instantiates and positions
 * a character item for each active slot and reads neighbours back from world positions. turn
 * animates the six items around a chosen slot one step, either "right" or "left", and lists them
 * in turningObjects. Once that list is empty, turnObserver recomputes neighbours and LevelCompare
 * checks the board against the target. levelGenerate flattens the visible board into
 * currentLevelSequence, which comparison, saving and the string exporters read, so it must run
 * before those values are used.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Object = UnityEngine.Object;
using Runtime = System.Runtime;
using System.Collections;

using UnityEngine;

public class HexaObject : ScriptableObject
{
    #region fields
    /// <summary>
    /// Set by tipsAnim once a tip highlight has been shown; nothing here clears it.
    /// </summary>
    public bool
        tipAnimActive = false;

    /// <summary>
    /// Length of the widest, middle row, read from levelDetails["hexaNum"]. It is also the number
    /// of slots per row in itemSlotTable and the size of both dimensions of smartSlotIndex.
    /// </summary>
    public int hexaCenterObjectCount;
    /// <summary>
    /// Parent of every instantiated item and tip marker; its world position is the origin for the
    /// layout in displayIt.
    /// </summary>
    private GameObject startPointReference;

    /// <summary>
    /// turning is true from the start of a rotation or restart animation until turnObserver finds
    /// turningObjects empty; turn will not start a new rotation while it is set. turnAndShowTrick
    /// asks turnObserver to play tipsAnim at that point.
    /// </summary>
    public bool
        turning = false,
        turnAndShowTrick = false;

    /// <summary>
    /// Tip sequence. The value at index 0 is compared with a slot number directly; later values are
    /// tip-marker keys that buzz resolves to the slot currently under that marker. It is not read
    /// in level creation mode.
    /// </summary>
    public Dictionary<int, int>
        levelTips;

    /// <summary>
    /// Index into levelTips of the next expected click; turn advances it on each click that
    /// clickIsTrue accepts, and gameRestart sets it back to 0.
    /// </summary>
    public int
        trueClickIndex = 0;

    /// <summary>
    /// Every slot of the square grid, hexaCenterObjectCount per row, with only the first row-length
    /// slots of each row active (status true); a table index is row * hexaCenterObjectCount +
    /// column.
    /// </summary>
    public List<itemSlot>
        itemSlotTable = new List<itemSlot>();

    public float objectsScaleFactor = 12;
    /// <summary>
    /// levelViewMode swaps which stored sequence is shown and which is the target, and either flag
    /// suppresses the LevelCompare call in neigboorReset. levelCreationMode also makes turn grow
    /// levelClickCount and record clicks into tipsData.
    /// </summary>
    private bool levelViewMode = false, levelCreationMode = false;
    /// <summary>
    /// When true, turn always rotates "left" whatever rotation it was given.
    /// </summary>
    public bool levelEditMode = false;
    /// <summary>
    /// Maps [column, row] to the slot's index in itemSlotTable. applyNeighbord reads it with
    /// out-of-range coordinates and relies on the resulting exception to skip edges.
    /// </summary>
    public int[,] smartSlotIndex;
    public List<int>
        itemNeighborTemp = new List<int>();
    /// <summary>
    /// tipsData collects the slot of each rotating click in creation mode for printGeneratedLevel.
    /// tmpList holds the row lengths top to bottom, e.g. 3, 4, 5, 4, 3 for hexaNum 5.
    /// </summary>
    List<int> tipsData = new List<int>(),
        tmpList = new List<int>();

    private GameObject go;
    /// <summary>
    /// The shrinking row lengths after the middle row, in build order (4, 3 for hexaNum 5), stored
    /// in a fixed 10-entry array.
    /// </summary>
    public int[]
    slotObjectRowCount;
    /// <summary>
    /// Read from levelDetails, then overwritten in displayIt with the item scale, so
    /// printGeneratedLevel exports the last scale used rather than the input value.
    /// </summary>
    private float objectWidth = 0;
    /// <summary>
    /// Marks a small preview board, which gets smaller items, no sprite animation, positions from
    /// the Options tables, swapped levelFrom/levelTo in levelDetails and no neighbour recomputation
    /// at construction.
    /// </summary>
    bool isTemp;

    /// <summary>
    /// UILabel targets: clickMonitor shows clickCounter and totalTurnMonitor shows levelClickCount.
    /// </summary>
    public GameObject clickMonitor;
    public GameObject totalTurnMonitor;
    /// <summary>
    /// clickCounter counts net rotations, +1 for each non-"left" turn and −1 for each "left" (undo)
    /// turn. It decides whether the back button is enabled and, in LevelCompare, whether the click
    /// budget is spent.
    /// </summary>
    public int
        startClickCount = 0,
        clickCounter = 0;

    /// <summary>
    /// Prefab cache keyed by resource name, so each mikrop_N prefab is loaded from Resources once
    /// per instance.
    /// </summary>
    Dictionary<string, GameObject> mikrops = new Dictionary<string, GameObject>();

    /// <summary>
    /// Slot numbers of items whose move animation is in progress. turn and gameRestart fill it,
    /// removeTurningObject removes entries, and turnObserver treats an empty list as the end of the
    /// move.
    /// </summary>
    public List<int>
        turningObjects = new List<int>();

    public itemSlot
        firstClickedObject,
        secondClickedObject;

    /// <summary>
    /// Sequence used to pick the prefab for each slot in displayIt, keyed row *
    /// hexaCenterObjectCount + column with -1 for unused cells; null makes displayIt place demo
    /// items.
    /// </summary>
    public Dictionary<int, int>
        level;
    /// <summary>
    /// levelTo is the target LevelCompare checks against. levelFrom is filled only by levelFromSave
    /// and is what printGeneratedLevel exports.
    /// </summary>
    public Dictionary<int, int>
        levelTo,
        levelFrom;
    /// <summary>
    /// Snapshot of the board rebuilt by levelGenerate, where key = visual row *
    /// hexaCenterObjectCount + position in row and value = itemType, or -1 for padding.
    /// </summary>
    public Dictionary<int, int>
        currentLevelSequence = new Dictionary<int, int>();
    /// <summary>
    /// Click budget. turn calls levelFail when it is not positive, and LevelCompare ends the level
    /// once clickCounter reaches it.
    /// </summary>
    public int
        levelClickCount = 0;

    /// <summary>
    /// World position each item was first placed at, keyed by slot number; gameRestart animates
    /// items back to these points.
    /// </summary>
    public Dictionary<int, Vector3>
        charsStartupCoordinates = new Dictionary<int, Vector3>();

    /// <summary>
    /// The dictionary passed to the constructor, kept so gameRestart can reread levelClickCount; in
    /// temp mode the constructor has swapped its levelFrom/levelTo entries.
    /// </summary>
    Dictionary<string, object> levelDetails;

    /// <summary>
    /// turnable gates turn entirely, isLastLevel selects gameOverAttraction over levelFinished on
    /// success, and tutorialMode skips LevelCompare.
    /// </summary>
    public bool
        tutorialMode = false,
        turnable = true,
        isLastLevel;

    /// <summary>
    /// Enabled while clickCounter is above 0; gameRestart disables it.
    /// </summary>
    UIButton moveBackButton;

    /// <summary>
    /// Shared out parameter for the raycast in buzz.
    /// </summary>
    RaycastHit hit;

    /// <summary>
    /// Undo stack of clicked slot numbers: turn pushes on non-"left" turns, and turnBack pops the
    /// last one and replays it as "left".
    /// </summary>
    private List<int> turnQuee = new List<int>();
    /// <summary>
    /// One empty marker per active slot, keyed by table index. Each sits at its item's first x and
    /// y but at z 15, so buzz can raycast back through the board.
    /// </summary>
    private Dictionary<int, GameObject> tipsReferences = new Dictionary<int, GameObject>();

    #endregion
    /// <summary>
    /// Expects the keys levelClickCount, moveBackButton, tutorialMode, levelClickMonitor,
    /// isLastLevel, turnTotalMonitor, levelFrom, levelTo, startObject, isTemp, objectWidth and
    /// hexaNum, plus levelTips unless levelCreationMode is set; levelFrom may hold null. The order
    /// matters: row lengths and the grid must exist before applyNeighbord and displayIt, and
    /// displayIt must place items before neigboorReset measures their positions.
    /// </summary>
    public HexaObject(Dictionary<string, object> levelDetails)
    {

        levelClickCount = (int)levelDetails["levelClickCount"];
        moveBackButton = (UIButton)levelDetails["moveBackButton"];


        startClickCount = 0;
        tutorialMode = (bool)levelDetails["tutorialMode"];
        clickMonitor = (GameObject)levelDetails["levelClickMonitor"];
        isLastLevel = (bool)levelDetails["isLastLevel"];
        clickMonitor.transform.GetComponent<UILabel>().text = "0";

        totalTurnMonitor = (GameObject)levelDetails["turnTotalMonitor"];
        totalTurnMonitor.transform.GetComponent<UILabel>().text = levelClickCount.ToString();



        objectsScaleFactor = 12;

        // Both flags are optional keys and default to false.
        levelCreationMode = levelDetails.ContainsKey("levelCreationMode") ? (bool)levelDetails["levelCreationMode"] : false;
        levelViewMode = levelDetails.ContainsKey("levelViewMode") ? (bool)levelDetails["levelViewMode"] : false;

        if (!levelCreationMode)
        {
            levelTips = (Dictionary<int, int>)levelDetails["levelTips"];
        }

        // In view mode the roles flip: the board shows the stored levelTo and is compared against
        // levelFrom.
        if (levelViewMode == true)
        {
            if (levelDetails["levelFrom"] != null)
            {
                level = (Dictionary<int, int>)levelDetails["levelTo"];
            }
            else
            {
                level = null;
            }

            levelTo = (Dictionary<int, int>)levelDetails["levelFrom"];
        }
        else
        {
            if (levelDetails["levelFrom"] != null)
            {
                level = (Dictionary<int, int>)levelDetails["levelFrom"];
            }
            else
            {
                level = null;

            }
            levelTo = (Dictionary<int, int>)levelDetails["levelTo"];
        }

        startPointReference = (GameObject)levelDetails["startObject"];
        isTemp = (bool)levelDetails["isTemp"];

        // For a preview board the caller's dictionary receives swapped copies of levelFrom and
        // levelTo, after level and levelTo were already read from it. The swap persists because
        // this same dictionary is stored in this.levelDetails.
        if (isTemp == true)
        {

            Dictionary<int, int>
                _currentView = (Dictionary<int, int>)levelDetails["levelTo"],
                _orgView = (Dictionary<int, int>)levelDetails["levelFrom"];


            levelDetails["levelFrom"] = new Dictionary<int, int>(_currentView);
            levelDetails["levelTo"] = new Dictionary<int, int>(_orgView);
        }
        else
        {
            // A normal board scales its parent before items are created; a temp board rescales it
            // after displayIt instead.
            startPointReference.transform.localScale = new Vector3(2.101628f, 2.101628f, 2.101628f);
        }
        objectWidth = (float)levelDetails["objectWidth"];
        hexaCenterObjectCount = (int)levelDetails["hexaNum"];
        // cellsLeft starts as the cell count of a hexagon with sideLength cells per side. For hexaNum
        // 5: sideLength is 3, cellsLeft is 27 − 8 = 19, and the loop below builds row lengths 3, 4,
        // 5, 4, 3.
        int
            rowLength = hexaCenterObjectCount,
            sideLength = ((hexaCenterObjectCount + 1) / 2),
            cellsLeft = Convert.ToInt32(Math.Pow(sideLength, 3) - Math.Pow(sideLength - 1, 3));

        smartSlotIndex = new int[hexaCenterObjectCount, hexaCenterObjectCount];

        // The middle row goes in first, and each pass of the loop below wraps the list with one
        // shorter row on each side.
        tmpList.Add(rowLength);


        cellsLeft -= rowLength;
        slotObjectRowCount = new int[10];

        int rowIndex = 0;

        while (cellsLeft > 0)
        {
            rowLength--;



            tmpList.Add(rowLength);
            tmpList.Insert(0, rowLength);
            slotObjectRowCount[rowIndex] = rowLength;
            // Example for hexaNum 5: after the middle row 14 cells remain, row length 4 leaves 6,
            // row length 3 leaves 0, and the loop stops.
            cellsLeft -= rowLength * 2;
            rowIndex++;


        }

        bool
            satir = false;
        int
            satirCounter = 0,
            fori, k = 0;

        // Every row gets hexaCenterObjectCount slots so the table is a full square, and columns at
        // or beyond the row length X are inactive. For hexaNum 5 the first row has active columns
        // 0–2 and inactive 3–4 at indexes 0–4. Insert at k appends, since k equals the table
        // length at that point.
        foreach (int X in tmpList)
        {


            for (fori = 0; fori < hexaCenterObjectCount; fori++)
            {

                if (fori < X)
                {
                    itemSlotTable.Insert(k, new itemSlot(fori, satirCounter, k, true, this));
                }
                else
                {
                    itemSlotTable.Insert(k, new itemSlot(fori, satirCounter, k, false, this));

                }
                smartSlotIndex[fori, satirCounter] = k;
                k++;
            }
            satirCounter++;



        }


        // Grid-based neighbour lists come first; displayIt then places items, and for normal
        // boards neigboorReset replaces those lists with position-based ones.
        applyNeighbord();



        displayIt();

        this.levelDetails = levelDetails;

        if (isTemp == true)
        {
            // A preview board keeps its applyNeighbord lists and gets a larger parent scale after
            // layout.
            startPointReference.transform.localScale = new Vector3(2.527238f, 2.527238f, 2.527238f);
        }
        else
        {
            neigboorReset();
        }

    }

    /// <summary>
    /// Rebuilds currentLevelSequence and checks every key against levelTo; a key missing from
    /// levelTo throws. A match ends the level as a success at any click count, but a mismatch ends
    /// it, as a failure, only once clickCounter reaches levelClickCount. Example: with budget 5, a
    /// match after 3 clicks gives levelFinished(true), and no match after 5 gives
    /// levelFinished(false).
    /// </summary>
    public void LevelCompare()
    {

        if (!tutorialMode)
        {
            levelGenerate();
            bool
                TrueLevel = true;



            foreach (KeyValuePair<int, int> rast in currentLevelSequence)
            {
                if (levelTo[rast.Key] != rast.Value)
                {

                    TrueLevel = false;

                }

            }
            if (clickCounter >= levelClickCount)
            {
                if (TrueLevel)
                {

                    if (isLastLevel)
                    {
                        GameObject.Find("[MainScript]").transform.GetComponent<hexa>().gameOverAttraction();

                    }
                    else
                    {
                        GameObject.Find("[MainScript]").transform.GetComponent<hexa>().levelFinished(true);

                    }
                }
                else
                {
                    GameObject.Find("[MainScript]").transform.GetComponent<hexa>().levelFinished(false);
                }
            }
            else
            {
                if (TrueLevel)
                {
                    GameObject.Find("[MainScript]").transform.GetComponent<hexa>().levelFinished(true);

                }
            }
        }
    }

    /// <summary>
    /// Only waits waitTime seconds and does nothing else.
    /// </summary>
    public IEnumerator delaye(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
    }

    /// <summary>
    /// Removes only the first occurrence of num, and an absent num leaves the list unchanged.
    /// turnObserver ends the move once every animated item has been removed this way.
    /// </summary>
    public void removeTurningObject(int num)
    {
        for (int hum = 0; hum < turningObjects.Count; hum++)
        {
            if (turningObjects[hum] == num)
            {
                turningObjects.RemoveAt(hum);
                break;
            }
        }

    }

    /// <summary>
    /// Exports levelFrom, levelTo and the recorded tips as C# initializer text. Keys are renumbered
    /// 0, 1, 2… in enumeration order, and only the first entry lacks a leading comma, e.g. " new
    /// Dictionary&lt;int, int&gt;  { {0,3 },{1,-1 }}". A null levelFrom exports as an empty
    /// initializer; levelTo must be set.
    /// </summary>
    public Dictionary<string, string> printGeneratedLevel()
    {

        string
            strs = " new Dictionary<int, int>  {";

        bool
            hasComma = true;

        int counter = 0;

        if (levelFrom != null)
        {
            foreach (KeyValuePair<int, int> rast in levelFrom)
            {

                if (!hasComma)
                {
                    strs = strs + ",{" + counter + "," + rast.Value + " }";
                    hasComma = false;
                }
                else
                {
                    strs = strs + " {" + counter + "," + rast.Value + " }";
                }
                counter++;
                hasComma = false;
            }
        }
        strs += "}";


        hasComma = true;
        string
            strsTo = "new Dictionary<int, int>  {";

        counter = 0;

        foreach (KeyValuePair<int, int> rast in levelTo)
        {

            if (!hasComma)
            {
                strsTo = strsTo + ",{" + counter + "," + rast.Value + " }";
                hasComma = false;
            }
            else
            {
                strsTo = strsTo + " {" + counter + "," + rast.Value + " }";

            }
            counter++;
            hasComma = false;
        }


        strsTo += "}";

        string strsLevelBased = System.String.Empty;
        string clickTips = "new Dictionary<int, int>  {",
            clickTipsTamir = "new Dictionary<int, int>  {";


        // Reverse works in place, so tipsData itself flips order on every call.
        tipsData.Reverse();

        if (tipsData.Count > 0)
        {
            for (int hak = 0; hak < tipsData.Count; hak++)
            {
                if (hak > 0)
                {
                    clickTips = clickTips + " ,{" + hak + "," + tipsData[hak] + "} ";
                }
                else
                {
                    clickTips = clickTips + " {" + hak + "," + tipsData[hak] + "} ";
                }

            }
        }

        clickTips += "}";

        // Assembles a level entry from a subset of the keys the constructor reads: levelTips,
        // levelFrom, levelTo, levelClickCount, hexaNum and objectWidth.
        strsLevelBased = "new Dictionary<string, object> { { ";
        strsLevelBased = strsLevelBased + "\"levelTips\", " + clickTips + " },";
        strsLevelBased = strsLevelBased + "{\"levelFrom\", " + strs + " },";
        strsLevelBased = strsLevelBased + "{\"levelTo\", " + strsTo + " },";
        strsLevelBased = strsLevelBased + "{\"levelClickCount\", (int)" + levelClickCount + " },";
        strsLevelBased = strsLevelBased + "{\"hexaNum\", " + hexaCenterObjectCount + " },";
        strsLevelBased = strsLevelBased + "{\"objectWidth\", (float)" + objectWidth + " }";
        strsLevelBased += "};";


        Dictionary<string, string>
            _gl = new Dictionary<string, string>();

        _gl.Add("levelFrom", strs);
        _gl.Add("levelTo", strsTo);
        _gl.Add("levelString", strsLevelBased);

        return _gl;
    }

    /// <summary>
    /// Highlights the item the current tip levelTips[trueClickIndex] points to. buzz finds the slot
    /// under that tip marker, the item's mikrop child plays carpil, and simit is moved over it at a
    /// fixed z and activated. The lookup throws once trueClickIndex passes the last tip key.
    /// </summary>
    public void tipsAnim(GameObject simit)
    {
        tipAnimActive = true;
        foreach (KeyValuePair<int, int> levelTipp in levelTips)
        {
            Console.WriteLine("Level tips {0}, {1}", levelTipp.Key, levelTipp.Value);
        }

        GameObject
            go = itemSlotTable[buzz(levelTips[trueClickIndex])]
                    .item
                    .transform
                    .Find("mikrop")
                    .transform
                    .gameObject;
        go.transform.GetComponent<karakterScript>().carpil();
        simit.transform.position = new Vector3(go.transform.position.x, go.transform.position.y, -26.63844f);

        simit.transform.gameObject.SetActiveRecursively(true);

    }

    /// <summary>
    /// Reads the board as it looks now, not in slot order. Active items are grouped by exact
    /// localPosition.y, rows are taken top to bottom and items left to right, and each itemType
    /// gets the next key; each row is padded with -1 to hexaCenterObjectCount entries. Example for
    /// hexaNum 5 with a top row of 3: keys 0–2 hold types, 3–4 hold -1, and the next row starts at
    /// 5. The result is in currentLevelSequence; the returned dictionary is always empty.
    /// </summary>
    public Dictionary<int, int> levelGenerate()
    {

        Dictionary<float, List<int>>
            rows = new Dictionary<float, List<int>>();

        currentLevelSequence.Clear();

        List<float>
            _yList = new List<float>();

        foreach (itemSlot rast in itemSlotTable)
        {
            if (rast.status)
            {
                // Float y values are compared exactly, which relies on displayIt giving every item
                // of a row the same computed y.
                if (!rows.ContainsKey(rast.item.transform.localPosition.y))
                {
                    rows[rast.item.transform.localPosition.y] = new List<int>();
                    _yList.Add(rast.item.transform.localPosition.y);
                    rows[rast.item.transform.localPosition.y].Add(rast.slotNumber);


                }
                else
                {
                    rows[rast.item.transform.localPosition.y].Add(rast.slotNumber);
                }


            }
        }



        _yList.Sort();
        _yList.Reverse();

        int _actualStep = 0;
        foreach (float oneRow in _yList)
        {
            List<float>
                _xList = new List<float>();


            Dictionary<float, int>
                orientationPoints = new Dictionary<float, int>();

            foreach (int xRow in rows[oneRow])
            {

                _xList.Add(itemSlotTable[xRow].item.transform.localPosition.x);
                // orientationPoints maps x back to the slot, so two items with the same x in one
                // row would make Add throw.
                orientationPoints.Add(itemSlotTable[xRow].item.transform.localPosition.x, xRow);

            }

            _xList.Sort();

            int _rowSequence = 0;

            foreach (float xPosition in _xList)
            {
                currentLevelSequence.Add(_actualStep, itemSlotTable[orientationPoints[xPosition]].itemType);
                _rowSequence++;
                _actualStep++;
            }

            if (_rowSequence < this.hexaCenterObjectCount)
            {
                // Adds hexaCenterObjectCount − rowLength padding entries, keeping each row n keys
                // wide so keys line up with the slot layout that displayIt uses to index level.
                for (int _restStep = _rowSequence + 1; _restStep <= hexaCenterObjectCount; _restStep++)
                {
                    currentLevelSequence.Add(_actualStep, -1);
                    _actualStep++;
                }
            }


        }

        return new Dictionary<int, int>();
    }

    /// <summary>
    /// Finds slot p's six neighbours from current world positions. Each active item strictly
    /// between 7.5 and 11 away gets a direction index by angle: 0 upper-left 90–165°, 1 upper-right
    /// 15–90°, 2 left 165–195°, 3 right 345–15°, 4 lower-left 195–255°, 5 lower-right 285–345°.
    /// With normal layout spacing (8.5 across, 7.405 down) a horizontal neighbour is 8.5 away at 0°
    /// or 180°, and a diagonal one about 8.54 away near 60°, 120°, 240° or 300°.
    /// </summary>
    List<int> neigborUpdate(int p)
    {
        GameObject item = itemSlotTable[p].item;

        Dictionary<int, int> neighborSlot = new Dictionary<int, int>();
        foreach (itemSlot itl in itemSlotTable)
        {
            if (itl.status)
            {
                GameObject
                    neighborItem = itl.item;
                float
                    px = neighborItem.transform.position.x - item.transform.position.x,
                    py = neighborItem.transform.position.y - item.transform.position.y;
                double
                    angle = Math.Atan2(py, px) * (180 / Math.PI),
                    dist = Math.Sqrt(px * px + py * py);
                // Maps Atan2's −180…180 range to 0…360 so the sector tests below need no negative
                // cases.
                if (angle < 0)
                {
                    angle = 360 + angle;

                }
                if (dist > (7.5) && dist < 11)
                {

                    if (angle >= 15 && angle <= 90)
                    {
                        neighborSlot.Add(1, itl.slotNumber);
                    }
                    if (angle >= 90 && angle <= 165)
                    {
                        neighborSlot.Add(0, itl.slotNumber);
                    }

                    if (angle >= 165 && angle <= 195)
                    {
                        neighborSlot.Add(2, itl.slotNumber);
                    }


                    if (angle >= 195 && angle <= 255)
                    {
                        neighborSlot.Add(4, itl.slotNumber);
                    }

                    if (angle >= 285 && angle <= 345)
                    {
                        neighborSlot.Add(5, itl.slotNumber);
                    }

                    if (angle >= 345 || angle <= 15)
                    {
                        neighborSlot.Add(3, itl.slotNumber);
                    }



                }


            }

        }
        List<int> tempNeighborList = new List<int>();


        // A slot missing any direction, such as one on the board edge, gets the one-element list
        // [0]. turn only rotates slots with exactly six entries, so such slots never rotate.
        if (neighborSlot.Keys.Count < 6)
        {
            tempNeighborList.Add(0);
        }
        else
        {
            // The result is ordered by direction index, which the permutations in turn depend on.
            for (int dats = 0; dats < 6; dats++)
            {
                tempNeighborList.Add(neighborSlot[dats]);
            }
        }
        return tempNeighborList;

    }

    /// <summary>
    /// Replaces each active slot's neighbour list with the position-based one, then, outside
    /// creation and view modes, checks for a finished level. It runs after each completed move, so
    /// the lists follow where items currently stand.
    /// </summary>
    public void neigboorReset()
    {
        foreach (itemSlot item in itemSlotTable)
        {
            if (item.status)
            {
                item.itemNeighbor.Clear();
                item.itemNeighbor = neigborUpdate(item.slotNumber);
            }
        }

        if (!levelCreationMode && !levelViewMode)
        {
            LevelCompare();
        }
    }

    void dump()
    {

        itemSlotTable.ForEach(hede =>
        {
            try
            {
                if (itemSlotTable[smartSlotIndex[hede.x, hede.y]].status)
                {
                    if (itemSlotTable[smartSlotIndex[hede.x, hede.y]].status == true)
                    {
                        hede.itemNeighbor.ForEach(hodo =>
                        {


                        });
                    }
                }
            }
            catch (Exception ex)
            { }
        });

    }

    /// <summary>
    /// Links slots through grid coordinates rather than positions. Rows from the middle upward link
    /// to the shorter row above at columns j−1 and j, and rows from the middle downward to the
    /// shorter row below at j−1 and j, both ways; same-row left and right are added one way only.
    /// Off-grid coordinates such as x = −1 throw inside smartSlotIndex, and the empty catch blocks
    /// skip them.
    /// </summary>
    public void applyNeighbord()
    {
        int i = 0;

        // Index of the middle row, e.g. 2 for hexaNum 5.
        int pryramidOrt = (hexaCenterObjectCount - 1) / 2;


        // üst
        for (i = pryramidOrt; i >= 0; i--)
        {



            for (int j = 0; j < hexaCenterObjectCount; j++)
            {
                int
                    x, y;
                //Sol
                x = j - 1;
                y = i - 1;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);
                        itemSlotTable[smartSlotIndex[x, y]]
                            .addItemToNeighbor(smartSlotIndex[j, i]);
                    }
                }
                catch (Exception ex)
                { }


                //Sağ
                x = j;
                y = i - 1;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);
                        itemSlotTable[smartSlotIndex[x, y]]
                            .addItemToNeighbor(smartSlotIndex[j, i]);
                    }
                }
                catch (Exception ex)
                { }


                //Üst
                x = j - 1;
                y = i;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);

                    }
                }
                catch (Exception ex)
                { }

                //Alt
                x = j + 1;
                y = i;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);

                    }
                }
                catch (Exception ex)
                { }



            }


        }

        // alt

        pryramidOrt = (hexaCenterObjectCount - 1) / 2;

        // The middle row is visited by both loops.
        for (i = pryramidOrt; i < hexaCenterObjectCount; i++)
        {



            for (int j = 0; j < hexaCenterObjectCount; j++)
            {
                //Sol
                int x = j - 1;
                int y = i + 1;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);
                        itemSlotTable[smartSlotIndex[x, y]]
                            .addItemToNeighbor(smartSlotIndex[j, i]);
                    }
                }
                catch (Exception ex)
                { }

                //Sağ
                x = j;
                y = i + 1;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);
                        itemSlotTable[smartSlotIndex[x, y]]
                            .addItemToNeighbor(smartSlotIndex[j, i]);
                    }
                }
                catch (Exception ex)
                { }


                //Üst
                x = j - 1;
                y = i;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);

                    }
                }
                catch (Exception ex)
                { }

                //Alt
                x = j + 1;
                y = i;
                try
                {
                    if (itemSlotTable[smartSlotIndex[x, y]].status == true)
                    {
                        itemSlotTable[smartSlotIndex[j, i]]
                            .addItemToNeighbor(smartSlotIndex[x, y]);

                    }
                }
                catch (Exception ex)
                { }



            }


        }

    }

    /// <summary>
    /// Does nothing while a move is animating. It sends every active item back to its first
    /// position through the same turning/turningObjects handshake as turn. It then restores the
    /// click budget from levelDetails, which undoes the increments turn makes in creation mode.
    /// </summary>
    public void gameRestart()
    {
        if (!turning)
        {

            moveBackButton.isEnabled = false;
            trueClickIndex = 0;
            turning = true;
            turnable = true;
            foreach (itemSlot rast in itemSlotTable)
            {
                if (rast.status)
                {
                    turningObjects.Add(rast.slotNumber);


                    rast.item
                        .transform
                        .GetComponent<karakterScript>().anim(rast.item.transform.position, charsStartupCoordinates[rast.slotNumber]);

                }
            }

            levelClickCount = (int)levelDetails["levelClickCount"];

            startClickCount = 0;
            clickCounter = 0;

            totalTurnMonitor.transform.GetComponent<UILabel>().text = levelClickCount.ToString();
            clickMonitor.transform.GetComponent<UILabel>().text = "0";
        }

    }

    /// <summary>
    /// Acts only when turning is set and turningObjects has emptied. It then clears turning,
    /// recomputes neighbours (which may end the level) and, if requested, shows the next tip.
    /// </summary>
    public void turnObserver(GameObject simit)
    {
        if (turningObjects.Count == 0 && turning == true)
        {
            turning = false;


            neigboorReset();

            if (turnAndShowTrick)
            {
                turnAndShowTrick = false;


                tipsAnim(simit);
            }

        }
    }

    /// <summary>
    /// For the first tip the value is compared with the clicked slot number itself. Later tips are
    /// marker keys, and buzz reports which slot's item currently sits under that marker, since
    /// earlier rotations moved items. Throws once trueClickIndex passes the last tip key.
    /// </summary>
    public bool clickIsTrue(int eleman)
    {
        if (trueClickIndex > 0)
        {
            if (buzz(levelTips[trueClickIndex]) == eleman)
            {
                return true;

            }
            else
            {
                return false;
            }
        }
        else
        {
            if (levelTips[trueClickIndex] == eleman)
            {
                return true;

            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Undo: replays the most recently queued slot as a "left" turn, which decrements clickCounter
    /// and inverts a "right" turn. Requires a non-empty turnQuee; the back button is enabled only
    /// while clickCounter is above 0.
    /// </summary>
    public void turnBack()
    {
        turn("left", turnQuee[turnQuee.Count - 1]);
        turnQuee.RemoveAt(turnQuee.Count - 1);

        if (clickCounter > 0)
        {
            moveBackButton.isEnabled = true;
        }
        else
        {
            moveBackButton.isEnabled = false;
        }
    }

    /// <summary>
    /// Any rotation value other than "left" counts as a forward move. The counter, tip progress and
    /// click label update before the six-neighbour test, so a click on an edge slot or during an
    /// animation still counts. The six items around eleman are then each animated to a neighbour's
    /// position, while eleman's own item stays put.
    /// </summary>
    public void turn(string rotation, int eleman)
    {

        if (turnable == true)
        {
            if (levelCreationMode)
            {
                // Creation mode grows the budget on every turn, undo turns included, so the
                // exported levelClickCount counts all turns made while building.
                levelClickCount += 1;
            }

            if (rotation.Equals("left"))
            {
                clickCounter--;
            }
            else
            {
                clickCounter++;
                turnQuee.Add(eleman);
            }

            if (clickCounter > 0)
            {
                moveBackButton.isEnabled = true;
            }
            else
            {
                moveBackButton.isEnabled = false;
            }

            // A budget of zero or less fails the level instead of rotating.
            if (levelClickCount > 0)
            {

                if (clickIsTrue(eleman))
                {
                    trueClickIndex++;
                }
                clickMonitor.transform.GetComponent<UILabel>().text = clickCounter.ToString();

                if (itemSlotTable[eleman].itemNeighbor.Count == 6 && turning == false)
                {
                    int[]
                        orginNeigborsIndex = new int[6];

                    int
                        i = 0;

                    if (levelCreationMode)
                    {

                        // Records the slot of each rotating click for printGeneratedLevel, which
                        // exports them reversed.
                        tipsData.Add(eleman);
                    }

                    foreach (int neighbor in itemSlotTable[eleman].itemNeighbor)
                    {
                        orginNeigborsIndex[i] = neighbor;
                        i++;
                    }

                    List<Vector3> startVector = new List<Vector3>();
                    List<Vector3> endVector = new List<Vector3>();
                    int[] NeigborsIndex = new int[6];

                    if (levelEditMode)
                    {
                        rotation = "left";
                    }

                    // Neighbour i moves to the position of neighbour NeigborsIndex[i], in
                    // neigborUpdate's direction order. "right" sends
                    // upper-left→upper-right→right→lower-right→lower-left→left→upper-left,
                    // clockwise with y up. "left" is the inverse permutation (its 0→2 undoes
                    // right's 2→0), so a left turn undoes a right one.
                    if (rotation.Equals("right"))
                    {
                        NeigborsIndex[0] = 1;
                        NeigborsIndex[1] = 3;
                        NeigborsIndex[2] = 0;
                        NeigborsIndex[3] = 5;
                        NeigborsIndex[4] = 2;
                        NeigborsIndex[5] = 4;
                    }
                    else
                    {
                        NeigborsIndex[0] = 2;
                        NeigborsIndex[1] = 0;
                        NeigborsIndex[2] = 4;
                        NeigborsIndex[3] = 1;
                        NeigborsIndex[4] = 5;
                        NeigborsIndex[5] = 3;
                    }

                    // All start and end positions are captured before any animation starts, so
                    // each item targets where its neighbour stood rather than where that neighbour
                    // is heading.
                    List<int>
                        neigborx = new List<int>(itemSlotTable[eleman].itemNeighbor);

                    startVector.Add(itemSlotTable[neigborx[0]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[0]]].item.transform.position);

                    startVector.Add(itemSlotTable[neigborx[1]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[1]]].item.transform.position);

                    startVector.Add(itemSlotTable[neigborx[2]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[2]]].item.transform.position);

                    startVector.Add(itemSlotTable[neigborx[3]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[3]]].item.transform.position);

                    startVector.Add(itemSlotTable[neigborx[4]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[4]]].item.transform.position);

                    startVector.Add(itemSlotTable[neigborx[5]].item.transform.position);
                    endVector.Add(itemSlotTable[neigborx[NeigborsIndex[5]]].item.transform.position);

                    // turning stays set until turnObserver sees every item removed from
                    // turningObjects.
                    turning = true;

                    for (i = 0; i < NeigborsIndex.Length; i++)
                    {
                        turningObjects.Add(itemSlotTable[eleman].itemNeighbor[i]);

                        itemSlotTable[itemSlotTable[eleman].itemNeighbor[i]].item.transform.GetComponent<karakterScript>().anim(startVector[i], endVector[i]);
                    }

                }
            }
            else
            {
                GameObject.Find("[MainScript]").transform.GetComponent<hexa>().levelFail();
            }
        }
    }

    /// <summary>
    /// Formats a slot's neighbour list with a comma before every entry, e.g. neighbours 3 and 7
    /// give "(,3,7)".
    /// </summary>
    public string neighbordDebug(int x)
    {

        string strs = "(";

        for (int num = 0; num < itemSlotTable[x].itemNeighbor.Count; num++)
        {
            strs = strs + "," + itemSlotTable[x].itemNeighbor[num];
        }

        strs += ")";

        return strs;
    }

    /// <summary>
    /// Creates and places one item per active slot, walking itemSlotTable in order while rows and
    /// fori track the visual row and column. si counts every slot, active or not, so it equals row
    /// * hexaCenterObjectCount + column and indexes level in the same layout levelGenerate
    /// produces. It also records charsStartupCoordinates and creates one tip marker per active
    /// slot.
    /// </summary>
    public void displayIt()
    {
        int
            rows = 0,
            fori = 0;
        float
            P_X = 0,
            P_Y = 0,
            space = 1.2f;
        hexa
            mc = GameObject.Find("[MainScript]").transform.GetComponent<hexa>();

        GameObject
            tipReferencer;

        Vector3
            startPointPosition = startPointReference.transform.position;

        float
            objectHeight = 6;

        int
            si = 0;

        foreach (itemSlot itemX in itemSlotTable)
        {

            // Stops once every row of tmpList is filled, before tmpList[rows] below could be read
            // past its end.
            if (rows == tmpList.Count)
            {
                break;
            }

            if (itemX.status)
            {

                if (level != null)
                {

                    if (!mikrops.ContainsKey("mikrop_" + level[si]))
                    {
                        mikrops.Add("mikrop_" + level[si], ((GameObject)Resources.Load("mikrop_" + level[si])));
                    }


                    itemX.item = (GameObject)
                        Instantiate(mikrops["mikrop_" + level[si]],
                                    GameObject.Find("StartPoint").transform.position,
                                    Quaternion.identity);
                    itemX.subItem = itemX.item.transform.Find("mikrop").transform.gameObject;

                    karakterScript
                        o = itemX.item.transform.Find("mikrop").GetComponent<karakterScript>();

                    o.mainController = mc;
                    // kimbu and itemType both receive the sequence value, and levelGenerate later
                    // reads it back as itemType.
                    o.kimbu = level[si];

                    itemX.item.GetComponent<karakterScript>().parentHexaContainer = this;
                    itemX.item.tag = "charss";


                    itemX.itemType = level[si];

                }
                else
                {
                    itemX.item = (GameObject)
                        Instantiate(Resources.Load("mikrop_1"),
                                    GameObject.Find("StartPoint").transform.position,
                                    Quaternion.identity);
                    // Without a level every item is a demo mikrop_1 with itemType 3.
                    itemX.item.transform.GetComponent<karakterScript>().demo = true;

                    itemX.itemType = 3;
                }

                itemX.item.transform.parent = startPointReference.transform;
                float
                    objectScale = 7.3f;

                if (!isTemp)
                {
                    objectScale = 7.3f;
                }
                else
                {
                    objectScale = 2.7f;
                }
                itemX.item.transform.localScale = new Vector3(objectScale,
                                                              objectScale,
                                                              objectScale);

                // Bounds are measured and then replaced by the scale itself, so layout depends
                // only on objectScale: 7.3 wide and 6.205 high on a normal board, 2.7 by 2.7 on a
                // temp board.
                objectWidth = itemX.item.transform.Find("mikrop").renderer.bounds.size.x;
                objectHeight = itemX.item.transform.Find("mikrop").renderer.bounds.size.x;

                objectWidth = objectScale;
                objectHeight = objectScale;

                if (!isTemp)
                {
                    objectHeight *= 0.85f;
                }


                // Centres each row. With width 7.3, hexaNum 5 and space 1.2, a 5-item row gets
                // offset 36.5 − 42.5/2 = 15.25 and a 3-item row 36.5 − 25.5/2 = 23.75. Each
                // missing item thus shifts the row 4.25, half a step, to the right, which staggers
                // rows into a hexagon.
                float

                    objectWidthMaster = hexaCenterObjectCount * objectWidth,
                    posXOffset = objectWidthMaster - (((objectWidth * tmpList[rows]) + (space * tmpList[rows])) / 2);

                if (isTemp)
                {
                    itemX.item
                        .transform
                        .GetChild(0)
                        .transform
                        .GetComponent<tk2dAnimatedSprite>().enabled = false;

                    itemX.item
                        .transform
                        .GetChild(0)
                        .transform
                        .animation.enabled = false;
                }

                // In creation mode slot 0 gets a fixed x and local y 0 instead of its grid
                // position.
                if (itemX.slotNumber == 0 && levelCreationMode)
                {
                    P_X = 13.8f;
                }
                else
                {
                    P_X = startPointPosition.x + (posXOffset + (objectWidth * fori) + (space * fori));
                }
                // Rows go downward, each one objectHeight + space lower, which is 7.405 on a
                // normal board.
                P_Y = startPointPosition.y + ((rows * objectHeight * -1) + (space * rows * -1));

                if (!isTemp)
                {
                    // Normal items get their slot number as a numeric name, while temp items below
                    // get a "demo_" prefix.
                    itemX.item.transform.name = itemX.slotNumber.ToString();
                    itemX.item.transform.Find("mikrop").GetComponent<karakterScript>().randomAnimasyonAcik = true;
                }
                else
                {


                    itemX.item.transform.name = "demo_" + itemX.slotNumber.ToString();
                }

                // Marker named TR_ plus the slot index, stored in tipsReferences under the same
                // index.
                tipReferencer = new GameObject("TR_" + si.ToString());

                tipReferencer.transform.parent = startPointReference.transform;



                // Add throws on a repeated slot number, so displayIt must run only once per
                // instance.
                charsStartupCoordinates.Add(itemX.slotNumber, new Vector3(P_X, P_Y, 0));

                if (
                    itemX.slotNumber == 0
                    &&
                    levelCreationMode
                   )
                {
                    itemX.item.transform.localPosition = new Vector3(P_X, 0, 0);
                    tipReferencer.transform.position = new Vector3(P_X, 0, 15);

                }
                else
                {
                    itemX.item.transform.position = new Vector3(P_X, P_Y, 0);
                    tipReferencer.transform.position = new Vector3(P_X, P_Y, 15);

                }

                if (isTemp)
                {

                    // The first temp board to place a slot records its local position and scale in
                    // the Options tables, and later temp boards reuse those values over their
                    // computed ones.
                    if (!Options.posfixTemp.ContainsKey(itemX.slotNumber))
                    {
                        Options.posfixTemp.Add(itemX.slotNumber, itemX.item.transform.localPosition);
                        Options.scalefixTemp.Add(itemX.slotNumber, itemX.item.transform.localScale);
                    }
                    else
                    {
                        itemX.item.transform.localPosition = Options.posfixTemp[itemX.slotNumber];
                        itemX.item.transform.localScale = Options.scalefixTemp[itemX.slotNumber];

                    }
                }

                if (!tipsReferences.ContainsKey(si))
                {
                    tipsReferences.Add(si, tipReferencer);
                }


                fori++;
            }
            si++;
            // fori counts only active items, so a row ends after its last active slot and the
            // row's trailing inactive slots are passed over without changing rows or fori.
            if (fori == tmpList[rows])
            {

                rows++;
                fori = 0;
            }

        }

    }

    /// <summary>
    /// Resolves a tip marker key to the slot whose item lies in front of it. A ray goes from the
    /// marker toward −z (markers sit at z 15, items at z 0), and the hit collider's object name is
    /// parsed as an int. Returns -1 when nothing is hit; a non-numeric name makes Int32.Parse
    /// throw, and an unknown key throws in the lookup. The DrawLine calls only draw debug lines.
    /// </summary>
    public int buzz(int kimi)
    {
        int distanceBased = -1;
        GameObject
            startPointBuzz = tipsReferences[kimi];

        Vector3
            direction = new Vector3(0, 0, -100);

        if (Physics.Raycast(startPointBuzz.transform.position, direction, out hit))
        {

            distanceBased = Int32.Parse(hit.transform.collider.name);

        }

        Debug.DrawLine(startPointBuzz.transform.position, -direction, Color.green, 3232);

        foreach (KeyValuePair<int, GameObject> es in tipsReferences)
        {

            Vector3
                directioxn = new Vector3(es.Value.transform.position.x, es.Value.transform.position.y, -100);


            Debug.DrawLine(es.Value.transform.position, directioxn,
                           Color.green, 3232);

        }

        return distanceBased;

    }

    /// <summary>
    /// Snapshots the current board as the start sequence; the copy keeps later levelGenerate calls,
    /// which clear currentLevelSequence, from changing it.
    /// </summary>
    public void levelFromSave()
    {
        levelGenerate();
        levelFrom = new Dictionary<int, int>(currentLevelSequence);
    }

    /// <summary>
    /// Same as levelFromSave, but for the target that LevelCompare checks.
    /// </summary>
    public void levelToSave()
    {
        levelGenerate();
        levelTo = new Dictionary<int, int>(currentLevelSequence);
    }

    /// <summary>
    /// Current board in the same initializer format as printGeneratedLevel, e.g. "{ {0,3 },{1,-1
    /// }}".
    /// </summary>
    public string printLevel()
    {
        levelGenerate();
        string
            strs = "{";

        bool
            hasComma = true;

        int counter = 0;

        foreach (KeyValuePair<int, int> rast in currentLevelSequence)
        {

            if (!hasComma)
            {
                strs = strs + ",{" + counter + "," + rast.Value + " }";
                hasComma = false;
            }
            else
            {
                strs = strs + " {" + counter + "," + rast.Value + " }";
            }
            counter++;
            hasComma = false;
        }

        strs += "}";

        return strs;
    }

}
