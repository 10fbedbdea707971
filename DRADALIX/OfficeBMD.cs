/*
 * Wraps one civil registry office, a trimmed symbol and a name, read from the usc table.
 * GetOffices loads every row ordered by name. GetOffice scans that list for a symbol and returns
 * null for a null or DBNull argument or when nothing matches. Equality and hashing use the symbol
 * only, and ToString gives the name that lists display.
 */
using System;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// Urząd stanu cywilnego: symbol i nazwa z tabeli usc. Równość według symbolu, wyświetlana nazwa.
    /// </summary>
    public class OfficeBMD
    {
        private const string SELECT_COMMAND = "SELECT idusc, nazwa FROM usc ORDER BY nazwa";

        private string symbol;
        private string name;

        public OfficeBMD(string symbol, string name)
        {
            // A null or empty symbol throws; trimming here matches GetOffice, which trims its
            // argument before comparing.
            if (string.IsNullOrEmpty(symbol)) throw new ArgumentNullException("symbol");
            this.symbol = symbol.Trim();
            // A null name becomes empty, so ToString never returns null.
            this.name = name == null ? string.Empty : name.Trim();
        }

        public string Symbol
        {
            get { return symbol; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Wszystkie urzędy z bazy danych.
        /// </summary>
        public static OfficeBMD[] GetOffices(IDatabase db)
        {
            DataTable table = db.GetTable(SELECT_COMMAND);
            OfficeBMD[] offices = new OfficeBMD[table.Rows.Count];
            for (int i = 0; i < offices.Length; i++)
                offices[i] = new OfficeBMD(table.Rows[i]["idusc"].ToString(), table.Rows[i]["nazwa"] as string);
            return offices;
        }

        /// <summary>
        /// Urząd o podanym symbolu albo null.
        /// </summary>
        public static OfficeBMD GetOffice(IDatabase db, object symbol)
        {
            if (symbol == null || symbol.Equals(DBNull.Value)) return null;
            // Each call queries the whole table again and compares ordinally, so a symbol
            // differing only in case finds nothing.
            foreach (OfficeBMD office in GetOffices(db))
                if (office.symbol.Equals(symbol.ToString().Trim())) return office;
            return null;
        }

        public override bool Equals(object obj)
        {
            OfficeBMD other = obj as OfficeBMD;
            // The name plays no part, so two offices with the same symbol and different names are
            // equal.
            return other != null && symbol.Equals(other.symbol);
        }

        public override int GetHashCode()
        {
            return symbol.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
