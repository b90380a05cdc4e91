/*
 * Exercises menu setup against the shared test database: each test saves rows through the model
 * classes or opens an editor form, then reads the rows back and compares them as tuples or
 * sequences. The Category and Item helpers save a Canteen row and return it, so each test builds
 * on stored IDs. The "MT " prefix lets list assertions filter out rows left by other tests or
 * earlier runs. The form tests drive frmMenuItemEdit and frmMenuCategoryEdit from a WinForms
 * timer, reach private members through reflection, and borrow PeopleTests.Answering to count
 * message boxes.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using OBVIVAN.Classes;
using OBVIVAN.Forms;
using OBVIVAN.Models;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// Menu management: categories, sub-categories, items with barcodes, tab buttons, meal periods
    /// and stock item groups, through the classes the screens call.
    /// </summary>
    [Collection("Database")]
    public class MenuTests
    {
        /// <summary>
        /// Saves a Canteen category on tab 1 and finds it again in the listing by description, so
        /// the object returned carries the ID as stored; Single throws if another row already has
        /// the same description.
        /// </summary>
        static CMenuCategory Category(string desc, int sequence)
        {
            var category = new CMenuCategory { ShopID = CShop.enShops.Canteen, MenuCategoryDesc = desc, MenuCategorySequence = sequence, MenuTabID = 1 };
            Assert.True(category.Save());
            return CMenuCategory.GetMenuCategories(CShop.enShops.Canteen, false).Single(c => c.MenuCategoryDesc == desc);
        }

        /// <summary>
        /// Saves a Canteen item under the given category, using the description as both list text
        /// and button text, and returns the saved instance, whose MenuItemId later steps read.
        /// </summary>
        static CMenuItem Item(int categoryId, string desc, decimal price)
        {
            var item = new CMenuItem(CShop.enShops.Canteen) { MenuCategoryId = categoryId, ItemDescription = desc, ItemBtnDesc = desc, ItemAmount = price };
            Assert.True(item.Save());
            return item;
        }

        [Fact]
        public void CategoriesAreListedBySequenceThenDescriptionAndLoadBack()
        {
            // Sandwiches and Cakes both have sequence 2, so the expected order Drinks (1), Cakes
            // (2), Sandwiches (2) shows the description breaking the tie.
            Category("MT Sandwiches", 2);
            Category("MT Drinks", 1);
            var cakes = Category("MT Cakes", 2);
            // With true the list is expected to start with an "All" entry; the filter keeps only
            // it and this test's rows.
            var names = CMenuCategory.GetMenuCategories(CShop.enShops.Canteen, true).Select(c => c.MenuCategoryDesc).Where(n => n == "All" || n.StartsWith("MT ")).ToList();
            Assert.Equal(new[] { "All", "MT Drinks", "MT Cakes", "MT Sandwiches" }, names);

            // Loading by ID into a fresh instance makes the values come from the database rather
            // than from the saved object.
            var loaded = new CMenuCategory(cakes.MenuCategoryID);
            Assert.True(loaded.Load());
            Assert.Equal(("MT Cakes", 2, CShop.enShops.Canteen), (loaded.MenuCategoryDesc, loaded.MenuCategorySequence, loaded.ShopID));
        }

        [Fact]
        public void SubCategoriesAreListedBySequenceThenNameAndLoadBack()
        {
            int categoryId = Category("MT Sub drinks", 5).MenuCategoryID;
            // Juices has sequence 0 while Cold and Hot tie on 1, so the expected order after All
            // is Juices, Cold, Hot.
            foreach (var (name, sequence) in new[] { ("Cold", 1), ("Juices", 0), ("Hot", 1) })
            {
                Assert.True(new CMenuSubCategory { MenuCategoryID = categoryId, MenuSubCategoryName = name, MenuSubCategorySequence = sequence }.Save());
            }
            var subs = CMenuSubCategory.GetMenuSubCategories(categoryId, true);
            Assert.Equal(new[] { "All", "Juices", "Cold", "Hot" }, subs.Select(s => s.MenuSubCategoryName));

            // Index 2 skips All and Juices and picks Cold, so the reload checks a row whose
            // sequence ties with another.
            var loaded = new CMenuSubCategory(subs[2].MenuSubCategoryID);
            Assert.True(loaded.Load());
            Assert.Equal(("Cold", 1, categoryId), (loaded.MenuSubCategoryName, loaded.MenuSubCategorySequence, loaded.MenuCategoryID));
        }

        [Fact]
        public void MenuItemsSaveEditAndListInOrder()
        {
            int categoryId = Category("MT Items", 6).MenuCategoryID;
            var orange = Item(categoryId, "Orange Juice", 2.50m);
            Item(categoryId, "Apple Juice", 2.00m);

            // The edit is built from the stored ID and changes only the price; the unchanged
            // MenuItemId is what shows the row was updated in place.
            var edited = new CMenuItem(orange.MenuItemId) { ItemAmount = 2.80m };
            Assert.True(edited.Save());
            Assert.Equal(orange.MenuItemId, edited.MenuItemId);

            var list = new CMenuItemList();
            list.LoadMenuItems(categoryId);
            // Apple comes before Orange although Orange was saved first, and Orange carries the
            // edited 2.80 price.
            Assert.Equal(new[] { ("Apple Juice", 2.00m), ("Orange Juice", 2.80m) }, list.MenuItems.Select(m => (m.ItemDescription, m.ItemAmount)));
        }

        [Fact]
        public void PriceTextIsParsedAsTheItemEditorParsesIt()
        {
            // The editor shows ItemAmount.ToString("C") and parses it back with these styles.
            const NumberStyles price = NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol;
            // The styles include no AllowLeadingSign, so "-1.00" fails, while currency text from
            // ToString("C") parses back to 1234.5 under the current culture, which the null
            // provider selects.
            Assert.Equal(1234.5m, decimal.Parse(1234.5m.ToString("C"), price, null));
            Assert.Equal(2.2m, decimal.Parse("2.20", price, null));
            Assert.False(decimal.TryParse("-1.00", price, null, out _));
            Assert.False(decimal.TryParse("two", price, null, out _));
        }

        [Fact]
        public void BarcodesAreAssignedFoundByCodeAndATakenCodeIsReported()
        {
            int categoryId = Category("MT Barcodes", 7).MenuCategoryID;
            var juice = Item(categoryId, "Barcode Juice", 1m);
            // An empty string means no item holds the code yet; once it is assigned, asking from
            // another item names the owner as category -> item.
            Assert.Equal("", juice.GetMenuItemDescByCode("9300000000017"));
            Assert.True(juice.UpdateMenuItemCode(juice.MenuItemId, "9300000000017"));
            Assert.Equal("9300000000017", new CMenuItem(juice.MenuItemId).MenuItemCode);
            // A code that already names an item is what the editor and frmScanUPC refuse.
            Assert.Equal("MT Barcodes -> Barcode Juice", Item(categoryId, "Other", 1m).GetMenuItemDescByCode("9300000000017"));

            // Generate (frmMenuItemEdit) stores the code the procedure makes.
            var water = Item(categoryId, "Barcode Water", 1m);
            // Runs the stored procedure directly and checks that the item then holds the same code
            // the procedure returned.
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                string code = context.Database.SqlQuery<string>("exec spCreateBarCodeForMenuItem @MenuItemId", new SqlParameter("MenuItemId", water.MenuItemId)).Single();
                Assert.Equal(code, new CMenuItem(water.MenuItemId).MenuItemCode);
            }
        }

        [Fact]
        public void GeneratingABarcodeBeforeTheFirstSaveGivesNoCode()
        {
            // Generate on a new item asks for item 0; btnGenerate_Click reports an empty code as failure.
            using (var editor = new frmMenuItemEdit(new CMenuItem(CShop.enShops.Canteen)))
            {
                // GenerateBarCode is private, so it is reached by reflection; ID 0 is what an item
                // that was never saved passes.
                MethodInfo generate = typeof(frmMenuItemEdit).GetMethod("GenerateBarCode", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal("", generate.Invoke(editor, new object[] { 0 }));
            }
        }

        [Fact]
        public void ANonMealItemOpensWithItsStoredNutritionAndKeepsWhatIsTyped()
        {
            var item = Item(Category("MT Nutrition", 9).MenuCategoryID, "MT Bar", 3m);
            var stored = new CMenuItem(item.MenuItemId);
            // Giving every nutritional amount 12.5 and saving leaves stored values for the editor
            // to show.
            foreach (var n in stored.NutritionalItems) n.Amount = 12.5m;
            Assert.True(stored.Save());
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            string shown = null, typed = null;
            // The WinForms timer ticks on the UI thread's message loop, so its handler runs while
            // ShowForm has the editor open.
            using (var editor = new frmMenuItemEdit(new CMenuItem(item.MenuItemId)))
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                var fat = (System.Windows.Forms.TextBox)typeof(frmMenuItemEdit).GetField("txtFat", Private).GetValue(editor);
                timer.Tick += (s, e) =>
                {
                    // Any message box the editor raises is closed on each tick so the form is not
                    // left waiting; the shown check makes the rest run only once.
                    foreach (var box in System.Windows.Forms.Application.OpenForms.OfType<CMessageBox>().ToList()) box.Close();
                    if (!editor.Visible || shown != null) return;
                    shown = fat.Text;
                    fat.Text = "7";
                    // FormatForm is run as the form would run it; the expected "7.0" shows it
                    // reformats the typed 7 and keeps the value.
                    typeof(frmMenuItemEdit).GetMethod("FormatForm", Private).Invoke(editor, null);
                    typed = fat.Text;
                    editor.Close();
                };
                timer.Start();
                editor.ShowForm(false);
            }
            // "12.5" is the stored amount as first shown, and "7.0" is the typed value after
            // formatting.
            Assert.Equal(("12.5", "7.0"), (shown, typed));
        }

        [Fact]
        public void SavingACategoryOfAShopWithNoTabsShowsTheMessageAndKeepsTheForm()
        {
            // As the GL account list's Add opens it: AllShops has no menu tabs.
            int shown = 0;
            bool stayed = false;
            Exception error = null;
            // The category's shop is AllShops, which has no menu tabs, so the save is expected to
            // show a message and leave the editor open.
            using (var editor = new frmMenuCategoryEdit(new CMenuCategory { ShopID = CShop.enShops.AllShops, MenuCategoryDesc = "MT No tab" }))
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                var save = (System.Windows.Forms.Button)typeof(frmMenuCategoryEdit).GetField("cmdSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
                timer.Tick += (s, e) =>
                {
                    if (!editor.Visible) return;
                    // Stopping first keeps a later tick from clicking Save again while the click's
                    // message box is open.
                    timer.Stop();
                    // Exceptions are caught here and asserted after the form closes, so they do
                    // not escape the tick handler.
                    try { shown = PeopleTests.Answering(save.PerformClick); }
                    catch (Exception ex) { error = ex; }
                    stayed = editor.Visible;
                    editor.Close();
                };
                timer.Start();
                editor.ShowForm();
            }
            Assert.Null(error);
            // Exactly one message box was shown, and the form was still visible after the click.
            Assert.Equal((1, true), (shown, stayed));
        }

        [Fact]
        public void TabButtonsAreSavedLoadedAndCleared()
        {
            var item = Item(Category("MT Tabs", 8).MenuCategoryID, "Tab Pie", 4.5m);
            // Clears tab 4 first so buttons left by earlier runs do not break Assert.Single.
            CTabLocation.DeleteTabLocations(CShop.enShops.Canteen, 4, false);
            Assert.True(new CTabLocation { TabID = 4, ShopID = CShop.enShops.Canteen, MenuItemID = item.MenuItemId, Col = 3, Row = 2 }.SaveButtonLocation());

            // The loaded button carries the item's button text and price along with column 3, row
            // 2; the same tab queried for SchoolShop is expected to be empty, so locations are
            // kept per shop.
            var button = Assert.Single(CTabLocation.LoadTabLocationsByTabID(CShop.enShops.Canteen, 4, false, CSession.EnSessionType.AccountSale));
            Assert.Equal((item.MenuItemId, 3, 2, "Tab Pie", 4.5m), (button.MenuItemID, button.Col, button.Row, button.ItemBtnDesc, button.ItemAmount));
            Assert.Empty(CTabLocation.LoadTabLocationsByTabID(CShop.enShops.SchoolShop, 4, false, CSession.EnSessionType.AccountSale));

            CTabLocation.DeleteTabLocations(CShop.enShops.Canteen, 4, false);
            Assert.Empty(CTabLocation.LoadTabLocationsByTabID(CShop.enShops.Canteen, 4, false, CSession.EnSessionType.AccountSale));
        }

        [Fact]
        public void MealPeriodTimesAndNameSaveAndLoadBack()
        {
            // MealPeriod4 is an existing row that gets edited, so its original values are kept and
            // written back in finally whether or not the assertions pass.
            var other = CMealPeriod.GetMealPeriods(false).Single(p => p.MealPeriodID == CMealPeriod.enMealPeriod.MealPeriod4);
            var saved = (other.MealPeriodName, other.MealPeriodStartDT, other.MealPeriodEndDT, other.CanOrder);
            try
            {
                other.MealPeriodName = "Sport";
                // Only the time of day is compared after the reload, so the 1900-01-01 date part
                // is never checked.
                other.MealPeriodStartDT = new DateTime(1900, 1, 1, 14, 15, 0);
                other.MealPeriodEndDT = new DateTime(1900, 1, 1, 16, 45, 0);
                other.CanOrder = true;
                Assert.True(other.Save());
                var loaded = CMealPeriod.GetMealPeriods(false).Single(p => p.MealPeriodID == CMealPeriod.enMealPeriod.MealPeriod4);
                Assert.Equal(("Sport", new TimeSpan(14, 15, 0), new TimeSpan(16, 45, 0), true),
                    (loaded.MealPeriodName, loaded.MealPeriodStartDT.TimeOfDay, loaded.MealPeriodEndDT.TimeOfDay, loaded.CanOrder));
            }
            finally
            {
                (other.MealPeriodName, other.MealPeriodStartDT, other.MealPeriodEndDT, other.CanOrder) = saved;
                other.Save();
            }
        }

        [Fact]
        public void StockItemGroupsAreAddedRenamedAndListedByName()
        {
            // Groups are expected in name order, so after Snacks is renamed to Chips, Beverages
            // comes first.
            Assert.True(new CStockItemGroup { ItemGroupName = "MT Snacks" }.Save());
            Assert.True(new CStockItemGroup { ItemGroupName = "MT Beverages" }.Save());
            var snacks = CStockItemGroup.GetStockItemGroups().Single(g => g.ItemGroupName == "MT Snacks");
            var renamed = new CStockItemGroup(snacks.ItemGroupID) { ItemGroupName = "MT Chips" };
            Assert.True(renamed.Save());
            Assert.Equal(new[] { "MT Beverages", "MT Chips" }, CStockItemGroup.GetStockItemGroups().Select(g => g.ItemGroupName).Where(n => n.StartsWith("MT ")));
        }
    }
}
