/*
 * Marriage-record variant of the document query: it passes every filter unchanged to the shared
 * base and supplies only the table name the generated SELECT reads.
 */
using System;

namespace DRADALIX
{
    internal class MarriageTable : DocTable
    {


        public MarriageTable(
            OfficeBMD office,
            District district,
            int? docYear,
            int? docNumber,
            DateTime? registDate)
            : base(office, district, docYear, docNumber, registDate)
        {

        }

        protected override string TableName
        {
            get
            {
                return "gus_m";
            }
        }

    }
}
