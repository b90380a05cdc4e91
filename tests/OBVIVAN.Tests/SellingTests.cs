/*
 * Tests the selling paths end to end against the shared database. The first instance creates a
 * class, a Canteen menu category and two items, Pie at 4.50 and Juice at 2.20, and keeps their ids
 * in statics for every later instance. The helpers create a student with a topped-up balance and
 * run an account sale of both items, 6.70 in total. Tests then read the results back through the
 * same classes the screens use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Classes.HelperClasses;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>Selling: sales, orders, reversals, cards, wastage and EFTPOS through the classes the selling screens call.</summary>
    [Collection("Database")]
    public class SellingTests
    {
        /// <summary>
        /// Every session, order and top-up in these tests uses this meal period unless a test
        /// passes another.
        /// </summary>
        const CMealPeriod.enMealPeriod Lunch = CMealPeriod.enMealPeriod.MealPeriod3;
        /// <summary>
        /// Statics outlive each test instance; _pie staying zero means setup has not run yet.
        /// </summary>
        static int _pie, _juice, _classId;

        public SellingTests()
        {
            // xUnit builds a new instance per test, so this guard makes the setup below run once
            // per process.
            if (_pie != 0) return;
            new CClass { ClassCode = "SELL", ClassCode1 = 5, ClassCode2 = "S", CanOrder = true, CanPurchOverCounter = true, AllowSnackMoney = true }.Save();
            // The class id is read back by its code, not taken from the saved object.
            _classId = CClass.GetClass("SELL").ClassID;
            // The random eight-character suffix makes the description unique, so the lookup on the
            // next line finds this category only.
            var category = new CMenuCategory { ShopID = CShop.enShops.Canteen, MenuCategoryDesc = "Selling " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            category.Save();
            int categoryId = CMenuCategory.GetMenuCategories(CShop.enShops.Canteen, false).First(c => c.MenuCategoryDesc == category.MenuCategoryDesc).MenuCategoryID;
            new CMenuItem { MenuCategoryId = categoryId, ItemDescription = "Pie", ItemBtnDesc = "Pie", ItemAmount = 4.50m, IsActive = true }.Save();
            new CMenuItem { MenuCategoryId = categoryId, ItemDescription = "Juice", ItemBtnDesc = "Juice", ItemAmount = 2.20m, IsActive = true }.Save();
            // Items are looked up by description within this new category only, so same-named
            // items elsewhere do not interfere.
            var items = CMenuItem.GetMenuItemsAll(categoryId, false);
            _pie = items.First(i => i.ItemDescription == "Pie").MenuItemId;
            _juice = items.First(i => i.ItemDescription == "Juice").MenuItemId;
        }

        static CStudent NewStudent(decimal balance, decimal dailyAllowance = 20m)
        {
            // Snacks are allowed every day so the daily limit applies whatever weekday the tests
            // run; the random surname lets searches match just this student.
            var student = new CStudent { FirstName = "Test", Surname = Guid.NewGuid().ToString("N").Substring(0, 10), ClassID = _classId, SnackAmount = dailyAllowance,
                IsSnackMon = true, IsSnackTue = true, IsSnackWed = true, IsSnackThu = true, IsSnackFri = true, IsSnackSat = true, IsSnackSun = true };
            student.Save();
            // A new student starts at zero, so this cash top-up makes the balance equal to the
            // argument, e.g. 50 for most tests.
            student.UpdateAccountBalance(balance, Lunch, CShop.enShops.Canteen, CPaymentType.PaymentType.Cash);
            return student;
        }

        static decimal Balance(int studentId)
        {
            // A fresh object is loaded so the balance reflects what the sale wrote to the
            // database, not the caller's in-memory copy.
            var student = new CStudent(studentId);
            student.Load();
            return student.AccountBalance;
        }

        static void Add(CSession session, int menuItemId, decimal amount)
        {
            session.ColPurchasedItems.Add(new COrderDet { MenuItemID = menuItemId, MenuItemQty = 1, MenuItemAmt = amount });
        }

        /// <summary>
        /// Sells one Pie and one Juice, 4.50 + 2.20 = 6.70, and returns the new transaction id.
        /// </summary>
        static int AccountSale(int studentId)
        {
            var session = new CSession(Lunch, CSession.EnSessionType.AccountSale, studentId, DateTime.Today, CShop.enShops.Canteen);
            Add(session, _pie, 4.50m);
            Add(session, _juice, 2.20m);
            return session.CompleteSessionPurchases();
        }

        [Fact]
        public void AccountSaleOfTwoItemsLowersTheBalanceAndShowsInReceiptHistory()
        {
            var student = NewStudent(50m);
            int transactionId = AccountSale(student.StudentID);

            Assert.True(transactionId > 0);
            // 50 − 6.70 = 43.30.
            Assert.Equal(43.30m, Balance(student.StudentID));
            // The window runs from today to tomorrow, and Single also checks that the transaction
            // appears exactly once for this student.
            var receipt = CTransaction.LoadCollectionOfLast(1000, true, DateTime.Today, DateTime.Today.AddDays(1), student.StudentID).Single(t => t.TransactionId == transactionId);
            Assert.Equal(CTransaction.EnTransactionType.AccountSale, receipt.TransactionTypeId);
        }

        [Fact]
        public void CashSaleRecordsTheTenderAndTheChange()
        {
            // A cash sale has no student; the tender and payment type stand in for the account.
            var session = new CSession(Lunch, CSession.EnSessionType.CashSale, CShop.enShops.Canteen) { PaymentType = CPaymentType.PaymentType.Cash };
            Add(session, _pie, 4.50m);
            Add(session, _juice, 2.20m);
            session.TenderedAmt = 10m;
            int transactionId = session.CompleteSessionPurchases();

            var sale = CTransaction.LoadCollectionOfLast(1000, true, DateTime.Today, DateTime.Today.AddDays(1), 0).Single(t => t.TransactionId == transactionId);
            Assert.Equal(CTransaction.EnTransactionType.CashSale, sale.TransactionTypeId);
            // 10 − 6.70 = 3.30; 6.70 is already a multiple of five cents, so rounding leaves it
            // unchanged.
            Assert.Equal(3.30m, sale.ChangeAmt);
        }

        [Theory]
        [InlineData(6.70, 6.70)]
        [InlineData(6.72, 6.70)]
        [InlineData(6.73, 6.75)]
        [InlineData(6.77, 6.75)]
        [InlineData(6.78, 6.80)]
        public void CashTotalsRoundToTheNearestFiveCents(decimal total, decimal rounded)
        {
            // Per the cases: an ending of 2 rounds down to 0, 3 rounds up to 5, 7 rounds down to
            // 5, and 8 rounds up to 10; the second output is ignored.
            Assert.Equal(rounded, CPOSUtils.CashSaleRoundoff(total, out _));
        }

        [Fact]
        public void PreOrderForTomorrowIsListedOnThatDayOnly()
        {
            var student = NewStudent(50m);
            var tomorrow = DateTime.Today.AddDays(1);
            // MinValue marks the received and served dates as not yet set while the order is
            // pending.
            var order = new COrder
            {
                ShopID = CShop.enShops.Canteen, StudentID = student.StudentID, MealPeriodID = Lunch, DateServeDT = tomorrow,
                DatePlacedDT = DateTime.Now, DateReceivedDT = DateTime.MinValue, DateActualServedDT = DateTime.MinValue, Status = "PENDING",
                ColOrderDet = new List<COrderDet> { new COrderDet { MenuItemID = _pie, MenuItemQty = 1, MenuItemAmt = 4.50m } }
            };
            Assert.True(order.Save());

            int categoryId = new CMenuItem(_pie).MenuCategoryId;
            // Matching on the unique surname isolates this student's order among any others for
            // the item.
            Assert.Contains(CSearchPendingOrder.GetPendingOrders(categoryId, _pie, tomorrow), o => o.StudentName.Contains(student.Surname));
            // The same order must not be listed for today, proving the lookup filters by serve
            // date.
            Assert.DoesNotContain(CSearchPendingOrder.GetPendingOrders(categoryId, _pie, DateTime.Today), o => o.StudentName.Contains(student.Surname));
        }

        [Fact]
        public void ReversingASaleRestoresTheBalance()
        {
            var student = NewStudent(50m);
            int transactionId = AccountSale(student.StudentID);

            // As frmReceiptHistory does after MARK ALL and REVERSE MARKED ITEMS.
            ReverseTransactionHelper.GetTransactionInformation(transactionId, out var transaction, out bool account, out bool cash, out string message);
            var items = CTransactionDet.LoadTransDetailFor(transactionId).Values.ToList();
            // Marking each line's full quantity mirrors MARK ALL.
            foreach (var item in items) item.QtyToReverse = item.Quantity;
            ReverseTransactionHelper.ReverseItems(items, message, null, null, false);
            // The refund is passed as the text "$6.70", the full sale total, after the items are
            // reversed.
            ReverseTransactionHelper.ProcessAccountRefund(transaction, account, cash, "$6.70", null, null, false);

            // The balance is back where it started: 43.30 + 6.70 = 50.
            Assert.Equal(50m, Balance(student.StudentID));
            Assert.All(CTransactionDet.LoadTransDetailFor(transactionId).Values, d => Assert.Equal(d.Quantity, d.QtyReversed));
        }

        [Fact]
        public void AssignedCardFindsItsOwner()
        {
            var student = NewStudent(12m);
            // Clock ticks make the card number differ between runs.
            string card = "4" + DateTime.Now.Ticks.ToString().Substring(3);

            // frmScanCard saves the card; frmCheckCard looks the owner up from it.
            Assert.True(CStudent.SetSchoolStudentCodeByStudentID(student.StudentID, card, 0m));
            Assert.Equal(student.StudentID, CStudent.GetStudentIDFromSchoolCode(card));
        }

        [Fact]
        public void WastageIsRecordedAsAWastageTransaction()
        {
            var session = new CSession(CMealPeriod.enMealPeriod.AllDay, CSession.EnSessionType.Wastage, CShop.enShops.Canteen);
            Add(session, _juice, 2.20m);
            // Tendering exactly the total, 2.20, leaves no change on the wastage record.
            session.TenderedAmt = session.TotalPurchaseAmt;
            session.CompleteSessionWastageRecord();

            // Taking only the latest transaction of the day relies on the wastage just recorded
            // being the newest one.
            var last = CTransaction.LoadCollectionOfLast(1, true, DateTime.Today, DateTime.Today.AddDays(1), 0).Single();
            Assert.Equal(CTransaction.EnTransactionType.Wastage, last.TransactionTypeId);
        }

        [Fact]
        public void LinklyPurchaseIsDeclined()
        {
            // The decline is told in a message box; close it as the operator would.
            CPOSConfig.LinklySetupUrl = "http://127.0.0.1:8085/linkly-auth";
            // Both EFTPOS endpoints point at a local service on port 8085.
            CPOSConfig.LinklyRequestUri = "http://127.0.0.1:8085/linkly";
            // After 3 s, and then every second, the timer closes every open form on that form's
            // own thread, so the decline message box cannot block the test; disposing the timer
            // stops it.
            using (new System.Threading.Timer(_ => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.BeginInvoke(new Action(form.Close)); }, null, 3000, 1000))
            {
                string token = CLinklyService.GetLinklyAuthTokenAsync().Result;
                var status = CLinklyService.TransactionRequest(Guid.NewGuid().ToString("N"), "T" + DateTime.Now.Ticks, 6.70m, token).Result;
                // The requested amount is 6.70, and the local service is expected to decline it.
                Assert.Equal(CEFTPOSTransaction.TransactionStatusType.FAILED, status);
            }
        }

        [Fact]
        public void DailyAllowanceCountsWhatWasSpentToday()
        {
            // The allowance is 8, while the sale costs 6.70.
            var student = NewStudent(50m, dailyAllowance: 8m);
            AccountSale(student.StudentID);
            var reloaded = new CStudent(student.StudentID);
            reloaded.Load();

            // frmProcess refuses an item when spent + basket + item exceeds MaxPeriodAmt.
            Assert.Equal(8m, reloaded.MaxPeriodAmt);
            Assert.Equal(6.70m, reloaded.PeriodSpentAmount(CShop.enShops.Canteen));
            // 6.70 + 2.20 = 8.90 > 8, so a further Juice would be refused.
            Assert.True(reloaded.PeriodSpentAmount(CShop.enShops.Canteen) + 2.20m > reloaded.MaxPeriodAmt);
        }

        [Fact]
        public void BannedItemsAreKeptWithTheStudent()
        {
            var student = NewStudent(20m);
            student.BannedItems = new List<CMenuItem> { new CMenuItem(_juice) };
            student.Save();

            var reloaded = new CStudent(student.StudentID);
            reloaded.Load();
            // Only the banned item ids are compared after a reload.
            Assert.Equal(new[] { _juice }, reloaded.BannedItems.Select(i => i.MenuItemId));
        }
    }
}
