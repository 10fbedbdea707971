/*
 * Holds the marriage statistical record stored in table gus_m and checks it when it is built. The
 * constructor packs its arguments into MarriageInfo, ManInfo and WomanInfo, then calls Validate.
 * Validate records each problem through AddError or AddAcceptableError under a field key, and runs
 * the same per-spouse checks once for each spouse with a "man" or "woman" prefix. For saving,
 * GetFieldValues flattens the record into column/value pairs, and spouse columns end in "_m" or
 * "_k". Loading reverses this: SelectDataFromDb reads one row and calls the constructor again, so
 * every loaded record is revalidated; the other static members pass TABLE_NAME to base-class
 * routines.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// Karta statystyczna małżeństwa (tabela gus_m). Walidowana przy tworzeniu: błędy pod kluczami pól
    /// z Form1.InitMarriageFieldLabels.
    /// </summary>
    internal class Marriage : OfficeBMDDoc
    {
        /// <summary>
        /// Shared by the TableName override and by the static database helpers, so one change
        /// renames the table everywhere.
        /// </summary>
        private const string TABLE_NAME = "gus_m";
        /// <summary>
        /// Records loaded by SelectDataFromDb get this constant as their version, not a value read
        /// from the row.
        /// </summary>
        private const int VERSION = 1;
        private const string REQUIRED = "Pole jest wymagane.";
        /// <summary>
        /// Added only when the registration reason has code "0", the case Validate calls a current
        /// report; other reasons accept unknown values.
        /// </summary>
        private const string UNKNOWN_NOT_ALLOWED = "Wartość nieustalona jest niedopuszczalna dla zgłoszenia bieżącego.";
        /// <summary>
        /// Formularz zapisuje nieznaną datę urodzenia jako 1800-01-01.
        /// </summary>
        private static readonly DateTime UNKNOWN_DATE = new DateTime(1800, 1, 1);

        /// <summary>
        /// The parameter order must match the positional call in SelectDataFromDb. Missing values
        /// arrive as null references or null UnknownObject wrappers, and Validate reports them as
        /// errors instead of throwing.
        /// </summary>
        public Marriage(IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber,
            string systemProvider, int version, string userId, DateTime? registDate, DateTime modifyDate,
            IDictionaryElement registReason, Location.Country registCountry,
            DateTime? marriageDate, IDictionaryElement faith,
            PersonalInfo.Pesel manPesel, PersonalInfo.Pesel womanPesel,
            UnknownObject<DateTime?> manBirthDate, UnknownObject<DateTime?> womanBirthDate,
            IDictionaryElement manMaritalStatus, IDictionaryElement womanMaritalStatus,
            UnknownObject<int?> manLastMarriageEndYear, UnknownObject<int?> womanLastMarriageEndYear,
            UnknownObject<int?> manWhichMarriage, UnknownObject<int?> womanWhichMarriage,
            IDictionaryElement manEducation, IDictionaryElement womanEducation,
            IDictionaryElement manIncomeSource, IDictionaryElement womanIncomeSource,
            LocationInfo manLocationInfo, LocationInfo womanLocationInfo,
            Location.Country manNationality, Location.Country womanNationality)
            : base(dict, office, district, docYear, docNumber, systemProvider, version, userId, registDate, modifyDate, registReason, registCountry)
        {
            // Data about each spouse's previous marriage is kept on MarriageInfo, not on
            // PersonalInfo, so ValidatePerson and AddPersonValues take it as separate arguments.
            MarriageInfo = new MarriageInfo
            {
                MarriageDate = marriageDate,
                Faith = faith,
                ManLastMarriageEndYear = manLastMarriageEndYear,
                WomanLastMarriageEndYear = womanLastMarriageEndYear,
                ManWhichMarriage = manWhichMarriage,
                WomanWhichMarriage = womanWhichMarriage
            };
            ManInfo = new PersonalInfo
            {
                PersonPesel = manPesel, BirthDate = manBirthDate, MaritalStatus = manMaritalStatus, Education = manEducation,
                IncomeSource = manIncomeSource, LocationInfo = manLocationInfo, Nationality = manNationality
            };
            WomanInfo = new PersonalInfo
            {
                PersonPesel = womanPesel, BirthDate = womanBirthDate, MaritalStatus = womanMaritalStatus, Education = womanEducation,
                IncomeSource = womanIncomeSource, LocationInfo = womanLocationInfo, Nationality = womanNationality
            };
            // This must stay the last step, because Validate reads all three objects set above.
            Validate();
        }

        #region Properties

        /// <summary>
        /// These are assigned only in the constructor, so the validation result stays in step with
        /// the data.
        /// </summary>
        public MarriageInfo MarriageInfo { get; private set; }
        public PersonalInfo ManInfo { get; private set; }
        public PersonalInfo WomanInfo { get; private set; }

        protected override string TableName
        {
            get { return TABLE_NAME; }
        }

        protected override string DocType
        {
            get { return "M"; }
        }

        protected override string XmlRootName
        {
            get { return "malzenstwo"; }
        }

        #endregion

        #region Validation

        /// <summary>
        /// A null registration country is reported only as required and skips both country rules.
        /// Reason code "1" forbids the local country, and a current report (code "0") requires it.
        /// The date comparison below ignores the time of day: a marriage at 23:00 and a
        /// registration at 08:00 on the same day pass.
        /// </summary>
        private void Validate()
        {
            bool currentReport = HasCode(RegistReason, "0");
            if (RegistReason == null)
                AddError("registReason", REQUIRED);
            if (RegistCountry == null)
                AddError("registCountry", REQUIRED);
            else if (HasCode(RegistReason, "1") && RegistCountry.Equals(Location.Country.Local))
                AddError("registCountry", "Dla transkrypcji aktu sporządzonego za granicą kraj zdarzenia nie może być Polską.");
            else if (currentReport && !RegistCountry.Equals(Location.Country.Local))
                AddError("registCountry", "Dla zgłoszenia bieżącego kraj zdarzenia musi być Polską.");
            if (!RegistDate.HasValue)
                AddError("registDate", "Brak daty rejestracji aktu.");

            if (!MarriageInfo.MarriageDate.HasValue)
                AddError("marriageDate", REQUIRED);
            else if (RegistDate.HasValue && MarriageInfo.MarriageDate.Value.Date > RegistDate.Value.Date)
                AddError("marriageDate", "Data zawarcia małżeństwa nie może być późniejsza niż data rejestracji aktu.");

            // The faith code "NNN" is rejected only for current reports; for other reasons it is
            // accepted.
            if (MarriageInfo.Faith == null)
                AddError("faith", REQUIRED);
            else if (currentReport && MarriageInfo.Faith.Code.Equals("NNN"))
                AddError("faith", UNKNOWN_NOT_ALLOWED);

            // The man flag selects the minimum age, 18 for the man and 16 for the woman, and which
            // sex the PESEL must encode.
            ValidatePerson("man", true, ManInfo, MarriageInfo.ManLastMarriageEndYear, MarriageInfo.ManWhichMarriage, currentReport);
            ValidatePerson("woman", false, WomanInfo, MarriageInfo.WomanLastMarriageEndYear, MarriageInfo.WomanWhichMarriage, currentReport);
        }

        /// <summary>
        /// Sprawdza dane jednego z małżonków; klucze pól to prefiks "man" lub "woman" i nazwa pola.
        /// </summary>
        private void ValidatePerson(string prefix, bool man, PersonalInfo person, UnknownObject<int?> lastMarriageEndYear,
            UnknownObject<int?> whichMarriage, bool currentReport)
        {
            // birthDate stays null when the birth date is missing or unknown, and that turns off
            // the age and PESEL-date checks further down.
            DateTime? marriageDate = MarriageInfo.MarriageDate;
            DateTime? birthDate = null;
            // There are three cases: a null wrapper or IsNull counts as missing; IsUnknown or the
            // 1800-01-01 marker counts as unknown; anything else is a real date.
            if (person.BirthDate == null || person.BirthDate.IsNull)
                AddError(prefix + "BirthDate", REQUIRED);
            else if (person.BirthDate.IsUnknown || person.BirthDate.Value.Value.Date == UNKNOWN_DATE)
            {
                if (currentReport)
                    AddError(prefix + "BirthDate", UNKNOWN_NOT_ALLOWED);
            }
            else
            {
                birthDate = person.BirthDate.Value.Value.Date;
                if (marriageDate.HasValue && birthDate.Value > marriageDate.Value.Date)
                    AddError(prefix + "BirthDate", "Data urodzenia nie może być późniejsza niż data zawarcia małżeństwa.");
                else if (marriageDate.HasValue)
                {
                    // Kodeks rodzinny: mężczyzna co najmniej 18 lat, kobieta 16 lat za zgodą sądu.
                    int age = YearsBetween(birthDate.Value, marriageDate.Value.Date);
                    // At age 17 a man gets a blocking error, while a woman gets only an acceptable
                    // error. At age 15 both spouses get a blocking error. A woman aged 16 also
                    // falls into the acceptable branch.
                    if (age < (man ? 18 : 16))
                        AddError(prefix + "BirthDate", "Wiek w dniu zawarcia małżeństwa poniżej " + (man ? 18 : 16) + " lat.");
                    else if (age < 18)
                        AddAcceptableError(prefix + "BirthDate", "Wiek w dniu zawarcia małżeństwa poniżej 18 lat.");
                }
            }

            // A null Pesel means the number could not be parsed. Unknown and foreign numbers skip
            // both checks, and the date check also needs a real birth date from above.
            PersonalInfo.Pesel pesel = person.PersonPesel;
            if (pesel == null)
                AddError(prefix + "Pesel", "Nieprawidłowy numer PESEL.");
            else if (!pesel.IsUnknown && !pesel.IsForeign)
            {
                if (birthDate.HasValue && !pesel.DateFits(birthDate.Value))
                    AddError(prefix + "Pesel", "Numer PESEL nie zgadza się z datą urodzenia.");
                // This check is separate from the date check, so both messages can be recorded
                // under the same key.
                if (man ? !pesel.IsMan : !pesel.IsWoman)
                    AddError(prefix + "Pesel", "Numer PESEL nie zgadza się z płcią.");
            }

            // The code "N" is a valid unknown status except in current reports.
            IDictionaryElement status = person.MaritalStatus;
            if (status == null)
                AddError(prefix + "MaritalStatus", REQUIRED);
            else if (currentReport && status.Code.Equals("N"))
                AddError(prefix + "MaritalStatus", UNKNOWN_NOT_ALLOWED);
            // Kod 1: kawaler/panna; N: nieustalony; pozostałe: wdowiec/wdowa, rozwiedziony/rozwiedziona.
            bool single = HasCode(status, "1");
            // A null status or "N" makes both single and wasMarried false, so neither the
            // previous-marriage-year rules nor the WhichMarriage rules apply to it.
            bool wasMarried = status != null && !single && !status.Code.Equals("N");

            // Rok ustania poprzedniego małżeństwa: 0 oznacza brak poprzedniego małżeństwa.
            if (lastMarriageEndYear == null || lastMarriageEndYear.IsNull)
            {
                // The year may be left empty only for a single person; an unknown status counts as
                // not single here. In the following branches: single with year 0 passes, single
                // with 2015 fails, and a widow with 0 fails. A divorced man with 2021 and a
                // marriage in 2020 fails the later-year rule.
                if (!single)
                    AddError(prefix + "LastMarriageEnd", REQUIRED);
            }
            else if (!lastMarriageEndYear.IsUnknown && single != (lastMarriageEndYear.Value.Value == 0))
                AddError(prefix + "LastMarriageEnd", single
                    ? "Osoba stanu wolnego nie ma roku ustania poprzedniego małżeństwa."
                    : "Podaj rok ustania poprzedniego małżeństwa.");
            else if (!lastMarriageEndYear.IsUnknown && marriageDate.HasValue && lastMarriageEndYear.Value.Value > marriageDate.Value.Year)
                AddError(prefix + "LastMarriageEnd", "Rok ustania poprzedniego małżeństwa nie może być późniejszy niż rok zawarcia małżeństwa.");

            // Które małżeństwo: pierwsze zapisywane jest jako 0.
            if (whichMarriage == null || whichMarriage.IsNull)
                AddError(prefix + "WhichMarriage", REQUIRED);
            else if (!whichMarriage.IsUnknown && single && whichMarriage.Value.Value > 1)
                AddError(prefix + "WhichMarriage", "Osoba stanu wolnego zawiera małżeństwo po raz pierwszy.");
            else if (!whichMarriage.IsUnknown && wasMarried && whichMarriage.Value.Value < 2)
                AddError(prefix + "WhichMarriage", "Osoba owdowiała lub rozwiedziona zawiera co najmniej drugie małżeństwo.");

            // Education and income source are only checked for presence.
            if (person.Education == null)
                AddError(prefix + "Education", REQUIRED);
            if (person.IncomeSource == null)
                AddError(prefix + "IncomeSource", REQUIRED);

            // A null LocationInfo covers both missing and invalid residence data, hence the wider
            // message.
            if (person.LocationInfo == null)
                AddError(prefix + "Location", "Miejsce zamieszkania jest niepełne lub nieprawidłowe.");
            else if (currentReport && person.LocationInfo.IsUnknown)
                AddError(prefix + "Location", UNKNOWN_NOT_ALLOWED);

            // Country.Unknown is a valid nationality except in current reports.
            if (person.Nationality == null)
                AddError(prefix + "Nationality", REQUIRED);
            else if (currentReport && person.Nationality.Equals(Location.Country.Unknown))
                AddError(prefix + "Nationality", UNKNOWN_NOT_ALLOWED);
        }

        #endregion

        #region Database

        /// <summary>
        /// Null fields become null values in the list rather than being left out, so every call
        /// yields the same set of columns. Spouse columns are added by AddPersonValues.
        /// </summary>
        protected override IList<KeyValuePair<string, string>> GetFieldValues()
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            values.Add(new KeyValuePair<string, string>("przycz_zgl", Code(RegistReason)));
            values.Add(new KeyValuePair<string, string>("kraj_rej", RegistCountry == null ? null : RegistCountry.Symbol));
            values.Add(new KeyValuePair<string, string>("data_sl", MarriageInfo.MarriageDate.HasValue ? MarriageInfo.MarriageDate.Value.ToString(DATE_FORMAT) : null));
            values.Add(new KeyValuePair<string, string>("wyzn", Code(MarriageInfo.Faith)));
            AddPersonValues(values, "m", ManInfo, MarriageInfo.ManLastMarriageEndYear, MarriageInfo.ManWhichMarriage);
            AddPersonValues(values, "k", WomanInfo, MarriageInfo.WomanLastMarriageEndYear, MarriageInfo.WomanWhichMarriage);
            return values;
        }

        /// <summary>
        /// Column names are the stem, an underscore and the suffix, for example "pesel_m" or
        /// "obyw_k". They must match the names SelectDataFromDb reads. The place of residence is
        /// split into four columns by the LocationInfo helpers.
        /// </summary>
        private static void AddPersonValues(List<KeyValuePair<string, string>> values, string suffix, PersonalInfo person,
            UnknownObject<int?> lastMarriageEndYear, UnknownObject<int?> whichMarriage)
        {
            values.Add(new KeyValuePair<string, string>("pesel_" + suffix, person.PersonPesel == null ? null : person.PersonPesel.ToString()));
            values.Add(new KeyValuePair<string, string>("data_ur_" + suffix, UnknownObject<DateTime?>.GetDbValue(person.BirthDate, DATE_FORMAT)));
            values.Add(new KeyValuePair<string, string>("stan_" + suffix, Code(person.MaritalStatus)));
            values.Add(new KeyValuePair<string, string>("rok_ust_" + suffix, UnknownObject<int?>.GetDbValue(lastMarriageEndYear, 4)));
            values.Add(new KeyValuePair<string, string>("ktore_" + suffix, UnknownObject<int?>.GetDbValue(whichMarriage, 2)));
            values.Add(new KeyValuePair<string, string>("wyksz_" + suffix, Code(person.Education)));
            values.Add(new KeyValuePair<string, string>("zrodlo_" + suffix, Code(person.IncomeSource)));
            values.Add(new KeyValuePair<string, string>("kraj_" + suffix, LocationInfo.GetForeignCountryDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("gmina_" + suffix, LocationInfo.GetLocationDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("msc_" + suffix, LocationInfo.GetLocalityDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("symb_" + suffix, LocationInfo.GetLocationSymbolDbValue(person.LocationInfo)));
            values.Add(new KeyValuePair<string, string>("obyw_" + suffix, person.Nationality == null ? null : person.Nationality.Symbol));
        }

        /// <summary>
        /// Karta zapisana w bazie.
        /// </summary>
        /// <exception cref="RowNotInTableException">Karty nie ma w bazie.</exception>
        public static Marriage SelectDataFromDb(IDatabase db, IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber)
        {
            DataRow r = SelectRow(db, TABLE_NAME, office, district, docYear, docNumber);
            // The registration and marriage dates are unwrapped with .Value, so they lose the
            // unknown state, while birth dates stay UnknownObject. A DBNull in idmr_kiedys becomes
            // the current time. Marital status uses a different dictionary for each sex. The
            // registration country and the nationalities are read with different CountryType
            // values.
            return new Marriage(dict, office, district, docYear, docNumber, r["dostawca"] as string, VERSION, r["idmr_kto"] as string,
                UnknownObject<DateTime?>.ToNullDateTime(r["data_rej"]).Value,
                r["idmr_kiedys"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["idmr_kiedys"]),
                dict.GetElement("RegistReason", r["przycz_zgl"]),
                Location.Country.GetFromDb(r["kraj_rej"], Location.Country.CountryType.Country),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_sl"]).Value,
                dict.GetElement("Faith", r["wyzn"]),
                PersonalInfo.Pesel.ParseDb(r["pesel_m"]), PersonalInfo.Pesel.ParseDb(r["pesel_k"]),
                UnknownObject<DateTime?>.ToNullDateTime(r["data_ur_m"]), UnknownObject<DateTime?>.ToNullDateTime(r["data_ur_k"]),
                dict.GetElement("MarriageManMaritalStatus", r["stan_m"]), dict.GetElement("MarriageWomanMaritalStatus", r["stan_k"]),
                UnknownObject<int?>.ToNullInt(r["rok_ust_m"]), UnknownObject<int?>.ToNullInt(r["rok_ust_k"]),
                UnknownObject<int?>.ToNullInt(r["ktore_m"]), UnknownObject<int?>.ToNullInt(r["ktore_k"]),
                dict.GetElement("Education", r["wyksz_m"]), dict.GetElement("Education", r["wyksz_k"]),
                dict.GetElement("MarriageIncomeSource", r["zrodlo_m"]), dict.GetElement("MarriageIncomeSource", r["zrodlo_k"]),
                LocationInfo.CreateWithLocationSymbol(r["symb_m"], r["kraj_m"], r["gmina_m"], r["msc_m"]),
                LocationInfo.CreateWithLocationSymbol(r["symb_k"], r["kraj_k"], r["gmina_k"], r["msc_k"]),
                Location.Country.GetFromDb(r["obyw_m"], Location.Country.CountryType.Nationality),
                Location.Country.GetFromDb(r["obyw_k"], Location.Country.CountryType.Nationality));
        }

        /// <summary>
        /// These wrappers only supply TABLE_NAME to the base-class routines of the same name.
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
        public static Marriage GetDataToSend(DataRow row, IDatabase db, IDictionaries dict)
        {
            // The key row must contain idusc, dz, rk and nr. dz is turned into a string for the
            // district lookup, and rk and nr into integers.
            return SelectDataFromDb(db, dict, OfficeBMD.GetOffice(db, row["idusc"]), District.GetDistrict(db, row["dz"].ToString()),
                Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"]));
        }

        /// <summary>
        /// Weryfikuje kartę wskazaną wierszem kluczy z GetUnvalidatedDocs(db) i zapisuje jej status.
        /// </summary>
        public static bool ValidateDoc(DataRow row, IDatabase db, IDictionaries dict, SystemProviderConverter getProviderFunc, string userId,
            out bool correct, ErrorMessagesGetter getErrorMsg, out int addingDistrict)
        {
            // The office is resolved once, before the call. The base overload gets a loader that
            // takes a district and rebuilds the record through SelectDataFromDb, which runs
            // Validate.
            OfficeBMD office = OfficeBMD.GetOffice(db, row["idusc"]);
            return ValidateDoc(row, db, getProviderFunc, userId, out correct, getErrorMsg, out addingDistrict,
                district => SelectDataFromDb(db, dict, office, district, Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"])));
        }

        #endregion
    }
}
