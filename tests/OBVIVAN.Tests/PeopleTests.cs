/*
 * Exercises school and people records against the shared database: most tests save through model
 * classes and read back, and some drive forms through reflection on private fields and methods.
 * Sql runs raw statements to seed or reset rows. Answering runs an action while a timer closes and
 * counts message boxes, and MenuTests uses it too. The hub rights test swaps the static
 * CPOSConfig.CurrentUser and restores it in finally, because other code reads the same value.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Forms;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// People and school: classes, students, users, volunteers and their roster, school and
    /// canteen details, the calendar and notices, through the classes the screens call.
    /// </summary>
    [Collection("Database")]
    public class PeopleTests
    {
        /// <summary>
        /// Flags for reflection lookups of the forms' designer fields and private methods.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Opens a new connection for each statement and disposes both objects on return; any SQL
        /// error fails the calling test.
        /// </summary>
        static void Sql(string text)
        {
            using (var conn = new SqlConnection(CPOSConnection.ConnectionString))
            using (var cmd = new SqlCommand(text, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs action, closing each message box it shows; returns how many it showed.</summary>
        internal static int Answering(Action action)
        {
            // The timer ticks only while something pumps the message loop, such as a modal message
            // box that action shows; if action shows none, the count stays 0. ToList copies
            // OpenForms first, because closing a form changes that collection.
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.OfType<CMessageBox>().ToList()) { shown++; box.Close(); } };
                timer.Start();
                action();
            }
            return shown;
        }

        static CClass NewClass(int year, string letter)
        {
            // ClassCode is the year joined to the letter, so 5 and "K" give "5K", and the class is
            // fetched back by that code to get its ID.
            new CClass { ClassCode1 = year, ClassCode2 = letter, ClassCode = year + letter }.Save();
            return CClass.GetClass(year + letter);
        }

        [Fact]
        public void ClassesAreSavedListedAndDeleted()
        {
            var kept = NewClass(5, "K");
            var gone = NewClass(5, "G");
            // Deleting 5G while keeping 5K shows the listing drops deleted classes and keeps the
            // rest.
            gone.Delete();

            var codes = CClass.GetClasses().Select(c => c.ClassCode).ToList();
            Assert.Contains("5K", codes);
            Assert.DoesNotContain("5G", codes);
            // A class saved without these flags set is expected to allow snack money and ordering.
            Assert.True(kept.AllowSnackMoney && kept.CanOrder);
        }

        [Fact]
        public void StudentsSaveWithClassPhotoAndBannedItemAndAreFoundByName()
        {
            // Seeds menu item 9801 so a banned item with that ID can be attached and loaded back
            // with its description.
            Sql("INSERT IGNORE INTO MenuItem (MenuItemID, MenuCategoryID, ItemDescription, ItemBtnDesc, EffectiveDT, ULU) VALUES (9801, 0, 'Peanut bar', 'Peanut', GETDATE(), 'TEST')");
            var room = NewClass(6, "S");
            var student = new CStudent { FirstName = "Quincy", Surname = "Zephyr", ClassID = room.ClassID, Photo = new Bitmap(30, 40) };
            Assert.True(student.Save());
            // The second Save carries the banned item and a replaced photo, so both go through a
            // save of a student that already exists.
            student.BannedItems.Add(new CMenuItem { MenuItemId = 9801 });
            student.Photo = new Bitmap(30, 40);
            student.Save();

            var loaded = new CStudent(student.StudentID);
            loaded.Load();
            Assert.Equal("Zephyr", loaded.Surname);
            Assert.Equal("6S", loaded.ClassCode);
            Assert.NotNull(loaded.Photo);
            Assert.Equal(new[] { "Peanut bar" }, loaded.BannedItems.Select(m => m.ItemDescription));

            // The list's search box matches surname or first name; deleted students only on request.
            Assert.Contains(CStudentInfo.GetStudentsBySearch("zeph", false), s => s.StudentID == student.StudentID);
            // The earlier search used lower-case "zeph", so matching is expected to ignore case;
            // this one matches on the first name.
            Assert.Contains(CStudentInfo.GetStudentsBySearch("Quin", false), s => s.StudentID == student.StudentID);
            loaded.IsDeleted = true;
            loaded.Save();
            Assert.DoesNotContain(CStudentInfo.GetStudentsBySearch("Zephyr", false), s => s.StudentID == student.StudentID);
            Assert.Contains(CStudentInfo.GetStudentsBySearch("Zephyr", true), s => s.StudentID == student.StudentID);
        }

        [Fact]
        public void UsersAreAddedWithTheDefaultPasswordAndChangeIt()
        {
            // A user saved without a password is expected to get the default one, which a fresh
            // load confirms.
            var user = new CUser { UserName = "cashier1", UserTypeID = CUserType.enSystemUserType.Cashier };
            user.Save(0);
            Assert.Contains(CUser.GetUsers(), u => u.UserName == "cashier1" && u.UserTypeID == CUserType.enSystemUserType.Cashier);
            Assert.True(new CUser(user.UserID).IsDefaultPassword());

            using (var form = new frmChangePassword(user))
            {
                Func<string, TextBox> box = name => (TextBox)typeof(frmChangePassword).GetField(name, Private).GetValue(form);
                // Fills the three boxes and calls the private ValidateForm inside Answering, so
                // any warning it shows is closed instead of blocking the test.
                Func<string, string, string, bool> accepts = (old, password, verify) =>
                {
                    box("txtOldPassword").Text = old;
                    box("txtNewPassword").Text = password;
                    box("txtVerifyPassword").Text = verify;
                    bool ok = false;
                    Answering(() => ok = (bool)typeof(frmChangePassword).GetMethod("ValidateForm", Private).Invoke(form, null));
                    return ok;
                };
                // Rejected in turn: a wrong old password, a blank new one, and a verify that
                // differs. Accepted: "PASSWORD" as the old password and differently cased new and
                // verify text, so both comparisons are expected to ignore case.
                Assert.False(accepts("wrong", "secret", "secret"));
                Assert.False(accepts("password", " ", " "));
                Assert.False(accepts("password", "secret", "secrets"));
                Assert.True(accepts("PASSWORD", "Secret", "secret"));
            }

            // What frmChangePassword.ShowForm saves once the form is accepted.
            user.UserPassword = new CMD5().getMD5Hash("secret");
            user.Save(0);
            var loaded = new CUser(user.UserID);
            // IsValidPassword is given the plain text, while the stored value is its MD5 hash.
            Assert.True(loaded.IsValidPassword("secret"));
            Assert.False(loaded.IsDefaultPassword());
            // ResetPassword is expected to bring back the default, checked on a fresh load.
            loaded.ResetPassword();
            Assert.True(new CUser(user.UserID).IsDefaultPassword());
        }

        [Fact]
        public void UserTypesGetTheirRightsOnTheHub()
        {
            var saved = CPOSConfig.CurrentUser;
            try
            {
                using (var hub = new FrmShop())
                {
                    Func<CUserType.enSystemUserType, string> rights = type =>
                    {
                        // Each call puts in a user of the given type and reruns FormatForm,
                        // expecting it to show no message box.
                        CPOSConfig.CurrentUser = new CUser { UserName = "rights", UserTypeID = type };
                        Assert.Equal(0, Answering(() => typeof(FrmShop).GetMethod("FormatForm", Private).Invoke(hub, null)));
                        // Each of the six items becomes one digit, 1 when enabled, in the order
                        // listed; a field may be a Control or a ToolStripItem, and both expose
                        // Enabled.
                        return string.Concat(new[] { "schoolToolStripMenuItem", "systemUsersToolStripMenuItem", "cmdStartOfDay", "cmdEndOfDay", "changeSchoolIDToolStripMenuItem", "changePasswordToolStripMenuItem" }
                            .Select(name => typeof(FrmShop).GetField(name, Private).GetValue(hub))
                            .Select(item => (item is Control c ? c.Enabled : ((ToolStripItem)item).Enabled) ? "1" : "0"));
                    };
                    // By position, administrators get everything except changeSchoolID, superusers
                    // all six, cashiers only start of day and change password, and kiosks none.
                    Assert.Equal("111101", rights(CUserType.enSystemUserType.Administrator));
                    Assert.Equal("111111", rights(CUserType.enSystemUserType.Superuser));
                    Assert.Equal("001001", rights(CUserType.enSystemUserType.Cashier));
                    Assert.Equal("000000", rights(CUserType.enSystemUserType.Kiosk));
                }
            }
            finally
            {
                // Restores the shared current user even when an assertion fails.
                CPOSConfig.CurrentUser = saved;
            }
        }

        [Fact]
        public void VolunteersAreSavedAndPutOnTheRoster()
        {
            new CVolunteer { FirstName = "Vera", Surname = "Roster", Contact = "0400 000 001", IsMon = true }.Save();
            new CVolunteer { FirstName = "Walt", Surname = "Roster", Contact = "0400 000 002" }.Save();
            var volunteers = CVolunteer.GetVolunteers();
            var vera = volunteers.Single(v => v.VolunteerName == "Vera Roster");
            var walt = volunteers.Single(v => v.VolunteerName == "Walt Roster");
            Assert.Equal("0400 000 001", vera.Contact);

            // Under Mono a picked combo leaves the volunteer's name in the cell and an opened,
            // unpicked one the item type's name; a loaded row holds the VolunteerID.
            var day = new DateTime(2031, 3, 3);
            // The three rows hold a name, an ID and the type's name; the expected roster holds
            // only Vera and Walt, so the type-name row must be skipped, and no message box may
            // appear.
            using (var roster = new UcVolunteerRosterDay(0, day, volunteers))
            {
                var grid = (DataGridView)typeof(UcVolunteerRosterDay).GetField("dgVolunteerRoster", Private).GetValue(roster);
                grid.Rows.Add(new object[] { "Vera Roster", "" });
                grid.Rows.Add(new object[] { walt.VolunteerID, "" });
                grid.Rows.Add(new object[] { typeof(CVolunteer).FullName, "" });
                Assert.Equal(0, Answering(roster.SaveRoster));
            }

            // Both sides are ordered by ID because the order in which the roster returns is not
            // asserted.
            var ids = CVolunteer.GetVolunteerRoster(day, day).Select(v => v.VolunteerID).OrderBy(id => id);
            Assert.Equal(new[] { vera.VolunteerID, walt.VolunteerID }.OrderBy(id => id), ids);
        }

        [Fact]
        public void SchoolAndCanteenDetailsSaveAndLoadBack()
        {
            // A school whose order cut-off time was never set.
            Sql("UPDATE School SET OrderCutoffTime = NULL");
            var school = new CSchool();
            school.Load();
            school.SchooName = "Test Primary";
            school.ContactPhone = "02 1234 5678";
            school.CanteenName = "Tuckshop";
            school.CanteenRules = "No nuts";
            // No ordering window yet: the open bounds go back as no dates.
            school.StartOrdersDt = DateTime.MinValue;
            school.StopOrdersDt = DateTime.MaxValue;
            school.SaveSchoolDetails();

            var loaded = new CSchool();
            loaded.Load();
            Assert.Equal(new[] { "Test Primary", "02 1234 5678", "Tuckshop", "No nuts" }, new[] { loaded.SchooName, loaded.ContactPhone, loaded.CanteenName, loaded.CanteenRules });
            // Both the start date and the cut-off time set to NULL come back as DateTime.MinValue.
            Assert.Equal((DateTime.MinValue, DateTime.MinValue), (loaded.StartOrdersDt, loaded.OrderCutoffTime));

            loaded.StartOrdersDt = new DateTime(2031, 2, 1);
            loaded.StopOrdersDt = new DateTime(2031, 12, 15);
            loaded.SaveSchoolDetails();
            // Reloading the first instance checks that the second save stored the new stop date.
            school.Load();
            Assert.Equal(new DateTime(2031, 12, 15), school.StopOrdersDt);
        }

        [Fact]
        public void AHolidayIsMarkedAndCanBeASchoolDayAgain()
        {
            var day = new DateTime(2031, 4, 18);
            // The day belongs to the school held in CPOSConfig.School.
            CSchool.SaveSchoolCalendarDay(new CSchoolCalendarDay { CalendarDate = day, IsSchoolDay = false, SchoolID = CPOSConfig.School.SchoolId });
            Assert.False(CSchool.GetSchoolCalendar().Single(d => d.CalendarDate == day).IsSchoolDay);

            // Saving the same date again still leaves a single row for it, so the second save
            // updates the day.
            CSchool.SaveSchoolCalendarDay(new CSchoolCalendarDay { CalendarDate = day, IsSchoolDay = true, SchoolID = CPOSConfig.School.SchoolId });
            Assert.True(CSchool.GetSchoolCalendar().Single(d => d.CalendarDate == day).IsSchoolDay);
        }

        [Fact]
        public void TheNoticeMadeActiveIsTheOneTheHubShows()
        {
            // As the notice list saves a new notice and makes an older one active again.
            new CNotice { NoticeText = "Sports day on Friday" }.MakeActive();
            // The older notice is fetched back from the list so a stored instance can be made
            // active again later.
            var older = CNotice.GetNotices().First(n => n.NoticeText == "Sports day on Friday");
            new CNotice { NoticeText = "Canteen closed Monday" }.MakeActive();
            Assert.Equal("Canteen closed Monday", CNotice.LoadActiveNotice());

            older.MakeActive();
            Assert.Equal("Sports day on Friday", CNotice.LoadActiveNotice());
            // After reactivation, exactly one notice is active.
            Assert.Single(CNotice.GetNotices(), n => n.IsActive);
        }
    }
}
