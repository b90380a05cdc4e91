using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using OBVIVAN.Classes;
using OBVIVAN.Forms;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// A web-services stand-in of the tests' own (free port, temp data folder), with the web, backup
    /// and login settings pointed at it as FrmSetup would set them.
    /// </summary>
    public class WebStandIn : IDisposable
    {
        /// <summary>
        /// The GUID makes the folder unique to each fixture instance, and Dispose deletes it with
        /// everything in it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "obvivan-web-" + Guid.NewGuid().ToString("N"));
        readonly Process _server;

        public WebStandIn()
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped right away
            // so that the server process can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Five levels up from the test output directory is taken as the repository root, where
            // the stub server's build output lives.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            _server = Process.Start(new ProcessStartInfo("dotnet", "'" + root + "/stubs/WebServices/bin/Debug/net10.0/WebServices.dll' " + port + " '" + Folder + "'") { UseShellExecute = false });
            // Polls for up to 100 attempts, 200 ms apart (about 20 seconds), until the server
            // accepts a connection. After the last attempt the constructor carries on either way.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { System.Threading.Thread.Sleep(200); }
            }
            string url = "http://127.0.0.1:" + port;
            CPOSConfig.UrlMMWebServices = url + "/ServiceCenter/ServiceCenter.asmx";
            CPOSConfig.UrlMMdbBackup = url + "/POSBackup/Service1.asmx";
            CPOSConfig.WebServicesUserID = "obvivan";
            CPOSConfig.WebServicesPassword = "obvivan";
            CPOSConfig.EnableProxy = false;
            CPOSConfig.EnableIpLogging = false;
            CPOSConfig.DatabaseName = DatabaseFixture.Name;
            CPOSConfig.SQLServerName = "127.0.0.1,1433";
            CPOSConfig.BackupPath = Path.Combine(Folder, "pos") + "/";
            // Main makes the settings folder, where the sync keeps its semaphore file.
            Directory.CreateDirectory(CPOSConfig.ApplicationConfigRootPath);
        }

        public void Dispose()
        {
            // The process is killed before the folder is deleted, because the running server may
            // still hold files in it.
            _server.Kill();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The web sync (CWEBInterface, as the hub's Manual Sync and the WS run call it), and the end of
    /// day backup and upload (CPOSUtils) restored as the database utilities do it.
    /// </summary>
    [Collection("Database")]
    public class SyncTests : IClassFixture<WebStandIn>
    {
        readonly WebStandIn _web;

        public SyncTests(WebStandIn web)
        {
            _web = web;
        }

        /// <summary>
        /// Runs on the shared static connection and discards any result, so it is only suited to
        /// INSERT and UPDATE statements.
        /// </summary>
        static void Sql(string sql)
        {
            using (var cmd = new SqlCommand(sql, CPOSConnection.DBConnection)) cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The handler is attached before PerformSync so that the earliest steps are recorded too.
        /// A repeated step number overwrites the earlier entry, so the result holds the last event
        /// for each distinct step.
        /// </summary>
        static Dictionary<int, CEventArgs> Sync(CWEBInterface web, out bool result)
        {
            var steps = new Dictionary<int, CEventArgs>();
            web.StepCompleted += (s, e) => steps[e.Step] = e;
            result = web.PerformSync("1.0.0.0");
            return steps;
        }

        [Fact]
        public void SyncSendsMenuAndSalesAndBringsInWebStudentAndOrder()
        {
            // Seeds a menu category, an item priced at 4.50 and its day detail, then a cash sale
            // whose detail line points at that item. These are the rows the sync should upload.
            Sql("INSERT INTO MenuCategory (MenuCategoryID, ShopID, MenuCategoryDesc, MenuTabID, MenuCategorySequence, SchoolID, IsDeleted, ULU) VALUES (901, 1, 'Sync Food', 2, 0, 1, 0, 'T')");
            Sql("INSERT INTO MenuItem (MenuItemID, MenuCategoryID, FoodHealthCategoryID, ItemDescription, ItemBtnDesc, ItemAmount, IsActive, IsDeleted, SchoolID, ULU, DLU, EffectiveDT) VALUES (901, 901, 1, 'Sync Pie', 'Pie', 4.50, 1, 0, 1, 'T', NOW(3), NOW(3))");
            Sql("INSERT INTO MenuItemDet (MenuItemDetID, MenuItemID, IsMon, IsShowOnWeb, SchoolID, ULU) VALUES (901, 901, 1, 1, 1, 'T')");
            Sql("INSERT INTO PosTransaction (TransactionID, TransactionTypeID, SchoolID, SystemUserID, MealPeriodID, TenderedAmt, ChangeAmt, TransactionDT, POSID, ULU, ShopID, PaymentType) VALUES (901, 2, 1, 1, 2, 5, 0.5, NOW(3), 'T', 'T', 1, 'Cash')");
            Sql("INSERT INTO PosTransactionDet (TransactionDetID, TransactionID, ItemID, Qty, ItemAmt, SubTotalAmt, TransactionDetDT, SchoolID, ULU) VALUES (901, 901, 901, 1, 4.50, 4.50, NOW(3), 1, 'T')");
            File.WriteAllText(Path.Combine(_web.Folder, "students.xml"), "<EntityCollection Type=\"StudentEntity\"><StudentEntity><Fields><StudentId>501</StudentId><StudentCode>S0501</StudentCode><FirstName>Ann</FirstName><Surname>Lee</Surname><ClassId>1</ClassId><SchoolId>1</SchoolId><IsDeleted>false</IsDeleted><Ssi>false</Ssi></Fields><StudentAccount><StudentAccountEntity><Fields><AccountId>900</AccountId><StudentId>501</StudentId></Fields><Account><AccountEntity><Fields><AccountId>900</AccountId><AccountBalance>25.00</AccountBalance></Fields></AccountEntity></Account></StudentAccountEntity></StudentAccount></StudentEntity></EntityCollection>");
            // The placed, serve and last-update dates are set to today so the order falls within
            // the current day.
            File.WriteAllText(Path.Combine(_web.Folder, "orders.xml"), "<EntityCollection Type=\"OrderEntity\"><OrderEntity><Fields><OrderId>7001</OrderId><OrderCode>000110000007001</OrderCode><StudentId>501</StudentId><SchoolId>1</SchoolId><ShopId>1</ShopId><MealPeriodId>2</MealPeriodId><PlacedDt>" + DateTime.Today.ToString("s") + "</PlacedDt><ServeDt>" + DateTime.Today.ToString("s") + "</ServeDt><Status>PENDING</Status><Dlu>" + DateTime.Today.ToString("s") + "</Dlu></Fields><OrderDet><OrderDetEntity><Fields><OrderDetId>8001</OrderDetId><OrderDetCode>000110000008001</OrderDetCode><MenuItemId>901</MenuItemId><MenuItemQty>1</MenuItemQty><MenuItemAmt>4.50</MenuItemAmt><SubTotalAmt>4.50</SubTotalAmt></Fields></OrderDetEntity></OrderDet></OrderEntity></EntityCollection>");

            var steps = Sync(new CWEBInterface(), out bool result);

            Assert.True(result);
            // Sixteen distinct step numbers must have reported.
            Assert.Equal(16, steps.Count);
            // Step 1 (logging the public IP) is skipped: the setting is off.
            Assert.All(steps.Where(s => s.Key != 1), s => Assert.Equal(CEventArgs.enumStatusImage.Completed, s.Value.StatusImage));
            // The web id 501 must now map to a local student id.
            Assert.True(CStudent.GetStudentIDFromWebID(501) > 0);
            Assert.True(COrder.OrderIDFromCode("000110000007001") > 0);
            // What CWEBInterface wrote as entity-collection XML reads back with the same values.
            var menus = new EntityCollection<MenuCategoryEntity>();
            menus.ReadXml(File.ReadAllText(Path.Combine(_web.Folder, "menus.xml")));
            var item = menus.GetList().SelectMany(c => c.MenuItem.GetList()).Single(i => i.ItemDescription == "Sync Pie");
            Assert.Equal(4.50m, item.ItemAmount);
            // The uploaded item carries id 10901, not the local 901, and the uploaded sale line
            // below must reference the same id.
            Assert.Equal(10901, item.MenuItemId);
            var sales = new EntityCollection<PostransactionEntity>();
            sales.ReadXml(File.ReadAllText(Path.Combine(_web.Folder, "transactions.xml")));
            var line = sales.GetList().SelectMany(t => t.PostransactionDet.GetList()).Single(d => d.ItemId == 10901);
            Assert.Equal(4.50m, line.SubTotalAmt);
        }

        [Fact]
        public void SyncWithAWrongWebPasswordIsRefusedAndLogged()
        {
            // Changes a static setting. The finally block puts the password back so that later
            // tests can still log in.
            CPOSConfig.WebServicesPassword = "wrong";
            try
            {
                var steps = Sync(new CWEBInterface(), out bool result);

                Assert.False(result);
                // Only one step event arrives, and it is still "Started": the sync stops at login.
                Assert.Equal("Started", Assert.Single(steps.Values).Status);
                // Exactly one process-log entry must exist, and it must carry the refusal text.
                Assert.Contains("password is incorrect", Assert.Single(CProcessLog.GetLogs(true)).LogMsg);
            }
            finally
            {
                CPOSConfig.WebServicesPassword = "obvivan";
            }
        }

        [Fact]
        public void OrderDownloadGivesUpWhenTheWebKeepsRefusing()
        {
            var web = new CWEBInterface();
            web.StepCompleted += (s, e) => { };
            // A real login comes first, then the key is replaced so that every later order request
            // is refused.
            Assert.True(web.ServiceCentreLogin());
            web.AuthenticationKey = "expired";
            // ErrorCount is static. Resetting it before and after the test keeps counts from other
            // tests from changing when the retry loop gives up.
            CWEBInterface.ErrorCount = 0;
            try
            {
                // Running the download on a task with a 60-second wait turns an endless retry into
                // a failed assertion instead of a hung test run.
                var download = System.Threading.Tasks.Task.Run(() => web.SyncGetOrders(5));
                Assert.True(download.Wait(TimeSpan.FromSeconds(60)), "the refused download was retried without end");
                Assert.False(download.Result);
            }
            finally
            {
                CWEBInterface.ErrorCount = 0;
            }
        }

        [Fact]
        public void CashUploadGivesUpWhenTheWebIsUnreachable()
        {
            Sql("INSERT INTO PosTransaction (TransactionID, TransactionTypeID, SchoolID, SystemUserID, MealPeriodID, TenderedAmt, ChangeAmt, TransactionDT, POSID, ULU, ShopID, PaymentType) VALUES (911, 2, 1, 1, 2, 5, 0.5, NOW(3), 'T', 'T', 1, 'Cash')");
            var web = new CWEBInterface();
            web.StepCompleted += (s, e) => { };
            Assert.True(web.ServiceCentreLogin());
            // Port 1 on loopback is taken to have no listener, so every upload call fails to
            // connect.
            web.Sc.Url = "http://127.0.0.1:1/ServiceCenter/ServiceCenter.asmx";
            try
            {
                var upload = System.Threading.Tasks.Task.Run(() => web.SyncUpdateTransactionCash(7));
                // Only checks that the upload returns in time, not what it returns.
                Assert.True(upload.Wait(TimeSpan.FromSeconds(60)), "the same cash batch was retried without end");
            }
            finally
            {
                // Stamps TransferDT on seeded row 911 whatever the upload did, so later syncs in
                // the collection do not meet it as unsent.
                Sql("UPDATE PosTransaction SET TransferDT = NOW(3) WHERE TransactionID = 911");
            }
        }

        [Fact]
        public void EndOfDayBackupIsUploadedAndRestoredByTheDatabaseUtilities()
        {
            // This marker predates the backup, so the restore must keep it.
            Sql("INSERT INTO ProcessLog (SchoolID, LogType, LogMsg, LogDT, Reference) VALUES (1, 'Info', 'before the backup', NOW(3), '')");
            Assert.True(CPOSUtils.BackupDatabase());
            string backup = Assert.Single(Directory.GetFiles(CPOSConfig.BackupPath, "*.mmz"));
            Assert.Equal(File.ReadAllBytes(backup), File.ReadAllBytes(Path.Combine(_web.Folder, "backups", Path.GetFileName(backup))));

            // Written after the backup, so the restore must remove it.
            Sql("INSERT INTO ProcessLog (SchoolID, LogType, LogMsg, LogDT, Reference) VALUES (1, 'Info', 'after the backup', NOW(3), '')");
            using (var utilities = new frmDatabaseUtils())
            {
                // The .mmz is decompressed first, because the restore method takes the
                // uncompressed backup path.
                string bak = Compression.UncompressFile(CPOSConfig.BackupPath, backup);
                // Reflection reaches a private method by name. Renaming or re-signing it breaks
                // this test at run time.
                typeof(frmDatabaseUtils).GetMethod("RestoreDatabaseFromBackup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(utilities, new object[] { bak });
            }
            var logs = CProcessLog.GetLogs(false);
            Assert.Contains(logs, l => l.LogMsg == "before the backup");
            Assert.DoesNotContain(logs, l => l.LogMsg == "after the backup");

            // Web Backup: a download over the local copy that fails (web down once the list was
            // read), answered Yes to "Overwrite local Backup?", leaves the local copy in place.
            string url = CPOSConfig.UrlMMdbBackup;
            using (var form = new frmWebBackup())
            using (var timer = new Timer { Interval = 100 })
            {
                // Reads the form's private control fields by name, so renaming them breaks the
                // lookup.
                Func<string, Control> control = name => (Control)typeof(frmWebBackup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Show();
                ((ListView)control("lvWEBFiles")).Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileName(backup)).Selected = true;
                // Pointing the URL at a dead port only after the list is read makes the download
                // itself fail.
                CPOSConfig.UrlMMdbBackup = "http://127.0.0.1:1/POSBackup/Service1.asmx";
                // Every 100 ms, clicks Yes or OK on any open CMessageBox, which answers both the
                // overwrite prompt and the error message. First throws if a box has neither
                // button.
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.OfType<CMessageBox>().ToList()) box.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick(); };
                timer.Start();
                ((Button)control("cmdFromWeb")).PerformClick();
                // Pumps messages for up to 300 rounds of 100 ms (about 30 seconds) until the form
                // enables the button again, which is taken as the end of the download.
                for (int i = 0; i < 300 && !control("cmdFromWeb").Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                // Restores the real URL for any later tests.
                CPOSConfig.UrlMMdbBackup = url;
            }
            // The failed download must not have removed or replaced the local backup file.
            Assert.True(File.Exists(backup));
        }
    }
}
