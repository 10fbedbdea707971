/*
 * Builds, checks and stores one statistical death card kept in table gus_z. The constructor
 * spreads its arguments over three objects: a DeathInfo, a BirthInfo and a PersonalInfo. The
 * BirthInfo holds the deceased's birth date and hour and, for cards about children, birth,
 * pregnancy and birth-act signature data. Validate then applies rules that depend mostly on the
 * registration reason and the card type, with ValidateChild and ValidateBirthDoc handling the
 * child and signature parts. GetFieldValues maps the three objects back to column/value pairs, and
 * SelectDataFromDb reads them back through the constructor, so a loaded card is validated again.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// Karta statystyczna zgonu (tabela gus_z).
    /// </summary>
    internal class Death : OfficeBMDDoc
    {
        /// <summary>
        /// Passed to SelectRow and to the static forwarders, and returned by TableName.
        /// </summary>
        private const string TABLE_NAME = "gus_z";
        /// <summary>
        /// Used as the version of every card loaded in SelectDataFromDb.
        /// </summary>
        private const int VERSION = 1;

        // Kody stanu cywilnego zmarłego według płci (grupa 1008); "NN" pasuje do obu.
        private static readonly string[] MAN_MARITAL_STATUSES = { "01", "03", "05", "07", "09" };
        /// <summary>
        /// Array.IndexOf matches codes exactly. Validate uses the male list only for gender code
        /// "1" and this list for any other gender code.
        /// </summary>
        private static readonly string[] WOMAN_MARITAL_STATUSES = { "02", "04", "06", "08", "10" };

        /// <summary>
        /// The three fields are readonly references, but the objects they hold stay mutable.
        /// </summary>
        private readonly DeathInfo deathInfo;
        private readonly BirthInfo birthInfo;
        private readonly PersonalInfo personInfo;

        /// <summary>
        /// Unlike the hours, the death date is a plain DateTime?, and null means missing. birthDate
        /// goes into both birthInfo and personInfo as the same object. Validate dereferences the
        /// UnknownObject arguments without null checks, so they must not be null.
        /// </summary>
        public Death(IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber,
            string systemProvider, int version, string userId, DateTime? registDate, DateTime modifyDate,
            IDictionaryElement registReason, Location.Country registCountry,
            IDictionaryElement cardType, DateTime? deathDate, UnknownObject<DateTime?> deathHour,
            UnknownObject<DateTime?> birthDate, UnknownObject<DateTime?> birthHour,
            IDictionaryElement gender, PersonalInfo.Pesel pesel,
            IDictionaryElement deathCause, string primaryDeathCause, string secondaryDeathCause, string directDeathCause,
            IDictionaryElement deathPlace, IDictionaryElement deceaseAscertainer,
            IDictionaryElement childBirthPlurality, UnknownObject<int?> childBirthOrder, UnknownObject<int?> childWeight,
            UnknownObject<int?> childLength, UnknownObject<int?> pregnancyPeriod,
            OfficeBMD birthDocOffice, string birthDocDistrict, int? birthDocYear, int? birthDocNumber,
            IDictionaryElement maritalStatus, IDictionaryElement education, IDictionaryElement incomeSource,
            LocationInfo locationInfo, UnknownObject<DateTime?> widowBirthDate, UnknownObject<int?> marriageYear,
            UnknownObject<int?> parentsMarriageYear, UnknownObject<DateTime?> motherBirthDate)
            : base(dict, office, district, docYear, docNumber, systemProvider, version, userId, registDate, modifyDate,
                registReason, registCountry)
        {
            // Death-specific data, including the spouse's birth date and the marriage year.
            deathInfo = new DeathInfo();
            deathInfo.CardType = cardType;
            deathInfo.DeathDate = deathDate;
            deathInfo.DeathHour = deathHour;
            deathInfo.DeathCause = deathCause;
            deathInfo.PrimaryDeathCause = primaryDeathCause;
            deathInfo.SecondaryDeathCause = secondaryDeathCause;
            deathInfo.DirectDeathCause = directDeathCause;
            deathInfo.DeathPlace = deathPlace;
            deathInfo.DeceaseAscertainer = deceaseAscertainer;
            deathInfo.WidowBirthDate = widowBirthDate;
            deathInfo.MarriageYear = marriageYear;

            // Besides the deceased's own birth date and hour, this holds the child-card data and
            // the signature of the birth act, all checked by ValidateChild and ValidateBirthDoc.
            birthInfo = new BirthInfo();
            birthInfo.BirthDate = birthDate;
            birthInfo.BirthHour = birthHour;
            birthInfo.Plurality = childBirthPlurality;
            birthInfo.GeneralBirthOrder = childBirthOrder;
            birthInfo.ChildWeight = childWeight;
            birthInfo.ChildLength = childLength;
            birthInfo.PregnancyPeriod = pregnancyPeriod;
            birthInfo.BirthDocOffice = birthDocOffice;
            birthInfo.BirthDocDistrict = birthDocDistrict;
            birthInfo.BirthDocYear = birthDocYear;
            birthInfo.BirthDocNumber = birthDocNumber;
            birthInfo.ParentsMarriageYear = parentsMarriageYear;
            birthInfo.MotherBirthDate = motherBirthDate;

            // The death date is stored here as well as in deathInfo; Validate reads it from
            // deathInfo.
            personInfo = new PersonalInfo();
            personInfo.PersonPesel = pesel;
            personInfo.BirthDate = birthDate;
            personInfo.DeathDate = deathDate;
            personInfo.Gender = gender;
            personInfo.MaritalStatus = maritalStatus;
            personInfo.Education = education;
            personInfo.IncomeSource = incomeSource;
            personInfo.LocationInfo = locationInfo;

            // Runs last: it needs all three objects and the base registration data.
            Validate();
        }

        #region Properties

        public DeathInfo DeathInfo
        {
            get { return deathInfo; }
        }

        public BirthInfo BirthInfo
        {
            get { return birthInfo; }
        }

        public PersonalInfo PersonInfo
        {
            get { return personInfo; }
        }

        /// <summary>
        /// TableName, DocType and XmlRootName give the base class this card's table, type letter
        /// and XML root.
        /// </summary>
        protected override string TableName
        {
            get { return TABLE_NAME; }
        }

        protected override string DocType
        {
            get { return "Z"; }
        }

        protected override string XmlRootName
        {
            get { return "zgon"; }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Sprawdza kartę regułami formularza (Form1_rules.cs, Form1_components.cs) na zapisanych wartościach.
        /// </summary>
        private void Validate()
        {
            IDictionaryElement reason = RegistReason;
            IDictionaryElement cardType = deathInfo.CardType;
            IDictionaryElement gender = personInfo.Gender;
            // Reason "0" enables the stricter rules for a current report: no unknown birth date,
            // death place, ascertainer or residence.
            bool currentReport = HasCode(reason, "0");
            DateTime? deathDate = deathInfo.DeathDate;
            // Null when the birth date is missing or unknown, so the age and date comparisons
            // below are skipped in both cases.
            DateTime? birthDate = birthInfo.BirthDate.IsNullOrUnknown ? null : birthInfo.BirthDate.Value;

            // Rejestracja
            if (reason == null)
                AddError("registReason", "Brak przyczyny zgłoszenia.");
            // The comparison reports an error whenever "reason has code 1" and "country is local"
            // agree. Reason "1" with Poland is an error, and any other reason with a foreign
            // country is an error, so reasons other than "1" require Poland.
            if (RegistCountry == null)
                AddError("registCountry", "Brak państwa rejestracji.");
            else if (HasCode(reason, "1") == RegistCountry.Equals(Location.Country.Local))
                AddError("registCountry", HasCode(reason, "1")
                    ? "Transkrypcja aktu dotyczy aktu sporządzonego za granicą."
                    : "Państwem rejestracji musi być Polska.");

            // Rodzaj karty
            if (cardType == null)
                AddError("cardType", "Brak rodzaju karty.");
            else if (cardType.Code.Equals("N") && reason != null && !reason.Code.Equals("2") && !reason.Code.Equals("3"))
                AddError("cardType", "Nieustalony rodzaj karty dopuszczalny jest tylko przy odtworzeniu lub ustaleniu treści aktu.");
            else if (cardType.Code.Equals("2") && gender != null && !gender.Code.Equals("2"))
                AddError("cardType", "Karta zgonu w czasie ciąży, porodu lub połogu dotyczy tylko kobiet.");
            // The card type rules above allow "N" only with reasons "2" and "3", and "2" only for
            // gender "2". Age rules apply only when both dates are known and birth is not after
            // death.
            if (deathDate.HasValue && birthDate.HasValue && birthDate.Value <= deathDate.Value)
            {
                // TotalDays includes the time parts. For example, a birth on 1 March 00:00 and a
                // death on 28 March 23:00 is 27.96 days, so it counts as under 28 days.
                bool under28Days = (deathDate.Value - birthDate.Value).TotalDays < 28;
                // Card "1" requires an age under 28 days, card "0" forbids it, and card "2" only
                // warns when the woman's age is outside 15-49.
                if (HasCode(cardType, "1") && !under28Days)
                    AddError("cardType", "Karta zgonu dziecka dotyczy zgonu w wieku poniżej 28 dni.");
                else if (HasCode(cardType, "0") && under28Days)
                    AddError("cardType", "Zgon w wieku poniżej 28 dni wymaga karty zgonu dziecka.");
                else if (HasCode(cardType, "2") && (YearsBetween(birthDate.Value, deathDate.Value) < 15 || YearsBetween(birthDate.Value, deathDate.Value) > 49))
                    AddAcceptableError("cardType", "Wiek kobiety poza przedziałem 15-49 lat.");
            }

            // Data i godzina zgonu oraz urodzenia
            if (!deathDate.HasValue)
                AddError("deathDate", "Brak daty zgonu.");
            else if (RegistDate.HasValue && deathDate.Value.Date > RegistDate.Value.Date)
                AddError("deathDate", "Data zgonu nie może być późniejsza niż data rejestracji.");
            else if (birthDate.HasValue && deathDate.Value.Date < birthDate.Value.Date)
                AddError("deathDate", "Data zgonu nie może być wcześniejsza niż data urodzenia.");
            // A missing birth date is always an error; an unknown one is an error only for a
            // current report. Earlier, the death date is required and must fall between birth and
            // registration, compared by day.
            if (birthInfo.BirthDate.IsNull || (currentReport && birthInfo.BirthDate.IsUnknown))
                AddError("birthDate", "Brak daty urodzenia.");
            else if (birthDate.HasValue && RegistDate.HasValue && birthDate.Value.Date > RegistDate.Value.Date)
                AddError("birthDate", "Data urodzenia nie może być późniejsza niż data rejestracji.");
            // The hour must be present, either known or unknown. On card "2" it must be unknown.
            if (deathInfo.DeathHour.IsNull)
                AddError("deathHour", "Brak godziny zgonu.");
            else if (HasCode(cardType, "2") && !deathInfo.DeathHour.IsUnknown)
                AddError("deathHour", "Godziny zgonu nie podaje się na karcie zgonu kobiety.");
            // A known birth hour is forbidden on card "2" and when the birth date is unknown. When
            // birth and death fall on the same day, the birth hour must not be later than the
            // death hour; both values are then dereferenced, which the guards in this condition
            // allow.
            if (birthInfo.BirthHour.IsNull)
                AddError("birthHour", "Brak godziny urodzenia.");
            else if (!birthInfo.BirthHour.IsUnknown && (HasCode(cardType, "2") || birthInfo.BirthDate.IsUnknown))
                AddError("birthHour", "Godzina urodzenia podawana jest tylko ze znaną datą urodzenia i nie na karcie zgonu kobiety.");
            else if (!birthInfo.BirthHour.IsUnknown && !deathInfo.DeathHour.IsNullOrUnknown && birthDate.HasValue && deathDate.HasValue
                && birthDate.Value.Date == deathDate.Value.Date && birthInfo.BirthHour.Value.Value.TimeOfDay > deathInfo.DeathHour.Value.Value.TimeOfDay)
                AddError("birthHour", "Godzina urodzenia nie może być późniejsza niż godzina zgonu.");

            // Płeć i PESEL
            if (gender == null)
                AddError("gender", "Brak płci.");
            // A null PESEL counts as invalid. Unknown or foreign numbers skip the date and sex
            // checks, and a gender other than "1" or "2" skips the sex check.
            PersonalInfo.Pesel pesel = personInfo.PersonPesel;
            if (pesel == null)
                AddError("pesel", "Nieprawidłowy numer PESEL.");
            else if (!pesel.IsUnknown && !pesel.IsForeign)
            {
                if (birthDate.HasValue && !pesel.DateFits(birthDate.Value))
                    AddError("pesel", "PESEL niezgodny z datą urodzenia.");
                if ((HasCode(gender, "1") && !pesel.IsMan) || (HasCode(gender, "2") && !pesel.IsWoman))
                    AddError("pesel", "PESEL niezgodny z płcią.");
            }

            // Miejsce zgonu, stwierdzający zgon
            if (deathInfo.DeathPlace == null)
                AddError("deathPlace", "Brak miejsca zgonu.");
            else if (currentReport && deathInfo.DeathPlace.Code.Equals("N"))
                AddError("deathPlace", "Przy zgłoszeniu bieżącym miejsce zgonu musi być ustalone.");
            // Above, the death place and here the ascertainer must be given, and neither may be
            // "N" for a current report.
            if (deathInfo.DeceaseAscertainer == null)
                AddError("deceaseAscertainer", "Brak osoby stwierdzającej zgon.");
            else if (currentReport && deathInfo.DeceaseAscertainer.Code.Equals("N"))
                AddError("deceaseAscertainer", "Przy zgłoszeniu bieżącym osoba stwierdzająca zgon musi być ustalona.");

            // Runs for every card type; the rules inside depend on whether the card is "1" or "2".
            ValidateChild(cardType, birthDate);
            // The signature of the birth act is required exactly when this is a current report on
            // card "1", and forbidden otherwise.
            ValidateBirthDoc(currentReport && HasCode(cardType, "1"), birthDate);

            // Stan cywilny i dane małżeństwa
            IDictionaryElement maritalStatus = personInfo.MaritalStatus;
            // "NN" is accepted for either gender. On card "1" the status must be "01" for gender
            // "1" and "02" for any other gender code.
            if (maritalStatus == null)
                AddError("maritalStatus", "Brak stanu cywilnego.");
            else if (gender != null && !maritalStatus.Code.Equals("NN")
                && Array.IndexOf(gender.Code.Equals("1") ? MAN_MARITAL_STATUSES : WOMAN_MARITAL_STATUSES, maritalStatus.Code) < 0)
                AddError("maritalStatus", "Stan cywilny niezgodny z płcią.");
            else if (HasCode(cardType, "1") && gender != null && !maritalStatus.Code.Equals(gender.Code.Equals("1") ? "01" : "02"))
                AddError("maritalStatus", "Zmarłe dziecko może mieć tylko stan cywilny kawaler lub panna.");
            // Only codes "03" and "04" count as married for the marriage year and spouse birth
            // date rules below.
            bool married = HasCode(maritalStatus, "03") || HasCode(maritalStatus, "04");
            UnknownObject<int?> marriageYear = deathInfo.MarriageYear;
            // For a person who is not married, only an explicit unknown passes, so a null year is
            // also reported. For a married person, a known year must fall between the birth year
            // and the death year inclusive.
            if (!married && !marriageYear.IsUnknown)
                AddError("marriageYear", "Rok zawarcia małżeństwa podaje się tylko dla osób pozostających w związku małżeńskim.");
            else if (!marriageYear.IsNullOrUnknown && ((deathDate.HasValue && marriageYear.Value.Value > deathDate.Value.Year)
                || (birthDate.HasValue && marriageYear.Value.Value < birthDate.Value.Year)))
                AddError("marriageYear", "Rok zawarcia małżeństwa poza okresem życia zmarłego.");
            UnknownObject<DateTime?> widowBirthDate = deathInfo.WidowBirthDate;
            // Same pattern as the marriage year; a known spouse birth date must not be after
            // registration, compared by day.
            if (!married && !widowBirthDate.IsUnknown)
                AddError("widowBirthDate", "Datę urodzenia współmałżonka podaje się tylko dla osób pozostających w związku małżeńskim.");
            else if (!widowBirthDate.IsNullOrUnknown && RegistDate.HasValue && widowBirthDate.Value.Value.Date > RegistDate.Value.Date)
                AddError("widowBirthDate", "Data urodzenia współmałżonka nie może być późniejsza niż data rejestracji.");

            // Wykształcenie, źródło utrzymania, miejsce pobytu
            if (personInfo.Education == null)
                AddError("education", "Brak wykształcenia.");
            else if (HasCode(cardType, "1") && !personInfo.Education.Code.Equals("N"))
                AddError("education", "Wykształcenia nie podaje się na karcie zgonu dziecka.");
            // Above, education must be "N" on card "1". Here, the income source on card "1" must
            // be "NN" or start with "D".
            IDictionaryElement incomeSource = personInfo.IncomeSource;
            if (incomeSource == null)
                AddError("incomeSource", "Brak źródła utrzymania.");
            else if (HasCode(cardType, "1") && !incomeSource.Code.Equals("NN") && !incomeSource.Code.StartsWith("D"))
                AddError("incomeSource", "Zmarłe dziecko może pozostawać tylko na utrzymaniu innych osób.");
            // A null LocationInfo means missing or incomplete residence; an unknown residence is
            // rejected only for a current report.
            if (personInfo.LocationInfo == null)
                AddError("location", "Brak lub niepełne miejsce pobytu stałego.");
            else if (currentReport && personInfo.LocationInfo.IsUnknown)
                AddError("location", "Przy zgłoszeniu bieżącym miejsce pobytu stałego musi być ustalone.");
        }

        /// <summary>
        /// Dane dziecka: nieustalone na karcie zgonu kobiety (2), wymagane na karcie zgonu dziecka (1).
        /// </summary>
        private void ValidateChild(IDictionaryElement cardType, DateTime? birthDate)
        {
            // Cards other than "1" and "2" get no presence rules here; only the value ranges below
            // apply to them.
            bool womanCard = HasCode(cardType, "2");
            bool childCard = HasCode(cardType, "1");
            // Card "2" requires plurality "N"; card "1" only requires some plurality.
            if (womanCard && !HasCode(birthInfo.Plurality, "N"))
                AddError("childBirthPlurality", "Na karcie zgonu kobiety wielorakość porodu jest nieustalona.");
            else if (childCard && birthInfo.Plurality == null)
                AddError("childBirthPlurality", "Brak wielorakości porodu.");
            // The same presence rule is applied to all six child values through CheckChildValue.
            CheckChildValue("childBirthOrder", birthInfo.GeneralBirthOrder.IsUnknown, birthInfo.GeneralBirthOrder.IsNull, womanCard, childCard);
            CheckChildValue("childWeight", birthInfo.ChildWeight.IsUnknown, birthInfo.ChildWeight.IsNull, womanCard, childCard);
            CheckChildValue("childLength", birthInfo.ChildLength.IsUnknown, birthInfo.ChildLength.IsNull, womanCard, childCard);
            CheckChildValue("pregnancyPeriod", birthInfo.PregnancyPeriod.IsUnknown, birthInfo.PregnancyPeriod.IsNull, womanCard, childCard);
            CheckChildValue("parentsMarriageYear", birthInfo.ParentsMarriageYear.IsUnknown, birthInfo.ParentsMarriageYear.IsNull, womanCard, childCard);
            CheckChildValue("motherBirthDate", birthInfo.MotherBirthDate.IsUnknown, birthInfo.MotherBirthDate.IsNull, womanCard, childCard);

            UnknownObject<int?> weight = birthInfo.ChildWeight;
            // Range checks give only acceptable errors and apply on every card type when the value
            // is known. Weight outside 500-6000 is unusual.
            if (!weight.IsNullOrUnknown && (weight.Value.Value < 500 || weight.Value.Value > 6000))
                AddAcceptableError("childWeight", "Nietypowa masa urodzeniowa dziecka.");
            UnknownObject<int?> length = birthInfo.ChildLength;
            // Length outside 25-65 is unusual.
            if (!length.IsNullOrUnknown && (length.Value.Value < 25 || length.Value.Value > 65))
                AddAcceptableError("childLength", "Nietypowa długość dziecka.");
            UnknownObject<int?> pregnancy = birthInfo.PregnancyPeriod;
            // Pregnancy period outside 22-45 is unusual.
            if (!pregnancy.IsNullOrUnknown && (pregnancy.Value.Value < 22 || pregnancy.Value.Value > 45))
                AddAcceptableError("pregnancyPeriod", "Nietypowy czas trwania ciąży.");

            UnknownObject<int?> parentsMarriageYear = birthInfo.ParentsMarriageYear;
            // A year of 0 is skipped; any other known year after the registration year is an
            // error.
            if (!parentsMarriageYear.IsNullOrUnknown && parentsMarriageYear.Value.Value != 0 && RegistDate.HasValue
                && parentsMarriageYear.Value.Value > RegistDate.Value.Year)
                AddError("parentsMarriageYear", "Rok zawarcia małżeństwa rodziców nie może być późniejszy niż rok rejestracji.");
            UnknownObject<DateTime?> motherBirthDate = birthInfo.MotherBirthDate;
            if (!motherBirthDate.IsNullOrUnknown && birthDate.HasValue)
            {
                // The mother's date must be strictly before the child's birth day. When it is, an
                // age under 13 or over 55 gives only an acceptable error.
                if (motherBirthDate.Value.Value.Date >= birthDate.Value.Date)
                    AddError("motherBirthDate", "Data urodzenia matki musi być wcześniejsza niż data urodzenia dziecka.");
                else if (YearsBetween(motherBirthDate.Value.Value, birthDate.Value) < 13 || YearsBetween(motherBirthDate.Value.Value, birthDate.Value) > 55)
                    AddAcceptableError("motherBirthDate", "Nietypowy wiek matki w dniu urodzenia dziecka.");
            }
        }

        /// <summary>
        /// On card "2" anything but an explicit unknown, including null, is an error. On card "1"
        /// only null is an error, so unknown is allowed. Card "2" takes precedence when both flags
        /// are set.
        /// </summary>
        private void CheckChildValue(string fieldName, bool isUnknown, bool isNull, bool womanCard, bool childCard)
        {
            if (womanCard && !isUnknown)
                AddError(fieldName, "Na karcie zgonu kobiety dane dziecka są nieustalone.");
            else if (childCard && isNull)
                AddError(fieldName, "Brak wartości na karcie zgonu dziecka.");
        }

        /// <summary>
        /// Sygnatura aktu urodzenia: tylko i zawsze dla zgłoszenia bieżącego z kartą zgonu dziecka.
        /// </summary>
        private void ValidateBirthDoc(bool required, DateTime? birthDate)
        {
            // A district counts as present only when it is not null and not empty; the order must
            // match the fields array below.
            bool[] present = {
                birthInfo.BirthDocOffice != null, !string.IsNullOrEmpty(birthInfo.BirthDocDistrict),
                birthInfo.BirthDocYear.HasValue, birthInfo.BirthDocNumber.HasValue };
            string[] fields = { "birthDocOffice", "birthDocDistrict", "birthDocYear", "birthDocNumber" };
            // Each part is reported separately, so a card with no signature where one is required
            // gets four errors.
            for (int i = 0; i < fields.Length; i++)
            {
                if (required && !present[i])
                    AddError(fields[i], "Brak części sygnatury aktu urodzenia.");
                else if (!required && present[i])
                    AddError(fields[i], "Sygnaturę aktu urodzenia podaje się tylko przy zgłoszeniu bieżącym zgonu dziecka.");
            }
            // The year must lie between the birth year and the registration year; this is checked
            // only when the signature is required.
            if (required && birthInfo.BirthDocYear.HasValue && ((RegistDate.HasValue && birthInfo.BirthDocYear.Value > RegistDate.Value.Year)
                || (birthDate.HasValue && birthInfo.BirthDocYear.Value < birthDate.Value.Year)))
                AddError("birthDocYear", "Rok aktu urodzenia poza okresem od urodzenia do rejestracji.");
        }

        #endregion

        #region Database

        /// <summary>
        /// One pair per column, with null for absent values. The names must match those read in
        /// SelectDataFromDb.
        /// </summary>
        protected override IList<KeyValuePair<string, string>> GetFieldValues()
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            Add(values, "przycz_zgl", Code(RegistReason));
            Add(values, "kraj_rej", RegistCountry == null ? null : RegistCountry.Symbol);
            Add(values, "rodz_karty", Code(deathInfo.CardType));
            // The death date is a plain DateTime?, so it is formatted here directly instead of
            // through GetDbValue.
            Add(values, "data_zg", deathInfo.DeathDate.HasValue ? deathInfo.DeathDate.Value.ToString(DATE_FORMAT) : null);
            Add(values, "godz_zg", UnknownObject<DateTime?>.GetDbValue(deathInfo.DeathHour, HOUR_FORMAT));
            Add(values, "data_ur", UnknownObject<DateTime?>.GetDbValue(birthInfo.BirthDate, DATE_FORMAT));
            Add(values, "godz_ur", UnknownObject<DateTime?>.GetDbValue(birthInfo.BirthHour, HOUR_FORMAT));
            Add(values, "plec", Code(personInfo.Gender));
            Add(values, "pesel", personInfo.PersonPesel == null ? null : personInfo.PersonPesel.ToString());
            Add(values, "przycz_zg", Code(deathInfo.DeathCause));
            Add(values, "przycz_wyj", deathInfo.PrimaryDeathCause);
            Add(values, "przycz_wt", deathInfo.SecondaryDeathCause);
            Add(values, "przycz_bezp", deathInfo.DirectDeathCause);
            Add(values, "miejsce_zg", Code(deathInfo.DeathPlace));
            Add(values, "stwierdzil", Code(deathInfo.DeceaseAscertainer));
            Add(values, "wielorak", Code(birthInfo.Plurality));
            Add(values, "kolej_ur", UnknownObject<int?>.GetDbValue(birthInfo.GeneralBirthOrder, 2));
            Add(values, "waga", UnknownObject<int?>.GetDbValue(birthInfo.ChildWeight, 4));
            Add(values, "dlugosc", UnknownObject<int?>.GetDbValue(birthInfo.ChildLength, 2));
            Add(values, "czas_ciazy", UnknownObject<int?>.GetDbValue(birthInfo.PregnancyPeriod, 2));
            // The birth-act office is stored by its Symbol and read back through
            // OfficeBMD.GetOffice.
            Add(values, "idusc_ur", birthInfo.BirthDocOffice == null ? null : birthInfo.BirthDocOffice.Symbol);
            Add(values, "dz_ur", birthInfo.BirthDocDistrict);
            Add(values, "rk_ur", birthInfo.BirthDocYear.HasValue ? birthInfo.BirthDocYear.Value.ToString() : null);
            Add(values, "nr_ur", birthInfo.BirthDocNumber.HasValue ? birthInfo.BirthDocNumber.Value.ToString() : null);
            Add(values, "stan_cyw", Code(personInfo.MaritalStatus));
            Add(values, "wykszt", Code(personInfo.Education));
            Add(values, "zrodlo_utrz", Code(personInfo.IncomeSource));
            Add(values, "kraj_pob", LocationInfo.GetForeignCountryDbValue(personInfo.LocationInfo));
            Add(values, "gmi_pob", LocationInfo.GetLocationDbValue(personInfo.LocationInfo));
            Add(values, "msc_pob", LocationInfo.GetLocalityDbValue(personInfo.LocationInfo));
            Add(values, "data_ur_malz", UnknownObject<DateTime?>.GetDbValue(deathInfo.WidowBirthDate, DATE_FORMAT));
            Add(values, "rok_sl", UnknownObject<int?>.GetDbValue(deathInfo.MarriageYear, 4));
            Add(values, "rok_sl_rodz", UnknownObject<int?>.GetDbValue(birthInfo.ParentsMarriageYear, 4));
            Add(values, "data_ur_matki", UnknownObject<DateTime?>.GetDbValue(birthInfo.MotherBirthDate, DATE_FORMAT));
            return values;
        }

        /// <summary>
        /// Shortens the repeated pair construction in GetFieldValues.
        /// </summary>
        private static void Add(List<KeyValuePair<string, string>> values, string column, string value)
        {
            values.Add(new KeyValuePair<string, string>(column, value));
        }

        /// <summary>
        /// Karta zgonu o podanym kluczu.
        /// </summary>
        /// <exception cref="RowNotInTableException">Karty nie ma w bazie.</exception>
        public static Death SelectDataFromDb(IDatabase db, IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber)
        {
            // Throws RowNotInTableException when the card is absent, as documented above.
            DataRow row = SelectRow(db, TABLE_NAME, office, district, docYear, docNumber);
            // The registration date, the death date and the birth-act year and number pass through
            // .Value, because the constructor takes plain nullable types for them. Residence is
            // built from three columns without a location symbol. Gender, plurality and the other
            // codes use groups specific to death cards. The constructor then validates the loaded
            // card.
            return new Death(dict, office, district, docYear, docNumber,
                row["dostawca"] as string, VERSION, row["idmr_kto"] as string,
                UnknownObject<DateTime?>.ToNullDateTime(row["data_rej"]).Value,
                row["idmr_kiedys"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["idmr_kiedys"]),
                dict.GetElement("RegistReason", row["przycz_zgl"]),
                Location.Country.GetFromDb(row["kraj_rej"], Location.Country.CountryType.Country),
                dict.GetElement("DeathCardType", row["rodz_karty"]),
                UnknownObject<DateTime?>.ToNullDateTime(row["data_zg"]).Value,
                UnknownObject<DateTime?>.ToNullDateTime(row["godz_zg"]),
                UnknownObject<DateTime?>.ToNullDateTime(row["data_ur"]),
                UnknownObject<DateTime?>.ToNullDateTime(row["godz_ur"]),
                dict.GetElement("Gender", row["plec"]),
                PersonalInfo.Pesel.ParseDb(row["pesel"]),
                dict.GetElement("DeathCause", row["przycz_zg"]),
                row["przycz_wyj"] as string, row["przycz_wt"] as string, row["przycz_bezp"] as string,
                dict.GetElement("DeathPlace", row["miejsce_zg"]),
                dict.GetElement("DeceaseAscertainer", row["stwierdzil"]),
                dict.GetElement("DeathPlurality", row["wielorak"]),
                UnknownObject<int?>.ToNullInt(row["kolej_ur"]),
                UnknownObject<int?>.ToNullInt(row["waga"]),
                UnknownObject<int?>.ToNullInt(row["dlugosc"]),
                UnknownObject<int?>.ToNullInt(row["czas_ciazy"]),
                OfficeBMD.GetOffice(db, row["idusc_ur"]),
                row["dz_ur"] as string,
                UnknownObject<int?>.ToNullInt(row["rk_ur"]).Value,
                UnknownObject<int?>.ToNullInt(row["nr_ur"]).Value,
                dict.GetElement("DeathMaritalStatus", row["stan_cyw"]),
                dict.GetElement("Education", row["wykszt"]),
                dict.GetElement("DeathIncomeSource", row["zrodlo_utrz"]),
                LocationInfo.Create(row["kraj_pob"], row["gmi_pob"], row["msc_pob"]),
                UnknownObject<DateTime?>.ToNullDateTime(row["data_ur_malz"]),
                UnknownObject<int?>.ToNullInt(row["rok_sl"]),
                UnknownObject<int?>.ToNullInt(row["rok_sl_rodz"]),
                UnknownObject<DateTime?>.ToNullDateTime(row["data_ur_matki"]));
        }

        /// <summary>
        /// The static members below forward to the base helpers with this table name.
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
        /// Karta do wysłania wskazana wierszem kluczy z GetDataToSend(db).
        /// </summary>
        public static Death GetDataToSend(DataRow row, IDatabase db, IDictionaries dict)
        {
            // The key row supplies idusc, dz, rk and nr; dz goes through ToString and rk and nr
            // through Convert.ToInt32.
            return SelectDataFromDb(db, dict, OfficeBMD.GetOffice(db, row["idusc"]), District.GetDistrict(db, row["dz"].ToString()),
                Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"]));
        }

        public static bool ValidateDoc(DataRow row, IDatabase db, IDictionaries dict, SystemProviderConverter getProviderFunc,
            string userId, out bool correct, ErrorMessagesGetter getErrorMsg, out int addingDistrict)
        {
            // The base ValidateDoc supplies the District. Unlike Birth, the office is looked up
            // inside the lambda each time it runs.
            return ValidateDoc(row, db, getProviderFunc, userId, out correct, getErrorMsg, out addingDistrict,
                district => SelectDataFromDb(db, dict, OfficeBMD.GetOffice(db, row["idusc"]), district,
                    Convert.ToInt32(row["rk"]), Convert.ToInt32(row["nr"])));
        }

        #endregion
    }
}
