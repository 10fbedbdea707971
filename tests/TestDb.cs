using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRADALIX.Tests
{
    /// <summary>
    /// The test database: the DSN "dradalix" of db/odbc.ini (handed to unixODBC through ODBCINI),
    /// laid anew from db/schema.sql and db/data.sql.
    /// </summary>
    internal static class TestDb
    {
        public const string ConnectionString = "Dsn=dradalix;Uid=dradalix;Pwd=dradalix";

        public static string RootDir
        {
            get
            {
                string dir = Directory.GetCurrentDirectory();
                while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>
        /// Recreates every table with its seed data and points the program's shared lookups at it.
        /// </summary>
        public static Database Reset()
        {
            Database db = new Database(ConnectionString);
            db.ExecuteCommand(File.ReadAllText(Path.Combine(RootDir, "db", "schema.sql")) + File.ReadAllText(Path.Combine(RootDir, "db", "data.sql")));
            Location.Database = db;
            typeof(District).GetField("districts", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return db;
        }

        /// <summary>
        /// A PESEL with the right control digit for the birth date, series and gender digit.
        /// </summary>
        public static PersonalInfo.Pesel Pesel(DateTime birthDate, string series, char gender)
        {
            string date = PersonalInfo.Pesel.GetBirthDate(birthDate);
            return new PersonalInfo.Pesel(date, series, gender, PersonalInfo.Pesel.GetControlCode(date, series, gender));
        }
    }
}
