/*
 * Builds a throwaway SQLite database for the tests. The constructor makes a temp folder with a
 * unique name, runs the application's schema script into ApplicationData.db there, and then
 * inserts three tickets. Dispose deletes the folder with everything in it. Each statement runs
 * through Execute on a connection of its own, which is closed before Execute returns.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace LightSwitchApplication.Tests
{
    // A database made from the application's schema script in a folder of its own, holding three tickets.
    public sealed class TicketData : IDisposable
    {
        /// <summary>
        /// This is four folders above the test output directory; the schema script here and
        /// start.sh in WebApplication are both found from it.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        public TicketData()
        {
            // Folder already has its value here, because property initializers run before the
            // constructor body. The first Execute then opens the database file in this folder, and
            // SQLite creates the file.
            Directory.CreateDirectory(Folder);
            Execute(File.ReadAllText(Path.Combine(Root, "001_LightSwitchApplication", "App_Data", "ApplicationData.sql")));
            Add(1, "Printer jam", "Hardware", "Open", new DateTime(2026, 12, 1, 9, 0, 0), "alice");
            // A null createdBy is stored as NULL; ticket 2 stands for a ticket with no creator.
            Add(2, "VPN down", "Network", "Closed", new DateTime(2026, 12, 2, 10, 30, 0), null);
            Add(3, "New laptop", "Purchase", "Waiting", new DateTime(2026, 12, 3, 14, 15, 0), "bob");
        }

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "tickets-" + Guid.NewGuid().ToString("N"));

        public string Database => Path.Combine(Folder, "ApplicationData.db");

        private void Add(int id, string title, string category, string status, DateTime created, string createdBy)
        {
            Execute("INSERT INTO TicketsSet (Id, Title, Category, Status, Date_Create, CreatedBy) VALUES (@id, @title, @category, @status, @created, @createdBy)",
                new SqliteParameter("@id", id), new SqliteParameter("@title", title), new SqliteParameter("@category", category),
                new SqliteParameter("@status", status), new SqliteParameter("@created", created), new SqliteParameter("@createdBy", createdBy));
        }

        private void Execute(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
