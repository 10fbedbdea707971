/*
 * Specializes SendTable for one record kind. The base class builds and runs the joined query and
 * reads two values from here: the log type code "Z" and the record table gus_z.
 */
using System;

namespace DRADALIX
{
    #region Death

    internal class DeathSendTable : SendTable
    {
        private const string DOC_TYPE = "Z";
        private const string TABLE_NAME = "gus_z";

        public DeathSendTable(OfficeBMD office, District district, int? docYear, int? docNumber, DateTime? registDate) : base(office, district, docYear, docNumber, registDate)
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
