/*
 * Maps the birth and marriage entry controls of the main window to typed properties, and builds
 * and starts that window: the constructor creates and wires the controls, and the Load handler
 * logs the user in, connects to the database and fills the lists. The getters turn what the
 * controls show into values such as nullable numbers, Districts, dictionary elements, Pesels,
 * LocationInfos or UnknownObjects that can say "unknown". The setters put such values back, so a
 * record can be read from the form and loaded into it. Unknown states live in separate Unknown
 * check boxes or in the tick of a date picker, and for many fields a null value clears the
 * controls. The Add-button enablers read the head properties, so those getters run on every change
 * of a head's district, year or number. The combo-box setters select among the items the lists
 * already hold, and most of those lists are filled in Form1_Load.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1 : Form
    {
        #region Properties

        /// <summary>
        /// Taken once, when the form object is built, so it stays fixed for the life of the window
        /// instead of following the clock.
        /// </summary>
        private readonly DateTime ACTUAL_DATE = DateTime.Now;

        int version = 1;

        #region Birth

        #region System
        /// <summary>
        /// Plain text of the provider field; the getter returns whatever is typed, so an empty box
        /// reads as an empty string rather than null.
        /// </summary>
        private string BirthSystemProvider
        {
            get
            {
                return birthSystemProvider.Text;
            }
            set
            {
                birthSystemProvider.Text = value;
            }
        }
        /// <summary>
        /// The picker's tick says whether a date is set. Unticked reads as null, whatever date the
        /// picker still shows. Ticked returns the shown value, time part included.
        /// </summary>
        private DateTime? BirthHeadRegistDate
        {
            get
            {
                if (birthHeadRegistDate.Checked)	
                    return birthHeadRegistDate.Value;
                else	
                    return null;
            }
            set
            {
                if (value == null)
                {
                    // A null value parks the hidden date at MaxDate so the picker holds a
                    // predictable value while unticked; unticking comes last, as setting Value
                    // ticks the box again.
                    birthHeadRegistDate.Value = birthHeadRegistDate.MaxDate;
                    birthHeadRegistDate.Checked = false;
                }
                else
                {
                    // The box is ticked before the date goes in, so writing a date after a null
                    // leaves the picker ticked and holding the new date.
                    birthHeadRegistDate.Checked = true;
                    birthHeadRegistDate.Value = (DateTime)value;
                }
            }
        }
        /// <summary>
        /// Reads the selected item as a District. No selection, or an item of another type, gives
        /// null, which keeps the Add button disabled.
        /// </summary>
        private District BirthHeadDistrict
        {
            get
            {
                return birthHeadDistrict.SelectedItem as District;
            }
            set
            {
                birthHeadDistrict.SelectedItem = value;
            }
        }
        /// <summary>
        /// Empty text means no year. The getter checks the text rather than Value because Value has
        /// no empty state (it is cast straight to int), so a cleared field would otherwise read as
        /// a real year.
        /// </summary>
        private int? BirthHeadDocYear
        {
            get
            {
                if (!string.IsNullOrEmpty(birthHeadDocYear.Text))
                    return (int)birthHeadDocYear.Value;
                else
                    return null;
            }
            // Writing the text rather than Value lets a null empty the field. A number goes in as
            // its decimal string, e.g. 37 becomes "37".
            set
            {
                if (value != null)
                    birthHeadDocYear.Text = value.ToString();
                else
                    birthHeadDocYear.Text = String.Empty;
            }
        }
        /// <summary>
        /// Same empty-text rule as the year: an empty field reads as null and so keeps the Add
        /// button off.
        /// </summary>
        private int? BirthHeadDocNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(birthHeadDocNumber.Text))
                    return (int)birthHeadDocNumber.Value;
                else
                    return null;
            }
            set
            {
                if (value != null)
                    birthHeadDocNumber.Text = value.ToString();
                else
                    birthHeadDocNumber.Text = String.Empty;
            }
        }
        #endregion

        #region Child
        /// <summary>
        /// The district object lives in the field's Tag and only its Text is shown. The getter
        /// therefore ignores anything typed into the field and returns whatever the last assignment
        /// stored.
        /// </summary>
        private District BirthDistrict
        {
            get
            {
                return birthDistrict.Tag as District;
            }
            set
            {
                if (value == null)
                    birthDistrict.Text = String.Empty;
                else
                    birthDistrict.Text = value.Text;
                // Tag is set last and also for null, so clearing the district empties both the
                // shown text and the stored object.
                birthDistrict.Tag = value;
            }
        }
        /// <summary>
        /// Not nullable: the text is parsed with Convert.ToInt32, so an empty or non-numeric field
        /// throws FormatException rather than giving null. Read it only when the field holds a
        /// number.
        /// </summary>
        private int BirthDocYear
        {
            get
            {
                return Convert.ToInt32(birthDocYear.Text);
            }
            set
            {
                birthDocYear.Text = value.ToString();
            }
        }
        /// <summary>
        /// Same parsing, and the same need for numeric text, as the record's year field.
        /// </summary>
        private int BirthDocNumber
        {
            get
            {
                return Convert.ToInt32(birthDocNumber.Text);
            }
            set
            {
                birthDocNumber.Text = value.ToString();
            }
        }
        /// <summary>
        /// The setter selects through the list's own item lookup, so the value must be an item the
        /// list holds; a null clears the selection and the getter then returns null.
        /// </summary>
        private IDictionaryElement BirthRegistReason
        {
            get
            {
                return birthRegistReason.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthRegistReason.SelectedItem = value;
            }
        }
        /// <summary>
        /// Unlike the parents' countries, an Unknown country is selected here as it is, with no
        /// mapping to Local.
        /// </summary>
        private Location.Country BirthRegistCountry
        {
            get
            {
                return birthRegistCountry.SelectedItem as Location.Country;
            }
            set
            {
                birthRegistCountry.SelectedItem = value;
            }
        }
        /// <summary>
        /// This picker has no tick, so the getter always returns its date and never reads as null.
        /// A null written in is shown as MaxDate and then reads back as MaxDate.
        /// </summary>
        private DateTime? BirthRegistDate
        {
            get
            {
                return birthRegistDate.Value;
            }
            set
            {
                if (value != null)
                    birthRegistDate.Value = (DateTime)value;
                else
                    birthRegistDate.Value = birthRegistDate.MaxDate;
            }
        }
        private IDictionaryElement BirthChildGender
        {
            get
            {
                return birthChildGender.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthChildGender.SelectedItem = value;
            }
        }
        /// <summary>
        /// Gives three states from two controls. With the Unknown box ticked, the result is unknown
        /// whatever the number field holds. Unticked with empty text, it is a known null. Otherwise
        /// it is the field's number, e.g. 3250 typed reads as a known 3250.
        /// </summary>
        private UnknownObject<int?> BirthChildWeight
        {
            get
            {
                if (birthChildWeightUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    // Empty text is checked first; otherwise the field's numeric value would be
                    // read even when nothing is typed.
                    if (String.IsNullOrEmpty(birthChildWeight.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthChildWeight.Value);
                }
            }
            set
            {
                // An unknown value only ticks the box and leaves the number text as it was, so
                // unticking the box later brings the previous number back into the getter's
                // result.
                if (value.IsUnknown)
                    birthChildWeightUnknown.Checked = true;
                else
                {
                    // The box is unticked first, so the number written next is the one the getter
                    // reads back.
                    birthChildWeightUnknown.Checked = false;
                    if (value.Value != null)
                        birthChildWeight.Text = value.Value.Value.ToString();
                    else
                        birthChildWeight.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Same three states and the same setter order as the child's weight, over the length field
        /// and its Unknown box.
        /// </summary>
        private UnknownObject<int?> BirthChildLength
        {
            get
            {
                if (birthChildLengthUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    if (String.IsNullOrEmpty(birthChildLength.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthChildLength.Value);
                }
            }
            set
            {
                if (value.IsUnknown)
                    birthChildLengthUnknown.Checked = true;
                else
                {
                    birthChildLengthUnknown.Checked = false;
                    if (value.Value != null)
                        birthChildLength.Text = value.Value.Value.ToString();
                    else
                        birthChildLength.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Filled in Form1_Load from the same dictionary entries as the last-birth liveliness list.
        /// </summary>
        private IDictionaryElement BirthLiveliness
        {
            get
            {
                return birthLiveliness.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthLiveliness.SelectedItem = value;
            }
        }
        private IDictionaryElement BirthEmbryoDeath
        {
            get
            {
                return birthEmbryoDeath.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthEmbryoDeath.SelectedItem = value;
            }
        }
        /// <summary>
        /// Always a known date: the getter wraps the picker's value and never reports unknown. A
        /// known null written in therefore comes back as the parked MaxDate value, not as null.
        /// </summary>
        private UnknownObject<DateTime?> BirthChildBirthDate
        {
            get
            {
                return new UnknownObject<DateTime?>(birthChildBirthDate.Value);
            }
            set
            {
                if (value.Value != null)
                    birthChildBirthDate.Value = (DateTime)value.Value;
                else
                {
                    // A null is parked at midnight of MaxDate's day, unless that midnight falls
                    // before MinDate, which the picker would reject as out of range. For example,
                    // with MinDate at 10:00 and MaxDate at 18:00 of the same day, midnight lies
                    // below MinDate, so MaxDate itself is used.
                    if (birthChildBirthDate.MaxDate.Date < birthChildBirthDate.MinDate)
                        birthChildBirthDate.Value = birthChildBirthDate.MaxDate;
                    else
                        birthChildBirthDate.Value = birthChildBirthDate.MaxDate.Date;
                }
            }
        }
        /// <summary>
        /// Gives three results. A ticked Unknown box gives an unknown Pesel, a filled form gives a
        /// Pesel built from its four parts, and parts that cannot be converted give null.
        /// </summary>
        private PersonalInfo.Pesel BirthChildPesel
        {
            get
            {
                if (birthChildPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                else
                {
                    try
                    {
                        // The parts are the birth-date text, the series number padded to three
                        // digits (7 becomes "007"), the selected gender item as one character and
                        // the control-code text as one character. Convert.ToChar throws
                        // FormatException for text that is not exactly one character, e.g. an
                        // empty control-code field.
                        return new PersonalInfo.Pesel(birthChildPesel1.Text,
                            string.Format("{0:000}", birthChildPesel2.Value),
                            Convert.ToChar(birthChildPesel3.SelectedItem),
                            Convert.ToChar(birthChildPesel4.Text));
                    }
                    catch (FormatException)
                    {
                        // Any FormatException, or any ArgumentException caught below, raised while
                        // the parts are converted or the Pesel is built, gives null; callers
                        // cannot tell which part failed.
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
                // Null clears the whole group: the Unknown box is unticked, the date text and
                // control code are emptied, the series goes back to its minimum and no gender is
                // selected. The getter then reads null, because the empty control code fails to
                // convert.
                if (value == null)
                {
                    birthChildPeselUnknown.Checked = false;
                    birthChildPesel1.Text = String.Empty;
                    birthChildPesel2.Value = birthChildPesel2.Minimum;
                    birthChildPesel3.SelectedIndex = -1;
                    birthChildPesel4.Text = String.Empty;
                }
                else
                {
                    // Unknown only ticks the box. The four part fields keep what they held, and
                    // the getter ignores them while the box is ticked.
                    if (value.IsUnknown)
                        birthChildPeselUnknown.Checked = true;
                    else
                    {
                        birthChildPeselUnknown.Checked = false;

                        birthChildPesel1.Text = value.BirthDate;
                        // The series, which the getter builds as three-digit text, is turned into
                        // a number for the field, so "007" is shown as 7 and padded back to "007"
                        // on reading.
                        birthChildPesel2.Value = Convert.ToInt32(value.Series);
                        // The gender is selected by its string form, and the getter converts the
                        // selected item back with Convert.ToChar. A round trip therefore needs the
                        // gender list to hold one-character strings equal to Gender.ToString().
                        birthChildPesel3.SelectedItem = value.Gender.ToString();
                        birthChildPesel4.Text = value.ControlCode.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Country.Unknown doubles as the value of the Unknown box. When the box is ticked, the
        /// getter returns it whatever is selected; when it is written in, it ticks the box and
        /// leaves the selection as it was.
        /// </summary>
        private Location.Country BirthChildNationality
        {
            get
            {
                if (birthChildNationalityUnknown.Checked)
                    return DRADALIX.Location.Country.Unknown;
                else
                    return birthChildNationality.SelectedItem as Location.Country;
            }
            set
            {
                if (value == null)
                {
                    // Null unticks the box and clears the selection, so the getter then returns
                    // null.
                    birthChildNationalityUnknown.Checked = false;
                    birthChildNationality.SelectedIndex = -1;
                }
                else
                {
                    if (value.Equals(DRADALIX.Location.Country.Unknown))
                    {
                        birthChildNationalityUnknown.Checked = true;
                    }
                    else
                    {
                        birthChildNationalityUnknown.Checked = false;
                        birthChildNationality.SelectedItem = value;
                    }
                }
            }
        }
        private IDictionaryElement BirthPlurality
        {
            get
            {
                return birthPlurality.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthPlurality.SelectedItem = value;
            }
        }
        /// <summary>
        /// Same three-state pattern and setter order as the child's weight, over the
        /// pregnancy-period field and its Unknown box.
        /// </summary>
        private UnknownObject<int?> BirthPregnancyPeriod
        {
            get
            {
                if (birthPregnancyPeriodUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    if (String.IsNullOrEmpty(birthPregnancyPeriod.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthPregnancyPeriod.Value);
                }
            }
            set
            {
                if (value.IsUnknown)
                    birthPregnancyPeriodUnknown.Checked = true;
                else
                {
                    birthPregnancyPeriodUnknown.Checked = false;
                    if (value.Value != null)
                        birthPregnancyPeriod.Text = value.Value.Value.ToString();
                    else
                        birthPregnancyPeriod.Text = string.Empty;
                }
            }
        }
        private IDictionaryElement BirthBirthPlace
        {
            get
            {
                return birthBirthPlace.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthBirthPlace.SelectedItem = value;
            }
        }
        /// <summary>
        /// Same three-state pattern as the child's weight; a value change in this field also runs
        /// the handler wired in the constructor.
        /// </summary>
        private UnknownObject<int?> BirthGeneralBirthOrder
        {
            get
            {
                if (birthGeneralBirthOrderUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    if (String.IsNullOrEmpty(birthGeneralBirthOrder.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthGeneralBirthOrder.Value);
                }
            }
            set
            {
                if (value.IsUnknown)
                    birthGeneralBirthOrderUnknown.Checked = true;
                else
                {
                    birthGeneralBirthOrderUnknown.Checked = false;
                    if (value.Value != null)
                        birthGeneralBirthOrder.Text = value.Value.Value.ToString();
                    else
                        birthGeneralBirthOrder.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Same three-state pattern as the general birth order, over the live-birth order field.
        /// </summary>
        private UnknownObject<int?> BirthLiveBirthOrder
        {
            get
            {
                if (birthLiveBirthOrderUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    if (String.IsNullOrEmpty(birthLiveBirthOrder.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthLiveBirthOrder.Value);
                }
            }
            set
            {
                if (value.IsUnknown)
                    birthLiveBirthOrderUnknown.Checked = true;
                else
                {
                    birthLiveBirthOrderUnknown.Checked = false;
                    if (value.Value != null)
                        birthLiveBirthOrder.Text = value.Value.Value.ToString();
                    else
                        birthLiveBirthOrder.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Same three-state pattern as the general birth order, over the birth order within the
        /// marriage.
        /// </summary>
        private UnknownObject<int?> BirthMarriageBirthOrder
        {
            get
            {
                if (birthMarriageBirthOrderUnknown.Checked)
                    return new UnknownObject<int?>();
                else
                {
                    if (String.IsNullOrEmpty(birthMarriageBirthOrder.Text))
                        return new UnknownObject<int?>(null);
                    else
                        return new UnknownObject<int?>((int?)birthMarriageBirthOrder.Value);
                }
            }
            set
            {
                if (value.IsUnknown)
                    birthMarriageBirthOrderUnknown.Checked = true;
                else
                {
                    birthMarriageBirthOrderUnknown.Checked = false;
                    if (value.Value != null)
                        birthMarriageBirthOrder.Text = value.Value.Value.ToString();
                    else
                        birthMarriageBirthOrder.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Here the picker's own tick is the known/unknown switch: unticked reads as unknown,
        /// ticked as a known date. A known null is stored as MaxDate, so it reads back as a known
        /// MaxDate rather than null.
        /// </summary>
        private UnknownObject<DateTime?> BirthLastBirthDate
        {
            get
            {
                if (birthLastBirthDate.Checked)
                    return new UnknownObject<DateTime?>(birthLastBirthDate.Value);
                else
                    return new UnknownObject<DateTime?>();
            }
            set
            {
                // Unknown only unticks the picker; the hidden date stays as it was, unlike the
                // marriage date below.
                if (value.IsUnknown)
                    birthLastBirthDate.Checked = false;
                else
                {
                    birthLastBirthDate.Checked = true;
                    if (value.Value != null)
                        birthLastBirthDate.Value = (DateTime)value.Value;
                    else
                        birthLastBirthDate.Value = birthLastBirthDate.MaxDate;
                }
                // The change handler is called directly, with null sender and arguments, so
                // whatever it updates from this picker follows the new state even when the
                // assignments above raise no ValueChanged event. The handler must therefore not
                // rely on its arguments.
                birthLastBirthDate_ValueChanged(null, null);
            }
        }
        private IDictionaryElement BirthLastBirthLiveliness
        {
            get
            {
                return birthLastBirthLiveliness.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthLastBirthLiveliness.SelectedItem = value;
            }
        }
        private UnknownObject<DateTime?> BirthMarriageDate
        {
            get
            {
                if (birthMarriageDate.Checked)
                    return new UnknownObject<DateTime?>(birthMarriageDate.Value);
                else
                    return new UnknownObject<DateTime?>();
            }
            set
            {
                if (value.IsUnknown)
                {
                    // Unlike the other date setters, this one also parks the picker at MaxDate
                    // when the value is unknown, before unticking it.
                    birthMarriageDate.Value = birthMarriageDate.MaxDate;
                    birthMarriageDate.Checked = false;
                }
                else
                {
                    birthMarriageDate.Checked = true;
                    if (value.Value != null)
                        birthMarriageDate.Value = (DateTime)value.Value;
                    else
                        birthMarriageDate.Value = birthMarriageDate.MaxDate;
                }
                // As with the last birth date, the change handler runs directly after every
                // update, with null arguments.
                birthMarriageDate_ValueChanged(null, null);
            }
        }
        /// <summary>
        /// Same tick-based states and the same setter as the last birth date; an unknown value
        /// leaves the hidden date unchanged.
        /// </summary>
        private UnknownObject<DateTime?> BirthMotherBirthDate
        {
            get
            {
                if (birthMotherBirthDate.Checked)
                    return new UnknownObject<DateTime?>(birthMotherBirthDate.Value);
                else
                    return new UnknownObject<DateTime?>();
            }
            set
            {
                if (value.IsUnknown)
                    birthMotherBirthDate.Checked = false;
                else
                {
                    birthMotherBirthDate.Checked = true;
                    if (value.Value != null)
                        birthMotherBirthDate.Value = (DateTime)value.Value;
                    else
                        birthMotherBirthDate.Value = birthMotherBirthDate.MaxDate;
                }
                // Runs the mother's birth-date handler directly, as the other date setters do.
                birthMotherBirthDate_ValueChanged(null, null);
            }
        }
        /// <summary>
        /// Same as the mother's birth date, over the father's picker and its handler.
        /// </summary>
        private UnknownObject<DateTime?> BirthFatherBirthDate
        {
            get
            {
                if (birthFatherBirthDate.Checked)
                    return new UnknownObject<DateTime?>(birthFatherBirthDate.Value);
                else
                    return new UnknownObject<DateTime?>();
            }
            set
            {
                if (value.IsUnknown)
                    birthFatherBirthDate.Checked = false;
                else
                {
                    birthFatherBirthDate.Checked = true;
                    if (value.Value != null)
                        birthFatherBirthDate.Value = (DateTime)value.Value;
                    else
                        birthFatherBirthDate.Value = birthFatherBirthDate.MaxDate;
                }
                birthFatherBirthDate_ValueChanged(null, null);
            }
        }
        /// <summary>
        /// Same three results, and the same null-clearing setter, as the child's Pesel, over the
        /// mother's part fields and Unknown box.
        /// </summary>
        private PersonalInfo.Pesel BirthMotherPesel
        {
            get
            {
                if (birthMotherPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                else
                {
                    try
                    {
                        return new PersonalInfo.Pesel(birthMotherPesel1.Text,
                            string.Format("{0:000}", birthMotherPesel2.Value),
                            Convert.ToChar(birthMotherPesel3.SelectedItem),
                            Convert.ToChar(birthMotherPesel4.Text));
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
                if (value == null)
                {
                    birthMotherPeselUnknown.Checked = false;
                    birthMotherPesel1.Text = String.Empty;
                    birthMotherPesel2.Value = birthMotherPesel2.Minimum;
                    birthMotherPesel3.SelectedIndex = -1;
                    birthMotherPesel4.Text = String.Empty;
                }
                else
                {
                    if (value.IsUnknown)
                        birthMotherPeselUnknown.Checked = true;
                    else
                    {
                        birthMotherPeselUnknown.Checked = false;

                        birthMotherPesel1.Text = value.BirthDate;
                        birthMotherPesel2.Value = Convert.ToInt32(value.Series);
                        birthMotherPesel3.SelectedItem = value.Gender.ToString();
                        birthMotherPesel4.Text = value.ControlCode.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Same as the mother's Pesel, over the father's part fields and Unknown box.
        /// </summary>
        private PersonalInfo.Pesel BirthFatherPesel
        {
            get
            {
                if (birthFatherPeselUnknown.Checked)
                    return new PersonalInfo.Pesel();
                else
                {
                    try
                    {
                        return new PersonalInfo.Pesel(birthFatherPesel1.Text,
                            string.Format("{0:000}", birthFatherPesel2.Value),
                            Convert.ToChar(birthFatherPesel3.SelectedItem),
                            Convert.ToChar(birthFatherPesel4.Text));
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
                if (value == null)
                {
                    birthFatherPeselUnknown.Checked = false;
                    birthFatherPesel1.Text = String.Empty;
                    birthFatherPesel2.Value = birthFatherPesel2.Minimum;
                    birthFatherPesel3.SelectedIndex = -1;
                    birthFatherPesel4.Text = String.Empty;
                }
                else
                {
                    if (value.IsUnknown)
                        birthFatherPeselUnknown.Checked = true;
                    else
                    {
                        birthFatherPeselUnknown.Checked = false;

                        birthFatherPesel1.Text = value.BirthDate;
                        birthFatherPesel2.Value = Convert.ToInt32(value.Series);
                        birthFatherPesel3.SelectedItem = value.Gender.ToString();
                        birthFatherPesel4.Text = value.ControlCode.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// The getter returns the selection as it is, so an Unknown written in through the setter
        /// reads back as Local.
        /// </summary>
        private Location.Country BirthMotherCountry
        {
            get
            {
                return birthMotherCountry.SelectedItem as Location.Country;
            }
            set
            {
                // An Unknown country (a Polish address) is shown as Local; any other value is
                // selected as it is.
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown))
                    birthMotherCountry.SelectedItem = DRADALIX.Location.Country.Local;
                else
                    birthMotherCountry.SelectedItem = value;
            }
        }
        private Location.Country BirthFatherCountry
        {
            get
            {
                return birthFatherCountry.SelectedItem as Location.Country;
            }
            set
            {
                // Same selection as for the mother's country.
                if (value != null && value.Equals(DRADALIX.Location.Country.Unknown))
                    birthFatherCountry.SelectedItem = DRADALIX.Location.Country.Local;
                else
                    birthFatherCountry.SelectedItem = value;
            }
        }
        /// <summary>
        /// Filled from the Voivodship list in Form1_Load. The poviat, commune and locality lists
        /// get no items there, so their setters can only select among items those lists hold at the
        /// time.
        /// </summary>
        private Location.Voivodship BirthMotherVoivodship
        {
            get
            {
                return birthMotherVoivodship.SelectedItem as Location.Voivodship;
            }
            set
            {
                birthMotherVoivodship.SelectedItem = value;
            }
        }
        private Location.Voivodship BirthFatherVoivodship
        {
            get
            {
                return birthFatherVoivodship.SelectedItem as Location.Voivodship;
            }
            set
            {
                birthFatherVoivodship.SelectedItem = value;
            }
        }
        private Location.Poviat BirthMotherPoviat
        {
            get
            {
                return birthMotherPoviat.SelectedItem as Location.Poviat;
            }
            set
            {
                birthMotherPoviat.SelectedItem = value;
            }
        }
        private Location.Poviat BirthFatherPoviat
        {
            get
            {
                return birthFatherPoviat.SelectedItem as Location.Poviat;
            }
            set
            {
                birthFatherPoviat.SelectedItem = value;
            }
        }
        private Location.Commune BirthMotherCommune
        {
            get
            {
                return birthMotherCommune.SelectedItem as Location.Commune;
            }
            set
            {
                birthMotherCommune.SelectedItem = value;
            }
        }
        private Location.Commune BirthFatherCommune
        {
            get
            {
                return birthFatherCommune.SelectedItem as Location.Commune;
            }
            set
            {
                birthFatherCommune.SelectedItem = value;
            }
        }
        private Location.Locality BirthMotherLocality
        {
            get
            {
                return birthMotherLocality.SelectedItem as Location.Locality;
            }
            set
            {
                birthMotherLocality.SelectedItem = value;
            }
        }
        private Location.Locality BirthFatherLocality
        {
            get
            {
                return birthFatherLocality.SelectedItem as Location.Locality;
            }
            set
            {
                birthFatherLocality.SelectedItem = value;
            }
        }
        /// <summary>
        /// With the Unknown box ticked, the result is an empty LocationInfo. Otherwise
        /// LocationInfo.Create combines the five current selections, any of which may be null.
        /// </summary>
        private LocationInfo BirthMotherLocationInfo
        {
            get
            {
                if (birthMotherLocationUnknown.Checked)
                    return new LocationInfo();
                else
                    return LocationInfo.Create(this.BirthMotherCountry,
                        this.BirthMotherVoivodship,
                        this.BirthMotherPoviat,
                        this.BirthMotherCommune,
                        this.BirthMotherLocality);
            }
            set
            {
                if (value == null)
                {
                    birthMotherLocationUnknown.Checked = false;
                    // Null unticks the box and clears only the country. The voivodship, poviat,
                    // commune and locality selections are left as they were.
                    this.BirthMotherCountry = null;
                }
                else
                {
                    if (value.IsUnknown)
                        birthMotherLocationUnknown.Checked = true;
                    else
                    {
                        birthMotherLocationUnknown.Checked = false;
                        // The levels are written from country down to locality, in the same order
                        // as the Create arguments. ForeignCountry passes through the country
                        // setter, so an Unknown country there ends up selected as Local.
                        this.BirthMotherCountry = value.ForeignCountry;
                        this.BirthMotherVoivodship = value.Voivodship;
                        this.BirthMotherPoviat = value.Poviat;
                        this.BirthMotherCommune = value.Commune;
                        this.BirthMotherLocality = value.Locality;
                    }
                }
            }
        }
        /// <summary>
        /// Same as the mother's location, over the father's controls and Unknown box.
        /// </summary>
        private LocationInfo BirthFatherLocationInfo
        {
            get
            {
                if (birthFatherLocationUnknown.Checked)
                    return new LocationInfo();
                else
                    return LocationInfo.Create(this.BirthFatherCountry,
                        this.BirthFatherVoivodship,
                        this.BirthFatherPoviat,
                        this.BirthFatherCommune,
                        this.BirthFatherLocality);
            }
            set
            {
                if (value == null)
                {
                    birthFatherLocationUnknown.Checked = false;
                    this.BirthFatherCountry = null;
                }
                else
                {
                    if (value.IsUnknown)
                        birthFatherLocationUnknown.Checked = true;
                    else
                    {
                        birthFatherLocationUnknown.Checked = false;
                        this.BirthFatherCountry = value.ForeignCountry;
                        this.BirthFatherVoivodship = value.Voivodship;
                        this.BirthFatherPoviat = value.Poviat;
                        this.BirthFatherCommune = value.Commune;
                        this.BirthFatherLocality = value.Locality;
                    }
                }
            }
        }
        /// <summary>
        /// Filled from a mother-specific dictionary list, separate from the father's marital-status
        /// list.
        /// </summary>
        private IDictionaryElement BirthMotherMaritalStatus
        {
            get
            {
                return birthMotherMaritalStatus.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthMotherMaritalStatus.SelectedItem = value;
            }
        }
        private IDictionaryElement BirthFatherMaritalStatus
        {
            get
            {
                return birthFatherMaritalStatus.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthFatherMaritalStatus.SelectedItem = value;
            }
        }
        private IDictionaryElement BirthMotherEducation
        {
            get
            {
                return birthMotherEducation.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthMotherEducation.SelectedItem = value;
            }
        }
        private IDictionaryElement BirthFatherEducation
        {
            get
            {
                return birthFatherEducation.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthFatherEducation.SelectedItem = value;
            }
        }
        /// <summary>
        /// The mother's and the father's income-source lists are filled from the same dictionary
        /// entries.
        /// </summary>
        private IDictionaryElement BirthMotherIncomeSource
        {
            get
            {
                return birthMotherIncomeSource.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthMotherIncomeSource.SelectedItem = value;
            }
        }
        private IDictionaryElement BirthFatherIncomeSource
        {
            get
            {
                return birthFatherIncomeSource.SelectedItem as IDictionaryElement;
            }
            set
            {
                birthFatherIncomeSource.SelectedItem = value;
            }
        }
        #endregion
        #endregion
        #region Marriage
        #region System
        /// <summary>
        /// Marriage counterpart of the birth header: the same text, date, district, year and number
        /// properties over the marriage controls.
        /// </summary>
        private string MarriageSystemProvider
        {
            get
            {
                return marriageSystemProvider.Text;
            }
            set
            {
                marriageSystemProvider.Text = value;
            }
        }
        /// <summary>
        /// Same tick rule and setter order as the birth header date: unticked reads as null, and a
        /// null parks the picker at MaxDate before unticking it.
        /// </summary>
        private DateTime? MarriageHeadRegistDate
        {
            get
            {
                if (marriageHeadRegistDate.Checked)	
                    return marriageHeadRegistDate.Value;
                else	
                    return null;
            }
            set
            {
                if (value == null)
                {
                    // As for the birth header, a null value parks the hidden date at MaxDate and
                    // then unticks the picker.
                    marriageHeadRegistDate.Value = marriageHeadRegistDate.MaxDate;
                    marriageHeadRegistDate.Checked = false;
                }
                else
                {
                    marriageHeadRegistDate.Checked = true;
                    marriageHeadRegistDate.Value = (DateTime)value;
                }
            }
        }
        private District MarriageHeadDistrict
        {
            get
            {
                return marriageHeadDistrict.SelectedItem as District;
            }
            set
            {
                marriageHeadDistrict.SelectedItem = value;
            }
        }
        /// <summary>
        /// Empty text reads as null, which keeps the marriage Add button off, as in the birth
        /// header.
        /// </summary>
        private int? MarriageHeadDocYear
        {
            get
            {
                if (!string.IsNullOrEmpty(marriageHeadDocYear.Text))
                    return (int)marriageHeadDocYear.Value;
                else
                    return null;
            }
            set
            {
                if (value != null)
                    marriageHeadDocYear.Text = value.ToString();
                else
                    marriageHeadDocYear.Text = String.Empty;
            }
        }
        private int? MarriageHeadDocNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(marriageHeadDocNumber.Text))
                    return (int)marriageHeadDocNumber.Value;
                else
                    return null;
            }
            set
            {
                if (value != null)
                    marriageHeadDocNumber.Text = value.ToString();
                else
                    marriageHeadDocNumber.Text = String.Empty;
            }
        }
        #endregion

        #region Groom
        /// <summary>
        /// Same Tag-held district as in the birth record: the text shows the district's Text, and
        /// the getter returns the stored object.
        /// </summary>
        private District MarriageDistrict
        {
            get
            {
                return marriageDistrict.Tag as District;
            }
            set
            {
                if (value == null)
                    marriageDistrict.Text = String.Empty;
                else
                    marriageDistrict.Text = value.Text;
                marriageDistrict.Tag = value;
            }
        }
        #endregion
        #endregion

        #endregion

        #region Constructor

        #region Form1

        /// <summary>
        /// Builds the window, prepares the field labels and controls of the three record types,
        /// collapses the side panels, titles the window, wires the Add-button checks and the
        /// number-field handlers, and prepares the six grids.
        /// </summary>
        public Form1()
        {
            #region Form Initialize
            // InitializeComponent must run first, because every later step uses the controls it
            // creates.
            InitializeComponent();
            // Labels are prepared for all three record types before their controls, in birth,
            // marriage and death order.
            this.InitBirthFieldLabels();
            this.InitMarriageFieldLabels();
            this.InitDeathFieldLabels();
            this.InitBirthFieldControls();
            this.InitMarriageFieldControls();
            this.InitDeathFieldControls();

            // The second panel of each of the four split containers starts collapsed, leaving only
            // the first panel visible.
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer3.Panel2Collapsed = true;
            this.splitContainer4.Panel2Collapsed = true;

            // The title shows the application's product version, read at run time.
            this.Text = "DRADALIX (wersja: " + System.Windows.Forms.Application.ProductVersion + ")   ";

            // Changes to each head's district, number or year re-run that head's Add-button check,
            // so the button follows the three fields as they are edited. The number fields use
            // TextChanged, so clearing their text also disables the button.
            this.birthHeadDistrict.SelectedIndexChanged += new EventHandler(EnableBirthAddButton);
            this.birthHeadDocNumber.TextChanged += new EventHandler(EnableBirthAddButton);
            this.birthHeadDocYear.TextChanged += new EventHandler(EnableBirthAddButton);

            this.marriageHeadDistrict.SelectedIndexChanged += new EventHandler(EnableMarriageAddButton);
            this.marriageHeadDocNumber.TextChanged += new EventHandler(EnableMarriageAddButton);
            this.marriageHeadDocYear.TextChanged += new EventHandler(EnableMarriageAddButton);

            this.deathHeadDistrict.SelectedIndexChanged += new EventHandler(EnableDeathAddButton);
            this.deathHeadDocNumber.TextChanged += new EventHandler(EnableDeathAddButton);
            this.deathHeadDocYear.TextChanged += new EventHandler(EnableDeathAddButton);

            // Handlers of the number fields that the designer does not list (LostFocus is not
            // shown there): the range check and the birth orders of the further children.
            this.birthGeneralBirthOrder.ValueChanged += new EventHandler(birthGeneralBirthOrder_ValueChanged);
            this.birthLiveBirthOrder.ValueChanged += new EventHandler(birthLiveBirthOrder_ValueChanged);
            this.birthMarriageBirthOrder.ValueChanged += new EventHandler(birthMarriageBirthOrder_ValueChanged);
            this.birthGeneralBirthOrder.LostFocus += new EventHandler(birthGeneralBirthOrder_LostFocus);
            this.birthLiveBirthOrder.LostFocus += new EventHandler(birthLiveBirthOrder_LostFocus);
            this.birthMarriageBirthOrder.LostFocus += new EventHandler(birthMarriageBirthOrder_LostFocus);
            this.birthPregnancyPeriod.LostFocus += new EventHandler(birthPregnancyPeriod_LostFocus);
            this.birthChildLength.LostFocus += new EventHandler(birthChildLength_LostFocus);
            this.birthChildWeight.LostFocus += new EventHandler(birthChildWeight_LostFocus);
            // The death record's number fields get only the LostFocus handlers, with no
            // ValueChanged handlers.
            this.deathPregnancyPeriod.LostFocus += new EventHandler(deathPregnancyPeriod_LostFocus);
            this.deathChildLength.LostFocus += new EventHandler(deathChildLength_LostFocus);
            this.deathChildWeight.LostFocus += new EventHandler(deathChildWeight_LostFocus);
            this.deathChildBirthOrder.LostFocus += new EventHandler(deathChildBirthOrder_LostFocus);
            #endregion Form Initialize

            // The three record grids and the three report grids are prepared in the same way.
            InitDGV(birthDGV);
            InitDGV(marriageDGV);
            InitDGV(deathDGV);

            InitDGV(reportBirthDGV);
            InitDGV(reportMarriageDGV);
            InitDGV(reportDeathDGV);
        }

        #endregion Form1

        #endregion

        #region Start

        /// <summary>
        /// Reads the administration data (on the very first run creates the first administrator),
        /// logs the user in and connects to the database. A refused log-in or a failed connection
        /// shows a message and closes the program.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The administration file path comes from the application settings, and whether that
            // file exists alone decides whether this is the first run.
            string adminFile = Properties.Settings.Default.AdminFile;
            string login = String.Empty;
            string password = String.Empty;
            if (System.IO.File.Exists(adminFile))
                this.adminData = AdministrationData.Read(adminFile);
            else
            {
                // Pierwsze uruchomienie: zakładamy pierwszego administratora.
                if (InputBox("Pierwsze uruchomienie", "Login pierwszego administratora programu:", ref login) != DialogResult.OK
                    || login.Trim().Length == 0
                    || InputBox("Pierwsze uruchomienie", "Hasło administratora '" + login.Trim() + "':", ref password) != DialogResult.OK)
                {
                    // Any of three failures ends the program here: a cancelled login prompt, a
                    // login that is blank after trimming, or a cancelled password prompt. An empty
                    // password is accepted.
                    MessageBox.Show("Nie utworzono administratora programu. Program zostanie zamknięty.");
                    this.Close();
                    // The return is needed because Close does not stop this handler; without it
                    // the rest of the load would run on a closing form.
                    return;
                }
                // The new administrator is stored under the trimmed login, and the file is saved
                // at once so that the next start finds it.
                this.adminData = new AdministrationData(adminFile);
                this.adminData.AddUser(login.Trim(), password, UserData.AuthorityLevel.Admin);
                this.adminData.Save();
                // Both strings are reset so the log-in prompts that follow open empty; the new
                // administrator then logs in like any other user.
                login = password = String.Empty;
            }

            // The conditions are chained with a short-circuit ||, so a cancel skips the later
            // prompts and UserExists runs before the password check. Every failure gives the same
            // message.
            if (InputBox("Logowanie", "Login:", ref login) != DialogResult.OK
                || InputBox("Logowanie", "Hasło:", ref password) != DialogResult.OK
                || !this.adminData.UserExists(login) || !this.adminData.IsUserPasswordCorrect(login, password))
            {
                MessageBox.Show("Niepoprawny login lub hasło. Program zostanie zamknięty.");
                this.Close();
                return;
            }
            this.loggedUser = login;

            // Bez danych połączenia ODBC, albo gdy nie można się z nimi połączyć, administrator
            // wprowadza je w oknie administracji; dalej łączymy się z tym, co wprowadził.
            string errorMessage = string.Empty;
            // Only an administrator gets the chance to enter or correct the ODBC data, when none
            // is stored or the stored data fails to connect. The modal window is given the same
            // adminData object, which the checks below read again.
            if ((this.adminData.OdbcAuth == null || !new Database(this.adminData.OdbcAuth.ConnectionString).CheckConnection(out errorMessage))
                && this.adminData.GetUserAuthLevel(login) == UserData.AuthorityLevel.Admin)
                new AdministrationForm(this.adminData, login, null).ShowDialog();
            // A non-administrator with no stored ODBC data, or an administrator who left the
            // window without entering any, ends here.
            if (this.adminData.OdbcAuth == null)
            {
                MessageBox.Show("Nie wprowadzono danych połączenia z bazą danych (ODBC). Program zostanie zamknięty.");
                this.Close();
                return;
            }

            // The connection is tested again, as the data may have changed in the window or may
            // still fail to connect.
            this.database = new Database(this.adminData.OdbcAuth.ConnectionString);
            if (!this.database.CheckConnection(out errorMessage))
            {
                MessageBox.Show("Nie można połączyć się z bazą danych. Program zostanie zamknięty." + Environment.NewLine +
                    Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + errorMessage);
                this.Close();
                return;
            }

            // All the list reads run inside one try, so a database error at any step closes the
            // program and shows the error text.
            try
            {
                // The location classes receive the database before the country and voivodship
                // lists are read below.
                DRADALIX.Location.Database = this.database;
                this.dictionaries = new Dictionaries(this.database);
                // The office is looked up by the signature held in the application settings.
                this.officeBMD = OfficeBMD.GetOffice(this.database, Properties.Settings.Default.OfficeSignature);
                this.RefreshDistricts();
                // The offices list feeds only the birth-document office field of the death record.
                FillComboBoxes(OfficeBMD.GetOffices(this.database), this.deathBirthDocOffice);
                // Registration and address countries share one array and nationalities use
                // another; each array is added to several combo boxes.
                FillComboBoxes(DRADALIX.Location.Country.Countries, this.birthRegistCountry, this.birthMotherCountry, this.birthFatherCountry,
                    this.marriageRegistCountry, this.marriageManCountry, this.marriageWomanCountry, this.deathRegistCountry, this.deathCountry);
                FillComboBoxes(DRADALIX.Location.Country.Nationalities, this.birthChildNationality, this.marriageManNationality, this.marriageWomanNationality);
                FillComboBoxes(DRADALIX.Location.Voivodship.Voivodships, this.birthMotherVoivodship, this.birthFatherVoivodship,
                    this.marriageManVoivodship, this.marriageWomanVoivodship, this.deathVoivodship);
                // Dictionary lists are requested by name. A list used by both parents or by
                // several record types is read once and shared.
                FillComboBoxes(this.dictionaries.GetElements("RegistReason"), this.birthRegistReason, this.marriageRegistReason, this.deathRegistReason);
                FillComboBoxes(this.dictionaries.GetElements("Education"), this.birthMotherEducation, this.birthFatherEducation,
                    this.marriageManEducation, this.marriageWomanEducation, this.deathEducation);
                FillComboBoxes(this.dictionaries.GetElements("Liveliness"), this.birthLiveliness, this.birthLastBirthLiveliness);
                FillComboBoxes(this.dictionaries.GetElements("Plurality"), this.birthPlurality);
                FillComboBoxes(this.dictionaries.GetElements("BirthPlace"), this.birthBirthPlace);
                FillComboBoxes(this.dictionaries.GetElements("EmbryoDeath"), this.birthEmbryoDeath);
                FillComboBoxes(this.dictionaries.GetElements("ChildGender"), this.birthChildGender);
                FillComboBoxes(this.dictionaries.GetElements("BirthWomanMaritalStatus"), this.birthMotherMaritalStatus);
                FillComboBoxes(this.dictionaries.GetElements("BirthManMaritalStatus"), this.birthFatherMaritalStatus);
                FillComboBoxes(this.dictionaries.GetElements("BirthIncomeSource"), this.birthMotherIncomeSource, this.birthFatherIncomeSource);
                FillComboBoxes(this.dictionaries.GetElements("Faith"), this.marriageFaith);
                FillComboBoxes(this.dictionaries.GetElements("MarriageManMaritalStatus"), this.marriageManMaritalStatus);
                FillComboBoxes(this.dictionaries.GetElements("MarriageWomanMaritalStatus"), this.marriageWomanMaritalStatus);
                FillComboBoxes(this.dictionaries.GetElements("MarriageIncomeSource"), this.marriageManIncomeSource, this.marriageWomanIncomeSource);
                FillComboBoxes(this.dictionaries.GetElements("DeathCardType"), this.deathCardType);
                FillComboBoxes(this.dictionaries.GetElements("Gender"), this.deathGender);
                FillComboBoxes(this.dictionaries.GetElements("DeathPlace"), this.deathDeathPlace);
                FillComboBoxes(this.dictionaries.GetElements("DeceaseAscertainer"), this.deathDeceaseAscertainer);
                FillComboBoxes(this.dictionaries.GetElements("DeathIncomeSource"), this.deathIncomeSource);
                FillComboBoxes(this.dictionaries.GetElements("DeathPlurality"), this.deathChildBirthPlurality);
            }
            catch (Database.DbException dex)
            {
                MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Program zostanie zamknięty." + Environment.NewLine +
                    Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                this.Close();
                return;
            }
            // Reached only when everything above succeeded; the report document type starts at its
            // first entry.
            this.reportHeadDocType.SelectedIndex = 0;
        }

        /// <summary>
        /// Nothing has to be released on closing: the database connection is opened and closed by
        /// each command, and the administration data is saved whenever it changes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Puts the same items into each of the combo boxes, in place of what they held.
        /// </summary>
        private static void FillComboBoxes(object[] items, params ComboBox[] comboBoxes)
        {
            // The same items go into each box, in the order given; with no boxes passed in,
            // nothing happens.
            foreach (ComboBox comboBox in comboBoxes)
            {
                // Clearing before AddRange makes a refill replace the old items rather than add to
                // them, which a repeated RefreshDistricts relies on.
                comboBox.Items.Clear();
                comboBox.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Reloads the district lists of the three record heads and of the report head, e.g. after
        /// the verification or the administration window added a district.
        /// </summary>
        private void RefreshDistricts()
        {
            // Each refresh reads the districts again and clears the lists first, so all four head
            // lists lose their current district selection.
            FillComboBoxes(District.GetDistricts(this.database), this.birthHeadDistrict, this.marriageHeadDistrict,
                this.deathHeadDistrict, this.reportHeadDistrict);
        }

        // "Dodaj" is enabled when the district, year and number of the head are set, as after
        // deleting a record (Form1_handlers.cs).
        private void EnableBirthAddButton(object sender, EventArgs e)
        {
            // All three head values must be present, and each getter gives null for an empty field
            // or a missing district. For example, a district chosen and a year typed with the
            // number still empty keeps the button off.
            this.birthAddButton.Enabled = BirthHeadDistrict != null && BirthHeadDocNumber != null && BirthHeadDocYear != null;
        }

        private void EnableMarriageAddButton(object sender, EventArgs e)
        {
            // Same rule as for the birth head, over the marriage head's district, number and year.
            this.marriageAddButton.Enabled = MarriageHeadDistrict != null && MarriageHeadDocNumber != null && MarriageHeadDocYear != null;
        }

        private void EnableDeathAddButton(object sender, EventArgs e)
        {
            // Same rule, over the death head's district, number and year.
            this.deathAddButton.Enabled = DeathHeadDistrict != null && DeathHeadDocNumber != null && DeathHeadDocYear != null;
        }

        #endregion Start
    }
}
