/*
 * Maps the marriage and death sections of the form between their controls and typed values. Combo
 * boxes yield their selected item through an "as" cast, so a missing or foreign item reads as
 * null. Date pickers and numeric up-downs yield dates and ints. The grouped PESEL controls,
 * together with their unknown or foreign check boxes, yield PersonalInfo.Pesel objects. Getters
 * only read the current control state and setters only write it. Missing values are shown by
 * ticking an unknown box, disabling or unchecking a control, clearing its text, or parking a date
 * picker at its MaxDate, and each getter decodes whichever marker its own setter writes.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1 : Form
    {

        #region PoleMalzenstwa

 #region NrDokumentuMalz

        /// <summary>
        /// Reads the year by running Convert.ToInt32 over the raw text, so empty or non-numeric
        /// text throws FormatException instead of giving a default; DeathHeadDocYear below handles
        /// empty text as null instead.
        /// </summary>
        private int MarriageDocYear
        {
            get { return Convert.ToInt32(marriageDocYear.Text); }
            set { marriageDocYear.Text = value.ToString(); }
        }
        /// <summary>
        /// Parses text the same way as MarriageDocYear, with the same FormatException on empty or
        /// non-numeric input.
        /// </summary>
        private int MarriageDocNumber
        {
            get { return Convert.ToInt32(marriageDocNumber.Text); }
            set { marriageDocNumber.Text = value.ToString(); }
        }
#endregion NrDokumentuMalz
        #region PrzyczynaZgloszenia

        /// <summary>
        /// The "as" cast gives null both when nothing is selected and when the selected item is not
        /// an IDictionaryElement; assigning null clears the combo's selection.
        /// </summary>
        private IDictionaryElement MarriageRegistReason
        {
            get
            {
                return marriageRegistReason.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageRegistReason.SelectedItem = value;
            }
        }

        #endregion PrzyczynaZgloszenia


        #region PanstwoRejestracji

        /// <summary>
        /// Null from the getter means no selection or an item that is not a Location.Country; the
        /// setter passes the value straight to the combo.
        /// </summary>
        private Location.Country MarriageRegistCountry
        {
            get
            {
                return marriageRegistCountry.SelectedItem as Location.Country;
            }
            set
            {
                marriageRegistCountry.SelectedItem = value;
            }
        }

        #endregion PanstwoRejestracji




        #region DataRejestracjiMalz

        /// <summary>
        /// Although typed as nullable, the getter always returns the picker's Value and never null.
        /// A null assignment parks the picker at MaxDate, so setting null and reading back returns
        /// MaxDate, not null.
        /// </summary>
        private DateTime? MarriageRegistDate
        {
            get
            {

                return this.marriageRegistDate.Value;
            }
            set
            {
                if (value.HasValue)
                    this.marriageRegistDate.Value = value.Value;
                else
                    this.marriageRegistDate.Value = this.marriageRegistDate.MaxDate;

            }
        }


        #endregion DataRejestracjiMalz

        #region DataZawarcia

        /// <summary>
        /// Same encoding as MarriageRegistDate: null is written as the picker's MaxDate and is read
        /// back as that date.
        /// </summary>
        private DateTime? MarriageMarriageDate
        {
            get
            {
                return this.marriageMarriageDate.Value;
            }
            set
            {
                if (value.HasValue)
                    this.marriageMarriageDate.Value = value.Value;
                else
                    this.marriageMarriageDate.Value = this.marriageMarriageDate.MaxDate;

            }
        }

        #endregion DataZawarcia

        #region Wyznanie

        /// <summary>
        /// Selected-item passthrough for the faith combo; null means nothing usable is selected.
        /// </summary>
        private IDictionaryElement MarriageFaith
        {
            get
            {

                return marriageFaith.SelectedItem as IDictionaryElement;


            }
            set
            {
                marriageFaith.SelectedItem = value;
            }
        }
        #endregion Wyznanie


        #region MezczyznaDataUrodzenia

        /// <summary>
        /// The getter always wraps the picker value with the one-argument constructor, so it never
        /// returns the parameterless unknown form. On the way in, both unknown and a null date
        /// collapse to MaxDate, which then reads back as an ordinary date.
        /// </summary>
        private UnknownObject<DateTime?> MarriageManBirthDate
        {
            get
            {

                return new UnknownObject<DateTime?>(marriageManBirthDate.Value);

            }
            set
            {
                // IsUnknown is tested first so that value.Value is only read for a value that is
                // known.
                if (!value.IsUnknown && value.Value.HasValue)
                    this.marriageManBirthDate.Value = value.Value.Value;
                else
                    this.marriageManBirthDate.Value = this.marriageManBirthDate.MaxDate;
            }
        }

        #endregion MezczyznaDataUrodzenia

        #region KobietaDataUrodzenia

        /// <summary>
        /// Mirrors MarriageManBirthDate for the woman's picker: unknown and null both become
        /// MaxDate.
        /// </summary>
        private UnknownObject<DateTime?> MarriageWomanBirthDate
        {
            get
            {

                return new UnknownObject<DateTime?>(marriageWomanBirthDate.Value);

            }
            set
            {
                if (!value.IsUnknown && value.Value.HasValue)
                    this.marriageWomanBirthDate.Value = value.Value.Value;
                else
                    this.marriageWomanBirthDate.Value = this.marriageWomanBirthDate.MaxDate;
            }
        }
        #endregion KobietaDataUrodzenia

        #region MezczyznaPesel

        /// <summary>
        /// Decodes the man's PESEL controls in priority order. The unknown box wins over the
        /// foreign box, and only when neither is ticked are the four input controls parsed into a
        /// full number. A conversion or constructor failure returns null, so null means digits were
        /// entered but could not form a Pesel, not that the value is unknown.
        /// </summary>
        private PersonalInfo.Pesel MarriageManPesel
        {
            get
            {
                if (marriageManPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                else if (marriageManPeselForeign.Checked)
                    return new PersonalInfo.Pesel(true);
                else
                {
                    try
                    {
                        // The series up-down is padded to three digits before use, e.g. 7 becomes
                        // "007" and 123 stays "123". Convert.ToChar on the check-digit text throws
                        // FormatException unless the text is exactly one character.
                        return new PersonalInfo.Pesel(this.marriageManPesel1.Text, String.Format("{0:000}", this.marriageManPesel2.Value),
                            Convert.ToChar(marriageManPesel3.SelectedItem), Convert.ToChar(marriageManPesel4.Text));
                    }
                    catch (FormatException)
                    {
                        // Empty or multi-character text in the first or last field lands here and
                        // yields null.
                        return null;
                    }
                    catch (ArgumentException)
                    {
                        // ArgumentException also covers ArgumentNullException, so null inputs to
                        // the conversions or the constructor also yield null.
                        return null;
                    }
                }
            }
            // The setter undoes the getter's encoding, using null as the cue to reset every
            // control.
            set
            {
                // Null resets both boxes and all four inputs: the series goes to the up-down's
                // Minimum and the gender combo to no selection (index -1).
                if (value == null)
                {
                    // Both boxes are unticked so the getter falls through to parsing the now-empty
                    // fields.
                    marriageManPeselUnknown.Checked = false;
                    marriageManPeselForeign.Checked = false;
                    marriageManPesel1.Text = String.Empty;
                    marriageManPesel2.Value = marriageManPesel2.Minimum;
                    marriageManPesel3.SelectedIndex = -1;
                    marriageManPesel4.Text = String.Empty;
                }
                else if (value.IsUnknown)
                    marriageManPeselUnknown.Checked = true;
                else if (value.IsForeign)
                    marriageManPeselForeign.Checked = true;
                else
                {
                    // Both boxes are cleared first, otherwise the getter would keep returning the
                    // unknown or foreign form and never read the digits written below.
                    marriageManPeselUnknown.Checked = false;
                    marriageManPeselForeign.Checked = false;
                    marriageManPesel1.Text = value.BirthDate;
                    // The getter pads the series as text and this line turns it back into an int,
                    // so 7 travels as "007" and returns as 7.
                    marriageManPesel2.Value = Convert.ToInt32(value.Series);
                    // Gender is selected by its string form, and the getter reads it back with
                    // Convert.ToChar, which works when the selected item is a one-character
                    // string.
                    marriageManPesel3.SelectedItem = value.Gender.ToString();
                    marriageManPesel4.Text = value.ControlCode.ToString();
                }
            }
        }

        #endregion MezczyznaPesel




        #region KobietaPesel

        /// <summary>
        /// Same decoding as MarriageManPesel, applied to the woman's controls: unknown outranks
        /// foreign, otherwise the four fields are parsed and a failure returns null.
        /// </summary>
        private PersonalInfo.Pesel MarriageWomanPesel
        {
            get
            {
                if (marriageWomanPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                else if (marriageWomanPeselForeign.Checked)
                    return new PersonalInfo.Pesel(true);
                else
                {
                    try
                    {
                        // Series is padded to three digits, e.g. 42 gives "042"; the check-digit
                        // text must be exactly one character.
                        return new PersonalInfo.Pesel(this.marriageWomanPesel1.Text, String.Format("{0:000}", this.marriageWomanPesel2.Value),
                            Convert.ToChar(marriageWomanPesel3.SelectedItem), Convert.ToChar(marriageWomanPesel4.Text));
                    }
                    catch (FormatException)
                    {
                        return null;
                    }
                    catch (ArgumentException)
                    {
                        return null;
                    }
                }
            }
            set
            {
                // Null clears both boxes and all four inputs, back to an empty entry.
                if (value == null)
                {
                    marriageWomanPeselUnknown.Checked = false;
                    marriageWomanPeselForeign.Checked = false;
                    marriageWomanPesel1.Text = String.Empty;
                    marriageWomanPesel2.Value = marriageWomanPesel2.Minimum;
                    marriageWomanPesel3.SelectedIndex = -1;
                    marriageWomanPesel4.Text = String.Empty;
                }
                else if (value.IsUnknown)
                    marriageWomanPeselUnknown.Checked = true;
                else if (value.IsForeign)
                    marriageWomanPeselForeign.Checked = true;
                else
                {
                    // The boxes are unticked before the fields are filled so the getter reads the
                    // digits back.
                    marriageWomanPeselUnknown.Checked = false;
                    marriageWomanPeselForeign.Checked = false;
                    marriageWomanPesel1.Text = value.BirthDate;
                    marriageWomanPesel2.Value = Convert.ToInt32(value.Series);
                    marriageWomanPesel3.SelectedItem = value.Gender.ToString();
                    marriageWomanPesel4.Text = value.ControlCode.ToString();
                }
            }
        }

        #endregion KobietaPesel




        #region MezczyznaStanCywilny

        /// <summary>
        /// Null from the getter means no selection or a selected item that is not an
        /// IDictionaryElement.
        /// </summary>
        private IDictionaryElement MarriageManMaritalStatus
        {
            get
            {
                return marriageManMaritalStatus.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageManMaritalStatus.SelectedItem = value;
            }
        }

        #endregion MezczyznaStanCywilny

        #region KobietaStanCywilny

        /// <summary>
        /// Same passthrough for the woman's marital-status combo.
        /// </summary>
        private IDictionaryElement MarriageWomanMaritalStatus
        {
            get
            {
                return marriageWomanMaritalStatus.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageWomanMaritalStatus.SelectedItem = value;
            }
        }

        #endregion KobietaStanCywilny

        #region MezczyznaRokZawartegoOstatnioMalzenstwa

        /// <summary>
        /// Decodes four states in a fixed order. A ticked unknown box gives the parameterless form;
        /// a disabled year control gives the sentinel 0; empty text gives null; otherwise the
        /// up-down value is cast to int. The unknown check must come first, because a disabled
        /// control would otherwise be misread as 0.
        /// </summary>
        private UnknownObject<int?> MarriageManLastMarriageEndYear
        {
            get
            {
                if (marriageManLastMarriageEndYearUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (!marriageManLastMarriageEndYear.Enabled)
                    return new UnknownObject<int?>(0);
                else if (String.IsNullOrEmpty(marriageManLastMarriageEndYear.Text))
                    return new UnknownObject<int?>(null);
                else
                    return new UnknownObject<int?>((int)marriageManLastMarriageEndYear.Value);
            }
            // The setter encodes the same four states so that each one reads back unchanged
            // through the getter.
            set
            {
                // Both controls are re-enabled first so that an earlier 0, which locked them, does
                // not carry over into the new value.
                this.marriageManLastMarriageEndYear.Enabled = true;
                this.marriageManLastMarriageEndYearUnknown.Enabled = true;
                if (value.IsUnknown)
                    this.marriageManLastMarriageEndYearUnknown.Checked = true;
                else
                {
                    this.marriageManLastMarriageEndYearUnknown.Checked = false;
                    // Zero is stored by clearing the text and disabling both the year and its
                    // unknown box. Setting 0 and then reading returns 0 through the Enabled test,
                    // while the box stays unticked.
                    if (value.Value.HasValue && value.Value.Value == 0)
                    {
                        this.marriageManLastMarriageEndYear.Text = String.Empty;
                        this.marriageManLastMarriageEndYear.Enabled = false;
                        this.marriageManLastMarriageEndYearUnknown.Enabled = false;
                    }
                    else if (value.Value.HasValue)
                        this.marriageManLastMarriageEndYear.Text = value.Value.Value.ToString();
                    else
                        this.marriageManLastMarriageEndYear.Text = String.Empty;
                }
            }
        }

        #endregion MezczyznaRokZawartegoOstatnioMalzenstwa

        #region KobietaRokZawartegoOstatnioMalzenstwa

        /// <summary>
        /// Same four-state encoding as the man's field: unknown box, disabled control meaning 0,
        /// empty text meaning null, or a year.
        /// </summary>
        private UnknownObject<int?> MarriageWomanLastMarriageEndYear
        {
            get
            {
                if (marriageWomanLastMarriageEndYearUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (!marriageWomanLastMarriageEndYear.Enabled)
                    return new UnknownObject<int?>(0);
                else if (String.IsNullOrEmpty(marriageWomanLastMarriageEndYear.Text))
                    return new UnknownObject<int?>(null);
                else
                    return new UnknownObject<int?>((int)marriageWomanLastMarriageEndYear.Value);
            }
            set
            {
                // Re-enabling first ensures a previously stored 0 does not keep the controls
                // locked.
                this.marriageWomanLastMarriageEndYear.Enabled = true;
                this.marriageWomanLastMarriageEndYearUnknown.Enabled = true;
                if (value.IsUnknown)
                    this.marriageWomanLastMarriageEndYearUnknown.Checked = true;
                else
                {
                    this.marriageWomanLastMarriageEndYearUnknown.Checked = false;
                    // A value of 0 clears and disables both controls, which the getter reads back
                    // as 0.
                    if (value.Value.HasValue && value.Value.Value == 0)
                    {
                        this.marriageWomanLastMarriageEndYear.Text = String.Empty;
                        this.marriageWomanLastMarriageEndYear.Enabled = false;
                        this.marriageWomanLastMarriageEndYearUnknown.Enabled = false;
                    }
                    else if (value.Value.HasValue)
                        this.marriageWomanLastMarriageEndYear.Text = value.Value.Value.ToString();
                    else
                        this.marriageWomanLastMarriageEndYear.Text = String.Empty;
                }
            }
        }

        #endregion KobietaRokZawartegoOstatnioMalzenstwa

        #region MezczyznaKatoreMalzenstwo

        /// <summary>
        /// Shifts between the up-down's 1 and a stored 0. The getter returns 0 when the control
        /// shows 1, and the setter writes "1" for 0. A round trip of 1 therefore comes back as 0,
        /// while 3 stays 3.
        /// </summary>
        private UnknownObject<int?> MarriageManWhichMarriage
        {
            get
            {
                if (this.marriageManWhichMarriageUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (String.IsNullOrEmpty(marriageManWhichMarriage.Text))
                    return new UnknownObject<int?>(null);
                else if (this.marriageManWhichMarriage.Value == 1)
                    return new UnknownObject<int?>(0);
                else
                    return new UnknownObject<int?>((int)this.marriageManWhichMarriage.Value);
            }
            // Any value other than unknown unticks the box before the count is written.
            set
            {
                if (value.IsUnknown)
                    this.marriageManWhichMarriageUnknown.Checked = true;
                else
                {
                    this.marriageManWhichMarriageUnknown.Checked = false;
                    // Values over the control's Maximum are clamped before being written, e.g.
                    // with a Maximum of 9 a value of 12 is written as "9".
                    if (value.Value.HasValue && value.Value.Value == 0)
                        this.marriageManWhichMarriage.Text = "1";
                    else if (value.Value.HasValue)
                        this.marriageManWhichMarriage.Text = Math.Min(value.Value.Value,
                            this.marriageManWhichMarriage.Maximum).ToString();
                    else
                        this.marriageManWhichMarriage.Text = String.Empty;
                }
            }
        }

        #endregion MezczyznaKatoreMalzenstwo

        #region KobietaKatoreMalzenstwo

        /// <summary>
        /// Same mapping as MarriageManWhichMarriage: a displayed 1 reads as 0, and 0 is written as
        /// "1".
        /// </summary>
        private UnknownObject<int?> MarriageWomanWhichMarriage
        {
            get
            {
                if (marriageWomanWhichMarriageUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (String.IsNullOrEmpty(marriageWomanWhichMarriage.Text))
                    return new UnknownObject<int?>(null);
                else if (this.marriageWomanWhichMarriage.Value == 1)
                    return new UnknownObject<int?>(0);
                else
                    return new UnknownObject<int?>((int)this.marriageWomanWhichMarriage.Value);
            }
            set
            {
                if (value.IsUnknown)
                    this.marriageWomanWhichMarriageUnknown.Checked = true;
                else
                {
                    // Values above Maximum are clamped by Math.Min; null empties the text, which
                    // the getter reads back as null.
                    this.marriageWomanWhichMarriageUnknown.Checked = false;
                    if (value.Value.HasValue && value.Value.Value == 0)
                        this.marriageWomanWhichMarriage.Text = "1";
                    else if (value.Value.HasValue)
                        this.marriageWomanWhichMarriage.Text = Math.Min(value.Value.Value,
                            this.marriageWomanWhichMarriage.Maximum).ToString();
                    else
                        this.marriageWomanWhichMarriage.Text = String.Empty;
                }
            }
        }

        #endregion


        #region MezczyznaWyksztalcenie

        /// <summary>
        /// Null from the getter means no selection or a selected item that is not an
        /// IDictionaryElement.
        /// </summary>
        private IDictionaryElement MarriageManEducation
        {
            get
            {
                return marriageManEducation.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageManEducation.SelectedItem = value;
            }
        }

        #endregion MezczyznaWyksztalcenie

        #region KobietaWyksztalcenie

        /// <summary>
        /// Same passthrough for the woman's education combo.
        /// </summary>
        private IDictionaryElement MarriageWomanEducation
        {
            get
            {
                return marriageWomanEducation.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageWomanEducation.SelectedItem = value;
            }
        }

        #endregion KobietaWyksztalcenie




        #region MezczyznaZrodłoUtrzymania

        /// <summary>
        /// Selected-item passthrough; null means nothing usable is selected.
        /// </summary>
        private IDictionaryElement MarriageManIncomeSource
        {
            get
            {
                return marriageManIncomeSource.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageManIncomeSource.SelectedItem = value;
            }
        }

        #endregion MezczyznaZrodłoUtrzymania

        #region KobietaZrodłoUtrzymania

        /// <summary>
        /// Same passthrough for the woman's income-source combo.
        /// </summary>
        private IDictionaryElement MarriageWomanIncomeSource
        {
            get
            {
                return marriageWomanIncomeSource.SelectedItem as IDictionaryElement;
            }
            set
            {
                marriageWomanIncomeSource.SelectedItem = value;
            }
        }

        #endregion KobietaZrodłoUtrzymania


        #region MezczyznaKraj

        /// <summary>
        /// The getter can never return Country.Unknown once it has been set, because the setter
        /// stores Country.Local in its place. Null is passed through and clears the selection.
        /// </summary>
        private Location.Country MarriageManCountry
        {
            get
            {
                return marriageManCountry.SelectedItem as Location.Country;
            }
            set
            {
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown)) // dla pustych miejsc urodzenia na wydruku ma być Polska
                    this.marriageManCountry.SelectedItem = DRADALIX.Location.Country.Local;
                else
                    this.marriageManCountry.SelectedItem = value;
            }
        }

        #endregion MezczyznaKraj

        #region KobietaKraj

        /// <summary>
        /// Mirrors MarriageManCountry: assigning Country.Unknown selects Country.Local, so reading
        /// back gives Local.
        /// </summary>
        private Location.Country MarriageWomanCountry
        {
            get
            {
                return marriageWomanCountry.SelectedItem as Location.Country;
            }
            set
            {
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown)) // dla pustych miejsc urodzenia na wydruku ma być Polska
                    this.marriageWomanCountry.SelectedItem = DRADALIX.Location.Country.Local;
                else
                    this.marriageWomanCountry.SelectedItem = value;
            }
        }

        #endregion KobietaKraj

        #region MezczyznaWojewodztwo

        /// <summary>
        /// The birthplace level combos from here down to locality are plain passthroughs;
        /// MarriageManLocationInfo reads and writes them as one group.
        /// </summary>
        private Location.Voivodship MarriageManVoivodship
        {
            get
            {
                return marriageManVoivodship.SelectedItem as Location.Voivodship;
            }
            set
            {
                marriageManVoivodship.SelectedItem = value;
            }
        }

        #endregion MezczyznaWojewodztwo

        #region KobietaWojewodztwo

        /// <summary>
        /// Plain passthrough; part of the woman's birthplace group read by
        /// MarriageWomanLocationInfo.
        /// </summary>
        private Location.Voivodship MarriageWomanVoivodship
        {
            get
            {
                return marriageWomanVoivodship.SelectedItem as Location.Voivodship;
            }
            set
            {
                marriageWomanVoivodship.SelectedItem = value;
            }
        }

        #endregion KobietaWojewodztwo

        #region MezczyznaPowiat

        /// <summary>
        /// Null from the getter means no selection or an item that is not a Location.Poviat.
        /// </summary>
        private Location.Poviat MarriageManPoviat
        {
            get
            {
                return marriageManPoviat.SelectedItem as Location.Poviat;
            }
            set
            {
                marriageManPoviat.SelectedItem = value;
            }
        }

        #endregion MezczyznaPowiat

        #region KobietaPowiat

        /// <summary>
        /// Plain passthrough for the woman's poviat combo.
        /// </summary>
        private Location.Poviat MarriageWomanPoviat
        {
            get
            {
                return marriageWomanPoviat.SelectedItem as Location.Poviat;

            }
            set
            {
                marriageWomanPoviat.SelectedItem = value;
            }
        }

        #endregion KobietaPowiat

        #region MezczyznaGmina

        /// <summary>
        /// Plain passthrough for the man's commune combo.
        /// </summary>
        private Location.Commune MarriageManCommune
        {
            get
            {
                return marriageManCommune.SelectedItem as Location.Commune;
            }
            set
            {
                marriageManCommune.SelectedItem = value;
            }
        }

        #endregion MezczyznaGmina

        #region KobietaGmina

        /// <summary>
        /// Plain passthrough for the woman's commune combo.
        /// </summary>
        private Location.Commune MarriageWomanCommune
        {
            get
            {
                return marriageWomanCommune.SelectedItem as Location.Commune;
            }
            set
            {
                marriageWomanCommune.SelectedItem = value;
            }
        }

        #endregion KobietaGmina

        #region MezczyznaMiejscowosc

        /// <summary>
        /// Plain passthrough for the man's locality combo.
        /// </summary>
        private Location.Locality MarriageManLocality
        {
            get
            {
                return marriageManLocality.SelectedItem as Location.Locality;
            }
            set
            {
                marriageManLocality.SelectedItem = value;
            }
        }

        #endregion MezczyznaMiejscowosc

        #region KobietaMiejscowosc

        /// <summary>
        /// Plain passthrough for the woman's locality combo.
        /// </summary>
        private Location.Locality MarriageWomanLocality
        {
            get
            {
                return marriageWomanLocality.SelectedItem as Location.Locality;
            }
            set
            {
                marriageWomanLocality.SelectedItem = value;
            }
        }

        #endregion KobietaMiejscowosc


        #region MezczyznaMiejsceUrodzenia

        /// <summary>
        /// Builds the birthplace from the five level properties unless the unknown box is ticked,
        /// in which case the parameterless LocationInfo is returned. The country is read through
        /// MarriageManCountry, so it reflects any Unknown-to-Local substitution made earlier.
        /// </summary>
        private LocationInfo MarriageManLocationInfo
        {
            get
            {
                if (marriageManLocationUnknown.Checked)
                    return new LocationInfo();
                else
                    return LocationInfo.Create(MarriageManCountry, MarriageManVoivodship, MarriageManPoviat, MarriageManCommune, MarriageManLocality);
            }
            set
            {
                // The box is unticked first so that a known or null value is not hidden behind an
                // earlier unknown tick.
                this.marriageManLocationUnknown.Checked = false;
                // Null only clears the country combo; the voivodship, poviat, commune and locality
                // selections are left as they were.
                if (value == null)
                    this.MarriageManCountry = null;
                else if (value.IsUnknown)
                    this.marriageManLocationUnknown.Checked = true;
                else
                {
                    // The foreign country goes through the MarriageManCountry setter, so a
                    // ForeignCountry of Country.Unknown ends up selecting Country.Local.
                    this.MarriageManCountry = value.ForeignCountry;
                    this.MarriageManVoivodship = value.Voivodship;
                    this.MarriageManPoviat = value.Poviat;
                    this.MarriageManCommune = value.Commune;
                    this.MarriageManLocality = value.Locality;
                }
            }
        }

        #endregion MezczyznaMiejsceUrodzenia

        #region KobietaMiejsceUrodzenia

        /// <summary>
        /// Same composition as MarriageManLocationInfo: the unknown box gives the parameterless
        /// LocationInfo, otherwise Create is called with the woman's five level properties.
        /// </summary>
        private LocationInfo MarriageWomanLocationInfo
        {
            get
            {
                if (marriageWomanLocationUnknown.Checked)
                    return new LocationInfo();
                else
                    return LocationInfo.Create(MarriageWomanCountry, MarriageWomanVoivodship, MarriageWomanPoviat, MarriageWomanCommune, MarriageWomanLocality);
            }
            set
            {
                // The box is unticked up front; only the unknown branch ticks it again.
                this.marriageWomanLocationUnknown.Checked = false;
                if (value == null)
                    this.MarriageWomanCountry = null;
                else if (value.IsUnknown)
                    this.marriageWomanLocationUnknown.Checked = true;
                else
                {
                    // This also runs through the country setter's Unknown-to-Local substitution.
                    this.MarriageWomanCountry = value.ForeignCountry;
                    this.MarriageWomanVoivodship = value.Voivodship;
                    this.MarriageWomanPoviat = value.Poviat;
                    this.MarriageWomanCommune = value.Commune;
                    this.MarriageWomanLocality = value.Locality;
                }
            }
        }


        #endregion KobietaMiejsceUrodzenia

        #region MezczyznaObywatelstwo

        /// <summary>
        /// Country.Unknown here is a marker held by the check box rather than a combo item. The
        /// getter returns it whenever the box is ticked, whatever the combo shows.
        /// </summary>
        private Location.Country MarriageManNationality
        {
            get
            {
                if (marriageManNationalityUnknown.Checked)
                    return DRADALIX.Location.Country.Unknown;
                else
                    return marriageManNationality.SelectedItem as Location.Country;
            }
            set
            {
                // Unlike MarriageManCountry, Unknown is kept as unknown by ticking the box instead
                // of being replaced with Local.
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown))
                {
                    this.marriageManNationalityUnknown.Checked = true;
                    // The early return leaves the combo's previous selection in place, and the
                    // getter ignores it while the box is ticked.
                    return;
                }
                // Any other value, including null, unticks the box; null then clears the combo's
                // selection.
                this.marriageManNationalityUnknown.Checked = false;
                this.marriageManNationality.SelectedItem = value;
            }
        }

        #endregion MezczyznaObywatelstwo

        #region KobietaObywatelstwo

        /// <summary>
        /// Mirrors MarriageManNationality: the unknown box stands for Country.Unknown and takes
        /// priority over the combo.
        /// </summary>
        private Location.Country MarriageWomanNationality
        {
            get
            {
                if (marriageWomanNationalityUnknown.Checked)
                    return DRADALIX.Location.Country.Unknown;
                else
                    return marriageWomanNationality.SelectedItem as Location.Country;
            }
            set
            {
                // Country.Unknown only ticks the box and leaves the combo untouched.
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown))
                {
                    this.marriageWomanNationalityUnknown.Checked = true;
                    return;
                }
                this.marriageWomanNationalityUnknown.Checked = false;
                this.marriageWomanNationality.SelectedItem = value;
            }
        }

        #endregion KobietaObywatelstwo

        #endregion PoleMalzenstwa


        #region PoleZgonu
        #region DaneSystemu

        /// <summary>
        /// Nazwa i wersja systemu używanego do wygenerowania wydruku
        /// </summary>
        private string DeathSystemProvider
        {
            get
            {
                return this.deathSystemProvider.Text;
            }
            set
            {
                this.deathSystemProvider.Text = value;
            }
        }

        #endregion DaneSystemu

        #region GlowaRodziny
        #region DataRejestracji

        /// <summary>
        /// The picker's check box represents null here, unlike the marriage dates, which never read
        /// as null. An unchecked picker returns null whatever date it holds.
        /// </summary>
        private DateTime? DeathHeadRegistDate
        {
            get
            {
                if(!this.deathHeadRegistDate.Checked)
                    return null;
                return this.deathHeadRegistDate.Value;
            }
            set
            {
                if (value.HasValue)
                {
                    // The picker is checked before its date is written, so a value that is present
                    // reads back as that date.
                    this.deathHeadRegistDate.Checked = true;
                    this.deathHeadRegistDate.Value = value.Value;
                }
                else
                {
                    // Null parks the picker's value at MaxDate and unchecks it; unchecking comes
                    // last, as setting Value ticks a picker's check box again.
                    this.deathHeadRegistDate.Value = this.deathHeadRegistDate.MaxDate;
                    this.deathHeadRegistDate.Checked = false;
                }
            }
        }

        #endregion DataRejestracji

        #region Urzad stanu cywilnego

        /// <summary>
        /// Null from the getter means no selection or an item that is not a District.
        /// </summary>
        private District DeathHeadDistrict
        {
            get
            {
                return this.deathHeadDistrict.SelectedItem as District;
            }
            set
            {
                this.deathHeadDistrict.SelectedItem = value;
            }
        }
        #endregion Urzad stanu cywilnego

        #region NrDokumentu
        /// <summary>
        /// Empty text means null; otherwise the up-down's decimal Value is cast to int, which
        /// truncates any fraction. Setting null empties the text so the getter returns null again.
        /// </summary>
        private int? DeathHeadDocYear
        {
            get
            {
                if (String.IsNullOrEmpty(this.deathHeadDocYear.Text))
                    return null;
                else
                    return (int)this.deathHeadDocYear.Value;
            }
            set
            {
                if (value.HasValue)
                    this.deathHeadDocYear.Text = value.Value.ToString();
                else
                    this.deathHeadDocYear.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same empty-text-means-null encoding as DeathHeadDocYear.
        /// </summary>
        private int? DeathHeadDocNumber
        {
            get
            {
                if (String.IsNullOrEmpty(this.deathHeadDocNumber.Text))
                    return null;
                else
                    return (int)this.deathHeadDocNumber.Value;
            }
            set
            {
                if (value.HasValue)
                    this.deathHeadDocNumber.Text = value.Value.ToString();
                else
                    this.deathHeadDocNumber.Text = String.Empty;
            }
        }

        #endregion NrDokumentu
        #endregion GlowaRodziny

        #region UrzadRejestracji
        /// <summary>
        /// The District object is kept in the control's Tag, and Text only displays value.Text. The
        /// getter reads Tag alone, so hand edits to the text never change the result. Null empties
        /// the text and clears the Tag.
        /// </summary>
        District DeathDistrict
        {
            set
            {
                if (value == null)
                    this.deathDistrict.Text = string.Empty;
                else
                    this.deathDistrict.Text = value.Text;
                // Tag is assigned on every path, including null, so Text and Tag always describe
                // the same district after a set.
                this.deathDistrict.Tag = value;
            }
            get
            {
                return this.deathDistrict.Tag as District;
            }
        }



        #endregion UrzedRejestracji


        #region NrDokumentu


        /// <summary>
        /// The text is converted directly, so empty or non-numeric text throws FormatException;
        /// there is no null state here.
        /// </summary>
        private int DeathDocYear
        {
            get { return Convert.ToInt32(deathDocYear.Text); }
            set { deathDocYear.Text = value.ToString(); }
        }
        /// <summary>
        /// Same direct text conversion as DeathDocYear, with the same FormatException.
        /// </summary>
        private int DeathDocNumber
        {
            get { return Convert.ToInt32(deathDocNumber.Text); }
            set { deathDocNumber.Text = value.ToString(); }
        }

        #endregion NrDokumentu

        #region PrzyczynaZgloszenia

        /// <summary>
        /// Null from the getter means no selection or a selected item that is not an
        /// IDictionaryElement.
        /// </summary>
        private IDictionaryElement DeathRegistReason
        {
            get
            {
                return deathRegistReason.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathRegistReason.SelectedItem = value;
            }
        }

        #endregion PrzyczynaZgloszenia

        #region PanstwoRejestracji

        /// <summary>
        /// Selected-item passthrough; null clears the selection.
        /// </summary>
        private Location.Country DeathRegistCountry
        {
            get
            {
                return deathRegistCountry.SelectedItem as Location.Country;
            }
            set
            {
                deathRegistCountry.SelectedItem = value;
            }
        }


        #endregion PanstwoRejestracji

        #region DataRejestracji

        /// <summary>
        /// Never returns null: a null assignment parks the picker at MaxDate, and that date is what
        /// reads back.
        /// </summary>
        private DateTime? DeathRegistDate
        {
            get
            {
                return this.deathRegistDate.Value;
            }
            set
            {
                if (value.HasValue)
                    this.deathRegistDate.Value = value.Value;
                else
                    this.deathRegistDate.Value = this.deathRegistDate.MaxDate;

            }
        }

        #endregion DataRejestracji

        #region RodzajKarty


        /// <summary>
        /// Null from the getter means no selection or an item that is not an IDictionaryElement.
        /// </summary>
        private IDictionaryElement DeathCardType
        {
            get
            {
                return deathCardType.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathCardType.SelectedItem = value;
            }
        }


        #endregion RodzajKarty

        #region DataZgonu

        /// <summary>
        /// Same MaxDate encoding for null as DeathRegistDate.
        /// </summary>
        private DateTime? DeathDeathDate
        {
            get
            {
                return this.deathDeathDate.Value;
            }
            set
            {
                if (value.HasValue)
                    this.deathDeathDate.Value = value.Value;
                else
                    this.deathDeathDate.Value = this.deathDeathDate.MaxDate;

            }
        }
        #endregion DataZgonu

        #region GodzinaZgonu

        /// <summary>
        /// The picker's Enabled flag represents unknown. While enabled, the getter wraps the
        /// picker's full DateTime value, date part included.
        /// </summary>
        private UnknownObject<DateTime?> DeathDeathHour
        {
            get
            {
                if(!deathDeathHour.Enabled)
                    return new UnknownObject<DateTime?>();
                return new UnknownObject<DateTime?>(deathDeathHour.Value);

            }

            set
            {
                // DateTime.Parse("00:00") gives midnight of the current day. Resetting first means
                // a known but null value reads back as 00:00 rather than as a stale earlier hour.
                deathDeathHour.Value = DateTime.Parse("00:00");
                // Unknown only disables the picker, which keeps the midnight reset value.
                if (value.IsUnknown)
                {
                    deathDeathHour.Enabled = false;
                }
                else
                {
                    deathDeathHour.Enabled = true;
                    if (value.Value.HasValue)
                        deathDeathHour.Value = value.Value.Value;
                }
            }
        }


        #endregion GodzinaZgonu






        #region DataUrodzenia

        /// <summary>
        /// The picker's Checked state represents unknown. A known null date is written as MaxDate,
        /// so the known form read back always carries a date and never null.
        /// </summary>
        private UnknownObject<DateTime?> DeathBirthDate
        {
            get
            {
                if (!deathBirthDate.Checked)
                    return new UnknownObject<DateTime?>();
                return new UnknownObject<DateTime?>(deathBirthDate.Value);
            }
            set
            {
                // Unknown only unchecks the picker and leaves its previous date in place.
                if (value.IsUnknown)
                    deathBirthDate.Checked = false;
                else
                {
                    // The picker is checked before the date is written so that the getter treats
                    // the value as known.
                    deathBirthDate.Checked = true;
                    if (value.Value.HasValue)
                        deathBirthDate.Value = value.Value.Value;
                    else
                        deathBirthDate.Value = deathBirthDate.MaxDate;
                }
                // The picker's ValueChanged handler is called directly after every set, including
                // unknown, with null sender and args, so that handler must accept nulls. This
                // keeps whatever it updates in step with a value set from code.
                this.deathBirthDate_ValueChanged(null, null);
            }
        }


        #endregion DataUrodzenia

        #region GodzinaUrodzenia

        /// <summary>
        /// Same Enabled-as-unknown encoding as DeathDeathHour; a known null hour reads back as
        /// midnight.
        /// </summary>
        private UnknownObject<DateTime?> DeathBirthHour
        {
            get
            {
                if (!deathBirthHour.Enabled)
                    return new UnknownObject<DateTime?>();
                return new UnknownObject<DateTime?>(deathBirthHour.Value);


            }
            set
            {
                // Resets the picker to midnight of the current day before applying the new value.
                deathBirthHour.Value = DateTime.Parse("00:00");
                if (value.IsUnknown)
                {
                    deathBirthHour.Enabled = false;
                }
                else
                {
                    deathBirthHour.Enabled = true;
                    if (value.Value.HasValue)
                        deathBirthHour.Value = value.Value.Value;
                }

            }
        }


        #endregion GodzinaUrodzenia


        #region Plec

        /// <summary>
        /// Selected-item passthrough for the gender combo.
        /// </summary>
        private IDictionaryElement DeathGender
        {
            get
            {
                return deathGender.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathGender.SelectedItem = value;
            }
        }

        #endregion Plec



        #region Pesel

        /// <summary>
        /// Like the marriage PESEL accessors but without a foreign option. The unknown box gives
        /// the parameterless Pesel; otherwise the four fields are parsed, e.g. series 5 becomes
        /// "005", and a FormatException or ArgumentException returns null.
        /// </summary>
        private PersonalInfo.Pesel DeathPesel
        {
            get
            {
                if (deathPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                try
                {
                    return new PersonalInfo.Pesel(this.deathPesel1.Text, String.Format("{0:000}", this.deathPesel2.Value),
                        Convert.ToChar(deathPesel3.SelectedItem), Convert.ToChar(deathPesel4.Text));
                }
                catch (FormatException)
                {
                    return null;
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
            set
            {
                // Null resets the box and all four inputs; the series goes to its Minimum and
                // gender to no selection.
                if (value == null)
                {
                    deathPeselUnknown.Checked = false;
                    deathPesel1.Text = String.Empty;
                    deathPesel2.Value = deathPesel2.Minimum;
                    deathPesel3.SelectedIndex = -1;
                    deathPesel4.Text = String.Empty;
                }
                else if (value.IsUnknown)
                    deathPeselUnknown.Checked = true;
                else
                {
                    // The box is unticked before the fields are filled so the getter parses them;
                    // the series is converted back to an int.
                    deathPeselUnknown.Checked = false;
                    deathPesel1.Text = value.BirthDate;
                    deathPesel2.Value = Convert.ToInt32(value.Series);
                    deathPesel3.SelectedItem = value.Gender.ToString();
                    deathPesel4.Text = value.ControlCode.ToString();
                }
            }
        }

        #endregion Pesel

        #region Miejsce zgonu

        /// <summary>
        /// Null from the getter means no selection or an item that is not an IDictionaryElement.
        /// </summary>
        private IDictionaryElement DeathDeathPlace
        {
            get
            {
                return deathDeathPlace.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathDeathPlace.SelectedItem = value;
            }
        }

        #endregion Miejsce zgonu

        #region PrzyczynaZgonu

        /// <summary>
        /// Selected-item passthrough for the ascertainer combo.
        /// </summary>
        private IDictionaryElement DeathDeceaseAscertainer
        {
            get
            {
                return deathDeceaseAscertainer.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathDeceaseAscertainer.SelectedItem = value;
            }
        }

        #endregion PrzyczynaZgonu

        #region WielokrotnoscUrodzenia

         /// <summary>
         /// Selected-item passthrough for the birth-plurality combo.
         /// </summary>
         private IDictionaryElement DeathChildBirthPlurality
        {
            get
            {
                return deathChildBirthPlurality.SelectedItem as IDictionaryElement;
            }
            set
            {
                deathChildBirthPlurality.SelectedItem = value;
            }
        }

        #endregion WielokrotnoscUrodzenia

        #region KolejnoscUrodzenia

        /// <summary>
        /// Three states: a ticked unknown box, empty text meaning null, or the up-down value cast
        /// to int. Unlike the which-marriage fields there is no 0 or 1 remapping.
        /// </summary>
        private UnknownObject<int?> DeathChildBirthOrder
        {
            get
            {
                if (this.deathChildBirthOrderUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (String.IsNullOrEmpty(deathChildBirthOrder.Text))
                    return new UnknownObject<int?>(null);
                else
                    return new UnknownObject<int?>((int)deathChildBirthOrder.Value);
            }
            set
            {
                // Unknown only ticks the box and keeps the previous text; any other value unticks
                // it and writes or clears the text.
                if (value.IsUnknown)
                    this.deathChildBirthOrderUnknown.Checked = true;
                else
                {
                    this.deathChildBirthOrderUnknown.Checked = false;
                    if (value.Value.HasValue)
                        this.deathChildBirthOrder.Text = value.Value.Value.ToString();
                    else
                        this.deathChildBirthOrder.Text = String.Empty;
                }
            }
        }

        #endregion KolejnoscUrodzenia

        #region MasaUrodzeniowaDziecka

        /// <summary>
        /// Same three-state encoding as DeathChildBirthOrder; the cast to int truncates a
        /// fractional Value, e.g. 3.7 becomes 3.
        /// </summary>
        private UnknownObject<int?> DeathChildWeight
        {
            get
            {
                if (this.deathChildWeightUnknown.Checked)
                    return new UnknownObject<int?>();
                else if (String.IsNullOrEmpty(deathChildWeight.Text))
                    return new UnknownObject<int?>(null);
                else
                    return new UnknownObject<int?>((int)deathChildWeight.Value);
            }
            set
            {
                // Unknown only ticks the box; null clears the text, which reads back as null.
                if (value.IsUnknown)
                    this.deathChildWeightUnknown.Checked = true;
                else
                {
                    this.deathChildWeightUnknown.Checked = false;
                    if (value.Value.HasValue)
                        this.deathChildWeight.Text = value.Value.Value.ToString();
                    else
                        this.deathChildWeight.Text = String.Empty;
                }
            }
        }

        #endregion MasaUrodzeniowaDziecka
        #endregion PoleZgonu






    }

}
