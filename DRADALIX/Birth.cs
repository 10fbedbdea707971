/*
 * Builds, checks and stores one statistical birth card kept in table gus_u. The constructor
 * spreads its long argument list over a BirthInfo, a PersonalInfo for the child and one each for
 * mother and father, then calls Validate. Validate records hard errors through AddError and
 * unusual but allowed values through AddAcceptableError, keyed by form field names. GetFieldValues
 * flattens the same objects back into column/value pairs for the base class. SelectDataFromDb
 * reads a row, joins its separate date and hour columns and rebuilds the card through the
 * constructor, so a loaded card is validated the same way as a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// Karta statystyczna urodzenia (tabela gus_u). Przy porodzie mnogim każde dziecko ma własną kartę: własną
    /// sygnaturę, datę rejestracji, dostawcę systemu i dane dziecka, a wspólne dane porodu i rodziców.
    /// Walidowana przy tworzeniu: błędy pod kluczami pól z Form1.InitBirthFieldLabels.
    /// </summary>
    internal class Birth : OfficeBMDDoc
    {
        /// <summary>
        /// Passed to every base helper (SelectRow, DeleteDataFromDb, GetUnvalidatedDocs,
        /// GetDataToSend) and returned by TableName, so all database access of this class goes to
        /// the same table.
        /// </summary>
        private const string TABLE_NAME = "gus_u";
        /// <summary>
        /// Passed as the card version when a card is loaded in SelectDataFromDb; the version is not
        /// read from the row.
        /// </summary>
        private const int VERSION = 1;
        /// <summary>
        /// Shared message for every field that must be present, whether as a known value or as an
        /// explicit unknown.
        /// </summary>
        private const string REQUIRED = "Pole jest wymagane.";

        /// <summary>
        /// Validate runs as the last step and reads the four info objects and the registration data
        /// set by the base constructor, so everything must be assigned before it. Errors found here
        /// stay on the object; the constructor does not throw for invalid data.
        /// </summary>
        public Birth(IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber,
            string systemProvider, int version, string userId, DateTime? registDate, DateTime modifyDate,
            IDictionaryElement registReason, Location.Country registCountry,
            IDictionaryElement liveliness, IDictionaryElement plurality, UnknownObject<int?> pregnancyPeriod,
            IDictionaryElement birthPlace, UnknownObject<int?> generalBirthOrder, UnknownObject<int?> liveBirthOrder,
            UnknownObject<int?> marriageBirthOrder, UnknownObject<DateTime?> lastBirthDate, IDictionaryElement lastBirthLiveliness,
            IDictionaryElement embryoDeath, UnknownObject<int?> childWeight, UnknownObject<int?> childLength,
            UnknownObject<DateTime?> parentsMarriageDate, UnknownObject<DateTime?> childBirthDate, PersonalInfo.Pesel childPesel,
            Location.Country childNationality, IDictionaryElement childGender,
            UnknownObject<DateTime?> motherBirthDate, PersonalInfo.Pesel motherPesel, LocationInfo motherLocationInfo,
            IDictionaryElement motherMaritalStatus, IDictionaryElement motherEducation, IDictionaryElement motherIncomeSource,
            UnknownObject<DateTime?> fatherBirthDate, PersonalInfo.Pesel fatherPesel, LocationInfo fatherLocationInfo,
            IDictionaryElement fatherMaritalStatus, IDictionaryElement fatherEducation, IDictionaryElement fatherIncomeSource)
            : base(dict, office, district, docYear, docNumber, systemProvider, version, userId, registDate, modifyDate, registReason, registCountry)
        {
            // BirthDate and BirthHour both receive the child's birth date-time. They are written
            // to the date column and the hour column with different formats. SelectDataFromDb may
            // later replace BirthHour when the stored hour is unknown.
            BirthInfo = new BirthInfo
            {
                Liveliness = liveliness, Plurality = plurality, PregnancyPeriod = pregnancyPeriod, BirthPlace = birthPlace,
                GeneralBirthOrder = generalBirthOrder, LiveBirthOrder = liveBirthOrder, MarriageBirthOrder = marriageBirthOrder,
                LastBirthDate = lastBirthDate, LastBirthLiveliness = lastBirthLiveliness, EmbryoDeath = embryoDeath,
                ChildWeight = childWeight, ChildLength = childLength, ParentsMarriageDate = parentsMarriageDate,
                BirthDate = childBirthDate, BirthHour = childBirthDate
            };
            // The child's BirthDate is the same object as BirthInfo.BirthDate. Validate reads the
            // birth date through ChildInfo, not through BirthInfo.
            ChildInfo = new PersonalInfo
            {
                PersonPesel = childPesel, BirthDate = childBirthDate, Gender = childGender, Nationality = childNationality
            };
            // Parents get no Gender or Nationality. The sex expected by the PESEL check is passed
            // to ValidateParent directly: false for the mother, true for the father.
            MotherInfo = new PersonalInfo
            {
                PersonPesel = motherPesel, BirthDate = motherBirthDate, LocationInfo = motherLocationInfo,
                MaritalStatus = motherMaritalStatus, Education = motherEducation, IncomeSource = motherIncomeSource
            };
            FatherInfo = new PersonalInfo
            {
                PersonPesel = fatherPesel, BirthDate = fatherBirthDate, LocationInfo = fatherLocationInfo,
                MaritalStatus = fatherMaritalStatus, Education = fatherEducation, IncomeSource = fatherIncomeSource
            };
            // Must stay after all assignments above: it dereferences ChildInfo, MotherInfo and
            // FatherInfo without null checks.
            Validate();
        }

        #region Properties

        /// <summary>
        /// The setters are private, but the objects themselves stay mutable; SelectDataFromDb
        /// replaces BirthInfo.BirthHour after construction.
        /// </summary>
        public BirthInfo BirthInfo { get; private set; }
        public PersonalInfo ChildInfo { get; private set; }
        public PersonalInfo MotherInfo { get; private set; }
        public PersonalInfo FatherInfo { get; private set; }

        /// <summary>
        /// TableName, DocType and XmlRootName are the per-card values that the base class uses for
        /// this kind of card.
        /// </summary>
        protected override string TableName
        {
            get { return TABLE_NAME; }
        }

        protected override string DocType
        {
            get { return "U"; }
        }

        protected override string XmlRootName
        {
            get { return "urodzenie"; }
        }

        #endregion

        /// <summary>
        /// Liczba dzieci, którą ustala kod wielorakości porodu; ujemna, gdy kod jej nie ustala (5 i więcej, nieustalony).
        /// Kod "Z": w tym akcie jedno dziecko, pozostałe zarejestrowano w innym akcie.
        /// </summary>
        public static int CountPluralBirth(IDictionaryElement plurality)
        {
            // A missing element gives the same -1 as a code that does not fix the number of
            // children, so callers cannot tell the two apart.
            if (plurality == null)
                return -1;
            switch (plurality.Code)
            {
                // "1" and "Z" both count as one child on this card.
                case "1":
                case "Z":
                    return 1;
                case "2":
                    return 2;
                case "3":
                    return 3;
                case "4":
                    return 4;
                // Covers every code not listed above, including unrecognised ones.
                default:
                    return -1;
            }
        }

        #region Validation

        /// <summary>
        /// Collapses both a null reference and an explicit unknown to null, so the range and
        /// ordering checks below skip values that are not known.
        /// </summary>
        private static int? Known(UnknownObject<int?> value)
        {
            return value == null || value.IsUnknown ? null : value.Value;
        }

        private static DateTime? Known(UnknownObject<DateTime?> value)
        {
            // Also strips the time through .Date, so comparisons with RegistDate.Value.Date work
            // on whole days. For example, a child born at 14:30 on the registration day is not
            // later than the registration.
            return value == null || value.IsUnknown || value.Value == null ? (DateTime?)null : value.Value.Value.Date;
        }

        /// <summary>
        /// Unlike Known, an explicit unknown does not count as missing. A value marked as unknown
        /// therefore passes the required check, while Known still returns null for it.
        /// </summary>
        private static bool IsMissing<T>(UnknownObject<T> value)
        {
            return value == null || value.IsNull;
        }

        /// <summary>
        /// Liczba wymagana w zakresie pola formularza; zwraca znaną wartość z zakresu albo null.
        /// </summary>
        private int? CheckNumber(string fieldName, UnknownObject<int?> value, int min, int max)
        {
            // Worked example for pregnancyPeriod with range 1-49: a value of 50 adds a hard error
            // and returns null, so the follow-up CheckUnusual does nothing; 45 passes and is
            // returned; an unknown value passes and returns null.
            if (IsMissing(value))
            {
                AddError(fieldName, REQUIRED);
                return null;
            }
            int? known = Known(value);
            // A known value outside the range is reported once as a hard error, and null is
            // returned so the caller makes no further checks on it.
            if (known.HasValue && (known.Value < min || known.Value > max))
            {
                AddError(fieldName, "Wartość musi być w przedziale " + min + "-" + max + ".");
                return null;
            }
            return known;
        }

        /// <summary>
        /// Adds only an acceptable error, with the value appended. With range 22-44, a pregnancy
        /// period of 45 adds the message followed by " (45).".
        /// </summary>
        private void CheckUnusual(string fieldName, int? value, int min, int max, string message)
        {
            if (value.HasValue && (value.Value < min || value.Value > max))
                AddAcceptableError(fieldName, message + " (" + value.Value + ").");
        }

        private void CheckNotAfterRegistration(string fieldName, DateTime? date, string message)
        {
            // Skipped when either date is missing. A missing registration date is already reported
            // under docSignature, and the date passed in has already gone through Known, so it has
            // no time part.
            if (date.HasValue && RegistDate.HasValue && date.Value > RegistDate.Value.Date)
                AddError(fieldName, message);
        }

        private void Validate()
        {
            // Both the document number and the registration date are reported under the same key,
            // "docSignature".
            if (DocNumber < 1)
                AddError("docSignature", "Numer aktu musi być liczbą dodatnią.");
            if (!RegistDate.HasValue)
                AddError("docSignature", "Brak daty rejestracji aktu.");
            if (RegistReason == null)
                AddError("registReason", REQUIRED);
            // The country rules apply only when a country is given and the reason has code "1"
            // (must not be Poland) or "0" (must be Poland). Other reasons do not constrain the
            // country here.
            if (RegistCountry == null)
                AddError("registCountry", REQUIRED);
            else if (HasCode(RegistReason, "1") && RegistCountry.Equals(Location.Country.Local))
                AddError("registCountry", "Dla transkrypcji aktu sporządzonego za granicą kraj zdarzenia nie może być Polską.");
            else if (HasCode(RegistReason, "0") && !RegistCountry.Equals(Location.Country.Local))
                AddError("registCountry", "Dla zgłoszenia bieżącego kraj zdarzenia musi być Polską.");

            // Local alias used by the rest of Validate.
            BirthInfo b = BirthInfo;
            if (b.Liveliness == null)
                AddError("liveliness", REQUIRED);
            if (b.Plurality == null)
                AddError("plurality", REQUIRED);
            if (b.BirthPlace == null)
                AddError("birthPlace", REQUIRED);
            // CheckNumber validates the hard range and returns the known value; CheckUnusual then
            // warns about that value when it lies outside the narrower typical range.
            CheckUnusual("pregnancyPeriod", CheckNumber("pregnancyPeriod", b.PregnancyPeriod, 1, 49), 22, 44, "Nietypowy okres ciąży w tygodniach");
            // Hard range 1-9999 grams; typical range 500-6000.
            CheckUnusual("childWeight", CheckNumber("childWeight", b.ChildWeight, 1, 9999), 500, 6000, "Nietypowa waga dziecka w gramach");
            // Hard range 1-99 centimetres; typical range 25-65.
            CheckUnusual("childLength", CheckNumber("childLength", b.ChildLength, 1, 99), 25, 65, "Nietypowa długość dziecka w centymetrach");

            // Zgon płodu tylko dla dziecka martwo urodzonego (Form1.SetEmbryoDeath).
            if (HasCode(b.Liveliness, "2"))
            {
                // For liveliness "2", an embryo-death element must be given and must not be "N".
                // For any other given liveliness, a code other than "N" is an error. When
                // liveliness itself is missing, only the required error above is reported.
                if (b.EmbryoDeath == null || HasCode(b.EmbryoDeath, "N"))
                    AddError("embryoDeath", "Dla dziecka martwo urodzonego należy podać, kiedy nastąpił zgon.");
            }
            else if (b.Liveliness != null && !HasCode(b.EmbryoDeath, "N"))
                AddError("embryoDeath", "Zgon podaje się tylko dla dziecka martwo urodzonego.");

            // Dziecko.
            DateTime? childBirthDate = Known(ChildInfo.BirthDate);
            // An unknown child birth date passes here, but childBirthDate is then null, so the
            // date, PESEL and parent-age checks that depend on it are skipped.
            if (IsMissing(ChildInfo.BirthDate))
                AddError("childBirthDate", REQUIRED);
            CheckNotAfterRegistration("childBirthDate", childBirthDate, "Data urodzenia nie może być późniejsza niż data rejestracji aktu.");
            if (ChildInfo.Gender == null)
                AddError("childGender", REQUIRED);
            if (ChildInfo.Nationality == null)
                AddError("childNationality", REQUIRED);
            // Gender "1" means the PESEL must be male and "2" means female. Any other or missing
            // gender passes null, so the sex part of the check is skipped.
            CheckPesel("childPesel", ChildInfo.PersonPesel, childBirthDate,
                HasCode(ChildInfo.Gender, "1") ? (bool?)true : HasCode(ChildInfo.Gender, "2") ? (bool?)false : null);

            // Numery kolejne urodzenia: ogólny >= żywego >= w obecnym małżeństwie.
            int? general = CheckNumber("generalBirthOrder", b.GeneralBirthOrder, 1, 20);
            // Both live and marriage start as null, so the ordering checks below ignore an order
            // number that was not checked.
            int? live = null;
            // The live-birth order is checked when it is given or when liveliness is "1". A
            // missing value on a card with another liveliness is accepted without error.
            if (!(IsMissing(b.LiveBirthOrder) && !HasCode(b.Liveliness, "1")))
                live = CheckNumber("liveBirthOrder", b.LiveBirthOrder, 1, 20);
            int? marriage = null;
            // Likewise, the order within the current marriage is required only when the mother's
            // marital status is "2"; a given value is always range-checked.
            if (!(IsMissing(b.MarriageBirthOrder) && !HasCode(MotherInfo.MaritalStatus, "2")))
                marriage = CheckNumber("marriageBirthOrder", b.MarriageBirthOrder, 1, 20);
            // Example: general 2 and live 3 gives an error, because the live-birth order cannot
            // exceed the overall order.
            if (live.HasValue && general.HasValue && live.Value > general.Value)
                AddError("liveBirthOrder", "Numer kolejny urodzenia żywego nie może być większy niż numer kolejny urodzenia.");
            // The marriage order is compared with the live order when that is known, otherwise
            // with the general order. For example, marriage 3, live unknown and general 2 gives
            // the second error.
            if (marriage.HasValue && live.HasValue && marriage.Value > live.Value)
                AddError("marriageBirthOrder", "Numer kolejny urodzenia w obecnym małżeństwie nie może być większy niż numer kolejny urodzenia żywego.");
            else if (marriage.HasValue && !live.HasValue && general.HasValue && marriage.Value > general.Value)
                AddError("marriageBirthOrder", "Numer kolejny urodzenia w obecnym małżeństwie nie może być większy niż numer kolejny urodzenia.");

            // Poprzedni poród.
            DateTime? lastBirthDate = Known(b.LastBirthDate);
            // The checks form one else-chain, so only the first failing rule is reported. A known
            // last birth is forbidden for a first child (general == 1 is false when general is
            // null), must precede the child's birth, and must not follow registration.
            if (IsMissing(b.LastBirthDate))
                AddError("lastBirthDate", REQUIRED);
            else if (lastBirthDate.HasValue && general == 1)
                AddError("lastBirthDate", "Dla pierwszego dziecka matki nie podaje się daty poprzedniego porodu.");
            else if (lastBirthDate.HasValue && childBirthDate.HasValue && lastBirthDate.Value >= childBirthDate.Value)
                AddError("lastBirthDate", "Data poprzedniego porodu musi być wcześniejsza niż data urodzenia dziecka.");
            else
                CheckNotAfterRegistration("lastBirthDate", lastBirthDate, "Data poprzedniego porodu nie może być późniejsza niż data rejestracji aktu.");
            // The liveliness of the previous birth is required only when the previous birth date
            // is known; an unknown date does not require it.
            if (lastBirthDate.HasValue && b.LastBirthLiveliness == null)
                AddError("lastBirthLiveliness", REQUIRED);

            // Małżeństwo rodziców (dla matki stanu wolnego data nieustalona, Form1.birthMotherMaritalStatus_SelectedIndexChanged).
            DateTime? parentsMarriageDate = Known(b.ParentsMarriageDate);
            // A missing date is an error. A known date is forbidden for marital status "1" and
            // otherwise must not be after registration; an unknown date passes.
            if (IsMissing(b.ParentsMarriageDate))
                AddError("parentsMarriageDate", REQUIRED);
            else if (parentsMarriageDate.HasValue && HasCode(MotherInfo.MaritalStatus, "1"))
                AddError("parentsMarriageDate", "Dla matki stanu wolnego nie podaje się daty zawarcia małżeństwa.");
            else
                CheckNotAfterRegistration("parentsMarriageDate", parentsMarriageDate, "Data zawarcia małżeństwa nie może być późniejsza niż data rejestracji aktu.");

            // Rodzice; matka po 50. roku życia nie rodzi pierwszego dziecka (Form1.SetBirthOrderMin).
            DateTime? motherBirthDate = ValidateParent("mother", MotherInfo, false, childBirthDate);
            // ValidateParent returns the mother's known date even when it failed its ordering
            // check, so the age is computed only when she was born strictly before the child.
            if (motherBirthDate.HasValue && childBirthDate.HasValue && motherBirthDate.Value < childBirthDate.Value)
            {
                // YearsBetween comes from the base class; the result feeds both rules below.
                int motherAge = YearsBetween(motherBirthDate.Value, childBirthDate.Value);
                // Example: a mother aged 51 with general order 1 gives a hard error, reported
                // under generalBirthOrder.
                if (motherAge > 50 && general == 1)
                    AddError("generalBirthOrder", "Matka w wieku powyżej 50 lat: numer kolejny urodzenia musi być większy niż 1.");
                // An age under 13 is only an acceptable error, not a hard one.
                if (motherAge < 13)
                    AddAcceptableError("motherBirthDate", "Nietypowy wiek matki (" + motherAge + ").");
            }
            // The father's returned birth date is not used further; his PESEL is expected to be
            // male.
            ValidateParent("father", FatherInfo, true, childBirthDate);
        }

        /// <summary>
        /// PESEL: niepełny lub błędny (null) jest błędem; znany musi zgadzać się z datą urodzenia i płcią (man: true/false, null gdy nieznana).
        /// </summary>
        private void CheckPesel(string fieldName, PersonalInfo.Pesel pesel, DateTime? birthDate, bool? man)
        {
            // A null PESEL counts as incomplete or invalid. An unknown or foreign number is
            // accepted without the date and sex checks.
            if (pesel == null)
                AddError(fieldName, "Nieprawidłowy numer PESEL.");
            else if (!pesel.IsUnknown && !pesel.IsForeign)
            {
                // Checked only when the birth date is known.
                if (birthDate.HasValue && !pesel.DateFits(birthDate.Value))
                    AddError(fieldName, "Numer PESEL nie zgadza się z datą urodzenia.");
                // When man is true, a non-male number is an error; when false, a non-female number
                // is an error; when null, no sex check is made.
                if (man.HasValue && (man.Value ? !pesel.IsMan : !pesel.IsWoman))
                    AddError(fieldName, "Numer PESEL nie zgadza się z płcią.");
            }
        }

        /// <summary>
        /// Sprawdza dane matki ("mother") lub ojca ("father"); zwraca znaną datę urodzenia.
        /// </summary>
        private DateTime? ValidateParent(string prefix, PersonalInfo person, bool man, DateTime? childBirthDate)
        {
            // Field keys are built from the prefix, for example "motherBirthDate" or
            // "fatherPesel", so they must match the form's field names.
            DateTime? birthDate = Known(person.BirthDate);
            // A parent born on the same day as the child or later is an error; an unknown date
            // passes.
            if (IsMissing(person.BirthDate))
                AddError(prefix + "BirthDate", REQUIRED);
            else if (birthDate.HasValue && childBirthDate.HasValue && birthDate.Value >= childBirthDate.Value)
                AddError(prefix + "BirthDate", "Data urodzenia musi być wcześniejsza niż data urodzenia dziecka.");
            CheckPesel(prefix + "Pesel", person.PersonPesel, birthDate, man);
            // A null LocationInfo stands for an incomplete or invalid residence, as the message
            // says.
            if (person.LocationInfo == null)
                AddError(prefix + "LocationInfo", "Miejsce zamieszkania jest niepełne lub nieprawidłowe.");
            if (person.MaritalStatus == null)
                AddError(prefix + "MaritalStatus", REQUIRED);
            if (person.Education == null)
                AddError(prefix + "Education", REQUIRED);
            if (person.IncomeSource == null)
                AddError(prefix + "IncomeSource", REQUIRED);
            // Returned even after an error so the caller can decide for itself whether to use it.
            return birthDate;
        }

        #endregion

        #region Database

        /// <summary>
        /// Produces one pair per column, with null for absent elements. The column names must match
        /// the ones read in SelectDataFromDb. The order is fixed: card data, then child, then
        /// mother and father through AddParentValues.
        /// </summary>
        protected override IList<KeyValuePair<string, string>> GetFieldValues()
        {
            BirthInfo b = BirthInfo;
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            values.Add(new KeyValuePair<string, string>("przycz_zgl", Code(RegistReason)));
            values.Add(new KeyValuePair<string, string>("kraj_rej", RegistCountry == null ? null : RegistCountry.Symbol));
            values.Add(new KeyValuePair<string, string>("zyw", Code(b.Liveliness)));
            values.Add(new KeyValuePair<string, string>("wielorak", Code(b.Plurality)));
            // The numeric argument of GetDbValue differs per column: 2 for most small numbers, 4
            // for the weight.
            values.Add(new KeyValuePair<string, string>("czas_ciazy", UnknownObject<int?>.GetDbValue(b.PregnancyPeriod, 2)));
            values.Add(new KeyValuePair<string, string>("miejsce_ur", Code(b.BirthPlace)));
            values.Add(new KeyValuePair<string, string>("kolej_ur", UnknownObject<int?>.GetDbValue(b.GeneralBirthOrder, 2)));
            values.Add(new KeyValuePair<string, string>("kolej_ur_zyw", UnknownObject<int?>.GetDbValue(b.LiveBirthOrder, 2)));
            values.Add(new KeyValuePair<string, string>("kolej_ur_malz", UnknownObject<int?>.GetDbValue(b.MarriageBirthOrder, 2)));
            values.Add(new KeyValuePair<string, string>("data_ost_ur", UnknownObject<DateTime?>.GetDbValue(b.LastBirthDate, DATE_FORMAT)));
            values.Add(new KeyValuePair<string, string>("zyw_ost_ur", Code(b.LastBirthLiveliness)));
            values.Add(new KeyValuePair<string, string>("zgon_plodu", Code(b.EmbryoDeath)));
            values.Add(new KeyValuePair<string, string>("waga", UnknownObject<int?>.GetDbValue(b.ChildWeight, 4)));
            values.Add(new KeyValuePair<string, string>("dlugosc", UnknownObject<int?>.GetDbValue(b.ChildLength, 2)));
            values.Add(new KeyValuePair<string, string>("data_sl_rodz", UnknownObject<DateTime?>.GetDbValue(b.ParentsMarriageDate, DATE_FORMAT)));
            // data_ur and godz_ur are written from BirthDate and BirthHour with DATE_FORMAT and
            // HOUR_FORMAT. For a new card both hold the same birth date-time.
            values.Add(new KeyValuePair<string, string>("data_ur", UnknownObject<DateTime?>.GetDbValue(b.BirthDate, DATE_FORMAT)));
            values.Add(new KeyValuePair<string, string>("godz_ur", UnknownObject<DateTime?>.GetDbValue(b.BirthHour, HOUR_FORMAT)));
            values.Add(new KeyValuePair<string, string>("plec", Code(ChildInfo.Gender)));
            // The PESEL is stored in its ToString form, and null when absent.
            values.Add(new KeyValuePair<string, string>("pesel", ChildInfo.PersonPesel == null ? null : ChildInfo.PersonPesel.ToString()));
            values.Add(new KeyValuePair<string, string>("obyw", ChildInfo.Nationality == null ? null : ChildInfo.Nationality.Symbol));
            // Suffixes "m" and "o" produce column names such as pesel_m or data_ur_o, which
            // SelectDataFromDb reads back.
            AddParentValues(values, "m", MotherInfo);
            AddParentValues(values, "o", FatherInfo);
            return values;
        }

        /// <summary>
        /// Adds nine columns per parent. Residence is split over four columns by the LocationInfo
        /// helpers, which get the LocationInfo as it is, possibly null.
        /// </summary>
        private static void AddParentValues(List<KeyValuePair<string, string>> values, string suffix, PersonalInfo person)
        {
            values.Add(new KeyValuePair<string, string>("pesel_" + suffix, person.PersonPesel == null ? null : person.PersonPesel.ToString()));
            values.Add(new KeyValuePair<string, string>("data_ur_" + suffix, UnknownObject<DateTime?>.GetDbValue(person.BirthDate, DATE_FORMAT)));
            values.Add(new KeyValuePair<string, string>("stan_" + suffix, Code(person.MaritalStatus)));
            values.Add(new KeyValuePair<string, string>("wyksz_" + suffix, Code(person.Education)));
            values.Add(new KeyValuePair<string, string>("zrodlo_" + suffix, Code(person.IncomeSource)));
            values.Add(new KeyValuePair<string, string>("kraj_" + suffix, LocationInfo.GetForeignCountryDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("gmina_" + suffix, LocationInfo.GetLocationDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("msc_" + suffix, LocationInfo.GetLocalityDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("symb_" + suffix, LocationInfo.GetLocationSymbolDbValue(person.LocationInfo)));
        }

        /// <summary>
        /// Karta zapisana w bazie.
        /// </summary>
        /// <exception cref="RowNotInTableException">Karty nie ma w bazie.</exception>
        public static Birth SelectDataFromDb(IDatabase db, IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber)
        {
            // Throws RowNotInTableException when the card is absent, as documented above, before
            // any value is converted.
            DataRow r = SelectRow(db, TABLE_NAME, office, district, docYear, docNumber);
            // Data i godzina urodzenia dziecka są w osobnych kolumnach; nieustalona godzina zostaje nieustalona.
            UnknownObject<DateTime?> childBirthDate = UnknownObject<DateTime?>.ToNullDateTime(r["data_ur"]);
            // Read separately so the hour can be merged into the date, and so an unknown hour can
            // be restored after construction.
            UnknownObject<DateTime?> childBirthHour = UnknownObject<DateTime?>.ToNullDateTime(r["godz_ur"]);
            // Only when both are known is the date part joined with the hour's time of day. For
            // example, a date of 2020-03-01 and an hour of 14:30 give 2020-03-01 14:30. Otherwise
            // the date is passed alone.
            if (!childBirthDate.IsNullOrUnknown && !childBirthHour.IsNullOrUnknown)
                childBirthDate = new UnknownObject<DateTime?>(childBirthDate.Value.Value.Date + childBirthHour.Value.Value.TimeOfDay);
            // Registration date comes through .Value of a nullable date. A null modification time
            // falls back to DateTime.Now. Each code column is resolved in its own dictionary
            // group: the mother's and father's marital status use different groups, and zyw_ost_ur
            // reuses "Liveliness". The constructor validates the loaded values.
            Birth birth = new Birth(dict, office, district, docYear, docNumber, r["dostawca"] as string, VERSION, r["idmr_kto"] as string,
                UnknownObject<DateTime?>.ToNullDateTime(r["data_rej"]).Value,
                r["idmr_kiedys"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["idmr_kiedys"]),
                dict.GetElement("RegistReason", r["przycz_zgl"]),
                Location.Country.GetFromDb(r["kraj_rej"], Location.Country.CountryType.Country),
                dict.GetElement("Liveliness", r["zyw"]),
                dict.GetElement("Plurality", r["wielorak"]),
                UnknownObject<int?>.ToNullInt(r["czas_ciazy"]),
                dict.GetElement("BirthPlace", r["miejsce_ur"]),
                UnknownObject<int?>.ToNullInt(r["kolej_ur"]),
                UnknownObject<int?>.ToNullInt(r["kolej_ur_zyw"]),
                UnknownObject<int?>.ToNullInt(r["kolej_ur_malz"]),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_ost_ur"]),
                dict.GetElement("Liveliness", r["zyw_ost_ur"]),
                dict.GetElement("EmbryoDeath", r["zgon_plodu"]),
                UnknownObject<int?>.ToNullInt(r["waga"]),
                UnknownObject<int?>.ToNullInt(r["dlugosc"]),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_sl_rodz"]),
                childBirthDate,
                PersonalInfo.Pesel.ParseDb(r["pesel"]),
                Location.Country.GetFromDb(r["obyw"], Location.Country.CountryType.Nationality),
                dict.GetElement("ChildGender", r["plec"]),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_ur_m"]),
                PersonalInfo.Pesel.ParseDb(r["pesel_m"]),
                LocationInfo.CreateWithLocationSymbol(r["symb_m"], r["kraj_m"], r["gmina_m"], r["msc_m"]),
                dict.GetElement("BirthWomanMaritalStatus", r["stan_m"]),
                dict.GetElement("Education", r["wyksz_m"]),
                dict.GetElement("BirthIncomeSource", r["zrodlo_m"]),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_ur_o"]),
                PersonalInfo.Pesel.ParseDb(r["pesel_o"]),
                LocationInfo.CreateWithLocationSymbol(r["symb_o"], r["kraj_o"], r["gmina_o"], r["msc_o"]),
                dict.GetElement("BirthManMaritalStatus", r["stan_o"]),
                dict.GetElement("Education", r["wyksz_o"]),
                dict.GetElement("BirthIncomeSource", r["zrodlo_o"]));
            // The constructor copied the child birth date into BirthHour. Without this, an unknown
            // stored hour would be replaced by the date's time. Validate does not read BirthHour,
            // so setting it afterwards changes no error.
            if (childBirthHour.IsUnknown)
                birth.BirthInfo.BirthHour = childBirthHour;
            return birth;
        }

        /// <summary>
        /// These static members forward to the base helpers with this card's table name.
        /// </summary>
        public static int DeleteDataFromDb(IDatabase db, object office, object district, object docYear, object docNumber)
        {
            return DeleteDataFromDb(db, TABLE_NAME, office, district, docYear, docNumber);
        }

        public static DataTable GetUnvalidatedDocs(IDatabase db)
        {
            return GetUnvalidatedDocs(db, TABLE_NAME);
        }

        public static DataTable GetDataToSend(IDatabase db)
        {
            return GetDataToSend(db, TABLE_NAME);
        }

        /// <summary>
        /// Karta wskazana wierszem kluczy z GetDataToSend(db).
        /// </summary>
        public static Birth GetDataToSend(DataRow row, IDatabase db, IDictionaries dict)
        {
            // The key row supplies idusc, dz, rk and nr; dz goes through ToString and rk and nr
            // through Convert.ToInt32 before loading.
            return SelectDataFromDb(db, dict, OfficeBMD.GetOffice(db, row["idusc"]), District.GetDistrict(db, row["dz"].ToString()),
                Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"]));
        }

        /// <summary>
        /// Weryfikuje kartę wskazaną wierszem kluczy z GetUnvalidatedDocs(db) i zapisuje jej status.
        /// </summary>
        public static bool ValidateDoc(DataRow row, IDatabase db, IDictionaries dict, SystemProviderConverter getProviderFunc, string userId,
            out bool correct, ErrorMessagesGetter getErrorMsg, out int addingDistrict)
        {
            // The office is resolved once, outside the lambda. The base ValidateDoc supplies the
            // District, and the lambda loads the card for it.
            OfficeBMD office = OfficeBMD.GetOffice(db, row["idusc"]);
            return ValidateDoc(row, db, getProviderFunc, userId, out correct, getErrorMsg, out addingDistrict,
                district => SelectDataFromDb(db, dict, office, district, Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"])));
        }

        #endregion
    }
}
