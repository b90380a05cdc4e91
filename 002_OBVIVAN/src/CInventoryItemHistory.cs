/*
 * Holds the values of one inventory history entry for a menu item: items in, items out, unit price
 * and date in. It is a plain data holder whose properties only read and write their backing
 * fields, with no loading, saving or checks.
 */
using System;
using System.Data.SqlClient;

namespace OBVIVAN
{
  class CInventoryItemHistory
  {
    private int _inventoryItemHistId;
    private int _menuItemId;
    private decimal _itemsIn;
    private decimal _itemsOut;
    private decimal _unitPrice;
    private DateTime _dateIn;

    public int InventoryItemHistId
    {
      get { return _inventoryItemHistId; }
      set { _inventoryItemHistId = value; }
    }
    
    public int MenuItemId
    {
      get { return _menuItemId; }
      set { _menuItemId = value; }
    }
    
    public decimal ItemsIn
    {
      get { return _itemsIn; }
      set { _itemsIn = value; }
    }
    
    public decimal ItemsOut
    {
      get { return _itemsOut; }
      set { _itemsOut = value; }
    }
    
    public decimal UnitPrice
    {
      get { return _unitPrice; }
      set { _unitPrice = value; }
    }
    
    public DateTime DateIn
    {
      get { return _dateIn; }
      set { _dateIn = value; }
    }
  }
}
