/*
 * Builds one filtered, ordered SELECT per instance from an office, an optional district, year,
 * number and registration month, then runs it through an IDatabase in GetTable. Subclasses supply
 * only the table name. Each returned row gains a composed signature column and readable status
 * text.
 */
using System;
using System.Data;

namespace DRADALIX
{
    internal abstract class DocTable : OfficeBMDDocTable
    {
        /// <summary>
        /// Key columns in filter and sort order: office, district, year, number. The code indexes
        /// them by position.
        /// </summary>
        static readonly string[] TAB_KEYS = { "idusc", "dz", "rk", "nr" };

        const string SIGN_COL_NAME = "sygn";

        const string DISTRICT_TO_VIEW_COL = "dzpl";

        const string DOC_STATUS_COL = "status_dok";

        const string REGIST_DATE_COL = "data_rej";
        



        readonly string selectCommand;



        public DocTable(
            OfficeBMD office,
            District district,
            int? docYear,
            int? docNumber,
            DateTime? registDate)
            : base(office, district, docYear, docNumber)
        {

            // TableName is read inside the base constructor, before any subclass constructor body
            // runs, so overrides must not rely on instance state.
            selectCommand =
                "SELECT "+
                "idusc,dz,rk,nr,dzpl,data_rej,idmr_kto,idmr_kiedys,status_dok "+
                "FROM "+
                TableName + " WHERE " +
                TAB_KEYS[0] + "='" + EscapeValue(office.Symbol) + "'";

            // A null or default district adds no condition, so rows from every district of the
            // office match.
            if (district != null && !district.Equals(District.DefaultDistrict))
            {
                selectCommand += " AND " + TAB_KEYS[1] + "='" + EscapeValue(district.Name) +
                     "'";
            }

            if (docYear != null)
            {
                selectCommand += " AND " + TAB_KEYS[2] + "=" + docYear.Value;
            }

            if (docNumber != null)
            {
                selectCommand += " AND " + TAB_KEYS[3] + "=" + docNumber.Value;
            }

            if (registDate != null)
            {
                // Compares stored text against a year-month prefix, so any day of that month
                // matches; the day and time of registDate are ignored.
                selectCommand +=
                    " AND " + REGIST_DATE_COL + " LIKE '" + registDate.Value.ToString("yyyy-MM") + "%'";
            }
            selectCommand += " ORDER BY " + TAB_KEYS[0] + "," + TAB_KEYS[1] + "," +
                TAB_KEYS[2] + "," + TAB_KEYS[3];
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, e.g. a'b becomes
        /// a''b; null gives an empty literal.
        /// </summary>
        static string EscapeValue(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        public override DataTable GetTable(IDatabase db)
        {
            // The query runs again on every call. The sign column exists only in the returned
            // DataTable.
            DataTable docTab = db.GetTable(selectCommand);

            docTab.Columns.Add(SIGN_COL_NAME);

            


            foreach (DataRow docRow in docTab.Rows)
            {
                // Number/year/display district, e.g. nr 12, rk 7, dzpl A gives 12/7/A; null cells
                // add empty text.
                docRow[SIGN_COL_NAME] = 
                    docRow[TAB_KEYS[3]] + "/" +
                    docRow[TAB_KEYS[2]] + "/" +
                    docRow[DISTRICT_TO_VIEW_COL];
                

                // Codes 1 to 4 are overwritten with fixed texts; any other value, including a null
                // cell, gets the default.
                switch (docRow[DOC_STATUS_COL].ToString())
                {
                    case "1":
                        docRow[DOC_STATUS_COL] = "Poprawny";
                        break;
                    case "2":
                        docRow[DOC_STATUS_COL] = "Niepoprawny";
                        break;
                    case "3":
                        docRow[DOC_STATUS_COL] = "Zaakceptowany przez GUS";
                        break;
                    case "4":
                        docRow[DOC_STATUS_COL] = "Odrzucony przez GUS";
                        break;
                    default:
                        docRow[DOC_STATUS_COL] = "Niezwalidowany";
                        break;
                }

            }

            return docTab;
        }


        protected abstract string TableName { get; }
    }
}
