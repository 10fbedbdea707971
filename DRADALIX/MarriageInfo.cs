/*
 * A plain holder of marriage details with no logic or checks. The date is nullable, faith is a
 * dictionary lookup, and the year and count values are wrapped in UnknownObject.
 */
using System;

namespace DRADALIX
{
    /// <summary>
    /// Class containing marriage information that is not editable.
    /// </summary>
    internal class MarriageInfo
    {
        #region Properties

        public DateTime? MarriageDate { get; set; }

        public IDictionaryElement Faith { get; set; }

        public UnknownObject<int?> ManLastMarriageEndYear { get; set; }

        public UnknownObject<int?> WomanLastMarriageEndYear { get; set; }

        public UnknownObject<int?> ManWhichMarriage { get; set; }

        public UnknownObject<int?> WomanWhichMarriage { get; set; }

        #endregion

    }
}
