/*
 * Exercises stock and purchasing against the shared database. The constructor, which xUnit runs
 * before each test, seeds a menu category and the Juice and Water items under fixed IDs. Helpers
 * save a supplier, build a recalculated order line, and save a two-line purchase order after
 * checking its total. Tests then read back through the goods-received, inventory, stock-take and
 * invoice classes, or check the GST arithmetic in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBVIVAN.Classes;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// Stock and purchasing: suppliers, stock items, purchase orders, goods received, stock takes
    /// and invoices, through the classes the screens call.
    /// </summary>
    [Collection("Database")]
    public class StockTests
    {
        /// <summary>
        /// These match the seeded MenuItemIDs: Juice costs 1.5 with GST applied, and Water costs
        /// 0.8 without.
        /// </summary>
        const int Juice = 9901, Water = 9902;

        public StockTests()
        {
            // Seeding runs before every test, so each statement must tolerate its rows already
            // being there.
            Sql("INSERT IGNORE INTO MenuCategory (MenuCategoryID, ShopID, MenuCategoryDesc, ULU) VALUES (9901, 1, 'Stock test drinks', 'TEST')");
            Sql("INSERT IGNORE INTO MenuItem (MenuItemID, MenuCategoryID, ItemDescription, ItemBtnDesc, EffectiveDT, ULU, ItemCost, ApplyGST) VALUES " +
                "(9901, 9901, 'Juice', 'Juice', GETDATE(), 'TEST', 1.5, 1), (9902, 9901, 'Water', 'Water', GETDATE(), 'TEST', 0.8, 0)");
        }

        static void Sql(string text)
        {
            using (var conn = new SqlConnection(CPOSConnection.ConnectionString))
            using (var cmd = new SqlCommand(text, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static CSupplier NewSupplier(string name)
        {
            var supplier = new CSupplier { SupplierName = name, PaymentTermsID = 1 };
            supplier.Save();
            return supplier;
        }

        /// <summary>
        /// Recalculate fills the line's amounts from units, price and rate, so callers can read
        /// totals at once.
        /// </summary>
        static CPurchaseOrderDet Line(int menuItem, decimal units, decimal price, decimal rate)
        {
            var line = new CPurchaseOrderDet { MenuItemId = menuItem, UnitsOrdered = units, UnitPrice = price, ItemGstRate = rate };
            line.Recalculate();
            return line;
        }

        /// <summary>An ordered purchase order for 10 juice at 1.50 + 10% GST and 24 water at 0.80.</summary>
        static CPurchaseOrder NewOrder(string status = "O")
        {
            var order = new CPurchaseOrder
            {
                ShopId = CShop.enShops.Canteen, SupplierId = NewSupplier("Order supplier").SupplierID, PaymentTermsId = 1,
                PoStatus = status, OrderDt = DateTime.Today, RequiredDt = DateTime.Today,
                ColPurchaseOrderDet = new List<CPurchaseOrderDet> { Line(Juice, 10, 1.5m, 10), Line(Water, 24, 0.8m, 0) }
            };
            // Juice is 10 × 1.50 = 15.00 plus 10% = 16.50, and water is 24 × 0.80 = 19.20 with no
            // GST, giving 35.70 before the order is saved.
            Assert.Equal(35.70m, order.GstIncAmount);
            order.Save();
            return order;
        }

        [Fact]
        public void SuppliersAreSavedAndListed()
        {
            var fresh = NewSupplier("Fresh Foods");
            NewSupplier("Bakers Delight");

            var names = CSupplier.GetSuppliers().Select(s => s.SupplierName).ToList();
            Assert.Contains("Fresh Foods", names);
            Assert.Contains("Bakers Delight", names);
            var loaded = new CSupplier(fresh.SupplierID);
            Assert.True(loaded.Load());
            Assert.Equal(1, loaded.PaymentTermsID);
        }

        [Fact]
        public void StockItemsAreSavedAndListedByGroup()
        {
            new CStockItem { ItemCode = "FLOUR", ItemDescription = "Plain flour", ItemUnitsTypeID = 3, ItemQty = 1, ItemCost = 2.5m }.Save();
            new CStockItem { ItemCode = "MILK", ItemDescription = "Milk 2L", ItemUnitsTypeID = 5, ItemQty = 2, ItemCost = 3.2m }.Save();

            // Group 0 covers items saved without a group.
            var items = CStockItem.GetStockItemsByGroupID(0);
            Assert.Equal(2.5m, items.Single(i => i.ItemCode == "FLOUR").ItemCost);
            Assert.Equal(2, items.Single(i => i.ItemCode == "MILK").ItemQty);
        }

        [Fact]
        public void PurchaseOrderIsSavedWithItsLinesTotalsAndGoodsReceivedRows()
        {
            var order = NewOrder();

            var loaded = new CPurchaseOrder(order.PurchaseOrderId);
            Assert.True(loaded.Load());
            Assert.Equal(new[] { 10m, 24m }, loaded.ColPurchaseOrderDet.Select(d => d.UnitsOrdered));
            // 15.00 + 19.20 = 34.20 excluding GST, and the 1.50 of GST comes only from the juice
            // line.
            Assert.Equal(34.20m, loaded.GstExAmount);
            Assert.Equal(1.50m, loaded.GstAmount);
            Assert.Contains(CPurchaseOrder.GetPurchaseOrderList("O"), po => po.PurchaseOrderId == order.PurchaseOrderId);
            // Each order line is expected to get a goods-received row whose back order starts at
            // the full quantity ordered.
            var received = CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId);
            Assert.Equal(new[] { 10m, 24m }, received.Select(g => g.BackOrderQty));
        }

        [Fact]
        public void ReceivingPartOfAnOrderLeavesTheBackOrderAndRaisesTheStockOnHand()
        {
            var order = NewOrder();
            // The current on-hand quantity is captured first, because earlier tests and runs may
            // already have changed it.
            var onHand = new CInventoryItemDet(Juice, true).OnhandQty;
            var juice = CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId).Single(g => g.MenuItemId == Juice);

            // Receiving 6 of 10 is expected to leave 4 on back order, raise on-hand by 6, and list
            // the order under status "P".
            var receipt = new CGoodsReceived.CGoodsReceivedNoteDet { GRNId = juice.GoodsReceivedId, ReceivedQty = 6, ReceivedDT = DateTime.Now, ReceivedBy = "TEST" };
            receipt.Save();

            juice = CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId).Single(g => g.MenuItemId == Juice);
            Assert.Equal(6m, juice.QtyReceived);
            Assert.Equal(4m, juice.BackOrderQty);
            Assert.Equal(onHand + 6, new CInventoryItemDet(Juice, true).OnhandQty);
            Assert.Contains(CPurchaseOrder.GetPurchaseOrderList("P"), po => po.PurchaseOrderId == order.PurchaseOrderId);

            // Delete needs the stored detail ID, which is read back through LoadGRNDetails;
            // afterwards the back order returns to 10 and on-hand to its starting value.
            receipt.GRNDetId = juice.LoadGRNDetails().Single().GRNDetId;
            receipt.Delete();
            Assert.Equal(10m, CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId).Single(g => g.MenuItemId == Juice).BackOrderQty);
            Assert.Equal(onHand, new CInventoryItemDet(Juice, true).OnhandQty);
        }

        [Fact]
        public void DeletedDraftLinesAndOrdersTakeTheirGoodsReceivedRowsWithThem()
        {
            var order = NewOrder("D");
            order.Load();

            // Removing the water line drops its goods-received row, and deleting the order then
            // removes the juice row as well.
            order.RemovePoDet(order.ColPurchaseOrderDet.Single(d => d.MenuItemId == Water).PurchaseOrderDetId);
            Assert.Equal(new[] { Juice }, CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId).Select(g => g.MenuItemId));

            Assert.True(order.Delete());
            Assert.Empty(CGoodsReceived.LoadFromPurchaseOrder(order.PurchaseOrderId));
        }

        [Fact]
        public void CanteenStockTakeIsSavedAndListedWithItsVariance()
        {
            var stockTake = new CStockTake(CShop.enShops.Canteen) { Notes = "Term count" };
            // Stock take ID 0 loads lines for a new count, with QtyOnHand starting equal to
            // SystemQty.
            var lines = CStockTakeDet.LoadList(0, CShop.enShops.Canteen);
            var juice = lines.Single(l => l.MenuItemID == Juice);
            Assert.Equal(juice.SystemQty, juice.QtyOnHand);
            // Counting two fewer gives a Variance of -2 and a value of -2 × cost rounded to cents;
            // for example, a cost of 1.50 gives -3.00.
            juice.QtyOnHand = juice.SystemQty - 2;
            Assert.Equal(-2m, juice.Variance);
            Assert.Equal(Math.Round(-2 * juice.ItemCost, 2), juice.VarianceValue);

            // Save returns the new stock take ID, which SaveList uses to attach the lines.
            CStockTakeDet.SaveList(stockTake.Save(), lines);

            Assert.Contains(CStockTake.colStockTakeDates(CShop.enShops.Canteen), s => s.StockTakeID == stockTake.StockTakeID && s.Notes == "Term count");
            Assert.Equal(-2m, CStockTakeDet.LoadList(stockTake.StockTakeID, CShop.enShops.Canteen).Single(l => l.MenuItemID == Juice).Variance);

            // A second count dated a week later; both report queries are expected to give today's
            // count as the previous stock take date.
            int next = new CStockTake(CShop.enShops.Canteen) { StockTakeDT = DateTime.Today.AddDays(7) }.Save();
            var rows = CRptStockTakeTotalsByMenuCat.StockTakeTotals(next).Concat(CRptStockTakeTotalsByMenuCat.StockMovementSummary(stockTake.StockTakeID, next, CShop.enShops.Canteen)).ToList();
            Assert.Equal(new[] { DateTime.Today }, rows.Select(r => r.PrevStockTakeDT).Distinct());
        }

        [Fact]
        public void IngredientPickedForOneMenuItemLeavesAnotherItemsIngredientAlone()
        {
            Sql("INSERT IGNORE INTO StockItemGroup (ItemGroupID, ItemGroupName, ULU) VALUES (9901, 'Picker test', 'TEST')");
            new CStockItem { StockItemGroupID = 9901, ItemCode = "SALT", ItemDescription = "Salt", ItemUnitsTypeID = 3, ItemQty = 1, ItemCost = 1m }.Save();
            int salt = CStockItem.GetStockItemsByGroupID(9901).Single().StockItemID;
            // Juice's own ingredient link happens to carry the same number as the salt item.
            Sql("INSERT INTO MenuStockDet (MenuStockDetID, MenuItemID, StockItemID, Qty, ULU) VALUES (" + salt + ", " + Juice + ", " + salt + ", 2, 'TEST')");

            // Once the picker is shown, the timer selects group 9901 and clicks OK; ShowForm
            // returns that choice, which is added to Water.
            var picker = new frmStockItemSelect();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { timer.Stop(); ((ComboBox)picker.Controls["cbStockItemGroup"]).SelectedValue = 9901; ((Button)picker.Controls["cmdOK"]).PerformClick(); };
                timer.Start();
                new CMenuItem(Water).AddStockDetail(picker.ShowForm());
            }

            // Juice's link still has salt's number as its detail ID, and Water gains salt as its
            // only stock item.
            Assert.Equal(salt, new CMenuItem(Juice).GetStockItems().Single().StockItemDetID);
            Assert.Equal(salt, new CMenuItem(Water).GetStockItems().Single().StockItemID);
        }

        [Fact]
        public void InvoicesAreListedWithTheirAmountForTheSupplier()
        {
            var supplier = NewSupplier("Invoicing supplier");
            // The two invoice lines of 12.5 and 7.5 are expected to total an InvoiceAmount of 20.
            Sql("INSERT INTO Invoice (InvoiceID, InvoiceCode, SupplierID, InvoiceDT, ULU) VALUES (9901, 'INV-1', " + supplier.SupplierID + ", GETDATE(), 'TEST')");
            Sql("INSERT INTO InvoiceDet (InvoiceDetID, InvoiceID, StockItemID, Amount, QtyReceived, QtyBackOrder, ULU) VALUES (9901, 9901, 1, 12.5, 5, 0, 'TEST'), (9902, 9901, 2, 7.5, 3, 1, 'TEST')");

            var invoice = Assert.Single(CInvoice.GetInvoices(supplier.SupplierID, 0));
            Assert.Equal("INV-1", invoice.InvoiceCode);
            Assert.Equal("Invoicing supplier", invoice.SupplierName);
            Assert.Equal(20m, invoice.InvoiceAmount);
        }

        [Fact]
        public void LineGstIsAddedToAnExclusivePriceAndTakenOutOfAnInclusiveOne()
        {
            // At price 10 and a 10% rate, each unit gets 1 of GST, so 3 units give 30 excluding
            // GST, 3 of GST and 33 including it.
            var exclusive = Line(Juice, 3, 10m, 10);
            Assert.Equal(new[] { 10m, 1m, 30m, 3m, 33m },
                new[] { exclusive.ItemExGstAmount, exclusive.ItemGstAmount, exclusive.AmountExGst, exclusive.AmountGst, exclusive.AmountIncGst });

            // An inclusive price of 11 at 10% splits into 10 plus 1, giving the same five figures
            // as the exclusive line.
            var inclusive = new CPurchaseOrderDet { UnitsOrdered = 3, UnitPrice = 11m, ItemGstRate = 10, GstIncludedInCost = true };
            inclusive.Recalculate();
            Assert.Equal(new[] { 10m, 1m, 30m, 3m, 33m },
                new[] { inclusive.ItemExGstAmount, inclusive.ItemGstAmount, inclusive.AmountExGst, inclusive.AmountGst, inclusive.AmountIncGst });

            // Order totals sum the lines: 30 + 0.99 = 30.99 excluding GST, 3 of GST from the juice
            // line only, and 33.99 including it.
            var order = new CPurchaseOrder { ColPurchaseOrderDet = new List<CPurchaseOrderDet> { exclusive, Line(Water, 1, 0.99m, 0) } };
            Assert.Equal(new[] { 30.99m, 3m, 33.99m }, new[] { order.GstExAmount, order.GstAmount, order.GstIncAmount });
        }
    }
}
