using System;
using System.Data;
using System.Data.Odbc;

namespace DRADALIX {
	/// <summary>
	/// Połączenie z bazą danych.
	/// </summary>
	internal class Database : IDatabase {

		private OdbcConnection connection;

		/// <param name="connectionString">String połączenia.</param>
		public Database(string connectionString) {
			this.connection = new OdbcConnection(connectionString);
		}

		/// <summary>
		/// Sprawdza połączenie z bazą danych.
		/// </summary>
		public bool CheckConnection(out string errorMessage) {
			try {
				connection.Open();
				connection.Close();
				errorMessage = string.Empty;
				return true;
			}
			catch(ArgumentException ae) {
				errorMessage = ae.Message;
				return false;
			}
			catch(OdbcException oe) {
				errorMessage = oe.Message;
				return false;
			}
		}

		/// <summary>
		/// Wykonuje podaną komendę.
		/// </summary>
		/// <param name="command">Komenda SQL.</param>
		/// <returns>Liczba zmodyfikowanych wierszy.</returns>
		public int ExecuteCommand(string command) {
			return ExecuteCommand(command, new OdbcParameter[0]);
		}

		/// <summary>
		/// Wykonuje podaną komendę z parametrami (znaki ? w komendzie).
		/// </summary>
		/// <returns>Liczba zmodyfikowanych wierszy.</returns>
		public int ExecuteCommand(string command, params OdbcParameter[] parameters) {
			try {
				OdbcCommand odbcCommand = new OdbcCommand(command, connection);
				odbcCommand.Parameters.AddRange(parameters);
				connection.Open();
				int affectedRows = odbcCommand.ExecuteNonQuery();
				connection.Close();
				return affectedRows;
			}
			catch(OdbcException odbce) {
				connection.Close();
				throw new DbException(odbce.Message);
			}
		}

		/// <param name="selectCommand">Komenda wyboru danych z bazy.</param>
		/// <exception cref="DbException">Przechowuje obiekt OdbcException, będący powodem błędu wykonania komendy.</exception>
		public DataTable GetTable(string selectCommand) {
			return GetTable(selectCommand, new OdbcParameter[0]);
		}

		/// <param name="selectCommand">Komenda wyboru danych z bazy z parametrami (znaki ?).</param>
		/// <exception cref="DbException">Przechowuje obiekt OdbcException, będący powodem błędu wykonania komendy.</exception>
		public DataTable GetTable(string selectCommand, params OdbcParameter[] parameters) {
			try {
				OdbcDataAdapter dataAdapter = new OdbcDataAdapter(selectCommand, connection);
				dataAdapter.SelectCommand.Parameters.AddRange(parameters);
				DataTable dataTable = new DataTable();
				connection.Open();
				dataAdapter.Fill(dataTable);
				connection.Close();
				return dataTable;
			}
			catch(OdbcException odbce) {
				connection.Close();
				throw new DbException(odbce.Message);
			}
		}

		/// <summary>
		/// Zwraca tablice odczytanych danych.
		/// </summary>
		/// <param name="selectCommands">Tablica komend wyboru danych z bazy.</param>
		/// <exception cref="ArgumentNullException"><paramref name="selectCommands"/> nie może być nullem.</exception>
		/// <exception cref="DbException">Przechowuje obiekt OdbcException, będący powodem błędu wykonania komendy.</exception>
		public DataTable[] GetTables(string[] selectCommands) {
			try {
				if(selectCommands == null) {
					throw new ArgumentNullException();
				}
				DataTable[] dataTables = new DataTable[selectCommands.Length];
				connection.Open();
				for(int i = 0; i < selectCommands.Length; i++) {
					OdbcDataAdapter dataAdapter = new OdbcDataAdapter(selectCommands[i], connection);
					dataTables[i] = new DataTable();
					dataAdapter.Fill(dataTables[i]);
				}
				connection.Close();
				return dataTables;
			}
			catch(OdbcException odbce) {
				connection.Close();
				throw new DbException(odbce.Message);
			}
		}

		/// <summary>
		/// Kapsułkujący wyjątek OdbcException.
		/// </summary>
		public class DbException : Exception {
			public DbException(string message)
				: base(message) {
			}
		}
	}
}
