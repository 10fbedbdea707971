/*
 * Specializes SendTable for one record kind. The base class builds and runs the joined query and
 * reads two values from here: the log type code "U" and the record table gus_u.
 */
using System;

namespace DRADALIX
{
    #region Birth

    internal class BirthSendTable : SendTable
    {
        private const string DOC_TYPE = "U";
        private const string TABLE_NAME = "gus_u";

        public BirthSendTable(OfficeBMD office, District district, int? docYear, int? docNumber, DateTime? registDate) : base(office, district, docYear, docNumber, registDate)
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
