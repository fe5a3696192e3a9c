/*
 * Pins down, through the asserts below, what the db calls must do for documents: ids, saving,
 * renaming, deleting, open counts, search, list order and the fifteen-row limits. The constructor
 * rebuilds the database before every fact, and xUnit makes a new instance per fact, so ids start
 * again at 1. That is why some facts can fetch or open documents by fixed numbers. The helpers
 * wrap insertion, the list of titles in row order and the first row for an id.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

// The tests share one database file and one connection string, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyNotepad.Tests
{
    public class DbTests
    {
        /// <summary>
        /// A fresh Database1.sdf, where App.config's connection string points, made from the
        /// script that the build uses.
        /// </summary>
        internal static void MakeDatabase()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database1.sdf");
            // File.Delete does not throw when the file is absent, so the first run and every later
            // one both start from nothing.
            File.Delete(file);
            using (SqliteConnection con = new SqliteConnection("Data Source=" + file))
            {
                con.Open();
                // The whole script, Database1.sql beside the database file, runs as one command on
                // a connection opened on that same file.
                new SqliteCommand(File.ReadAllText(Path.ChangeExtension(file, "sql")), con).ExecuteNonQuery();
            }
        }

        public DbTests()
        {
            MakeDatabase();
        }

        static int Insert(string title, string content, string date)
        {
            return db.InsertDocTran(title, content, date);
        }

        static string[] Titles(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(row => (string)row["DocTitle"]).ToArray();
        }

        static DataRow Doc(int docId)
        {
            // Throws when the id has no row; the unknown-id fact checks Rows.Count instead.
            return db.GetDoc(docId).Rows[0];
        }

        [Fact]
        public void NewDocumentIsSavedUnderTheIdItReturns()
        {
            int first = Insert("A", "a", DateTime.Now.ToString());
            int second = Insert("B", "b", DateTime.Now.ToString());

            // Ids are expected to rise by one per insert, which later facts rely on when they open
            // documents 1 to 15.
            Assert.Equal(first + 1, second);
            Assert.Equal("B", Doc(second)["DocTitle"]);
            Assert.Equal("b", Doc(second)["Content"]);
            Assert.Equal(0, Doc(second)["OpenCount"]);
        }

        [Fact]
        public void SaveReplacesContentOrTitleAndContentAndKeepsTheDate()
        {
            int id = Insert("A", "a", "2026-01-01 10:00");
            Insert("B", "b", "2026-01-02 10:00");

            // The two-argument overload is expected to replace only the content, and the
            // three-argument one the title and the content.
            Assert.True(db.UpdateDocTran("a2", id));
            Assert.Equal("A", Doc(id)["DocTitle"]);
            Assert.Equal("a2", Doc(id)["Content"]);

            Assert.True(db.UpdateDocTran("A3", "a3", id));
            Assert.Equal("A3", Doc(id)["DocTitle"]);
            Assert.Equal("a3", Doc(id)["Content"]);
            // B, inserted with the later date, still lists first, so neither save moved A's date.
            Assert.Equal(new[] { "B", "A3" }, Titles(db.GetDoc()));
        }

        [Fact]
        public void RenameChangesTheTitleAndMovesTheDocumentByItsNewDate()
        {
            int id = Insert("A", "a", "2026-01-01 10:00");
            Insert("B", "b", "2026-01-02 10:00");
            Assert.Equal(new[] { "B", "A" }, Titles(db.GetDoc()));

            // The new date is later than B's, so A2 moves to the top while its content stays.
            Assert.True(db.UpdateDocTitle("A2", "2026-01-03 10:00", id));

            Assert.Equal(new[] { "A2", "B" }, Titles(db.GetDoc()));
            Assert.Equal("a", Doc(id)["Content"]);
        }

        [Fact]
        public void DeleteRemovesOnlyThatDocument()
        {
            int id = Insert("A", "a", "2026-01-01 10:00");
            Insert("B", "b", "2026-01-02 10:00");

            Assert.True(db.DeleteDocTran(id));

            Assert.Equal(new[] { "B" }, Titles(db.GetDoc()));
        }

        [Fact]
        public void OpenIsCounted()
        {
            int id = Insert("A", "a", "2026-01-01 10:00");
            // Before any open the last-open time is a database null, not a DateTime.
            Assert.Equal(DBNull.Value, Doc(id)["LastOpenTime"]);

            db.OpenCount(id);
            db.OpenCount(id);

            Assert.Equal(2, Doc(id)["OpenCount"]);
            Assert.IsType<DateTime>(Doc(id)["LastOpenTime"]);
        }

        [Fact]
        public void SearchLooksInTitlesOrInContent()
        {
            Insert("Shopping", "milk", "2026-01-01 10:00");
            Insert("Diary", "sunny", "2026-01-02 10:00");

            // Mode 0 matches a substring of the title and mode 1 a substring of the content, so a
            // title searched as content finds nothing. An empty key still returns rows, each with
            // Selected false.
            Assert.Equal(new[] { "Shopping" }, Titles(db.GetDocs("hop", 0)));
            Assert.Equal(new[] { "Diary" }, Titles(db.GetDocs("unn", 1)));
            Assert.Empty(Titles(db.GetDocs("Diary", 1)));
            Assert.Equal(false, db.GetDocs("", 0).Rows[0]["Selected"]);
        }

        [Fact]
        public void AllDocumentsAreListedNewestFirstUnticked()
        {
            Insert("Old", "a", "2026-01-01 10:00");
            Insert("New", "b", "2026-01-03 10:00");
            Insert("Mid", "c", "2026-01-02 10:00");

            DataTable dt = db.GetDoc();

            Assert.Equal(new[] { "New", "Mid", "Old" }, Titles(dt));
            Assert.All(dt.Rows.Cast<DataRow>(), row => Assert.Equal(false, row["Selected"]));
        }

        [Fact]
        public void RecentAndHotListAtMost15OpenedDocumentsInTheirOrder()
        {
            for (int i = 1; i <= 17; i++)
            {
                Insert("D" + i, "", "2026-01-01 10:00");
            }
            for (int i = 1; i <= 15; i++)
            {
                db.OpenCount(i);
            }
            // Waits over a second so the next two opens are stamped later than the first fifteen,
            // even if times keep only whole seconds.
            Thread.Sleep(1100);
            db.OpenCount(16);
            db.OpenCount(5);

            // D5 and D16 were opened last, so they lead. Sixteen documents were opened, so one
            // earlier one drops from the fifteen, and D17, never opened, never shows.
            string[] recent = Titles(db.GetRecentDoc());
            Assert.Equal(15, recent.Length);
            Assert.Equal(new[] { "D5", "D16" }, recent.Take(2).ToArray());
            Assert.DoesNotContain("D17", recent);

            // D5 has two opens and every other document one; the tied documents are expected in id
            // order.
            string[] hot = Titles(db.GetHotDoc());
            Assert.Equal(new[] { "D5", "D1", "D2", "D3", "D4", "D6" }, hot.Take(6).ToArray());
            Assert.Equal(15, hot.Length);
            Assert.DoesNotContain("D17", hot);
        }

        [Fact]
        public void UnknownDocIdFindsAndChangesNothing()
        {
            Insert("A", "a", "2026-01-01 10:00");

            Assert.Equal(0, db.GetDoc(99).Rows.Count);
            // Each call returns true although no row matches, and the checks below show document 1
            // untouched.
            Assert.True(db.UpdateDocTran("x", 99));
            Assert.True(db.UpdateDocTitle("x", "2026-01-02 10:00", 99));
            Assert.True(db.DeleteDocTran(99));
            Assert.True(db.OpenCount(99));

            Assert.Equal(new[] { "A" }, Titles(db.GetDoc()));
            Assert.Equal("a", Doc(1)["Content"]);
        }

        [Fact]
        public void WithoutTheDocTableListingGivesNullAndInsertThrows()
        {
            string connectionString = db.connectionString;
            // The connection is pointed at Empty.sdf, which this fact expects to lack the document
            // table. Listing then yields null, and inserting throws an OleDb exception, compared
            // by its type name.
            db.connectionString = "Data Source=|DataDirectory|\\Empty.sdf";
            try
            {
                Assert.Null(db.GetDoc());
                Exception ex = Record.Exception(() => Insert("A", "a", "2026-01-01 10:00"));
                Assert.Equal("System.Data.OleDb.OleDbException", ex.GetType().FullName);
            }
            finally
            {
                // Restored in finally so a failed assert cannot leave later facts on the empty
                // database.
                db.connectionString = connectionString;
            }
        }
    }
}
