using System;
using System.Linq;
using OBVIVAN.Models;
using Xunit;

namespace OBVIVAN.Tests
{
    /// <summary>
    /// The start path of Main: database version, the EF warm-up, the school, and the login checks.
    /// </summary>
    [Collection("Database")]
    public class StartupTests
    {
        [Fact]
        public void DatabaseVersionAndWarmUpReadTheScriptedDatabase()
        {
            Assert.Equal(new Version(1, 0, 0, 0), CPOSUtils.GetDatabaseVersion());
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                // Find(1) needs a meal period with key 1 in the scripted data.
                Assert.NotNull(context.MealPeriods.Find(1));
            }
            Assert.False(string.IsNullOrEmpty(CPOSConfig.School.SchooName));
        }

        [Fact]
        public void VersionRowAddedThroughEntityFrameworkGetsItsIdentity()
        {
            int id;
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                var row = context.DBVersions.Add(new DBVersion("1.0.0.0", "SYSTEM"));
                context.SaveChanges();
                // The identity is only available after SaveChanges has written the row.
                id = row.DBVersionID;
            }
            Assert.True(id > 0);
            Assert.Equal(new Version(1, 0, 0, 0), CPOSUtils.GetDatabaseVersion());
        }

        [Fact]
        public void BalanceChangeInACallersTransactionRollsBackAndCommits()
        {
            // The new student's balance starts at zero.
            var student = new OBVIVAN.Classes.CStudent { FirstName = "Tran", Surname = "Test" };
            student.Save();
            // Rollback runs before commit, so the balance reads 0 after the first pass and 10
            // after the second; reversing the order would break the expected values.
            foreach (bool commit in new[] { false, true })
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(CPOSConnection.ConnectionString))
                {
                    connection.Open();
                    var transaction = connection.BeginTransaction();
                    // As the EFTPOS top-up does: the balance change joins the caller's transaction.
                    student.UpdateAccountBalance(10m, OBVIVAN.Classes.CMealPeriod.enMealPeriod.AllDay, CShop.enShops.Canteen, OBVIVAN.Classes.CPaymentType.PaymentType.Eftpos, "REF", connection, transaction);
                    if (commit) transaction.Commit(); else transaction.Rollback();
                }
                var reloaded = new OBVIVAN.Classes.CStudent(student.StudentID);
                reloaded.Load();
                Assert.Equal(commit ? 10m : 0m, reloaded.AccountBalance);
            }
        }

        [Fact]
        public void EveryMappedEntityQueriesItsTable()
        {
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                // Only DbSet<T> properties whose entity type has a parameterless constructor are
                // queried.
                foreach (var set in typeof(OBVIVANContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Entity.DbSet<>)
                    && p.PropertyType.GetGenericArguments()[0].GetConstructor(Type.EmptyTypes) != null))
                {
                    // Every mapped column is read; DBVersion, which the program only adds to, has no
                    // constructor to read rows with.
                    var query = (IQueryable<object>)set.GetValue(context);
                    // ToList forces the SQL to run, so any mapped column missing from its table
                    // throws here.
                    query.Take(1).ToList();
                }
            }
        }

        [Fact]
        public void SyncProblemsAreLoggedAndFlaggedUntilCleared()
        {
            // Clearing first makes the counts below start from an empty log.
            CProcessLog.ClearLogs();
            CProcessLog.AddLog(CProcessLog.enLogType.Info, "Menus sent", "SyncMenus()");
            // GetLogs(true) returns errors only, so the info entry does not appear.
            Assert.Empty(CProcessLog.GetLogs(true));
            CProcessLog.AddLog(CProcessLog.enLogType.Error, "It's down: 'x'", "SyncGetOrders()");
            var errors = CProcessLog.GetLogs(true);
            // Apostrophes in the message must come back unchanged.
            Assert.Equal("It's down: 'x'", Assert.Single(errors).LogMsg);
            // GetLogs(false) returns both entries.
            Assert.Equal(2, CProcessLog.GetLogs(false).Count);
            CProcessLog.ClearLogs();
            Assert.Empty(CProcessLog.GetLogs(false));
        }

        [Fact]
        public void LoginAcceptsTheFirstUserAndRefusesAWrongPassword()
        {
            var user = new CUser();
            // The scripted database must hold this first user, whose password is the same text.
            Assert.True(user.IsValidUser("admin"));
            // Load runs after IsValidUser and before the password checks.
            user.Load();
            Assert.True(user.IsValidPassword("admin"));
            Assert.False(user.IsValidPassword("wrong"));
            Assert.False(new CUser().IsValidUser("nobody"));
        }
    }
}
