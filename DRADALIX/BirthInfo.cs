/*
 * Holds one birth record's fields as a plain property bag with no logic of its own. Coded answers
 * are IDictionaryElement values, whose Code IDictionaryElement.GetDbStr turns into a quoted SQL
 * literal or NULL. Numbers and dates are wrapped in UnknownObject, and the birth document's
 * office, district, year and number are stored directly.
 */
using System;

namespace DRADALIX
{
    class BirthInfo
    {
        public IDictionaryElement Liveliness { get; set; }
        public IDictionaryElement PluralityControlCode { get; set; }
        public IDictionaryElement Plurality { get; set; }
        public UnknownObject<int?> PregnancyPeriod { get; set; }
        public IDictionaryElement BirthPlace { get; set; }
        public UnknownObject<int?> GeneralBirthOrder { get; set; }
        public UnknownObject<int?> LiveBirthOrder { get; set; }
        public UnknownObject<int?> MarriageBirthOrder { get; set; }
        public IDictionaryElement EmbryoDeath { get; set; }
        public UnknownObject<int?> ChildWeight { get; set; }
        public UnknownObject<int?> ChildLength { get; set; }
        public UnknownObject<DateTime?> LastBirthDate { get; set; }
        public IDictionaryElement LastBirthLiveliness { get; set; }
        public UnknownObject<DateTime?> ParentsMarriageDate { get; set; }
        public UnknownObject<DateTime?> BirthDate { get; set; }
        public UnknownObject<DateTime?> BirthHour { get; set; }
        public IDictionaryElement BirthDocExists { get; set; }
        public OfficeBMD BirthDocOffice { get; set; }
        /// <summary>
        /// BirthDocDistrict, BirthDocYear and BirthDocNumber are a plain string and nullable ints,
        /// not UnknownObject wrappers, so null is their only way to mark a missing value.
        /// </summary>
        public string BirthDocDistrict { get; set; }
        public int? BirthDocYear { get; set; }
        public int? BirthDocNumber { get; set; }
        public UnknownObject<DateTime?> MotherBirthDate { get; set; }
        public UnknownObject<int?> ParentsMarriageYear { get; set; }
    }
}
