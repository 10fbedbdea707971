/*
 * A plain holder of death details with no logic or checks. Coded values are IDictionaryElement
 * lookups, causes are free text, and the hour, widow birth date and marriage year are wrapped in
 * UnknownObject.
 */
using System;

namespace DRADALIX
{
    /// <summary>
    /// Class containing death information that is not editable.
    /// </summary>
    internal class DeathInfo
    {
        #region Properties

        public IDictionaryElement CardType { get; set; }

        public DateTime? DeathDate { get; set; }

        public UnknownObject<DateTime?> DeathHour { get; set; }

        public IDictionaryElement DeathCause { get; set; }

        public string PrimaryDeathCause { get; set; }

        public string SecondaryDeathCause { get; set; }

        public string DirectDeathCause { get; set; }

        public IDictionaryElement DeathPlace { get; set; }

        public IDictionaryElement DeceaseAscertainer { get; set; }

        public UnknownObject<DateTime?> WidowBirthDate { get; set; }

        public UnknownObject<int?> MarriageYear { get; set; }

        #endregion

    }

}
