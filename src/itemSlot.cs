/*
 * Stores one slot's grid coordinates, slot number, status, item objects and owning HexaObject,
 * plus a list of neighbor slot numbers that the add and remove methods keep free of duplicates.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class itemSlot
{
    public int x;
    public int y;

    public GameObject item;
    public GameObject subItem;

    public int slotNumber;
    public bool status;
    public GUIText guican;

    public HexaObject parentObject;
    public int itemType = -1;

    public List<int> itemNeighbor = new List<int>();

	public itemSlot( int _x, int _y, int _slotNumber, bool _status,HexaObject _parent){ 
		x = _x;
		y = _y; 
        parentObject = _parent;
        slotNumber = _slotNumber;
		status = _status; 
	}
    public void addItemToNeighbor(int _slotNumber)
    {
        // The Contains check stores each slot number only once, so the single Remove call in
        // removeItemFromNeighbor clears it completely.
        if (!itemNeighbor.Contains(_slotNumber))
        {
            itemNeighbor.Add(_slotNumber);
        }
    }
    public void removeItemFromNeighbor(int _slotNumber)
    {
        itemNeighbor.Remove(_slotNumber);
    }
}
