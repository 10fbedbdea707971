/*
 * Reads and writes the death section's controls as typed values, so the rest of the class can load
 * and save a record without handling each control itself. Three states recur: an "unknown" tick
 * box or an unticked date picker, an empty field read as null, and a real value. The
 * birth-document properties also depend on deathBirthDocSignature.Enabled and read as null while
 * it is off. The methods build tables keyed by field name that pair each birth, marriage and death
 * field with its caption and its control. They also normalise a provider name and prepare grid
 * views.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1 : Form
    {
        #region property


        /// <summary>
        /// The unknown box takes priority over the number. When it is ticked, the getter returns a
        /// parameterless UnknownObject without reading the field. Empty text gives an UnknownObject
        /// wrapping null. Only after that is Value read and cast to int, so a cleared field reads
        /// as null rather than as whatever Value still holds.
        /// </summary>
        private UnknownObject<int?> DeathChildLength
        {
            get
            {
                if (deathChildLengthUnknown.Checked)
                    return new UnknownObject<int?>();
                if(string.IsNullOrEmpty(deathChildLength.Text))
                    return new UnknownObject<int?>(null);
                return new UnknownObject<int?>((int)deathChildLength.Value);
            }
            set
            {
                // An unknown value only ticks the box and returns, leaving the old number in the
                // field. A later read still yields unknown, because the getter checks the box
                // first.
                if (value.IsUnknown)
                {
                    deathChildLengthUnknown.Checked = true;
                    return;
                }
                // A known value always unticks the box. A null inside it clears the text, so the
                // next read gives an UnknownObject wrapping null again; 52 writes the text "52"
                // and reads back as 52.
                deathChildLengthUnknown.Checked = false;
                if (value.Value.HasValue)
                    deathChildLength.Text = value.Value.Value.ToString();
                else
                    deathChildLength.Text = string.Empty;
            }
        }

        /// <summary>
        /// Uses the same three states as DeathChildLength, with deathPregnancyPeriodUnknown as the
        /// unknown box: ticked gives unknown, empty text gives null, otherwise the field's Value as
        /// an int.
        /// </summary>
        private UnknownObject<int?> DeathPregnancyPeriod
        {
            get
            {
                if (deathPregnancyPeriodUnknown.Checked)
                    return new UnknownObject<int?>();
                if (string.IsNullOrEmpty(deathPregnancyPeriod.Text))
                    return new UnknownObject<int?>(null);
                return new UnknownObject<int?>((int)deathPregnancyPeriod.Value);
            }
            set
            {
                if (value.IsUnknown)
                {
                    deathPregnancyPeriodUnknown.Checked = true;
                    return;
                }
                deathPregnancyPeriodUnknown.Checked = false;
                if (value.Value.HasValue)
                    deathPregnancyPeriod.Text = value.Value.Value.ToString();
                else
                    deathPregnancyPeriod.Text = string.Empty;
            }
        }

        /// <summary>
        /// The four birth-document properties share one gate. While deathBirthDocSignature is
        /// disabled, their getters return null whatever the controls hold. Their setters write
        /// regardless, so loaded values stay in the controls and are returned again once that
        /// control is enabled.
        /// </summary>
        private OfficeBMD DeathBirthDocOffice
        {
            get
            {
                if (!deathBirthDocSignature.Enabled)
                    return null;
                // The as-cast gives null both when nothing is selected and when the selected item
                // is not an OfficeBMD.
                return deathBirthDocOffice.SelectedItem as OfficeBMD;
            }
            set
            {
                deathBirthDocOffice.SelectedItem = value;
            }
        }

        private string DeathBirthDocDistrict
        {
            get
            {
                if (!deathBirthDocSignature.Enabled)
                    return null;
                return deathBirthDocDistrict.Text;
            }
            set
            {
                deathBirthDocDistrict.Text = value;
            }
        }

        /// <summary>
        /// Checks run in this order: the gate, then empty text, then Value. Setting null clears the
        /// text, so the next read returns null even while the gate is enabled.
        /// </summary>
        private int? DeathBirthDocYear
        {
            get
            {
                if (!deathBirthDocSignature.Enabled)
                    return null;
                if(string.IsNullOrEmpty(deathBirthDocYear.Text))
                    return null;
                return (int)deathBirthDocYear.Value;
            }
            set
            {
                if (value.HasValue)
                    deathBirthDocYear.Text = value.Value.ToString();
                else
                    deathBirthDocYear.Text = string.Empty;
            }
        }

        /// <summary>
        /// Follows the same gate and empty-text rule as DeathBirthDocYear, applied to the document
        /// number field.
        /// </summary>
        private int? DeathBirthDocNumber
        {
            get
            {
                if (!deathBirthDocSignature.Enabled)
                    return null;
                if (string.IsNullOrEmpty(deathBirthDocNumber.Text))
                    return null;
                return (int)deathBirthDocNumber.Value;
            }
            set
            {
                if (value.HasValue)
                    deathBirthDocNumber.Text = value.Value.ToString();
                else
                    deathBirthDocNumber.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns the selected item as IDictionaryElement, or null when nothing is selected or the
        /// item is of another type. The same holds for the education and income-source properties
        /// below.
        /// </summary>
        private IDictionaryElement DeathMaritalStatus
        {
            get
            {
                return deathMaritalStatus.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathMaritalStatus.SelectedItem = value;
            }
        }

        private IDictionaryElement DeathEducation
        {
            get
            {
                return deathEducation.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathEducation.SelectedItem = value;
            }
        }

        private IDictionaryElement DeathIncomeSource
        {
            get
            {
                return deathIncomeSource.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathIncomeSource.SelectedItem = value;
            }
        }

        private Location.Country DeathCountry
        {
            get
            {
                return deathCountry.SelectedItem as Location.Country;
            }
            set
            {
                // Country.Unknown (a Polish address) is shown as Country.Local; any other value is
                // selected as it is.
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown))
                    deathCountry.SelectedItem = DRADALIX.Location.Country.Local;
                else
                    deathCountry.SelectedItem = value;
            }
        }

        /// <summary>
        /// Each location level simply passes through to its own list. The five levels are combined
        /// only by DeathLocationInfo, which reads all of them.
        /// </summary>
        private Location.Voivodship DeathVoivodship
        {
            get
            {
                return deathVoivodship.SelectedItem as Location.Voivodship;
            }
            set
            {
                deathVoivodship.SelectedItem = value;
            }
        }

        private Location.Poviat DeathPoviat
        {
            get
            {
                return deathPoviat.SelectedItem as Location.Poviat;
            }
            set
            {
                deathPoviat.SelectedItem = value;
            }
        }

        private Location.Commune DeathCommune
        {
            get
            {
                return deathCommune.SelectedItem as Location.Commune;
            }
            set
            {
                deathCommune.SelectedItem = value;
            }
        }

        private Location.Locality DeathLocality
        {
            get
            {
                return deathLocality.SelectedItem as Location.Locality;
            }
            set
            {
                deathLocality.SelectedItem = value;
            }
        }

        /// <summary>
        /// When deathLocationUnknown is ticked, the getter returns a parameterless LocationInfo and
        /// ignores the five lists. Otherwise LocationInfo.Create builds the value from country,
        /// voivodship, poviat, commune and locality, in that order.
        /// </summary>
        private LocationInfo DeathLocationInfo
        {
            get
            {
                if (deathLocationUnknown.Checked)
                    return new LocationInfo();
                return LocationInfo.Create(DeathCountry, DeathVoivodship, DeathPoviat,
                    DeathCommune, DeathLocality);
            }
            set
            {
                // A null location unticks the unknown box and clears only the country; the lower
                // levels are not assigned here.
                if (value == null)
                {
                    deathLocationUnknown.Checked = false;

                    DeathCountry = null;
                    return;
                }
                // An unknown location only ticks the box and leaves the lists as they are. The
                // getter then ignores their selections until the box is unticked.
                if (value.IsUnknown)
                {
                    deathLocationUnknown.Checked = true;
                    return;
                }
                deathLocationUnknown.Checked = false;
                // Levels are assigned from country down to locality. ForeignCountry goes through
                // the DeathCountry setter, so a Country.Unknown value ends up selecting
                // Country.Local.
                DeathCountry = value.ForeignCountry;
                DeathVoivodship = value.Voivodship;
                DeathPoviat = value.Poviat;
                DeathCommune = value.Commune;
                DeathLocality = value.Locality;
            }
        }

        /// <summary>
        /// The date picker's own tick box carries the unknown state. Unticked reads as unknown and
        /// ticked reads its Value, so this getter never returns an UnknownObject wrapping null.
        /// </summary>
        private UnknownObject<DateTime?> DeathWidowBirthDate
        {
            get
            {
                if (!deathWidowBirthDate.Checked)
                    return new UnknownObject<DateTime?>();
                return new UnknownObject<DateTime?>(deathWidowBirthDate.Value);
            }
            set
            {
                if (value.IsUnknown)
                    deathWidowBirthDate.Checked = false;
                else
                {
                    // A known but null date is shown as a ticked picker set to MaxDate. Reading it
                    // back then returns MaxDate as the value, not null.
                    deathWidowBirthDate.Checked = true;
                    if (value.Value.HasValue)
                        deathWidowBirthDate.Value = value.Value.Value;
                    else
                        deathWidowBirthDate.Value = deathWidowBirthDate.MaxDate;
                }
                // The change handler is called directly with a null sender and null arguments. Its
                // work therefore runs after every assignment through this setter, whether or not
                // the picker raised the event itself.
                deathWidowBirthDate_ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Uses the same three states again, with deathMarriageYearUnknown as the unknown box and
        /// an empty year text read as null.
        /// </summary>
        private UnknownObject<int?> DeathMarriageYear
        {
            get
            {
                if (deathMarriageYearUnknown.Checked)
                    return new UnknownObject<int?>();
                if (string.IsNullOrEmpty(deathMarriageYear.Text))
                    return new UnknownObject<int?>(null);
                return new UnknownObject<int?>((int)deathMarriageYear.Value);
            }
            set
            {
                if (value.IsUnknown)
                {
                    deathMarriageYearUnknown.Checked = true;
                    return;
                }
                deathMarriageYearUnknown.Checked = false;
                if (value.Value.HasValue)
                    deathMarriageYear.Text = value.Value.Value.ToString();
                else
                    deathMarriageYear.Text = string.Empty;
            }
        }

        /// <summary>
        /// The value 0 stands for an extramarital birth. The getter checks the unknown box first,
        /// then deathBirthExtramarital, which yields 0 whatever year is typed, then empty text as
        /// null, and finally the typed year.
        /// </summary>
        private UnknownObject<int?> DeathParentsMarriageYear
        {
            get
            {
                if (deathParentsMarriageYearUnknown.Checked)
                    return new UnknownObject<int?>();
                if (deathBirthExtramarital.Checked)
                    return new UnknownObject<int?>(0);
                if (string.IsNullOrEmpty(deathParentsMarriageYear.Text))
                    return new UnknownObject<int?>(null);
                return new UnknownObject<int?>((int)deathParentsMarriageYear.Value);
            }
            set
            {
                if (value.IsUnknown)
                {
                    deathParentsMarriageYearUnknown.Checked = true;
                    return;
                }
                deathParentsMarriageYearUnknown.Checked = false;
                if (value.Value.HasValue)
                {
                    // Writing 0 ticks the extramarital box and returns without touching the year
                    // text. Reading back gives 0, because that box is checked before the text.
                    if (value.Value.Value == 0)
                    {
                        deathBirthExtramarital.Checked = true;
                        return;
                    }
                    // Any other year, for example 1985, unticks the extramarital box and writes
                    // "1985", which then reads back as 1985.
                    deathBirthExtramarital.Checked = false;
                    deathParentsMarriageYear.Text = value.Value.Value.ToString();
                }
                else
                {
                    // Null unticks the extramarital box and clears the year text, so a later read
                    // returns an UnknownObject wrapping null.
                    deathBirthExtramarital.Checked = false;
                    deathParentsMarriageYear.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Works like DeathWidowBirthDate. The picker's tick box is the unknown flag, a known null
        /// is stored as a ticked MaxDate, and the setter ends by calling
        /// deathChildMotherBirthDate_ValueChanged directly.
        /// </summary>
        private UnknownObject<DateTime?> DeathChildMotherBirthDate
        {
            get
            {
                if (!deathChildMotherBirthDate.Checked)
                    return new UnknownObject<DateTime?>();
                return new UnknownObject<DateTime?>(deathChildMotherBirthDate.Value);
            }
            set
            {
                if (value.IsUnknown)
                    deathChildMotherBirthDate.Checked = false;
                else
                {
                    deathChildMotherBirthDate.Checked = true;
                    if (value.Value.HasValue)
                        deathChildMotherBirthDate.Value = value.Value.Value;
                    else
                        deathChildMotherBirthDate.Value = deathChildMotherBirthDate.MaxDate;
                }
                deathChildMotherBirthDate_ValueChanged(null, null);
            }
        }


        /// <summary>
        /// Unlike the death birth-document properties, the report-head properties have no enable
        /// gate: their getters read the controls whatever state the rest of the form is in.
        /// </summary>
        private District ReportHeadDistrict
        {
            get
            {
                return reportHeadDistrict.SelectedItem as District;
            }
            set
            {
                reportHeadDistrict.SelectedItem = value;
            }
        }

        /// <summary>
        /// Empty text reads as null and the setter clears the text for null, so null round-trips.
        /// Any other year is written as its decimal string.
        /// </summary>
        private int? ReportHeadDocYear
        {
            get
            {
                if (string.IsNullOrEmpty(reportHeadDocYear.Text))
                    return null;
                return (int)reportHeadDocYear.Value;
            }
            set
            {
                if (value.HasValue)
                    reportHeadDocYear.Text = value.Value.ToString();
                else
                    reportHeadDocYear.Text = string.Empty;
            }
        }

        /// <summary>
        /// Uses the same empty-text rule as ReportHeadDocYear, applied to the document number.
        /// </summary>
        private int? ReportHeadDocNumber
        {
            get
            {
                if (string.IsNullOrEmpty(reportHeadDocNumber.Text))
                    return null;
                return (int)reportHeadDocNumber.Value;
            }
            set
            {
                if (value.HasValue)
                    reportHeadDocNumber.Text = value.Value.ToString();
                else
                    reportHeadDocNumber.Text = string.Empty;
            }
        }

        /// <summary>
        /// An unticked picker reads as null; a ticked one returns its Value unchanged.
        /// </summary>
        private DateTime? ReportHeadRegistDate
        {
            get
            {
                if (!reportHeadRegistDate.Checked)
                    return null;
                return reportHeadRegistDate.Value;
            }
            set
            {
                if (value.HasValue)
                {
                    reportHeadRegistDate.Checked = true;
                    reportHeadRegistDate.Value = value.Value;
                }
                else
                {
                    // For null, the picker is moved to MaxDate before being unticked, so it holds
                    // a fixed value while cleared.
                    reportHeadRegistDate.Value = reportHeadRegistDate.MaxDate;
                    reportHeadRegistDate.Checked = false;
                }
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Builds a provider name from a user-supplied suffix: normalised, prefixed with "DRADALIX"
        /// and the product version unless it already starts that way, and capped at 20 characters.
        /// </summary>
        private static string GetSystemProvider(string otherProvider)
        {
            // Null and empty both become the empty string. The result is then just the prefix and
            // the version digits, shortened only if the 20-character cap is exceeded.
            if (string.IsNullOrEmpty(otherProvider))
                otherProvider = string.Empty;
            else
            {
                // Spaces, dots and underscores are removed after trimming; for example, " my.app_x
                // " becomes "myappx".
                otherProvider = otherProvider.Trim();
                otherProvider = otherProvider.Replace(" ", string.Empty);
                otherProvider = otherProvider.Replace(".", string.Empty);
                otherProvider = otherProvider.Replace("_", string.Empty);
            }
            // The prefix test upper-cases only the input. A suffix typed in lower case as
            // "dradalix" followed by the version's first character therefore matches and is kept
            // in its own casing.
            string result;
            // Only the first character of the product version is compared, so a name already
            // prefixed with "DRADALIX" and any later version of the same major number is kept as is,
            // not prefixed again.
            if (otherProvider.ToUpper().StartsWith("DRADALIX" + Application.ProductVersion[0]))
                result = otherProvider;
            else
                result = "DRADALIX" + Application.ProductVersion.Replace(".", string.Empty) + otherProvider;
            // The cap counts the whole result. "DRADALIX" takes 8 characters, so with four version
            // digits left after removing dots, only the first 8 characters of a new suffix
            // survive.
            if (result.Length > 20)
                result = result.Substring(0, 20);
            return result;
        }

        /// <summary>
        /// Builds a fresh table from each field key to the caption shown on the form. It uses the
        /// same keys as InitBirthFieldControls, so one key finds both the caption and its control.
        /// The table is replaced rather than cleared, so calling this again avoids Hashtable.Add's
        /// duplicate-key exception. Captions are copied as the labels read at call time.
        /// </summary>
        private void InitBirthFieldLabels()
        {
            birthFieldLabels = new System.Collections.Hashtable();
            birthFieldLabels.Add("docSignature", birthSignatureLabel.Text);
            birthFieldLabels.Add("registReason", birthRegistReasonLabel.Text);
            birthFieldLabels.Add("registCountry", birthRegistCountryLabel.Text);
            birthFieldLabels.Add("liveliness", birthLivelinessLabel.Text);
            birthFieldLabels.Add("plurality", birthPluralityLabel.Text);
            birthFieldLabels.Add("pregnancyPeriod", birthPregnancyPeriodLabel.Text);
            birthFieldLabels.Add("birthPlace", birthBirthPlaceLabel.Text);
            // Fields under a shared heading get the heading's text followed by their own label's
            // text in parentheses. Here that is the birth-order caption plus the general-order
            // label's text.
            birthFieldLabels.Add("generalBirthOrder", birthBirthOrderLabel.Text + " (" + birthGeneralBirthOrderLabel.Text + ")");
            birthFieldLabels.Add("liveBirthOrder", birthBirthOrderLabel.Text + " (" + birthLiveBirthOrderLabel.Text + ")");
            birthFieldLabels.Add("marriageBirthOrder", birthBirthOrderLabel.Text + " (" + birthMarriageBirthOrderLabel.Text + ")");
            birthFieldLabels.Add("lastBirthDate", birthLastBirthLabel.Text + " (" + birthLastBirthDateLabel.Text + ")");
            birthFieldLabels.Add("lastBirthLiveliness", birthLastBirthLabel.Text + " (" + birthLastBirthLivelinessLabel.Text + ")");
            birthFieldLabels.Add("embryoDeath", birthEmbryoDeathLabel.Text);
            birthFieldLabels.Add("childWeight", birthChildWeightLabel.Text);
            birthFieldLabels.Add("childLength", birthChildLengthLabel.Text);
            birthFieldLabels.Add("parentsMarriageDate", birthMarriageDateLabel.Text);
            birthFieldLabels.Add("childBirthDate", birthChildBirthDateLabel.Text);
            birthFieldLabels.Add("childPesel", birthChildPeselLabel.Text);
            birthFieldLabels.Add("childNationality", birthChildNationalityLabel.Text);
            birthFieldLabels.Add("childGender", birthChildGenderLabel.Text);
            birthFieldLabels.Add("motherBirthDate", birthMotherBirthDateLabel.Text);
            birthFieldLabels.Add("motherPesel", birthMotherPeselLabel.Text);
            birthFieldLabels.Add("motherLocationInfo", birthMotherLocationLabel.Text);
            birthFieldLabels.Add("motherMaritalStatus", birthMotherMaritalStatusLabel.Text);
            birthFieldLabels.Add("motherEducation", birthMotherEducationLabel.Text);
            birthFieldLabels.Add("motherIncomeSource", birthMotherIncomeSourceLabel.Text);
            birthFieldLabels.Add("fatherBirthDate", birthFatherBirthDateLabel.Text);
            birthFieldLabels.Add("fatherPesel", birthFatherPeselLabel.Text);
            birthFieldLabels.Add("fatherLocationInfo", birthFatherLocationLabel.Text);
            birthFieldLabels.Add("fatherMaritalStatus", birthFatherMaritalStatusLabel.Text);
            birthFieldLabels.Add("fatherEducation", birthFatherEducationLabel.Text);
            birthFieldLabels.Add("fatherIncomeSource", birthFatherIncomeSourceLabel.Text);
        }

        /// <summary>
        /// Has the same shape as the birth table and is keyed like InitMarriageFieldControls, one
        /// entry per field key.
        /// </summary>
        private void InitMarriageFieldLabels()
        {
            marriageFieldLabels = new System.Collections.Hashtable();
            marriageFieldLabels.Add("registReason", marriageRegistReasonLabel.Text);
            marriageFieldLabels.Add("registCountry", marriageRegistCountryLabel.Text);
            marriageFieldLabels.Add("marriageDate", marriageMarriageDateLabel.Text);
            marriageFieldLabels.Add("faith", marriageFaithLabel.Text);
            // The man's and the woman's field share one label on the form. The suffixes " (dane
            // mężczyzny)" and " (dane kobiety)" keep their captions apart.
            marriageFieldLabels.Add("manPesel", marriageCouplePeselLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanPesel", marriageCouplePeselLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manBirthDate", marriageCoupleBirthDateLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanBirthDate", marriageCoupleBirthDateLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manMaritalStatus", marriageCoupleMaritalStatusLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanMaritalStatus", marriageCoupleMaritalStatusLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manLastMarriageEnd", marriageCoupleLastMarriageEndYearLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanLastMarriageEnd", marriageCoupleLastMarriageEndYearLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manWhichMarriage", marriageCoupleWhichMarriageLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanWhichMarriage", marriageCoupleWhichMarriageLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manEducation", marriageCoupleEducationLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanEducation", marriageCoupleEducationLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manIncomeSource", marriageCoupleIncomeSourceLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanIncomeSource", marriageCoupleIncomeSourceLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manLocation", marriageCoupleLocationLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanLocation", marriageCoupleLocationLabel.Text + " (dane kobiety)");
            marriageFieldLabels.Add("manNationality", marriageCoupleNationalityLabel.Text + " (dane mężczyzny)");
            marriageFieldLabels.Add("womanNationality", marriageCoupleNationalityLabel.Text + " (dane kobiety)");
        }

        /// <summary>
        /// Has the same shape again and is keyed like InitDeathFieldControls.
        /// </summary>
        private void InitDeathFieldLabels()
        {
            deathFieldLabels = new System.Collections.Hashtable();
            deathFieldLabels.Add("registReason", deathRegistReasonLabel.Text);
            deathFieldLabels.Add("registCountry", deathRegistCountryLabel.Text);
            deathFieldLabels.Add("cardType", deathCardTypeLabel.Text);
            deathFieldLabels.Add("deathDate", deathDeathDateLabel.Text);
            // Each hour field reuses its date label, so deathHour shares deathDate's caption and
            // birthHour shares birthDate's caption.
            deathFieldLabels.Add("deathHour", deathDeathDateLabel.Text);
            deathFieldLabels.Add("birthDate", deathBirthDateLabel.Text);
            deathFieldLabels.Add("birthHour", deathBirthDateLabel.Text);
            deathFieldLabels.Add("gender", deathGenderLabel.Text);
            deathFieldLabels.Add("pesel", deathPeselLabel.Text);
            deathFieldLabels.Add("deathPlace", deathDeathPlaceLabel.Text);
            deathFieldLabels.Add("deceaseAscertainer", deathDeceaseAscertainerLabel.Text);
            deathFieldLabels.Add("childBirthPlurality", deathChildBirthPluralityLabel.Text);
            deathFieldLabels.Add("childBirthOrder", deathChildBirthOrderLabel.Text);
            deathFieldLabels.Add("childWeight", deathChildWeightLabel.Text);
            deathFieldLabels.Add("childLength", deathChildLengthLabel.Text);
            deathFieldLabels.Add("pregnancyPeriod", deathPregnancyPeriodLabel.Text);
            deathFieldLabels.Add("maritalStatus", deathMaritalStatusLabel.Text);
            deathFieldLabels.Add("education", deathEducationLabel.Text);
            deathFieldLabels.Add("incomeSource", deathIncomeSourceLabel.Text);
            deathFieldLabels.Add("location", deathLocationLabel.Text);
            deathFieldLabels.Add("widowBirthDate", deathWidowBirthDateLabel.Text);
            deathFieldLabels.Add("marriageYear", deathMarriageYearLabel.Text);
            deathFieldLabels.Add("parentsMarriageYear", deathParentsMarriageYearLabel.Text);
            deathFieldLabels.Add("motherBirthDate", deathChildMotherBirthDateLabel.Text);
            // The four birth-document entries all start with the birth-document caption and add
            // their own part in parentheses. They match the properties gated by
            // deathBirthDocSignature.
            deathFieldLabels.Add("birthDocOffice", deathBirthDocLabel.Text + " (" + deathBirthDocOfficeLabel.Text + ")");
            deathFieldLabels.Add("birthDocDistrict", deathBirthDocLabel.Text + " (" + deathBirthDocDistrictLabel.Text + ")");
            deathFieldLabels.Add("birthDocYear", deathBirthDocLabel.Text + " (" + deathBirthDocYearLabel.Text + ")");
            deathFieldLabels.Add("birthDocNumber", deathBirthDocLabel.Text + " (" + deathBirthDocNumberLabel.Text + ")");
        }

        /// <summary>
        /// Pairs each birth field key with one control. A field made of several controls is
        /// represented by a single one: the first PESEL box, the country list for a location, and
        /// birthDistrict for docSignature.
        /// </summary>
        private void InitBirthFieldControls()
        {
            birthFieldControls = new System.Collections.Hashtable();
            birthFieldControls.Add("docSignature", birthDistrict);
            birthFieldControls.Add("registReason", birthRegistReason);
            birthFieldControls.Add("registCountry", birthRegistCountry);
            birthFieldControls.Add("liveliness", birthLiveliness);
            birthFieldControls.Add("plurality", birthPlurality);
            birthFieldControls.Add("pregnancyPeriod", birthPregnancyPeriod);
            birthFieldControls.Add("birthPlace", birthBirthPlace);
            birthFieldControls.Add("generalBirthOrder", birthGeneralBirthOrder);
            birthFieldControls.Add("liveBirthOrder", birthLiveBirthOrder);
            birthFieldControls.Add("marriageBirthOrder", birthMarriageBirthOrder);
            birthFieldControls.Add("lastBirthDate", birthLastBirthDate);
            birthFieldControls.Add("lastBirthLiveliness", birthLastBirthLiveliness);
            birthFieldControls.Add("embryoDeath", birthEmbryoDeath);
            birthFieldControls.Add("childWeight", birthChildWeight);
            birthFieldControls.Add("childLength", birthChildLength);
            birthFieldControls.Add("parentsMarriageDate", birthMarriageDate);
            birthFieldControls.Add("childBirthDate", birthChildBirthDate);
            birthFieldControls.Add("childPesel", birthChildPesel1);
            birthFieldControls.Add("childNationality", birthChildNationality);
            birthFieldControls.Add("childGender", birthChildGender);
            birthFieldControls.Add("motherBirthDate", birthMotherBirthDate);
            birthFieldControls.Add("motherPesel", birthMotherPesel1);
            birthFieldControls.Add("motherLocationInfo", birthMotherCountry);
            birthFieldControls.Add("motherMaritalStatus", birthMotherMaritalStatus);
            birthFieldControls.Add("motherEducation", birthMotherEducation);
            birthFieldControls.Add("motherIncomeSource", birthMotherIncomeSource);
            birthFieldControls.Add("fatherBirthDate", birthFatherBirthDate);
            birthFieldControls.Add("fatherPesel", birthFatherPesel1);
            birthFieldControls.Add("fatherLocationInfo", birthFatherCountry);
            birthFieldControls.Add("fatherMaritalStatus", birthFatherMaritalStatus);
            birthFieldControls.Add("fatherEducation", birthFatherEducation);
            birthFieldControls.Add("fatherIncomeSource", birthFatherIncomeSource);
        }

        /// <summary>
        /// Pairs marriage fields the same way. Each location key maps to its country list and each
        /// PESEL key to its first box.
        /// </summary>
        private void InitMarriageFieldControls()
        {
            marriageFieldControls = new System.Collections.Hashtable();
            marriageFieldControls.Add("registReason", marriageRegistReason);
            marriageFieldControls.Add("registCountry", marriageRegistCountry);
            marriageFieldControls.Add("marriageDate", marriageMarriageDate);
            marriageFieldControls.Add("faith", marriageFaith);
            marriageFieldControls.Add("manPesel", marriageManPesel1);
            marriageFieldControls.Add("womanPesel", marriageWomanPesel1);
            marriageFieldControls.Add("manBirthDate", marriageManBirthDate);
            marriageFieldControls.Add("womanBirthDate", marriageWomanBirthDate);
            marriageFieldControls.Add("manMaritalStatus", marriageManMaritalStatus);
            marriageFieldControls.Add("womanMaritalStatus", marriageWomanMaritalStatus);
            marriageFieldControls.Add("manLastMarriageEnd", marriageManLastMarriageEndYear);
            marriageFieldControls.Add("womanLastMarriageEnd", marriageWomanLastMarriageEndYear);
            marriageFieldControls.Add("manWhichMarriage", marriageManWhichMarriage);
            marriageFieldControls.Add("womanWhichMarriage", marriageWomanWhichMarriage);
            marriageFieldControls.Add("manEducation", marriageManEducation);
            marriageFieldControls.Add("womanEducation", marriageWomanEducation);
            marriageFieldControls.Add("manIncomeSource", marriageManIncomeSource);
            marriageFieldControls.Add("womanIncomeSource", marriageWomanIncomeSource);
            marriageFieldControls.Add("manLocation", marriageManCountry);
            marriageFieldControls.Add("womanLocation", marriageWomanCountry);
            marriageFieldControls.Add("manNationality", marriageManNationality);
            marriageFieldControls.Add("womanNationality", marriageWomanNationality);
        }

        /// <summary>
        /// Pairs death fields the same way. The date and hour keys each get their own control,
        /// although each pair shares one caption in the label table.
        /// </summary>
        private void InitDeathFieldControls()
        {
            deathFieldControls = new System.Collections.Hashtable();
            deathFieldControls.Add("registReason", deathRegistReason);
            deathFieldControls.Add("registCountry", deathRegistCountry);
            deathFieldControls.Add("cardType", deathCardType);
            deathFieldControls.Add("deathDate", deathDeathDate);
            deathFieldControls.Add("deathHour", deathDeathHour);
            deathFieldControls.Add("birthDate", deathBirthDate);
            deathFieldControls.Add("birthHour", deathBirthHour);
            deathFieldControls.Add("gender", deathGender);
            deathFieldControls.Add("pesel", deathPesel);
            deathFieldControls.Add("deathPlace", deathDeathPlace);
            deathFieldControls.Add("deceaseAscertainer", deathDeceaseAscertainer);
            deathFieldControls.Add("childBirthPlurality", deathChildBirthPlurality);
            deathFieldControls.Add("childBirthOrder", deathChildBirthOrder);
            deathFieldControls.Add("childWeight", deathChildWeight);
            deathFieldControls.Add("childLength", deathChildLength);
            deathFieldControls.Add("pregnancyPeriod", deathPregnancyPeriod);
            deathFieldControls.Add("maritalStatus", deathMaritalStatus);
            deathFieldControls.Add("education", deathEducation);
            deathFieldControls.Add("incomeSource", deathIncomeSource);
            deathFieldControls.Add("location", deathLocation);
            deathFieldControls.Add("widowBirthDate", deathWidowBirthDate);
            deathFieldControls.Add("marriageYear", deathMarriageYear);
            deathFieldControls.Add("parentsMarriageYear", deathParentsMarriageYear);
            deathFieldControls.Add("motherBirthDate", deathChildMotherBirthDate);
            deathFieldControls.Add("birthDocOffice", deathBirthDocOffice);
            deathFieldControls.Add("birthDocDistrict", deathBirthDocDistrict);
            deathFieldControls.Add("birthDocYear", deathBirthDocYear);
            deathFieldControls.Add("birthDocNumber", deathBirthDocNumber);
        }

        /// <summary>
        /// Turns off automatic column creation, so the grid shows only columns added explicitly. It
        /// then sets the grid to size itself and to fill its parent.
        /// </summary>
        private static void InitDGV(DataGridView dgv)
        {
            dgv.AutoGenerateColumns = false;
            dgv.AutoSize = true;
            dgv.Dock = DockStyle.Fill;
        }
        #endregion
    }
}
