/*
 * Builds one SELECT per instance, and GetTable runs it and reshapes each row for display.
 * Subclasses supply only DocType and TableName. BaseSelectCommand reads them while the base
 * constructor runs, before any subclass constructor body, so they must return constants. The
 * constructor appends filters from its arguments. GetTable copies log values into the main columns
 * of log-only rows, turns status codes into labels and adds the sygn column.
 */
using System;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// Lists one kind of civil record joined with its rows in gus_dradalix2_log, so each row shows
    /// validation, send and acceptance state together.
    /// </summary>
    internal abstract class SendTable : OfficeBMDDocTable
    {
        private const string LOG_TABLE_NAME = "gus_dradalix2_log";
        private const string SIGN_COL_NAME = "sygn";
        private const string REGIST_DATE_COL = "data_rej";
        private const string REGIST_DATE_ALTERN_COL = "data_rej1";
        private const string UPDATE_DATE_COL = "idmr_kiedys";
        private const string UPDATE_DATE_ALTERN_COL = "idmr_kiedys1";
        private const string MODIFY_AUTHOR_COL = "idmr_kto";
        private const string MODIFY_AUTHOR_ALTERN_COL = "idmr_kto1";
        private const string SEND_DATE_COL = "idout_kiedys";
        private const string STATUS_COL = "status";
        private const string DOC_STATUS_COL = "status_dok";
        private const string DESC_COL = "opis";
        private const string DISTRICT_TO_VIEW_COL = "dzpl";
        private const string DISTRICT_TO_VIEW_ALTERN_COL = "dzpl1";
        /// <summary>
        /// Index 0 to 3 means office, district, year and number. TAB_KEYS name the record columns.
        /// TAB_ALTERN_KEYS name the same keys taken from the log row under a 1 suffix.
        /// </summary>
        private static readonly string[] TAB_KEYS = { "idusc", "dz", "rk", "nr" };
        private static readonly string[] TAB_ALTERN_KEYS = { "idusc1", "dz1", "rk1", "nr1" };

        private readonly string selectCommand;

        private DateTime? registDate = null;

        #region Abstract properties and methods

        protected abstract string DocType { get; }

        protected abstract string TableName { get; }

        #endregion Abstract properties and methods

        /// <summary>
        /// office must not be null, because its Symbol is read unconditionally. Every other filter
        /// is added only when its argument is given.
        /// </summary>
        public SendTable(OfficeBMD office, District district, int? docYear, int? docNumber, DateTime? registDate) : base(office, district, docYear, docNumber)
        {
            this.registDate = registDate;

            selectCommand = BaseSelectCommand;
            // Each filter tests the record column or its log copy. That way rows from all three
            // union branches can match, including rows where one side is entirely NULL.
            selectCommand += " WHERE (" + TAB_KEYS[0] + "='" + EscapeSql(office.Symbol) + "' OR " + TAB_ALTERN_KEYS[0] + "='" + EscapeSql(office.Symbol) + "')";
            // A null or default district adds no district filter, so every district of the office
            // is listed.
            if (district != null && !district.Equals(DRADALIX.District.DefaultDistrict))
                selectCommand += " AND (" + TAB_KEYS[1] + "='" + EscapeSql(district.Name) + "' OR " + TAB_ALTERN_KEYS[1] + "='" + EscapeSql(district.Name) + "')";
            if (docYear != null)
                selectCommand += " AND (" + TAB_KEYS[2] + "=" + docYear.Value + " OR " + TAB_ALTERN_KEYS[2] + "=" + docYear.Value + ")";
            if (docNumber != null)
                selectCommand += " AND (" + TAB_KEYS[3] + "=" + docNumber.Value + " OR " + TAB_ALTERN_KEYS[3] + "=" + docNumber.Value + ")";
            // Matches a whole month by text prefix. For example, 15 March 2021 gives LIKE
            // '2021-03%', which hits only where data_rej reads as text starting with that year and
            // month.
            if (registDate != null)
                selectCommand += " AND (" + REGIST_DATE_COL + " LIKE '" + registDate.Value.ToString("yyyy-MM") + "%' OR " + REGIST_DATE_ALTERN_COL + " LIKE '" + registDate.Value.ToString("yyyy-MM") + "%')";
            // Log-only rows have NULL record keys, so among themselves they sort by the trailing
            // log keys.
            selectCommand += " ORDER BY idusc,dz,rk,nr,idusc1,dz1,rk1,nr1";
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted literal, so a'b becomes a''b.
        /// Null returns null, which concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string BaseSelectCommand
        {
            get
            {
                // Emulates a full outer join with three UNION ALL branches. The first gives
                // records with a log row (inner join), the second records without one (left join,
                // log idusc NULL), and the third log rows without a record (right join, record
                // idusc NULL). A record with several log rows appears once per log row. Log
                // columns carry a 1 suffix, except idout_kiedys, opis and status, which come only
                // from the log.
                return
                    "SELECT * FROM " +
    "(SELECT " + TableName + ".idusc," + TableName + ".dz," + TableName + ".rk," + TableName + ".nr," + TableName + ".dzpl," +
    TableName + ".data_rej," + TableName + ".idmr_kiedys," + TableName + ".idmr_kto," + TableName + ".status_dok," +
    "temp.idusc AS idusc1,temp.dz AS dz1,temp.rk AS rk1,temp.nr AS nr1,temp.dzpl AS dzpl1," +
    "temp.data_rej AS data_rej1,temp.idmr_kiedys AS idmr_kiedys1,temp.idmr_kto AS idmr_kto1," +
    "temp.idout_kiedys,temp.opis,temp.status " +
    "FROM " + TableName + " INNER JOIN (SELECT * FROM " + LOG_TABLE_NAME + " WHERE rodz_aktu='" + DocType + "') temp ON (" +
    TableName + ".idusc=temp.idusc AND " + TableName + ".dz=temp.dz AND " + TableName + ".rk=temp.rk AND " + TableName + ".nr=temp.nr)" +
    " UNION ALL " +
    "SELECT " + TableName + ".idusc," + TableName + ".dz," + TableName + ".rk," + TableName + ".nr," + TableName + ".dzpl," +
    TableName + ".data_rej," + TableName + ".idmr_kiedys," + TableName + ".idmr_kto," + TableName + ".status_dok," +
    "temp.idusc AS idusc1,temp.dz AS dz1,temp.rk AS rk1,temp.nr AS nr1,temp.dzpl AS dzpl1," +
    "temp.data_rej AS data_rej1,temp.idmr_kiedys AS idmr_kiedys1,temp.idmr_kto AS idmr_kto1," +
    "temp.idout_kiedys,temp.opis,temp.status " +
    "FROM " + TableName + " LEFT JOIN (SELECT * FROM " + LOG_TABLE_NAME + " WHERE rodz_aktu='" + DocType + "') temp ON (" +
    TableName + ".idusc=temp.idusc AND " + TableName + ".dz=temp.dz AND " + TableName + ".rk=temp.rk AND " + TableName + ".nr=temp.nr)" +
    " WHERE temp.idusc IS NULL" +
    " UNION ALL " +
    "SELECT " + TableName + ".idusc," + TableName + ".dz," + TableName + ".rk," + TableName + ".nr," + TableName + ".dzpl," +
    TableName + ".data_rej," + TableName + ".idmr_kiedys," + TableName + ".idmr_kto," + TableName + ".status_dok," +
    "temp.idusc AS idusc1,temp.dz AS dz1,temp.rk AS rk1,temp.nr AS nr1,temp.dzpl AS dzpl1," +
    "temp.data_rej AS data_rej1,temp.idmr_kiedys AS idmr_kiedys1,temp.idmr_kto AS idmr_kto1," +
    "temp.idout_kiedys,temp.opis,temp.status " +
    "FROM " + TableName + " RIGHT JOIN (SELECT * FROM " + LOG_TABLE_NAME + " WHERE rodz_aktu='" + DocType + "') temp ON (" +
    TableName + ".idusc=temp.idusc AND " + TableName + ".dz=temp.dz AND " + TableName + ".rk=temp.rk AND " + TableName + ".nr=temp.nr)" +
    " WHERE " + TableName + ".idusc IS NULL" +
    " ) AS tab";
            }
        }

        public DateTime? RegistDate { get { return registDate; } }

        public override DataTable GetTable(IDatabase db)
        {
            DataTable table = db.GetTable(selectCommand);
            table.Columns.Add(SIGN_COL_NAME);
            foreach (DataRow row in table.Rows)
            {
                // A NULL idusc marks a log row with no record. Its keys, district, dates and
                // author are copied from the log columns so it displays like the other rows.
                if (row[TAB_KEYS[0]].Equals(DBNull.Value))
                {
                    row[TAB_KEYS[0]] = row[TAB_ALTERN_KEYS[0]];
                    row[TAB_KEYS[1]] = row[TAB_ALTERN_KEYS[1]];
                    row[TAB_KEYS[2]] = row[TAB_ALTERN_KEYS[2]];
                    row[TAB_KEYS[3]] = row[TAB_ALTERN_KEYS[3]];
                    row[DISTRICT_TO_VIEW_COL] = row[DISTRICT_TO_VIEW_ALTERN_COL];
                    row[REGIST_DATE_COL] = row[REGIST_DATE_ALTERN_COL];
                    row[UPDATE_DATE_COL] = row[UPDATE_DATE_ALTERN_COL];
                    row[MODIFY_AUTHOR_COL] = row[MODIFY_AUTHOR_ALTERN_COL];

                    // This row has no status_dok of its own, so the label comes from the log
                    // status. Exactly "1" gives the accepted label, and any other value, NULL
                    // included, gives the rejected one.
                    if (row[STATUS_COL].Equals("1"))
                    {
                        row[DOC_STATUS_COL] = "Zaakceptowany przez GUS";
                    }
                    else
                    {
                        row[DOC_STATUS_COL] = "Odrzucony przez GUS";
                    }
                }
                else
                {
                    // Record rows map codes "1" to "4" to labels. Any other value shows
                    // "Niezwalidowany", including NULL, since DBNull converts to empty text.
                    switch (row[DOC_STATUS_COL].ToString())
                    {
                        case "1":
                            {
                                row[DOC_STATUS_COL] = "Poprawny";
                                break;
                            }
                        case "2":
                            {
                                row[DOC_STATUS_COL] = "Niepoprawny";
                                break;
                            }
                        case "3":
                            {
                                row[DOC_STATUS_COL] = "Zaakceptowany przez GUS";
                                break;
                            }
                        case "4":
                            {
                                row[DOC_STATUS_COL] = "Odrzucony przez GUS";
                                break;
                            }
                        default:
                            {
                                row[DOC_STATUS_COL] = "Niezwalidowany";
                                break;
                            }
                    }
                }

                // A NULL send time is shown as text; this covers every record that has no log row.
                if (row[SEND_DATE_COL].Equals(DBNull.Value))
                    row[SEND_DATE_COL] = "Nie wysłano.";

                // Built as number/year/district. For example, nr 12, rk 2021 and dzpl ABC give
                // 12/2021/ABC, and NULL parts become empty text.
                row[SIGN_COL_NAME] = row[TAB_KEYS[3]] + "/" + row[TAB_KEYS[2]] + "/" + row[DISTRICT_TO_VIEW_COL];
            }
            return table;
        }
    }
}
