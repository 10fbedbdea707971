/*
 * Holds the filter values shared by the document queries: a required office plus an optional
 * district, year and number, exposed read-only. Subclasses turn these values into a query and run
 * it in GetTable.
 */
using System;
using System.Data;

namespace DRADALIX
{
    internal abstract class OfficeBMDDocTable
    {

        OfficeBMD office;

        District district;

        int? docYear;

        int? docNumber;

        public OfficeBMDDocTable(
            OfficeBMD office,
            District district,
            int? docYear,
            int? docNumber)
        {
            // Only the office is checked. A null district, year or number is stored as is and
            // means that filter is skipped.
            if (office == null) { throw new ArgumentNullException("office"); }

            this.office = office;
            this.district = district;
            this.docYear = docYear;
            this.docNumber = docNumber;
        }

        public OfficeBMD Office
        {
            get
            {
                return office;
            }
        }

        public District District
        {
            get
            {
                return district;
            }
        }

        public int? DocYear
        {
            get
            {
                return docYear;
            }
        }

        public int? DocNumber
        {
            get
            {
                return docNumber;
            }
        }

        /// <summary>
        /// Runs the subclass's query against the given database and returns the resulting rows.
        /// </summary>
        public abstract DataTable GetTable(
            IDatabase db);
    }
}
