/*
 * Round-trips two Transaction entities through a SQLite file database, writing with one context
 * and reading with a second so the assertions check stored values rather than tracked objects.
 */
using System;
using System.Linq;
using DataModel;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class TransactionTests
{
    class Db : DbContext
    {
        public DbSet<Transaction> Transactions { get; set; }
        protected override void OnConfiguring(DbContextOptionsBuilder o) => o.UseSqlite("Data Source=transactions.db");
    }

    [Fact]
    public void SavesAttemptsAsRowsAndReadsThemBack()
    {
        using (var db = new Db())
        {
            // Dropping and recreating the file clears rows from earlier runs, which the expected
            // ids 1 and 2 depend on.
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
            db.Transactions.Add(new Transaction { TransactionType = "Reload", ReloadAmount = 12.34m });
            db.Transactions.Add(new Transaction { Offline = true });
            db.SaveChanges();
        }
        using (var db = new Db())
        {
            var rows = db.Transactions.OrderBy(t => t.Id).ToList();
            Assert.Equal(new[] { 1, 2 }, rows.Select(t => t.Id));
            Assert.Equal("Reload", rows[0].TransactionType);
            Assert.Equal(12.34m, rows[0].ReloadAmount);
            Assert.True(rows[1].Offline);
            // LastAttempt was never set on the second entity, so its default value is expected
            // back.
            Assert.Equal(DateTime.MinValue, rows[1].LastAttempt);
        }
    }
}
