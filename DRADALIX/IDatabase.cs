using System.Data;
using System.Data.Odbc;

namespace DRADALIX
{
    public interface IDatabase
    {
        /// <summary>
        /// Runs a non-query SQL command and returns its integer result.
        /// </summary>
        int ExecuteCommand(string command);

        /// <summary>
        /// Runs a SELECT statement and returns its rows as a DataTable.
        /// </summary>
        DataTable GetTable(string selectCommand);

        DataTable[] GetTables(string[] selectCommands);

        /// <summary>
        /// Runs a non-query SQL command whose values are given as parameters (? placeholders).
        /// </summary>
        int ExecuteCommand(string command, params OdbcParameter[] parameters);

        /// <summary>
        /// Runs a SELECT statement whose values are given as parameters (? placeholders).
        /// </summary>
        DataTable GetTable(string selectCommand, params OdbcParameter[] parameters);
    }
}
