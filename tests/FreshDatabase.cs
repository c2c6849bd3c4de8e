using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AMS_Dev.Tests
{
    /// <summary>
    /// A new database file from the shipped schema for each test class, at the path that the
    /// tests' App.config gives DataBase.
    /// </summary>
    public class FreshDatabase
    {
        public static readonly string File_ = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AMS_Test.db");

        public FreshDatabase()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(File_);
            SqliteConnection.CreateFile(File_);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        /// <summary>Runs SQL straight on the file, for setting up rows and reading them back.</summary>
        public static object Execute(string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + File_))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
        }
    }
}
