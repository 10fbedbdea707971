/*
 * Specializes SendTable for one record kind. The base class builds the joined query and runs it.
 * From this class it reads the log type code "M" and the record table gus_m.
 */
using System;

namespace DRADALIX
{
    #region Marriage

    internal class MarriageSendTable : SendTable
    {
        private const string DOC_TYPE = "M";
        private const string TABLE_NAME = "gus_m";

        public MarriageSendTable(OfficeBMD office, District district, int? docYear, int? docNumber, DateTime? registDate) : base(office, district, docYear, docNumber, registDate)
        {
        }

        #region SendTable abstract methods

        protected override string DocType
        {
            get { return DOC_TYPE; }
        }

        protected override string TableName
        {
            get { return TABLE_NAME; }
        }

        #endregion
    }
    #endregion

}
