/*
 * Tests the account, report and end-of-day code against the database that CPOSConnection points
 * at, writing rows both through raw SQL and through the program's own classes. The constructor
 * seeds one menu category, one subcategory, one class and two menu items (a Pie with GST and a
 * Roll without) that the tests build on. CashSale and NewOrder then use them to make a 2-pie,
 * 1-roll purchase worth 11.80, either as a sale or as today's order. Nothing here deletes the rows
 * it adds, apart from one transaction. So the report checks compare totals before and after,
 * filter on the test's own descriptions or names, or use >= where earlier rows add to a figure.
 * The form tests reach private controls, fields and handlers by reflection and answer the forms'
 * messages through PeopleTests.Answering.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Forms;
using OBVIVAN.RptClasses;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// Account transactions, the report getters the report menu runs, order labels and tallies,
    /// and end of day, through the classes the screens call.
    /// </summary>
    [Collection("Database")]
    public class AccountsReportsTests
    {
        /// <summary>
        /// The menu item ids the constructor inserts: Pie has ApplyGST 1 and Roll has ApplyGST 0.
        /// </summary>
        const int Pie = 9931, Roll = 9932;
        /// <summary>
        /// Today from midnight to 23:59:59 is the range every report getter here is given, so only
        /// today's rows count.
        /// </summary>
        static readonly DateTime From = DateTime.Today, To = DateTime.Today.AddDays(1).AddSeconds(-1);

        /// <summary>
        /// xUnit builds a new instance for each test, so this seeding runs before every test and
        /// has to pass over rows an earlier test already inserted; class 9931 has the class code
        /// '55B' and the year '5' in ClassCode1, and the tally test reads both back.
        /// </summary>
        public AccountsReportsTests()
        {
            Sql("INSERT IGNORE INTO MenuCategory (MenuCategoryID, ShopID, MenuCategoryDesc, ULU, PrintLabels) VALUES (9931, 1, 'AR Hot', 'TEST', 1)");
            Sql("INSERT IGNORE INTO MenuSubCategory (MenuSubCategoryID, SchoolID, MenuSubCategoryName, MenuCategoryID, ULU) VALUES (9931, 1, 'AR Pies', 9931, 'TEST')");
            Sql("INSERT IGNORE INTO MenuItem (MenuItemID, MenuCategoryID, MenuSubCategoryID, ItemDescription, ItemBtnDesc, EffectiveDT, ULU, ItemCost, ApplyGST) VALUES " +
                "(9931, 9931, 9931, 'AR Pie', 'Pie', GETDATE(), 'TEST', 1, 1), (9932, 9931, 9931, 'AR Roll', 'Roll', GETDATE(), 'TEST', 1, 0)");
            Sql("INSERT IGNORE INTO Class (ClassID, ClassCode, ClassCode1, ClassCode2, SchoolID, ULU) VALUES (9931, '55B', '5', '5B', 1, 'TEST')");
        }

        /// <summary>
        /// Opens a fresh connection for each statement and returns the first column of the first
        /// row; the inserts ignore that result.
        /// </summary>
        static object Sql(string text)
        {
            using (var conn = new SqlConnection(CPOSConnection.ConnectionString))
            using (var cmd = new SqlCommand(text, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Fails the test at once if Save reports false, so later asserts never run against a row
        /// that was not saved.
        /// </summary>
        static CAcctTran Tran(CAcctTranTypeGroup.enAccountTranTypeGroup group, int type, string desc, DateTime date, decimal amount, decimal gst)
        {
            var t = new CAcctTran
            {
                AccountTransactionTypeGroupId = (int)group, AccountTransactionTypeId = type, AccountTransactionDesc = desc,
                AccountTransactionRef = "R", AccountTransactionDt = date, Amount = amount, Gst = gst
            };
            Assert.True(t.Save());
            return t;
        }

        /// <summary>
        /// SubTotalAmt is the line total, e.g. 2 × 4.40 = 8.80 for the pies.
        /// </summary>
        static COrderDet Item(int id, int qty, decimal amt)
        {
            return new COrderDet { MenuItemID = id, MenuItemQty = qty, MenuItemAmt = amt, SubTotalAmt = qty * amt };
        }

        /// <summary>A cash sale of 2 pies at 4.40 (GST) and 1 roll at 3.00 made as the Sales screen makes it.</summary>
        static int CashSale(CPaymentType.PaymentType paymentType)
        {
            // The sale totals 8.80 + 3.00 = 11.80, the figure the report tests look for; the sales
            // history test expects it in CashSalesRecess for this MealPeriod2 session.
            using (var session = new CSession(CMealPeriod.enMealPeriod.MealPeriod2, CSession.EnSessionType.CashSale, CShop.enShops.Canteen))
            {
                session.ColPurchasedItems.Add(Item(Pie, 2, 4.40m));
                session.ColPurchasedItems.Add(Item(Roll, 1, 3.00m));
                session.PaymentType = paymentType;
                session.TenderedAmt = 20m;
                // The returned transaction id is what the receipt getters take; a value of 0 or
                // less fails here.
                int id = session.CompleteSessionCashPurchases();
                Assert.True(id > 0);
                return id;
            }
        }

        /// <summary>Today's lunch order for a new student of year 5: 2 pies and 1 roll.</summary>
        static COrder NewOrder(int student, string firstName)
        {
            // These are plain inserts, unlike the constructor's, so each test passes its own
            // student id (9931 or 9932); the account reuses that id and is linked to the student
            // through StudentAccount.
            Sql("INSERT INTO Student (StudentID, StudentCode, FirstName, Surname, ClassID, SchoolID, ULU) VALUES (" + student + ", 'AR', '" + firstName + "', 'Tester', 9931, 1, 'TEST')");
            Sql("INSERT INTO Account (AccountID, SchoolID, AccountBalance, ULU) VALUES (" + student + ", 1, 50, 'TEST')");
            Sql("INSERT INTO StudentAccount (AccountID, StudentID, SchoolID, ULU) VALUES (" + student + ", " + student + ", 1, 'TEST')");
            // MealPeriod3 is the period the label test asks for and the one the end-of-day test
            // expects under 'Lunch'; serving today puts the order in today's range, and the total
            // equals its two lines.
            var order = new COrder
            {
                StudentID = student, MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod3, ShopID = CShop.enShops.Canteen, Status = "PENDING",
                DatePlacedDT = DateTime.Now, DateServeDT = DateTime.Today, TotalOrderAmt = 11.80m,
                ColOrderDet = new List<COrderDet> { Item(Pie, 2, 4.40m), Item(Roll, 1, 3.00m) }
            };
            Assert.True(order.Save());
            return order;
        }

        [Fact]
        public void AccountTransactionsAreSavedAndListedByTheirGroup()
        {
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense, 3, "AR bread", DateTime.Today, 110m, 10m);
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense, 5, "AR chips", DateTime.Today, 55m, 5m);
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Banking, 1, "AR banked", DateTime.Today, 250m, 0m);

            // The 'AR ' prefix with its space keeps out other rows in the Expense group, including
            // the sort test's 'ARsort' ones; 110 + 55 gives the 165 checked below.
            var expenses = CAcctTran.GetAcctTranByGroupId((int)CAcctTranTypeGroup.enAccountTranTypeGroup.Expense).Where(t => t.AccountTransactionDesc.StartsWith("AR ")).ToList();
            Assert.Equal(new[] { "AR bread", "AR chips" }, expenses.Select(t => t.AccountTransactionDesc).OrderBy(d => d));
            Assert.Equal(165m, expenses.Sum(t => t.Amount));
            // Tran never sets a type name, so the list getter must supply it: type 3 is expected
            // to read 'Food'.
            Assert.Equal("Food", expenses.Single(t => t.AccountTransactionDesc == "AR bread").AccountTransactionTypeName);
            var banking = CAcctTran.GetAcctTranByGroupId((int)CAcctTranTypeGroup.enAccountTranTypeGroup.Banking);
            Assert.Equal(250m, Assert.Single(banking, t => t.AccountTransactionDesc == "AR banked").Amount);

            // Edit and Delete reload a row by its id, as the list does.
            var loaded = new CAcctTran(expenses.Single(t => t.AccountTransactionDesc == "AR bread").AccountTransactionId);
            Assert.True(loaded.Load());
            Assert.Equal(10m, loaded.Gst);
            Assert.True(loaded.Delete());
            Assert.DoesNotContain(CAcctTran.GetAcctTranByGroupId(2), t => t.AccountTransactionDesc == "AR bread");
        }

        [Fact]
        public void CashSaleShowsInSalesHistoryAndTopSellingItemsWithItsGst()
        {
            // Read before the sale because other sales made today are in the same totals; only the
            // difference is checked.
            decimal before = CRptSalesHistory.GetSalesHistory(From, To, CShop.enShops.Canteen).Sum(r => r.CashSalesRecess);
            int id = CashSale(CPaymentType.PaymentType.Cash);

            decimal after = CRptSalesHistory.GetSalesHistory(From, To, CShop.enShops.Canteen).Sum(r => r.CashSalesRecess);
            // 11.80 is 2 × 4.40 + 1 × 3.00.
            Assert.Equal(11.80m, after - before);
            var top = CRptTopSellingItem.GetTopSellingItems(From, To, CShop.enShops.Canteen).Where(r => r.ItemDesc.StartsWith("AR ")).ToList();
            Assert.Equal("AR Pie", top[0].ItemDesc);
            // The check uses >= because earlier pie sales today also count; top[0] expects the
            // getter to rank the pie first, since every sale has 2 pies to 1 roll.
            Assert.True(top[0].Qty >= 2 && top[0].Revenue >= 8.80m);

            // Prices include GST: a GST item carries a tenth of its inc-GST price; a GST-free one none.
            var lines = CRptSalesReceiptTransactionDet.GetRptSalesReceiptTransactionDet(id);
            // 8.80 of pies with 10% GST included hold 8.80 / 11 = 0.80 of GST; the roll has
            // ApplyGST 0, so the receipt's total GST is the pies' 0.80 alone.
            Assert.Equal(0.80m, lines.Single(l => l.ItemID == Pie).GSTAmount);
            Assert.Equal(0m, lines.Single(l => l.ItemID == Roll).GSTAmount);
            Assert.Equal(0.80m, Assert.Single(CRptSalesReceiptTransaction.GetRptSalesReceiptTransaction(id)).TotalGSTAmount);
        }

        [Fact]
        public void SalesAreTotalledByPaymentType()
        {
            // With no sales yet today the getter returns no row, and a new object is then used as
            // the before figures.
            var before = CRptSalesByPaymentType.GetSalesByPaymentType(CShop.enShops.Canteen, From, To).SingleOrDefault() ?? new CRptSalesByPaymentType();
            CashSale(CPaymentType.PaymentType.Cash);
            CashSale(CPaymentType.PaymentType.Eftpos);
            // After two sales there must be exactly one row: each payment type rises by one sale's
            // 11.80, and the total rises by both, 23.60.
            var after = Assert.Single(CRptSalesByPaymentType.GetSalesByPaymentType(CShop.enShops.Canteen, From, To));
            Assert.Equal(11.80m, after.Cash - before.Cash);
            Assert.Equal(11.80m, after.Eftpos - before.Eftpos);
            Assert.Equal(23.60m, after.Total - before.Total);
        }

        [Fact]
        public void TodaysOrderPrintsItsLabelAndTalliesByItemAndYearLevel()
        {
            NewOrder(9931, "Labelled");
            // The label is picked by the student's first name, which only this test uses.
            var label = CPrintOrderLabels.GetOrderLabelsByMealPeriod(From, To, CMealPeriod.enMealPeriod.MealPeriod3, true, 1, 7, CShop.enShops.Canteen, false)
                .Single(l => l.Student1.Contains("Labelled"));
            // The label text uses ItemDescription ('AR Pie'), not the button text 'Pie', with the
            // quantity in front.
            Assert.Contains("2 x AR Pie", label.LabelRow1);
            Assert.Contains("1 x AR Roll", label.LabelRow1);

            var tally = CPrintOrders.GetPrintOrders(From, To, true, CShop.enShops.Canteen).Where(o => o.FirstName == "Labelled").ToList();
            // The 3 is the order's 2 pies plus 1 roll, and ClassCode comes back as the full class
            // code '55B'.
            Assert.Equal(3, tally.Sum(o => o.MenuItemQty));
            Assert.All(tally, o => Assert.Equal("55B", o.ClassCode));
            // The tally by year level groups on the year (ClassCode1), not the class.
            var byYear = CPrintOrders.GetOrderTallyByYear(From, To, true, CShop.enShops.Canteen).Where(o => o.FirstName == "Labelled").ToList();
            // The year tally still splits by item, so the pie line holds the order's 2.
            Assert.Equal(2, byYear.Single(o => o.MenuItemID == Pie).MenuItemQty);
            Assert.All(byYear, o => Assert.Equal("5", o.ClassCode));
        }

        [Fact]
        public void EndOfDayTurnsTodaysOrdersIntoAccountTransactionsOnce()
        {
            var order = NewOrder(9932, "Served");
            // It runs twice, yet the count below must stay 1, so a second run on the same day must
            // leave an order that is already converted alone.
            COrder.ConvertOrdersIntoTransactions();
            COrder.ConvertOrdersIntoTransactions();
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM POSTransaction WHERE OrderID = " + order.OrderID + " AND TransactionTypeID = " + (int)CTransaction.EnTransactionType.AccountOrder)));
            // The transaction's detail lines must add up to the order's 8.80 + 3.00.
            Assert.Equal(11.80m, Convert.ToDecimal(Sql("SELECT SUM(d.SubTotalAmt) FROM POSTransactionDet d JOIN POSTransaction t ON t.TransactionID = d.TransactionID WHERE t.OrderID = " + order.OrderID)));
            var eod = CRptTransactionTotals.GetRptEODSummary(From, To, CShop.enShops.Canteen);
            // The check uses >= because other orders served today fall into the same Lunch row.
            Assert.Contains(eod, r => r.MealPeriodName == "Lunch" && r.SubTotalAmt >= 11.80m);
        }

        [Fact]
        public void SavingAnAccountTypeWithNoGroupAsksForOne()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            // The new type has only a name, so the form opens with no group chosen.
            var type = new CAcctTranType { AccountTransactionTypeName = "AR no group" };
            using (var form = new frmAcctTranTypeEdit(type))
            {
                // The form's private combo box and Save button are reached by their field names.
                var groups = (ComboBox)typeof(frmAcctTranTypeEdit).GetField("cbAcctTranTypeGroup", Private).GetValue(form);
                var save = (Button)typeof(frmAcctTranTypeEdit).GetField("cmdSave", Private).GetValue(form);
                int messages = 0;
                bool openAfterMessage = false;
                form.Shown += (s, e) =>
                {
                    // Clicks Save while no group is chosen, and Answering must return 1; if a
                    // group was already chosen, the -1 fails that check.
                    messages = groups.SelectedValue == null ? PeopleTests.Answering(save.PerformClick) : -1;
                    // Ticks in the dialog's own loop, so a dialog closed by the first click never gets here.
                    var next = new Timer { Interval = 100 };
                    next.Tick += (t, a) =>
                    {
                        next.Dispose();
                        // The form is still visible only if the message did not close it.
                        openAfterMessage = form.Visible;
                        groups.SelectedIndex = 0;
                        // With the first group now chosen, Save must close the form with OK, which
                        // ends ShowForm.
                        save.PerformClick();
                    };
                    next.Start();
                };
                Assert.Equal(DialogResult.OK, form.ShowForm());
                Assert.Equal(1, messages);
                Assert.True(openAfterMessage);
                // The saved type takes its group id from the combo box's selected value.
                Assert.Equal((int)groups.SelectedValue, type.AccountTransactionTypeGroupID);
            }
        }

        [Fact]
        public void StartOfDayRunsAgainAfterACancelledRun()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var form = new FrmStartOfDay())
            {
                // The stage field's enum type is private, so its values are set and read by name.
                var stage = typeof(FrmStartOfDay).GetField("_currentProcessStage", Private);
                typeof(FrmStartOfDay).GetField("_shopID", Private).SetValue(form, CShop.enShops.SchoolShop);
                // The school shop's last stage before the end prints nothing.
                stage.SetValue(form, Enum.Parse(stage.FieldType, "ChangedLabelsSchoolShopReport"));
                typeof(FrmStartOfDay).GetMethod("ButCancelClick", Private).Invoke(form, new object[] { null, EventArgs.Empty });
                // A Cancel click that waits in the queue is handled at the top of the first pass,
                // so that stage has not run and is where the next Start begins.
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                form.BeginInvoke(new Action(() => typeof(FrmStartOfDay).GetMethod("ButCancelClick", Private).Invoke(form, new object[] { null, EventArgs.Empty })));
                PeopleTests.Answering(() => typeof(FrmStartOfDay).GetMethod("ButStartClick", Private).Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.Equal("ChangedLabelsSchoolShopReport", stage.GetValue(form).ToString());
                // With nothing queued, the second Start runs from the kept stage to
                // FinishSchoolShop, so the earlier cancels do not stop later runs.
                PeopleTests.Answering(() => typeof(FrmStartOfDay).GetMethod("ButStartClick", Private).Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.Equal("FinishSchoolShop", stage.GetValue(form).ToString());
            }
        }

        [Fact]
        public void TransactionListSortsByDateAndAmountBothWays()
        {
            // The rows' dates run a, b, c while their amounts are 9, 120 and 15, so date order and
            // amount order differ.
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense, 3, "ARsort a", new DateTime(2026, 10, 20), 9m, 0m);
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense, 3, "ARsort b", new DateTime(2026, 11, 5), 120m, 0m);
            Tran(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense, 3, "ARsort c", new DateTime(2026, 12, 1), 15m, 0m);
            using (var form = new frmAcctTranList(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense))
            {
                const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
                var list = (ListView)typeof(frmAcctTranList).GetField("lvAcctTran", Private).GetValue(form);
                // Both handles are created so the list holds and sorts its items as it would on
                // screen.
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                typeof(frmAcctTranList).GetMethod("RefreshList", Private).Invoke(form, null);
                var click = typeof(frmAcctTranList).GetMethod("lvAcctTran_ColumnClick", Private);
                var direction = typeof(frmAcctTranList).GetField("direction", BindingFlags.NonPublic | BindingFlags.Static);
                foreach (int column in new[] { 0, 5, 7 })
                {
                    // Descending by date gives c, b, a; descending by amount (120, 15, 9) gives b,
                    // c, a, whereas a text sort ('9', '15', '120') would give a, c, b.
                    string[] descending = column == 0 ? new[] { "ARsort c", "ARsort b", "ARsort a" } : new[] { "ARsort b", "ARsort c", "ARsort a" };
                    for (int i = 0; i < 2; i++)
                    {
                        click.Invoke(form, new object[] { list, new ColumnClickEventArgs(column) });
                        // Column 3 holds the description, and rows from other tests are dropped.
                        var shown = list.Items.Cast<ListViewItem>().Select(r => r.SubItems[3].Text).Where(d => d.StartsWith("ARsort")).ToArray();
                        // The direction is read after each click, so the test does not depend on
                        // which way the first click sorts; two clicks per column cover both ways.
                        bool down = (System.ComponentModel.ListSortDirection)direction.GetValue(null) == System.ComponentModel.ListSortDirection.Descending;
                        Assert.Equal(down ? descending : Enumerable.Reverse(descending).ToArray(), shown);
                    }
                }
            }
        }

        [Fact]
        public void SearchResultsSortByPaymentTypeAndAmountBothWays()
        {
            // One cash sale and one Eftpos sale give the payment type column two values to order.
            CashSale(CPaymentType.PaymentType.Cash);
            CashSale(CPaymentType.PaymentType.Eftpos);
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var form = new FrmAdvancedSearch())
            {
                var list = (ListView)typeof(FrmAdvancedSearch).GetField("lvSearchResults", Private).GetValue(form);
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                typeof(FrmAdvancedSearch).GetMethod("FrmAdvancedSearchLoad", Private).Invoke(form, new object[] { form, EventArgs.Empty });
                ((ComboBox)typeof(FrmAdvancedSearch).GetField("cbSearchBy", Private).GetValue(form)).SelectedIndex = 2;
                // Searching by the third option shows Payment Type in column 5, as the next assert
                // checks.
                typeof(FrmAdvancedSearch).GetMethod("RefreshTransactionList", Private).Invoke(form, null);
                Assert.Equal("Payment Type", list.Columns[5].Text);
                var direction = typeof(FrmAdvancedSearch).GetField("_direction", BindingFlags.NonPublic | BindingFlags.Static);
                foreach (int column in new[] { 5, 6 })
                {
                    for (int i = 0; i < 2; i++)
                    {
                        typeof(FrmAdvancedSearch).GetMethod("LVSearchResultsColumnClick", Private).Invoke(form, new object[] { list, new ColumnClickEventArgs(column) });
                        var shown = list.Items.Cast<ListViewItem>().Select(r => r.SubItems[column].Text.Trim()).ToList();
                        // Payment type is compared as text in the current culture, while column 6
                        // is parsed as currency, so its amounts must be in numeric order, not text
                        // order.
                        var sorted = column == 5 ? shown.OrderBy(t => t, StringComparer.CurrentCulture).ToList()
                                                 : shown.OrderBy(t => decimal.Parse(t, System.Globalization.NumberStyles.Currency)).ToList();
                        // The expected order is reversed when the form's static direction says
                        // descending, so each click is checked against the way it sorted.
                        if ((System.ComponentModel.ListSortDirection)direction.GetValue(null) == System.ComponentModel.ListSortDirection.Descending) sorted.Reverse();
                        Assert.Equal(sorted, shown);
                    }
                }
            }
        }
    }
}
