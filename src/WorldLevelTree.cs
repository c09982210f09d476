/*
 * Builds a fixed catalogue of ninety levels in the constructor of the partial class
 * WorldLevelTree, thirty each for world indexes 0, 1 and 2. The constructor first replaces Worlds
 * with a dictionary holding only key 0, then calls setWorldActive and setLevelActive. After that
 * it fills one new string-keyed dictionary per level and hands it, with its world index, to
 * addLevelIntoWorld in source order. Every such dictionary carries the same six keys: levelTips,
 * levelFrom, levelTo, levelClickCount, hexaNum and objectWidth. Worlds gets keys 1 and 2 only
 * after the last level call, so the level calls for those two worlds run while Worlds still has a
 * single entry.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class WorldLevelTree
{
	/// <summary>
	/// Created empty by its field initializer. In C# that initializer runs before the constructor
	/// body, so the dictionary already exists when the first addLevelIntoWorld call below runs. The
	/// constructor shown never reads or writes it directly; its keys are ints and each value is a
	/// List of levelObject.
	/// </summary>
	public Dictionary<int, List<levelObject>> Levels = new Dictionary<int, List<levelObject>>();
	/// <summary>
	/// Also created empty by a field initializer that runs ahead of the constructor body. Nothing
	/// in this constructor reads or writes it, so it is still the empty dictionary from the
	/// initializer unless addLevelIntoWorld or the two set calls put something in it.
	/// </summary>
	public Dictionary<int, List<int>> levelInsertIndex = new Dictionary<int, List<int>>();
	
	/// <summary>
	/// Starts at 1 for each new instance, and this constructor leaves that value unchanged.
	/// </summary>
	public int publicLevelId = 1;
	/// <summary>
	/// All level data is built at construction time. Each new WorldLevelTree replaces Worlds and
	/// sends all ninety level dictionaries through addLevelIntoWorld again, so adding a block here
	/// adds one more call to every construction. Nothing is read from outside the class: each
	/// number below is a literal.
	/// </summary>
	public WorldLevelTree ()
	{
		// Worlds is assigned a new empty dictionary before any Add call, so the three Add calls in
		// this constructor work on a fresh instance rather than on whatever Worlds held before. A
		// null Worlds would make the Add on the next line throw NullReferenceException, and this
		// assignment rules that out.
		Worlds = new Dictionary<int, string> ();
		// World 0 gets its name string here, at the very start. From here to the closing Add
		// calls, key 0 is the only entry in Worlds. Dictionary.Add throws ArgumentException on a
		// key that is already present, which cannot happen here because the dictionary was created
		// one line earlier.
		Worlds.Add (0, "Lab 1");
		// Called with world index 0 while Worlds holds only key 0 and before any addLevelIntoWorld
		// call has run. Whatever state it sets is in place for all ninety level calls that follow.
		setWorldActive (0);
		// Passes world 0 and level 0 before any level dictionary has been handed to
		// addLevelIntoWorld, so at this point level 0 of world 0 has no data sent for it yet.
		// Moving this call below the level blocks would change which level calls come before it.
		setLevelActive (0, 0);
		// A plain local that is reassigned at the head of every block, even when the value stays
		// the same. That way each block names its own target world and can be moved or copied
		// without relying on the block before it. Across the constructor it takes only the values
		// 0, 1 and 2, in that order, thirty blocks each.
		int world = 0;
		// Each level gets its own new dictionary rather than a cleared one. Dictionary.Add throws
		// ArgumentException on a key already present, so reusing one instance would fail on the
		// second "levelTips". A new instance also means that any dictionary already passed to
		// addLevelIntoWorld is never changed by the blocks after it.
		Dictionary<string,object> levelParams = new Dictionary<string,object> ();
		// Maps the positions 0, 1, 2 and so on to hint values. In every level here the keys run
		// from 0 with no gaps, and the entry count equals that level's levelClickCount: this first
		// level has one entry and a count of 1. The values come from 6, 7, 11, 12, 13, 16 and 17,
		// and a value may repeat within one level.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7}});
		// Holds exactly 25 keys, 0 through 24, and in each level of this constructor keys 3, 4, 9,
		// 19, 23 and 24 hold -1 in both levelFrom and levelTo. Dictionary's indexer throws
		// KeyNotFoundException on a missing key, so a reader asking for a key outside 0..24 fails
		// rather than getting a default.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,8},{2,8},{3,-1},{4,-1},{5,3},{6,4},{7,4},{8,4},{9,-1},{10,1},{11,3},{12,5},{13,5},{14,8},{15,1},{16,3},{17,5},{18,4},{19,-1},{20,3},{21,5},{22,4},{23,-1},{24,-1}});
		// Uses the same 25 keys and the same -1 positions as levelFrom. Compared entry by entry,
		// only keys 1, 6, 8 and 13 differ in this level. They hold 8, 4, 4, 5 in levelFrom and 4,
		// 5, 8, 4 in levelTo, so the same four values appear in a new arrangement. Editing one
		// table without the other changes which keys differ.
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,4},{2,8},{3,-1},{4,-1},{5,3},{6,5},{7,4},{8,8},{9,-1},{10,1},{11,3},{12,5},{13,4},{14,8},{15,1},{16,3},{17,5},{18,4},{19,-1},{20,3},{21,5},{22,4},{23,-1},{24,-1}});
		// Stored as a boxed int inside an object-valued dictionary. A reader must unbox it as int,
		// directly or through Convert.ToInt32, because unboxing a boxed int as long or float
		// throws InvalidCastException. It is 1 here, rises through the file and peaks at 6 in one
		// level of world 2.
		levelParams.Add("levelClickCount",1);
		// Another boxed int, with the same value 5 in each of the ninety levels. Like
		// levelClickCount it must be unboxed as int.
		levelParams.Add("hexaNum", 5);
		// The f suffix matters. The literal is boxed into an object-valued dictionary, and without
		// the suffix it would box as a double, which a (float) unbox rejects with
		// InvalidCastException. The same value appears in every level in this constructor.
		levelParams.Add ("objectWidth", 8.000002f);
		// Hands over world 0 and the finished dictionary. Calls reach addLevelIntoWorld in source
		// order, so a block's position among the blocks for its world decides where its call falls
		// in that world's sequence. Swapping two blocks swaps the order in which their levels are
		// added.
		this.addLevelIntoWorld (world, levelParams);
		
		world = 0;
		// From here each block repeats the same pattern: reset world, build a new dictionary, add
		// the six keys, call addLevelIntoWorld. A block copied from elsewhere must keep all six
		// keys, because every other block here supplies them.
		levelParams = new Dictionary<string, object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12}});
		// In this second level of world 0, levelFrom and levelTo differ only at keys 7, 11 and 16.
		// Those keys hold 6, 7, 1 in levelFrom and 7, 1, 6 in levelTo, so once more the same three
		// values appear rearranged. The single hint is 12 and the click count stays 1.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,7},{7,6},{8,6},{9,-1},{10,7},{11,7},{12,7},{13,6},{14,7},{15,7},{16,1},{17,6},{18,7},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,7},{7,7},{8,6},{9,-1},{10,7},{11,1},{12,7},{13,6},{14,7},{15,7},{16,6},{17,6},{18,7},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",1);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string, object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12}});
		// This is the narrowest change among world 0's first levels: only keys 7 and 13 differ.
		// The 7 and 6 they hold in levelFrom become 6 and 7 in levelTo, and every other key is
		// equal in both tables.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,1},{2,2},{3,-1},{4,-1},{5,2},{6,6},{7,7},{8,2},{9,-1},{10,2},{11,6},{12,3},{13,6},{14,2},{15,2},{16,6},{17,6},{18,2},{19,-1},{20,2},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,2},{1,1},{2,2},{3,-1},{4,-1},{5,2},{6,6},{7,6},{8,2},{9,-1},{10,2},{11,6},{12,3},{13,7},{14,2},{15,2},{16,6},{17,6},{18,2},{19,-1},{20,2},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",1);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string, object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13}});
		// Six keys differ between the tables here: 7, 8, 12, 14, 17 and 18. They hold 8, 3, 5, 4,
		// 7, 8 in levelFrom and 5, 8, 7, 3, 8, 4 in levelTo. Both sides sort to 3, 4, 5, 7, 8, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,7},{2,4},{3,-1},{4,-1},{5,8},{6,3},{7,8},{8,3},{9,-1},{10,6},{11,8},{12,5},{13,6},{14,4},{15,8},{16,5},{17,7},{18,8},{19,-1},{20,4},{21,6},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,7},{2,4},{3,-1},{4,-1},{5,8},{6,3},{7,5},{8,8},{9,-1},{10,6},{11,8},{12,7},{13,6},{14,3},{15,8},{16,5},{17,8},{18,4},{19,-1},{20,4},{21,6},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",1);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17}});
		// This is the last one-hint level of world 0. Only keys 12, 21 and 22 differ, going from
		// 4, 8, 5 in levelFrom to 8, 5, 4 in levelTo. Its hint value 17 is the largest value used
		// in any hint map in the constructor.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,4},{2,4},{3,-1},{4,-1},{5,8},{6,5},{7,4},{8,4},{9,-1},{10,8},{11,8},{12,4},{13,4},{14,4},{15,8},{16,8},{17,4},{18,4},{19,-1},{20,8},{21,8},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,4},{2,4},{3,-1},{4,-1},{5,8},{6,5},{7,4},{8,4},{9,-1},{10,8},{11,8},{12,8},{13,4},{14,4},{15,8},{16,8},{17,4},{18,4},{19,-1},{20,8},{21,5},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",1);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);
		
		world = 0;
		levelParams = new Dictionary<string,object> ();
		// This is the first level with two hint entries, and its levelClickCount below is 2 to
		// match. World 0 keeps two-entry hint maps and a count of 2 from here up to its last two
		// levels, which move to three.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		// Seven keys differ between the tables in this level: 0, 5, 7, 11, 12, 13 and 18. Their
		// levelFrom values are 7, 5, 8, 7, 7, 6, 8 and their levelTo values are 5, 7, 7, 8, 8, 7,
		// 6. Both sides sort to 5, 6, 7, 7, 7, 8, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,5},{6,7},{7,8},{8,8},{9,-1},{10,8},{11,7},{12,7},{13,6},{14,8},{15,3},{16,8},{17,8},{18,8},{19,-1},{20,3},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,7},{2,7},{3,-1},{4,-1},{5,7},{6,7},{7,7},{8,8},{9,-1},{10,8},{11,8},{12,8},{13,7},{14,8},{15,3},{16,8},{17,8},{18,6},{19,-1},{20,3},{21,8},{22,8},{23,-1},{24,-1}});
		// Must agree with the two-entry levelTips above. In every block here the click count
		// equals the number of hint entries, so adding or removing a hint means changing this
		// number too.
		levelParams.Add ("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);
		
		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,5},{2,5},{3,-1},{4,-1},{5,3},{6,5},{7,3},{8,5},{9,-1},{10,3},{11,3},{12,5},{13,5},{14,5},{15,3},{16,3},{17,7},{18,7},{19,-1},{20,7},{21,3},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,5},{2,5},{3,-1},{4,-1},{5,3},{6,5},{7,5},{8,5},{9,-1},{10,3},{11,3},{12,3},{13,5},{14,5},{15,3},{16,3},{17,7},{18,5},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,7},{6,7},{7,4},{8,7},{9,-1},{10,4},{11,4},{12,2},{13,4},{14,4},{15,1},{16,2},{17,2},{18,2},{19,-1},{20,2},{21,1},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,1},{6,7},{7,7},{8,7},{9,-1},{10,4},{11,4},{12,4},{13,4},{14,4},{15,2},{16,2},{17,2},{18,2},{19,-1},{20,1},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,8},{7,8},{8,8},{9,-1},{10,6},{11,4},{12,6},{13,8},{14,8},{15,6},{16,6},{17,5},{18,8},{19,-1},{20,6},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,4},{7,8},{8,8},{9,-1},{10,6},{11,6},{12,8},{13,8},{14,8},{15,6},{16,6},{17,6},{18,8},{19,-1},{20,6},{21,5},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		// The hint values are not kept in sorted order. This level lists 7 before 17, while the
		// levels just before it put 17 first. Code that walks hints by key sees them in the stored
		// order 0, 1, and not ranked by value.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,5},{2,1},{3,-1},{4,-1},{5,1},{6,5},{7,6},{8,1},{9,-1},{10,1},{11,6},{12,6},{13,6},{14,1},{15,1},{16,6},{17,6},{18,5},{19,-1},{20,1},{21,6},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,5},{2,5},{3,-1},{4,-1},{5,1},{6,6},{7,6},{8,1},{9,-1},{10,1},{11,6},{12,6},{13,6},{14,1},{15,1},{16,6},{17,6},{18,1},{19,-1},{20,1},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,1},{2,7},{3,-1},{4,-1},{5,5},{6,1},{7,7},{8,8},{9,-1},{10,1},{11,7},{12,5},{13,8},{14,1},{15,1},{16,6},{17,1},{18,8},{19,-1},{20,1},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,1},{2,1},{3,-1},{4,-1},{5,5},{6,5},{7,7},{8,7},{9,-1},{10,1},{11,1},{12,7},{13,8},{14,1},{15,1},{16,6},{17,8},{18,8},{19,-1},{20,1},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);
		
		world = 0;
		levelParams = new Dictionary<string,object> ();
		// This is the first appearance of hint value 11, paired here with 17. Keys are still 0 and
		// 1, and the click count below is 2.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,4},{2,6},{3,-1},{4,-1},{5,4},{6,6},{7,6},{8,1},{9,-1},{10,1},{11,4},{12,1},{13,1},{14,1},{15,1},{16,4},{17,6},{18,6},{19,-1},{20,1},{21,1},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,4},{2,6},{3,-1},{4,-1},{5,1},{6,4},{7,6},{8,1},{9,-1},{10,1},{11,4},{12,6},{13,1},{14,1},{15,1},{16,4},{17,6},{18,1},{19,-1},{20,1},{21,4},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,1},{7,8},{8,1},{9,-1},{10,5},{11,5},{12,6},{13,6},{14,6},{15,1},{16,5},{17,1},{18,1},{19,-1},{20,8},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,8},{3,-1},{4,-1},{5,5},{6,1},{7,8},{8,1},{9,-1},{10,5},{11,5},{12,8},{13,6},{14,6},{15,1},{16,8},{17,1},{18,6},{19,-1},{20,8},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string, object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 13}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,1},{2,3},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,1},{9,-1},{10,1},{11,1},{12,6},{13,6},{14,1},{15,5},{16,5},{17,6},{18,8},{19,-1},{20,3},{21,3},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,3},{2,3},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,1},{9,-1},{10,1},{11,6},{12,6},{13,6},{14,1},{15,5},{16,5},{17,8},{18,1},{19,-1},{20,3},{21,3},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,4},{2,1},{3,-1},{4,-1},{5,3},{6,4},{7,8},{8,1},{9,-1},{10,1},{11,4},{12,8},{13,4},{14,1},{15,3},{16,8},{17,8},{18,8},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,1},{3,-1},{4,-1},{5,3},{6,4},{7,4},{8,1},{9,-1},{10,1},{11,4},{12,8},{13,4},{14,1},{15,8},{16,8},{17,8},{18,8},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,2},{7,2},{8,2},{9,-1},{10,1},{11,1},{12,2},{13,1},{14,1},{15,1},{16,1},{17,2},{18,1},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,2},{7,8},{8,2},{9,-1},{10,1},{11,1},{12,2},{13,2},{14,1},{15,1},{16,8},{17,2},{18,1},{19,-1},{20,8},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,2},{2,2},{3,-1},{4,-1},{5,1},{6,4},{7,7},{8,1},{9,-1},{10,1},{11,7},{12,7},{13,1},{14,1},{15,1},{16,7},{17,1},{18,7},{19,-1},{20,1},{21,1},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,2},{2,2},{3,-1},{4,-1},{5,1},{6,4},{7,2},{8,1},{9,-1},{10,1},{11,7},{12,7},{13,1},{14,1},{15,1},{16,7},{17,7},{18,7},{19,-1},{20,1},{21,1},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,1},{2,6},{3,-1},{4,-1},{5,8},{6,1},{7,6},{8,1},{9,-1},{10,8},{11,8},{12,1},{13,6},{14,1},{15,6},{16,6},{17,1},{18,1},{19,-1},{20,8},{21,6},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,1},{3,-1},{4,-1},{5,8},{6,8},{7,6},{8,6},{9,-1},{10,8},{11,6},{12,6},{13,1},{14,1},{15,8},{16,6},{17,1},{18,1},{19,-1},{20,6},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,6},{2,1},{3,-1},{4,-1},{5,3},{6,8},{7,6},{8,5},{9,-1},{10,5},{11,3},{12,8},{13,1},{14,5},{15,5},{16,5},{17,6},{18,1},{19,-1},{20,1},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,1},{3,-1},{4,-1},{5,3},{6,8},{7,6},{8,5},{9,-1},{10,5},{11,8},{12,5},{13,6},{14,5},{15,5},{16,8},{17,6},{18,1},{19,-1},{20,1},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,5},{2,8},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,8},{9,-1},{10,1},{11,7},{12,5},{13,5},{14,8},{15,1},{16,5},{17,1},{18,5},{19,-1},{20,5},{21,1},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,8},{9,-1},{10,1},{11,7},{12,5},{13,5},{14,8},{15,5},{16,5},{17,5},{18,5},{19,-1},{20,1},{21,1},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,7},{2,6},{3,-1},{4,-1},{5,3},{6,3},{7,6},{8,6},{9,-1},{10,3},{11,3},{12,6},{13,6},{14,6},{15,3},{16,3},{17,6},{18,6},{19,-1},{20,3},{21,6},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,6},{2,6},{3,-1},{4,-1},{5,3},{6,3},{7,7},{8,6},{9,-1},{10,3},{11,3},{12,6},{13,6},{14,6},{15,3},{16,6},{17,6},{18,6},{19,-1},{20,3},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		// A two-hint level with 13 and 11, neither of them 6, 7 or 16. This shows that no single
		// hint value is required in every level.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,5},{2,1},{3,-1},{4,-1},{5,5},{6,5},{7,7},{8,1},{9,-1},{10,8},{11,1},{12,1},{13,7},{14,7},{15,8},{16,1},{17,5},{18,1},{19,-1},{20,1},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,5},{2,1},{3,-1},{4,-1},{5,8},{6,5},{7,1},{8,7},{9,-1},{10,8},{11,1},{12,5},{13,7},{14,1},{15,1},{16,5},{17,1},{18,7},{19,-1},{20,1},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 7}});
		// Four keys differ in this level: 1, 8, 10 and 13. They hold 7, 4, 1, 6 in levelFrom and
		// 1, 7, 6, 4 in levelTo, the same four values in a new order, and the other fifteen
		// non-negative keys match.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,7},{2,7},{3,-1},{4,-1},{5,1},{6,4},{7,4},{8,4},{9,-1},{10,1},{11,4},{12,6},{13,6},{14,6},{15,6},{16,6},{17,6},{18,6},{19,-1},{20,8},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,7},{3,-1},{4,-1},{5,1},{6,4},{7,4},{8,7},{9,-1},{10,6},{11,4},{12,6},{13,4},{14,6},{15,6},{16,6},{17,6},{18,6},{19,-1},{20,8},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,1},{2,1},{3,-1},{4,-1},{5,5},{6,5},{7,5},{8,7},{9,-1},{10,5},{11,4},{12,6},{13,4},{14,1},{15,5},{16,8},{17,5},{18,1},{19,-1},{20,5},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,5},{2,1},{3,-1},{4,-1},{5,5},{6,4},{7,5},{8,1},{9,-1},{10,5},{11,5},{12,4},{13,7},{14,1},{15,5},{16,8},{17,6},{18,1},{19,-1},{20,5},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,5},{2,7},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,7},{9,-1},{10,1},{11,1},{12,1},{13,8},{14,1},{15,7},{16,1},{17,5},{18,1},{19,-1},{20,7},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,7},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,7},{9,-1},{10,1},{11,1},{12,5},{13,1},{14,1},{15,7},{16,5},{17,5},{18,8},{19,-1},{20,7},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 17}});
		// Six keys differ: 5, 11, 13, 16, 18 and 22. They hold 8, 1, 5, 8, 1, 5 in levelFrom and
		// 1, 8, 8, 5, 5, 1 in levelTo. Each side has two 1s, two 5s and two 8s.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,8},{7,8},{8,8},{9,-1},{10,8},{11,1},{12,8},{13,5},{14,8},{15,5},{16,8},{17,5},{18,1},{19,-1},{20,5},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,8},{7,8},{8,8},{9,-1},{10,8},{11,8},{12,8},{13,8},{14,8},{15,5},{16,5},{17,5},{18,5},{19,-1},{20,5},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,3},{2,3},{3,-1},{4,-1},{5,4},{6,6},{7,6},{8,4},{9,-1},{10,5},{11,4},{12,4},{13,5},{14,6},{15,2},{16,2},{17,5},{18,4},{19,-1},{20,5},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,6},{2,3},{3,-1},{4,-1},{5,5},{6,4},{7,6},{8,3},{9,-1},{10,2},{11,4},{12,4},{13,4},{14,6},{15,2},{16,5},{17,5},{18,4},{19,-1},{20,5},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,8},{2,7},{3,-1},{4,-1},{5,3},{6,3},{7,3},{8,7},{9,-1},{10,4},{11,4},{12,8},{13,3},{14,7},{15,1},{16,4},{17,3},{18,1},{19,-1},{20,4},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,7},{3,-1},{4,-1},{5,4},{6,3},{7,8},{8,7},{9,-1},{10,4},{11,4},{12,3},{13,8},{14,7},{15,1},{16,4},{17,3},{18,3},{19,-1},{20,4},{21,4},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",2);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		// This is the first three-hint level, with keys 0 to 2, and levelClickCount is 3 below.
		// Only this level and the next one in world 0 use three entries.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 11},{2, 16}});
		// Eight keys differ in this level, the most among world 0's levels traced here: 2, 5, 6,
		// 10, 12, 16, 17 and 20. Their levelFrom values 7, 6, 4, 5, 7, 5, 8, 7 and levelTo values
		// 4, 5, 6, 7, 5, 7, 7, 8 both sort to 4, 5, 5, 6, 7, 7, 7, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,4},{2,7},{3,-1},{4,-1},{5,6},{6,4},{7,5},{8,7},{9,-1},{10,5},{11,5},{12,7},{13,7},{14,7},{15,7},{16,5},{17,8},{18,3},{19,-1},{20,7},{21,8},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,4},{2,4},{3,-1},{4,-1},{5,5},{6,6},{7,5},{8,7},{9,-1},{10,7},{11,5},{12,5},{13,7},{14,7},{15,7},{16,7},{17,7},{18,3},{19,-1},{20,8},{21,8},{22,3},{23,-1},{24,-1}});
		// The click count steps up to 3 and matches the three hint entries above.
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 0;
		levelParams = new Dictionary<string,object> ();
		// This is world 0's thirtieth and last level. Its hint map has keys 0 to 2 holding 16, 11
		// and 6, and its click count is 3.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 11},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,1},{2,4},{3,-1},{4,-1},{5,6},{6,7},{7,6},{8,4},{9,-1},{10,1},{11,6},{12,1},{13,1},{14,4},{15,7},{16,7},{17,1},{18,4},{19,-1},{20,8},{21,1},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,4},{3,-1},{4,-1},{5,7},{6,6},{7,1},{8,4},{9,-1},{10,8},{11,7},{12,6},{13,1},{14,4},{15,7},{16,6},{17,1},{18,4},{19,-1},{20,1},{21,1},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		// From this block to the one that sets world to 2, the target is world 1, thirty blocks in
		// all. When these calls run, Worlds still holds only key 0; its key 1 is added after the
		// last level block of the constructor.
		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 16},{2, 7}});
		// In world 1's first level, thirteen keys differ: 0, 2, 5, 6, 7, 8, 11, 12, 13, 15, 17, 20
		// and 21. Sorted, both the levelFrom and the levelTo values at those keys read 1, 2, 2, 3,
		// 4, 4, 4, 5, 7, 7, 8, 8, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,4},{2,4},{3,-1},{4,-1},{5,3},{6,4},{7,2},{8,1},{9,-1},{10,7},{11,7},{12,8},{13,2},{14,4},{15,8},{16,8},{17,8},{18,2},{19,-1},{20,7},{21,4},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,5},{3,-1},{4,-1},{5,7},{6,8},{7,4},{8,4},{9,-1},{10,7},{11,8},{12,2},{13,1},{14,4},{15,7},{16,8},{17,2},{18,2},{19,-1},{20,4},{21,8},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 11},{2, 7}});
		// Here only keys 8, 13, 15 and 22 differ, going from 7, 2, 8, 5 in levelFrom to 8, 7, 5, 2
		// in levelTo. This is far fewer changes than the level just before it, even though both
		// have a click count of 3.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,5},{7,5},{8,7},{9,-1},{10,8},{11,7},{12,5},{13,2},{14,2},{15,8},{16,7},{17,7},{18,2},{19,-1},{20,5},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,5},{7,5},{8,8},{9,-1},{10,8},{11,7},{12,5},{13,7},{14,2},{15,5},{16,7},{17,7},{18,2},{19,-1},{20,5},{21,5},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,5},{2,3},{3,-1},{4,-1},{5,2},{6,4},{7,4},{8,8},{9,-1},{10,7},{11,2},{12,4},{13,6},{14,8},{15,2},{16,5},{17,6},{18,8},{19,-1},{20,3},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,4},{2,5},{3,-1},{4,-1},{5,7},{6,2},{7,4},{8,3},{9,-1},{10,2},{11,2},{12,4},{13,6},{14,8},{15,3},{16,5},{17,6},{18,8},{19,-1},{20,3},{21,3},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,8},{2,5},{3,-1},{4,-1},{5,6},{6,7},{7,8},{8,8},{9,-1},{10,6},{11,6},{12,8},{13,8},{14,5},{15,2},{16,6},{17,6},{18,6},{19,-1},{20,2},{21,2},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,6},{1,7},{2,8},{3,-1},{4,-1},{5,6},{6,6},{7,8},{8,5},{9,-1},{10,2},{11,6},{12,8},{13,8},{14,5},{15,2},{16,6},{17,6},{18,8},{19,-1},{20,2},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 16},{2, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,5},{2,3},{3,-1},{4,-1},{5,5},{6,5},{7,7},{8,3},{9,-1},{10,8},{11,5},{12,7},{13,6},{14,5},{15,8},{16,7},{17,8},{18,3},{19,-1},{20,6},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,5},{2,5},{3,-1},{4,-1},{5,5},{6,7},{7,5},{8,3},{9,-1},{10,8},{11,8},{12,7},{13,3},{14,5},{15,6},{16,8},{17,7},{18,3},{19,-1},{20,6},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 7},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,5},{2,8},{3,-1},{4,-1},{5,3},{6,5},{7,3},{8,8},{9,-1},{10,4},{11,4},{12,7},{13,8},{14,8},{15,4},{16,3},{17,6},{18,6},{19,-1},{20,7},{21,4},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,5},{2,5},{3,-1},{4,-1},{5,4},{6,3},{7,3},{8,8},{9,-1},{10,4},{11,4},{12,3},{13,8},{14,8},{15,4},{16,7},{17,6},{18,8},{19,-1},{20,7},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 13},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,6},{2,5},{3,-1},{4,-1},{5,5},{6,6},{7,6},{8,8},{9,-1},{10,8},{11,8},{12,8},{13,8},{14,7},{15,6},{16,7},{17,3},{18,7},{19,-1},{20,7},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,5},{2,5},{3,-1},{4,-1},{5,6},{6,6},{7,6},{8,6},{9,-1},{10,8},{11,8},{12,8},{13,8},{14,8},{15,7},{16,7},{17,7},{18,7},{19,-1},{20,3},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,8},{2,8},{3,-1},{4,-1},{5,6},{6,6},{7,5},{8,5},{9,-1},{10,5},{11,5},{12,5},{13,5},{14,5},{15,3},{16,5},{17,7},{18,8},{19,-1},{20,7},{21,3},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,6},{1,6},{2,8},{3,-1},{4,-1},{5,5},{6,6},{7,5},{8,8},{9,-1},{10,3},{11,5},{12,5},{13,5},{14,5},{15,3},{16,5},{17,7},{18,5},{19,-1},{20,7},{21,7},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,3},{2,3},{3,-1},{4,-1},{5,6},{6,5},{7,5},{8,5},{9,-1},{10,8},{11,8},{12,6},{13,5},{14,3},{15,7},{16,8},{17,6},{18,6},{19,-1},{20,7},{21,7},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,6},{1,5},{2,3},{3,-1},{4,-1},{5,8},{6,6},{7,5},{8,3},{9,-1},{10,7},{11,8},{12,6},{13,5},{14,3},{15,7},{16,8},{17,6},{18,5},{19,-1},{20,7},{21,8},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 17},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,3},{2,2},{3,-1},{4,-1},{5,7},{6,5},{7,3},{8,3},{9,-1},{10,7},{11,5},{12,6},{13,3},{14,3},{15,7},{16,7},{17,6},{18,2},{19,-1},{20,7},{21,5},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,2},{2,2},{3,-1},{4,-1},{5,7},{6,5},{7,3},{8,3},{9,-1},{10,7},{11,6},{12,5},{13,6},{14,3},{15,7},{16,5},{17,3},{18,3},{19,-1},{20,7},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 16},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,4},{2,5},{3,-1},{4,-1},{5,6},{6,6},{7,3},{8,3},{9,-1},{10,7},{11,7},{12,6},{13,3},{14,3},{15,7},{16,4},{17,5},{18,5},{19,-1},{20,7},{21,6},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,6},{1,5},{2,5},{3,-1},{4,-1},{5,7},{6,6},{7,4},{8,3},{9,-1},{10,7},{11,7},{12,6},{13,3},{14,3},{15,7},{16,4},{17,5},{18,3},{19,-1},{20,6},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,3},{2,3},{3,-1},{4,-1},{5,5},{6,3},{7,5},{8,8},{9,-1},{10,3},{11,3},{12,3},{13,3},{14,8},{15,8},{16,3},{17,3},{18,8},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,3},{3,-1},{4,-1},{5,3},{6,5},{7,5},{8,3},{9,-1},{10,8},{11,3},{12,3},{13,3},{14,8},{15,8},{16,3},{17,3},{18,8},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 7},{2, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,6},{3,-1},{4,-1},{5,5},{6,4},{7,4},{8,8},{9,-1},{10,7},{11,5},{12,4},{13,4},{14,6},{15,5},{16,3},{17,4},{18,8},{19,-1},{20,5},{21,3},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,4},{2,8},{3,-1},{4,-1},{5,5},{6,4},{7,8},{8,6},{9,-1},{10,7},{11,5},{12,4},{13,8},{14,6},{15,5},{16,3},{17,4},{18,8},{19,-1},{20,3},{21,4},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 16},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,7},{2,2},{3,-1},{4,-1},{5,8},{6,8},{7,5},{8,5},{9,-1},{10,7},{11,3},{12,4},{13,7},{14,5},{15,7},{16,3},{17,8},{18,8},{19,-1},{20,2},{21,2},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,2},{2,2},{3,-1},{4,-1},{5,7},{6,8},{7,7},{8,5},{9,-1},{10,7},{11,3},{12,4},{13,7},{14,5},{15,2},{16,3},{17,8},{18,5},{19,-1},{20,2},{21,8},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 12},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,5},{2,8},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,4},{9,-1},{10,4},{11,4},{12,3},{13,3},{14,3},{15,8},{16,1},{17,7},{18,3},{19,-1},{20,4},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,8},{2,8},{3,-1},{4,-1},{5,1},{6,8},{7,5},{8,4},{9,-1},{10,4},{11,4},{12,5},{13,5},{14,3},{15,4},{16,3},{17,3},{18,3},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 17},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,6},{2,7},{3,-1},{4,-1},{5,7},{6,8},{7,7},{8,4},{9,-1},{10,6},{11,6},{12,8},{13,4},{14,4},{15,6},{16,6},{17,6},{18,6},{19,-1},{20,4},{21,8},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,8},{7,6},{8,7},{9,-1},{10,6},{11,6},{12,8},{13,6},{14,4},{15,6},{16,8},{17,6},{18,4},{19,-1},{20,4},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		// This is the first four-hint level in world 1, and its click count below is 4. The next
		// level returns to three hints and a count of 3, so counts do not rise steadily with
		// position.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 12},{2, 17},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,5},{2,4},{3,-1},{4,-1},{5,3},{6,6},{7,7},{8,8},{9,-1},{10,5},{11,3},{12,7},{13,3},{14,8},{15,3},{16,8},{17,2},{18,6},{19,-1},{20,8},{21,6},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,5},{3,-1},{4,-1},{5,8},{6,3},{7,6},{8,4},{9,-1},{10,5},{11,2},{12,7},{13,3},{14,8},{15,3},{16,6},{17,8},{18,7},{19,-1},{20,8},{21,7},{22,6},{23,-1},{24,-1}});
		// This value is 4 to match the four entries above. It is one of only two levels in world 1
		// with a count above 3.
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		// Back to three hints and a click count of 3. A level may have a lower count than the one
		// before it.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 16},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,6},{2,6},{3,-1},{4,-1},{5,3},{6,7},{7,4},{8,4},{9,-1},{10,3},{11,7},{12,7},{13,6},{14,4},{15,3},{16,7},{17,6},{18,6},{19,-1},{20,3},{21,3},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,6},{3,-1},{4,-1},{5,3},{6,7},{7,6},{8,4},{9,-1},{10,3},{11,7},{12,7},{13,6},{14,4},{15,3},{16,7},{17,6},{18,4},{19,-1},{20,3},{21,6},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,6},{2,3},{3,-1},{4,-1},{5,7},{6,6},{7,6},{8,1},{9,-1},{10,8},{11,8},{12,7},{13,3},{14,1},{15,8},{16,8},{17,3},{18,3},{19,-1},{20,2},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,6},{2,6},{3,-1},{4,-1},{5,8},{6,7},{7,6},{8,3},{9,-1},{10,8},{11,8},{12,6},{13,3},{14,1},{15,8},{16,2},{17,3},{18,1},{19,-1},{20,2},{21,2},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 12},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,7},{2,4},{3,-1},{4,-1},{5,7},{6,3},{7,6},{8,6},{9,-1},{10,4},{11,3},{12,2},{13,6},{14,2},{15,2},{16,3},{17,7},{18,2},{19,-1},{20,3},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,4},{2,4},{3,-1},{4,-1},{5,2},{6,3},{7,7},{8,6},{9,-1},{10,2},{11,3},{12,7},{13,6},{14,2},{15,3},{16,7},{17,6},{18,2},{19,-1},{20,3},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 16},{2, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,1},{3,-1},{4,-1},{5,7},{6,4},{7,8},{8,4},{9,-1},{10,3},{11,7},{12,8},{13,3},{14,6},{15,4},{16,4},{17,8},{18,6},{19,-1},{20,3},{21,3},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,7},{6,4},{7,4},{8,1},{9,-1},{10,3},{11,4},{12,8},{13,4},{14,6},{15,3},{16,8},{17,8},{18,6},{19,-1},{20,3},{21,3},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 16},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,3},{2,6},{3,-1},{4,-1},{5,3},{6,4},{7,8},{8,8},{9,-1},{10,3},{11,8},{12,4},{13,4},{14,3},{15,6},{16,4},{17,3},{18,8},{19,-1},{20,8},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,6},{2,3},{3,-1},{4,-1},{5,6},{6,4},{7,4},{8,6},{9,-1},{10,3},{11,8},{12,8},{13,8},{14,3},{15,8},{16,4},{17,4},{18,8},{19,-1},{20,3},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 12},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,4},{2,3},{3,-1},{4,-1},{5,5},{6,4},{7,6},{8,3},{9,-1},{10,5},{11,8},{12,2},{13,2},{14,7},{15,7},{16,6},{17,8},{18,2},{19,-1},{20,7},{21,8},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,3},{3,-1},{4,-1},{5,5},{6,5},{7,4},{8,3},{9,-1},{10,7},{11,6},{12,7},{13,6},{14,7},{15,2},{16,8},{17,2},{18,2},{19,-1},{20,8},{21,8},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		// The hint value 16 sits at both key 0 and key 1. The dictionary is keyed by position, so
		// a repeated value is allowed; only a repeated key would make the collection initializer
		// throw.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 16},{2, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,4},{2,3},{3,-1},{4,-1},{5,3},{6,8},{7,7},{8,1},{9,-1},{10,3},{11,7},{12,4},{13,7},{14,1},{15,8},{16,4},{17,8},{18,1},{19,-1},{20,3},{21,8},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,3},{3,-1},{4,-1},{5,3},{6,8},{7,4},{8,1},{9,-1},{10,3},{11,8},{12,7},{13,7},{14,1},{15,8},{16,4},{17,7},{18,1},{19,-1},{20,8},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 12},{2, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,5},{2,3},{3,-1},{4,-1},{5,4},{6,5},{7,5},{8,3},{9,-1},{10,8},{11,4},{12,8},{13,8},{14,3},{15,7},{16,7},{17,7},{18,8},{19,-1},{20,8},{21,5},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,5},{2,3},{3,-1},{4,-1},{5,4},{6,4},{7,5},{8,3},{9,-1},{10,8},{11,7},{12,5},{13,5},{14,3},{15,8},{16,7},{17,7},{18,8},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 16},{2, 12}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,7},{7,8},{8,4},{9,-1},{10,2},{11,6},{12,6},{13,6},{14,8},{15,4},{16,6},{17,8},{18,8},{19,-1},{20,4},{21,2},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,4},{7,6},{8,7},{9,-1},{10,2},{11,6},{12,6},{13,8},{14,8},{15,4},{16,6},{17,4},{18,8},{19,-1},{20,2},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 16},{2, 7}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,5},{2,4},{3,-1},{4,-1},{5,7},{6,4},{7,5},{8,5},{9,-1},{10,4},{11,3},{12,3},{13,6},{14,5},{15,6},{16,3},{17,2},{18,3},{19,-1},{20,2},{21,2},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,5},{3,-1},{4,-1},{5,7},{6,3},{7,5},{8,4},{9,-1},{10,4},{11,6},{12,3},{13,5},{14,5},{15,2},{16,2},{17,3},{18,6},{19,-1},{20,5},{21,2},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,6},{2,8},{3,-1},{4,-1},{5,3},{6,7},{7,3},{8,3},{9,-1},{10,7},{11,3},{12,3},{13,6},{14,8},{15,3},{16,5},{17,3},{18,1},{19,-1},{20,4},{21,2},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,2},{1,6},{2,8},{3,-1},{4,-1},{5,7},{6,3},{7,7},{8,3},{9,-1},{10,3},{11,5},{12,3},{13,3},{14,8},{15,2},{16,3},{17,6},{18,3},{19,-1},{20,4},{21,2},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 17},{2, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,2},{3,-1},{4,-1},{5,8},{6,6},{7,3},{8,2},{9,-1},{10,6},{11,6},{12,6},{13,3},{14,2},{15,8},{16,8},{17,6},{18,3},{19,-1},{20,4},{21,4},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,8},{2,2},{3,-1},{4,-1},{5,6},{6,8},{7,6},{8,2},{9,-1},{10,8},{11,8},{12,6},{13,6},{14,2},{15,4},{16,6},{17,3},{18,3},{19,-1},{20,4},{21,3},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",3);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 1;
		levelParams = new Dictionary<string,object> ();
		// World 1's last level, with four hints whose last two are both 6 and a click count of 4.
		// Like every level in the constructor, it still carries -1 at keys 3, 4, 9, 19, 23 and 24.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 17},{2, 6},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,4},{2,8},{3,-1},{4,-1},{5,4},{6,4},{7,7},{8,6},{9,-1},{10,8},{11,5},{12,7},{13,7},{14,5},{15,6},{16,6},{17,7},{18,4},{19,-1},{20,5},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,4},{2,8},{3,-1},{4,-1},{5,6},{6,4},{7,4},{8,7},{9,-1},{10,8},{11,7},{12,4},{13,7},{14,6},{15,6},{16,4},{17,4},{18,7},{19,-1},{20,5},{21,4},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		// The target switches to world 2 for the remaining thirty blocks. As with world 1, Worlds
		// gains key 2 only after the last level call.
		world = 2;
		levelParams = new Dictionary<string,object> ();
		// The hint value 13 appears at keys 0 and 2. This four-hint level has a click count of 4.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 6},{2, 13},{3, 16}});
		// Six keys differ: 1, 7, 11, 14, 15 and 18. They hold 4, 4, 2, 2, 7, 7 in levelFrom and 2,
		// 7, 7, 4, 2, 4 in levelTo, the same two 2s, two 4s and two 7s rearranged.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,2},{1,4},{2,7},{3,-1},{4,-1},{5,2},{6,5},{7,4},{8,4},{9,-1},{10,7},{11,2},{12,7},{13,5},{14,2},{15,7},{16,5},{17,7},{18,7},{19,-1},{20,2},{21,2},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,2},{1,2},{2,7},{3,-1},{4,-1},{5,2},{6,5},{7,7},{8,4},{9,-1},{10,7},{11,7},{12,7},{13,5},{14,4},{15,2},{16,5},{17,7},{18,4},{19,-1},{20,2},{21,2},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 13},{2, 16},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,2},{6,3},{7,4},{8,4},{9,-1},{10,2},{11,3},{12,3},{13,3},{14,4},{15,3},{16,8},{17,8},{18,4},{19,-1},{20,2},{21,8},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,2},{1,7},{2,7},{3,-1},{4,-1},{5,2},{6,3},{7,7},{8,4},{9,-1},{10,2},{11,3},{12,3},{13,3},{14,4},{15,8},{16,8},{17,3},{18,4},{19,-1},{20,8},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 11},{2, 7},{3, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,3},{2,4},{3,-1},{4,-1},{5,2},{6,7},{7,3},{8,3},{9,-1},{10,2},{11,3},{12,7},{13,3},{14,4},{15,6},{16,8},{17,3},{18,6},{19,-1},{20,8},{21,7},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,2},{1,3},{2,6},{3,-1},{4,-1},{5,2},{6,7},{7,3},{8,4},{9,-1},{10,6},{11,7},{12,3},{13,3},{14,4},{15,8},{16,7},{17,3},{18,3},{19,-1},{20,8},{21,8},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 7},{2, 17},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,3},{3,-1},{4,-1},{5,6},{6,5},{7,6},{8,3},{9,-1},{10,4},{11,4},{12,7},{13,5},{14,3},{15,4},{16,1},{17,7},{18,6},{19,-1},{20,1},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,8},{2,8},{3,-1},{4,-1},{5,4},{6,5},{7,6},{8,3},{9,-1},{10,4},{11,7},{12,6},{13,5},{14,3},{15,1},{16,7},{17,7},{18,3},{19,-1},{20,1},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 12},{2, 17},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,8},{3,-1},{4,-1},{5,3},{6,7},{7,8},{8,5},{9,-1},{10,4},{11,8},{12,5},{13,3},{14,8},{15,4},{16,7},{17,3},{18,3},{19,-1},{20,3},{21,5},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,7},{2,7},{3,-1},{4,-1},{5,7},{6,8},{7,7},{8,8},{9,-1},{10,4},{11,3},{12,5},{13,3},{14,8},{15,4},{16,5},{17,5},{18,8},{19,-1},{20,3},{21,5},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 13},{2, 17},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,7},{2,6},{3,-1},{4,-1},{5,6},{6,7},{7,6},{8,6},{9,-1},{10,8},{11,2},{12,6},{13,7},{14,8},{15,8},{16,7},{17,2},{18,8},{19,-1},{20,8},{21,2},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,6},{1,6},{2,6},{3,-1},{4,-1},{5,2},{6,7},{7,7},{8,6},{9,-1},{10,8},{11,2},{12,7},{13,2},{14,6},{15,8},{16,7},{17,7},{18,6},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 6},{2, 12},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,3},{2,8},{3,-1},{4,-1},{5,6},{6,3},{7,7},{8,8},{9,-1},{10,1},{11,3},{12,3},{13,8},{14,3},{15,1},{16,3},{17,7},{18,8},{19,-1},{20,7},{21,7},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,6},{2,8},{3,-1},{4,-1},{5,7},{6,3},{7,6},{8,8},{9,-1},{10,1},{11,7},{12,3},{13,3},{14,3},{15,1},{16,7},{17,3},{18,8},{19,-1},{20,7},{21,3},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// The value 12 repeats at keys 1 and 2, with 17 first and 6 last. The click count below is
		// 4.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 17},{1, 12},{2, 12},{3, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,5},{2,5},{3,-1},{4,-1},{5,1},{6,6},{7,6},{8,6},{9,-1},{10,1},{11,6},{12,5},{13,7},{14,7},{15,1},{16,5},{17,1},{18,7},{19,-1},{20,5},{21,5},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,1},{2,5},{3,-1},{4,-1},{5,1},{6,5},{7,5},{8,6},{9,-1},{10,1},{11,5},{12,6},{13,6},{14,7},{15,1},{16,5},{17,6},{18,7},{19,-1},{20,5},{21,6},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 13},{2, 11},{3, 12}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,2},{2,1},{3,-1},{4,-1},{5,4},{6,4},{7,5},{8,7},{9,-1},{10,6},{11,6},{12,3},{13,8},{14,6},{15,5},{16,1},{17,8},{18,4},{19,-1},{20,4},{21,3},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,2},{2,1},{3,-1},{4,-1},{5,6},{6,5},{7,4},{8,5},{9,-1},{10,4},{11,3},{12,4},{13,6},{14,7},{15,1},{16,4},{17,8},{18,6},{19,-1},{20,3},{21,8},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// This is the first five-hint level, with keys 0 to 4 and 16 at both key 2 and key 4. Its
		// click count is 5. The next level drops back to four hints.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 6},{2, 16},{3, 12},{4, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,5},{2,7},{3,-1},{4,-1},{5,1},{6,7},{7,6},{8,6},{9,-1},{10,1},{11,1},{12,6},{13,8},{14,1},{15,5},{16,7},{17,5},{18,8},{19,-1},{20,6},{21,1},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,5},{2,7},{3,-1},{4,-1},{5,1},{6,5},{7,7},{8,6},{9,-1},{10,1},{11,6},{12,7},{13,5},{14,6},{15,1},{16,6},{17,5},{18,1},{19,-1},{20,8},{21,8},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 16},{2, 12},{3, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,7},{3,-1},{4,-1},{5,8},{6,4},{7,4},{8,2},{9,-1},{10,8},{11,3},{12,4},{13,3},{14,7},{15,4},{16,5},{17,1},{18,5},{19,-1},{20,4},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,4},{2,8},{3,-1},{4,-1},{5,8},{6,4},{7,4},{8,7},{9,-1},{10,8},{11,4},{12,5},{13,4},{14,7},{15,5},{16,3},{17,3},{18,5},{19,-1},{20,1},{21,2},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// This is the only six-hint level in the constructor, with keys 0 to 5. Its click count of
		// 6 is the highest value of levelClickCount anywhere here.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 12},{2, 6},{3, 16},{4, 12},{5, 17}});
		// Twelve keys differ between the tables: 0, 1, 5, 6, 7, 10, 11, 12, 13, 15, 17 and 22.
		// Sorted, both sides read 2, 3, 3, 4, 4, 5, 5, 6, 7, 8, 8, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,2},{2,5},{3,-1},{4,-1},{5,6},{6,5},{7,3},{8,6},{9,-1},{10,3},{11,5},{12,4},{13,8},{14,5},{15,8},{16,8},{17,8},{18,2},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,5},{3,-1},{4,-1},{5,4},{6,8},{7,5},{8,6},{9,-1},{10,8},{11,8},{12,6},{13,5},{14,5},{15,7},{16,8},{17,3},{18,2},{19,-1},{20,7},{21,7},{22,2},{23,-1},{24,-1}});
		// This is the only 6 among all levelClickCount values in this constructor. It matches the
		// six hint entries above.
		levelParams.Add("levelClickCount",6);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 12},{2, 6},{3, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,6},{2,3},{3,-1},{4,-1},{5,8},{6,4},{7,7},{8,3},{9,-1},{10,6},{11,6},{12,6},{13,7},{14,3},{15,4},{16,8},{17,4},{18,6},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,3},{2,3},{3,-1},{4,-1},{5,8},{6,4},{7,6},{8,3},{9,-1},{10,6},{11,6},{12,6},{13,4},{14,3},{15,7},{16,4},{17,7},{18,7},{19,-1},{20,7},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// Two values repeat here: 7 at keys 0 and 1, and 16 at keys 2 and 3. The click count is
		// still 4, the number of entries rather than the number of distinct values, which is 2.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 7},{2, 16},{3, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,2},{2,3},{3,-1},{4,-1},{5,8},{6,2},{7,3},{8,4},{9,-1},{10,8},{11,3},{12,4},{13,4},{14,2},{15,4},{16,4},{17,4},{18,2},{19,-1},{20,8},{21,8},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,4},{2,2},{3,-1},{4,-1},{5,8},{6,4},{7,3},{8,2},{9,-1},{10,8},{11,8},{12,4},{13,3},{14,2},{15,8},{16,4},{17,3},{18,2},{19,-1},{20,4},{21,4},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 7},{2, 11},{3, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,5},{2,6},{3,-1},{4,-1},{5,5},{6,5},{7,4},{8,6},{9,-1},{10,3},{11,4},{12,7},{13,4},{14,6},{15,5},{16,4},{17,7},{18,6},{19,-1},{20,3},{21,4},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,5},{2,5},{3,-1},{4,-1},{5,3},{6,5},{7,4},{8,6},{9,-1},{10,3},{11,5},{12,4},{13,4},{14,6},{15,4},{16,7},{17,7},{18,6},{19,-1},{20,4},{21,7},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 13},{2, 11},{3, 12}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,5},{2,6},{3,-1},{4,-1},{5,3},{6,5},{7,6},{8,3},{9,-1},{10,1},{11,5},{12,3},{13,5},{14,6},{15,3},{16,5},{17,3},{18,5},{19,-1},{20,8},{21,8},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,5},{2,5},{3,-1},{4,-1},{5,1},{6,5},{7,3},{8,6},{9,-1},{10,3},{11,3},{12,3},{13,5},{14,6},{15,5},{16,5},{17,3},{18,6},{19,-1},{20,8},{21,8},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// Hint 12 appears at keys 1 and 2 between 6 and 11. The count of 4 below counts all four
		// entries, repeats included.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 6},{1, 12},{2, 12},{3, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,3},{2,6},{3,-1},{4,-1},{5,7},{6,3},{7,5},{8,6},{9,-1},{10,7},{11,6},{12,4},{13,6},{14,3},{15,6},{16,4},{17,4},{18,8},{19,-1},{20,5},{21,5},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,6},{3,-1},{4,-1},{5,7},{6,6},{7,4},{8,6},{9,-1},{10,6},{11,4},{12,4},{13,3},{14,3},{15,6},{16,5},{17,3},{18,8},{19,-1},{20,5},{21,5},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// This is world 2's second five-hint level, with 17 at keys 2 and 4. From here on,
		// four-hint and five-hint levels alternate until the last run.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 11},{2, 17},{3, 12},{4, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,5},{2,5},{3,-1},{4,-1},{5,8},{6,8},{7,5},{8,1},{9,-1},{10,4},{11,6},{12,1},{13,1},{14,7},{15,4},{16,7},{17,8},{18,6},{19,-1},{20,7},{21,5},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,5},{2,5},{3,-1},{4,-1},{5,4},{6,6},{7,8},{8,5},{9,-1},{10,4},{11,5},{12,6},{13,8},{14,1},{15,7},{16,6},{17,8},{18,1},{19,-1},{20,7},{21,7},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 6},{2, 13},{3, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,6},{1,2},{2,5},{3,-1},{4,-1},{5,3},{6,5},{7,2},{8,8},{9,-1},{10,3},{11,6},{12,6},{13,6},{14,8},{15,6},{16,6},{17,7},{18,6},{19,-1},{20,7},{21,7},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,6},{2,5},{3,-1},{4,-1},{5,6},{6,6},{7,5},{8,2},{9,-1},{10,3},{11,6},{12,6},{13,2},{14,8},{15,7},{16,7},{17,6},{18,8},{19,-1},{20,7},{21,6},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 12},{2, 7},{3, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,4},{6,4},{7,7},{8,4},{9,-1},{10,6},{11,7},{12,6},{13,7},{14,3},{15,5},{16,6},{17,2},{18,3},{19,-1},{20,5},{21,5},{22,3},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,7},{3,-1},{4,-1},{5,6},{6,4},{7,4},{8,7},{9,-1},{10,5},{11,6},{12,6},{13,4},{14,3},{15,5},{16,2},{17,7},{18,3},{19,-1},{20,5},{21,7},{22,3},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 12},{2, 7},{3, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,4},{2,2},{3,-1},{4,-1},{5,8},{6,8},{7,5},{8,4},{9,-1},{10,4},{11,7},{12,7},{13,3},{14,6},{15,3},{16,4},{17,6},{18,5},{19,-1},{20,7},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,7},{2,4},{3,-1},{4,-1},{5,8},{6,6},{7,8},{8,2},{9,-1},{10,4},{11,3},{12,4},{13,5},{14,4},{15,7},{16,5},{17,7},{18,6},{19,-1},{20,4},{21,3},{22,4},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",4);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// From this block to the end of the constructor, every level has five hint entries and a
		// click count of 5: nine levels in a row.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 7},{2, 17},{3, 12},{4, 17}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,3},{2,6},{3,-1},{4,-1},{5,1},{6,5},{7,2},{8,5},{9,-1},{10,7},{11,4},{12,4},{13,3},{14,6},{15,7},{16,3},{17,2},{18,4},{19,-1},{20,8},{21,1},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,4},{2,3},{3,-1},{4,-1},{5,1},{6,3},{7,4},{8,6},{9,-1},{10,7},{11,1},{12,3},{13,2},{14,6},{15,7},{16,4},{17,2},{18,5},{19,-1},{20,8},{21,4},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 13},{1, 11},{2, 12},{3, 7},{4, 16}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,5},{1,8},{2,5},{3,-1},{4,-1},{5,7},{6,3},{7,6},{8,3},{9,-1},{10,2},{11,6},{12,1},{13,3},{14,4},{15,6},{16,4},{17,8},{18,6},{19,-1},{20,8},{21,1},{22,2},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,5},{1,6},{2,8},{3,-1},{4,-1},{5,2},{6,3},{7,7},{8,5},{9,-1},{10,6},{11,4},{12,8},{13,6},{14,3},{15,8},{16,6},{17,1},{18,4},{19,-1},{20,1},{21,3},{22,2},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 16},{1, 7},{2, 12},{3, 13},{4, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,3},{1,5},{2,5},{3,-1},{4,-1},{5,3},{6,5},{7,6},{8,1},{9,-1},{10,1},{11,5},{12,7},{13,6},{14,5},{15,1},{16,3},{17,8},{18,8},{19,-1},{20,7},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,5},{3,-1},{4,-1},{5,3},{6,1},{7,5},{8,5},{9,-1},{10,1},{11,1},{12,6},{13,6},{14,5},{15,7},{16,7},{17,8},{18,5},{19,-1},{20,8},{21,8},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 17},{2, 6},{3, 12},{4, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,4},{2,4},{3,-1},{4,-1},{5,7},{6,6},{7,8},{8,4},{9,-1},{10,1},{11,7},{12,6},{13,4},{14,4},{15,1},{16,6},{17,5},{18,8},{19,-1},{20,5},{21,7},{22,5},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,7},{1,7},{2,4},{3,-1},{4,-1},{5,7},{6,6},{7,8},{8,4},{9,-1},{10,1},{11,8},{12,6},{13,6},{14,4},{15,1},{16,5},{17,4},{18,4},{19,-1},{20,5},{21,5},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// A five-hint level, with 16 used twice. levelClickCount is 5 below.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 11},{1, 7},{2, 16},{3, 12},{4, 16}});
		// Eleven keys differ here: 1, 6, 7, 8, 11, 13, 15, 16, 17, 20 and 21. Sorted, both tables
		// give 2, 3, 3, 3, 4, 6, 6, 7, 7, 8, 8 at those keys.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,2},{2,2},{3,-1},{4,-1},{5,4},{6,6},{7,7},{8,6},{9,-1},{10,4},{11,7},{12,6},{13,3},{14,2},{15,4},{16,8},{17,3},{18,6},{19,-1},{20,8},{21,3},{22,6},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,4},{1,4},{2,2},{3,-1},{4,-1},{5,4},{6,8},{7,6},{8,2},{9,-1},{10,4},{11,8},{12,6},{13,7},{14,2},{15,3},{16,3},{17,7},{18,6},{19,-1},{20,3},{21,6},{22,6},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// The value 7 is both the first and the last of the five hints. The click count of 5 below
		// still counts all five entries.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 13},{2, 16},{3, 12},{4, 7}});
		// Seven keys differ: 2, 6, 8, 12, 13, 15 and 16. They hold 7, 8, 6, 5, 6, 8, 5 in
		// levelFrom and 8, 5, 8, 6, 5, 7, 6 in levelTo. Both sort to 5, 5, 6, 6, 7, 8, 8.
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,8},{1,8},{2,7},{3,-1},{4,-1},{5,8},{6,8},{7,5},{8,6},{9,-1},{10,7},{11,5},{12,5},{13,6},{14,7},{15,8},{16,5},{17,6},{18,7},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,8},{1,8},{2,8},{3,-1},{4,-1},{5,8},{6,5},{7,5},{8,8},{9,-1},{10,7},{11,5},{12,6},{13,5},{14,7},{15,7},{16,6},{17,6},{18,7},{19,-1},{20,7},{21,7},{22,7},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 11},{2, 7},{3, 17},{4, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,3},{2,7},{3,-1},{4,-1},{5,4},{6,4},{7,7},{8,7},{9,-1},{10,3},{11,4},{12,1},{13,4},{14,1},{15,8},{16,8},{17,8},{18,5},{19,-1},{20,5},{21,4},{22,4},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,4},{2,3},{3,-1},{4,-1},{5,8},{6,4},{7,4},{8,7},{9,-1},{10,8},{11,1},{12,4},{13,7},{14,1},{15,8},{16,4},{17,4},{18,7},{19,-1},{20,5},{21,4},{22,5},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// The value 11 repeats at keys 1 and 4, around 13 and 7. Like the other last nine levels,
		// it has a click count of 5.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 12},{1, 11},{2, 13},{3, 7},{4, 11}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,1},{1,7},{2,7},{3,-1},{4,-1},{5,7},{6,6},{7,4},{8,3},{9,-1},{10,3},{11,3},{12,5},{13,7},{14,1},{15,1},{16,8},{17,1},{18,3},{19,-1},{20,5},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,1},{1,7},{2,7},{3,-1},{4,-1},{5,1},{6,3},{7,3},{8,7},{9,-1},{10,1},{11,8},{12,7},{13,6},{14,3},{15,5},{16,4},{17,3},{18,1},{19,-1},{20,5},{21,5},{22,1},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		this.addLevelIntoWorld (world, levelParams);

		world = 2;
		levelParams = new Dictionary<string,object> ();
		// This is the ninetieth and final level, with 6 at keys 1 and 4. Nine keys differ between
		// the tables: 0, 2, 5, 6, 7, 11, 13, 17 and 18. Both sides sort to 2, 2, 3, 3, 3, 4, 6, 6,
		// 8.
		levelParams.Add ("levelTips", new Dictionary<int, int> (){{0, 7},{1, 6},{2, 13},{3, 12},{4, 6}});
		levelParams.Add ("levelFrom", new Dictionary<int, int> (){{0,4},{1,3},{2,8},{3,-1},{4,-1},{5,3},{6,2},{7,2},{8,2},{9,-1},{10,2},{11,3},{12,4},{13,3},{14,8},{15,4},{16,6},{17,6},{18,6},{19,-1},{20,4},{21,6},{22,8},{23,-1},{24,-1}});
		levelParams.Add ("levelTo", new Dictionary<int, int> (){{0,3},{1,3},{2,3},{3,-1},{4,-1},{5,6},{6,3},{7,4},{8,2},{9,-1},{10,2},{11,6},{12,4},{13,2},{14,8},{15,4},{16,6},{17,2},{18,8},{19,-1},{20,4},{21,6},{22,8},{23,-1},{24,-1}});
		levelParams.Add("levelClickCount",5);
		levelParams.Add("hexaNum", 5);
		levelParams.Add ("objectWidth", 8.000002f);
		// This is the last addLevelIntoWorld call. After it, the constructor only adds the names
		// of worlds 1 and 2.
		this.addLevelIntoWorld (world, levelParams);
		
		// Worlds gets key 1 only here, after all sixty level calls for worlds 1 and 2 have run.
		// Dictionary.Add throws ArgumentException if the key is already present, so key 1 must not
		// be placed in Worlds before this line.
		Worlds.Add (1, "Lab 2");
		// Adds key 2 last. Once the constructor ends, Worlds holds keys 0, 1 and 2, matching the
		// three world indexes used by the level blocks.
		Worlds.Add (2, "Lab 3");

	}
}
