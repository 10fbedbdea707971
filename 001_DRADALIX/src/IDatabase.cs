using System.Data;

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
    }
}
