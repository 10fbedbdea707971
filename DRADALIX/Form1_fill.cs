/*
 * Loads one birth, marriage or death record into its tab, or prepares the tab for a new one, keyed
 * by district, year and number. Each Read method asks the record class for the stored data and
 * records the key in the Head properties. It then branches on whether a record came back and
 * whether the call came from a search: an existing record opened for adding is sent to the search
 * list, a missing one starts empty through the matching Init method, and a found one is copied
 * property by property into the form. The tab then switches to the case view, and a loaded record
 * has its validation messages shown with focus on the first faulty field. Any exception other than
 * the two caught around the read ends in one generic message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1
    {
        #region read

        /// <summary>
        /// Same flow as ReadMarriage for birth records. The further children of a multiple birth
        /// have cards of their own, so their panels start empty.
        /// </summary>
        private void ReadBirth(District district, int docYear, int docNumber, bool search)
        {
            // The outer catch takes every exception not handled inside, including one thrown while
            // a stored record is copied into the controls, so a record that cannot be shown ends
            // in a message rather than an unhandled error.
            try
            {
                // The lower pane is closed before the read, so a database error leaves it closed;
                // the search path opens it again through SearchBirth, and the case path opens it
                // through ShowCaseControls.
                this.splitContainer1.Panel2Collapsed = true;

                // Null means no stored record: it stays null when the row is missing, and every
                // branch below tests it.
                Birth b = null;

                try
                {
                    // A missing row surfaces as RowNotInTableException, which is swallowed so that
                    // b stays null.
                    b = Birth.SelectDataFromDb(this.database, this.dictionaries, this.officeBMD, district, docYear, docNumber);
                }
                catch (RowNotInTableException)
                {
                    // jeżeli nie istnieje już obiekt w bazie, null pomoże nam w dalszym działaniu
                }
                catch (Database.DbException dex)
                {
                    // A database error ends the read before the Head key or any field on the tab
                    // has been changed.
                    MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                    return;
                }

                // The Head properties take the key before the branches, so they hold it even when
                // the method goes on to the search list instead of the card.
                this.BirthHeadDistrict = district;
                this.BirthHeadDocYear = docYear;
                this.BirthHeadDocNumber = docNumber;

                // Not search means the user is adding a new record; a stored number is not
                // overwritten but shown in the search list, filtered by district, year and number
                // with no registration date.
                if (b != null && !search)
                {
                    MessageBox.Show("Akt o podanym numerze występuje w bazie danych. Wybierz formularz z listy, aby wczytać zapisane dane.");
                    this.SearchBirth(district, docYear, docNumber, null);
                    return;
                }

                // Opening a missing record from search is not an error: the message announces an
                // empty entry, and the method goes on as for a new record.
                if (b == null && search)
                    MessageBox.Show("Akt o podanym numerze nie występuje w bazie danych. Tworzę pusty wpis do edycji.");

                // Because the existing-while-adding case returned above, Init runs only when b is
                // null; the else branch runs only for a record that search found.
                if (b == null || !search)
                    this.InitBirthControls();
                else
                {
                    // The stored record is copied group by group: registration header, birth
                    // details, child, mother and father.
                    this.BirthSystemProvider = b.SystemProvider;
                    this.BirthRegistDate = b.RegistDate;
                    this.BirthRegistReason = b.RegistReason;
                    this.BirthRegistCountry = b.RegistCountry;

                    this.BirthLiveliness = b.BirthInfo.Liveliness;
                    this.BirthPlurality = b.BirthInfo.Plurality;
                    this.BirthPregnancyPeriod = b.BirthInfo.PregnancyPeriod;
                    this.BirthBirthPlace = b.BirthInfo.BirthPlace;
                    this.BirthGeneralBirthOrder = b.BirthInfo.GeneralBirthOrder;
                    this.BirthLiveBirthOrder = b.BirthInfo.LiveBirthOrder;
                    this.BirthMarriageBirthOrder = b.BirthInfo.MarriageBirthOrder;
                    this.BirthLastBirthDate = b.BirthInfo.LastBirthDate;
                    this.BirthLastBirthLiveliness = b.BirthInfo.LastBirthLiveliness;
                    this.BirthEmbryoDeath = b.BirthInfo.EmbryoDeath;
                    this.BirthChildWeight = b.BirthInfo.ChildWeight;
                    this.BirthChildLength = b.BirthInfo.ChildLength;
                    this.BirthMarriageDate = b.BirthInfo.ParentsMarriageDate;
                    this.BirthChildBirthDate = b.BirthInfo.BirthDate;

                    this.BirthChildGender = b.ChildInfo.Gender;
                    this.BirthChildPesel = b.ChildInfo.PersonPesel;
                    this.BirthChildNationality = b.ChildInfo.Nationality;

                    this.BirthMotherBirthDate = b.MotherInfo.BirthDate;
                    this.BirthMotherPesel = b.MotherInfo.PersonPesel;
                    this.BirthMotherLocationInfo = b.MotherInfo.LocationInfo;
                    this.BirthMotherMaritalStatus = b.MotherInfo.MaritalStatus;
                    this.BirthMotherEducation = b.MotherInfo.Education;
                    this.BirthMotherIncomeSource = b.MotherInfo.IncomeSource;

                    this.BirthFatherBirthDate = b.FatherInfo.BirthDate;
                    this.BirthFatherPesel = b.FatherInfo.PersonPesel;
                    this.BirthFatherLocationInfo = b.FatherInfo.LocationInfo;
                    this.BirthFatherMaritalStatus = b.FatherInfo.MaritalStatus;
                    this.BirthFatherEducation = b.FatherInfo.Education;
                    this.BirthFatherIncomeSource = b.FatherInfo.IncomeSource;
                }

                // The edited key is set after the fields in both branches, so a new entry keeps
                // the numbers the user typed.
                this.BirthDistrict = district;
                this.BirthDocYear = docYear;
                this.BirthDocNumber = docNumber;

                // The panels of the further children start empty for each record.
                this.birthPluralBirthPanel.Controls.Clear();
                // The array of further-child controls is dropped together with their panel, so
                // SaveBirth sees no children until the plurality handler builds them again.
                this.pluralBirthControls = null;
                // The plurality change handler is run by hand, with null sender and arguments, for
                // the plurality now on the form; it comes after the clear, so it starts from an
                // empty panel.
                this.birthPlurality_SelectedIndexChanged(null, null);
                // The navigation button gets its forward label back for each record that is read.
                this.birthPrevNextButton.Text = "Dalej   >>";
                // The plural-birth panel is passed so that the case view opens with it hidden.
                ShowCaseControls(this.splitContainer1, this.groupBox1, this.birthDGV, this.birthPluralBirthPanel, this.birthSaveButton);

                // Only a record loaded through search is checked. Read mode gives an OK-only
                // message box, whose result is ignored here, and focus then goes to the first
                // field named by an error or, failing that, by an acceptable error.
                if (b != null)
                    if (search)
                    {
                        this.ValidateDoc(b, true);
                        FocusOnInvalidControl(b);
                    }
            }
            catch
            {
                MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Wpis może zawierać błędy uniemożliwiające jego wczytanie. Jeśli problem będzie się powtarzał, należy usunąć wpis i wprowadzić go na nowo.");
            }
        }

        /// <summary>
        /// Same flow as ReadBirth without further-child cards; after the view is shown it also sets
        /// both spouses' unknown-birth-date boxes from the dates now on the pickers.
        /// </summary>
        private void ReadMarriage(District district, int docYear, int docNumber, bool search)
        {
            try
            {
                this.splitContainer2.Panel2Collapsed = true;

                Marriage m = null;

                try
                {
                    // A missing row is swallowed as for births, so m stays null and the branches
                    // below decide.
                    m = Marriage.SelectDataFromDb(this.database, this.dictionaries, this.officeBMD, district, docYear, docNumber);
                }
                catch (RowNotInTableException)
                {
                    // jeżeli nie istnieje już obiekt w bazie, null pomoże nam w dalszym działaniu
                }
                catch (Database.DbException dex)
                {
                    MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                    return;
                }

                // The Head key is kept before branching, as for births.
                this.MarriageHeadDistrict = district;
                this.MarriageHeadDocYear = docYear;
                this.MarriageHeadDocNumber = docNumber;

                if (m != null && !search)
                {
                    MessageBox.Show("Akt o podanym numerze występuje w bazie danych. Wybierz formularz z listy, aby wczytać zapisane dane.");
                    // An existing number opened for adding goes to the marriage search list
                    // instead of the card.
                    this.SearchMarriage(district, docYear, docNumber, null);
                    return;
                }

                if (m == null && search)
                    MessageBox.Show("Akt o podanym numerze nie występuje w bazie danych. Tworzę pusty wpis do edycji.");

                // With the early return above, this runs Init only for a missing record.
                if (m == null || !search)
                    this.InitMarriageControls();
                else
                {
                    // Registration header first, then the marriage date and faith, then the
                    // spouses in pairs, man before woman.
                    this.MarriageSystemProvider = m.SystemProvider;
                    this.MarriageRegistReason = m.RegistReason;
                    this.MarriageRegistCountry = m.RegistCountry;
                    this.MarriageRegistDate = m.RegistDate;

                    this.MarriageMarriageDate = m.MarriageInfo.MarriageDate;
                    this.MarriageFaith = m.MarriageInfo.Faith;

                    // The unknown-date boxes of the previous card are cleared before the dates are
                    // shown, because clearing a box resets its date and the PESEL's unknown box.
                    this.M_DataUrodzenia_Nieznany.Checked = false;
                    this.K_DataUrodzenia_Nieznany.Checked = false;
                    this.MarriageManBirthDate = m.ManInfo.BirthDate;
                    this.MarriageWomanBirthDate = m.WomanInfo.BirthDate;
                    this.MarriageManPesel = m.ManInfo.PersonPesel;
                    this.MarriageWomanPesel = m.WomanInfo.PersonPesel;
                    this.MarriageManMaritalStatus = m.ManInfo.MaritalStatus;
                    this.MarriageWomanMaritalStatus = m.WomanInfo.MaritalStatus;
                    this.MarriageManLastMarriageEndYear = m.MarriageInfo.ManLastMarriageEndYear;
                    this.MarriageWomanLastMarriageEndYear = m.MarriageInfo.WomanLastMarriageEndYear;
                    this.MarriageManWhichMarriage = m.MarriageInfo.ManWhichMarriage;
                    this.MarriageWomanWhichMarriage = m.MarriageInfo.WomanWhichMarriage;
                    this.MarriageManEducation = m.ManInfo.Education;
                    this.MarriageWomanEducation = m.WomanInfo.Education;
                    this.MarriageManIncomeSource = m.ManInfo.IncomeSource;
                    this.MarriageWomanIncomeSource = m.WomanInfo.IncomeSource;

                    this.MarriageManLocationInfo = m.ManInfo.LocationInfo;
                    this.MarriageWomanLocationInfo = m.WomanInfo.LocationInfo;

                    this.MarriageManNationality = m.ManInfo.Nationality;
                    this.MarriageWomanNationality = m.WomanInfo.Nationality;
                }

                // The edited key is set in both branches, after the fields.
                this.MarriageDistrict = district;
                this.MarriageDocYear = docYear;
                this.MarriageDocNumber = docNumber;

                // Marriages have no further-card panel, so null is passed and no panel is hidden.
                ShowCaseControls(this.splitContainer2, this.groupBox3, this.marriageDGV, null, this.marriageSaveButton);

                // A record found by search is validated in read mode, and focus moves to the first
                // field at fault.
                if (m != null)
                    if (search)
                    {
                        this.ValidateDoc(m, true);
                        FocusOnInvalidControl(m);
                    }

                //komponenty, które umożliwiają oznaczenie daty jako nieznanej

                this.marriageManBirthDate.Enabled = false;
                // A stored birth date of 1800-01-01 stands for an unknown date; the picker stays
                // disabled and the unknown box is ticked. The date itself is compared, whatever the
                // culture's short date format.
                if (marriageManBirthDate.Value.Date == new DateTime(1800, 1, 1))
                {
                    // The picker was disabled just above, for every record, new or loaded; here
                    // the box is ticked for the marker date and the picker stays disabled.
                    M_DataUrodzenia_Nieznany.Checked = true;
                }
                else
                {
                    // A real date clears the box and enables the picker again.
                    M_DataUrodzenia_Nieznany.Checked = false;
                    this.marriageManBirthDate.Enabled = true;
                }

                // The woman's picker follows the same rule, with the same 1800-01-01 marker and
                // its own box.
                this.marriageWomanBirthDate.Enabled = false;
                if (marriageWomanBirthDate.Value.Date == new DateTime(1800, 1, 1))
                {
                    K_DataUrodzenia_Nieznany.Checked = true;
                }
                else
                {
                    K_DataUrodzenia_Nieznany.Checked = false;
                    this.marriageWomanBirthDate.Enabled = true;
                }


            }
            catch
            {
                MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Wpis może zawierać błędy uniemożliwiające jego wczytanie. Jeśli problem będzie się powtarzał, należy usunąć wpis i wprowadzić go na nowo.");
            }
        }

        /// <summary>
        /// Same flow as ReadBirth for deaths, with no further cards and no unknown-date boxes.
        /// </summary>
        private void ReadDeath(District district, int docYear, int docNumber, bool search)
        {
          try
           {
              this.splitContainer3.Panel2Collapsed = true;

              Death d = null;

              try
              {
                  // A missing row leaves d null, which the branches below test.
                  d = Death.SelectDataFromDb(this.database, this.dictionaries, this.officeBMD, district, docYear, docNumber);
              }
              catch (RowNotInTableException)
              {
                  // jeżeli nie istnieje już obiekt w bazie, null pomoże nam w dalszym działaniu
              }
              catch (Database.DbException dex)
              {
                  MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy." + Environment.NewLine +
                      Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                  return;
              }

              // The Head key is stored before branching, as in the other two Read methods.
              this.DeathHeadDistrict = district;
              this.DeathHeadDocYear = docYear;
              this.DeathHeadDocNumber = docNumber;

              // An existing number opened for adding is sent to the death search list.
              if (d != null && !search)
              {
                  MessageBox.Show("Akt o podanym numerze występuje w bazie danych. Wybierz formularz z listy, aby wczytać zapisane dane.");
                  this.SearchDeath(district, docYear, docNumber, null);
                  return;
              }

              if (d == null && search)
                  MessageBox.Show("Akt o podanym numerze nie występuje w bazie danych. Tworzę pusty wpis do edycji.");

              // With the early return above, this Init call runs only when d is null.
              if (d == null || !search)
                  InitDeathControls();
              else
              {
                  this.DeathSystemProvider = d.SystemProvider;
                  this.DeathRegistReason = d.RegistReason;
                  this.DeathRegistCountry = d.RegistCountry;
                  this.DeathRegistDate = d.RegistDate;

                  // The death group carries card type, date, hour, place and ascertainer; the
                  // birth fields further down describe the deceased's own birth.
                  this.DeathCardType = d.DeathInfo.CardType;
                  this.DeathDeathDate = d.DeathInfo.DeathDate;
                  this.DeathDeathHour = d.DeathInfo.DeathHour;

                  this.DeathBirthDate = d.BirthInfo.BirthDate;
                  this.DeathBirthHour = d.BirthInfo.BirthHour;
                  this.DeathGender = d.PersonInfo.Gender;
                  this.DeathPesel = d.PersonInfo.PersonPesel;
                  this.DeathDeathPlace = d.DeathInfo.DeathPlace;
                  this.DeathDeceaseAscertainer = d.DeathInfo.DeceaseAscertainer;

                  // Child birth data and the key of the birth record (office, district, year and
                  // number) come from BirthInfo of the stored death.
                  this.DeathChildBirthPlurality = d.BirthInfo.Plurality;
                  this.DeathChildBirthOrder = d.BirthInfo.GeneralBirthOrder;
                  this.DeathChildWeight = d.BirthInfo.ChildWeight;
                  this.DeathChildLength = d.BirthInfo.ChildLength;
                  this.DeathPregnancyPeriod = d.BirthInfo.PregnancyPeriod;

                  this.DeathBirthDocOffice = d.BirthInfo.BirthDocOffice;
                  this.DeathBirthDocDistrict = d.BirthInfo.BirthDocDistrict;
                  this.DeathBirthDocYear = d.BirthInfo.BirthDocYear;
                  this.DeathBirthDocNumber = d.BirthInfo.BirthDocNumber;

                  this.DeathMaritalStatus = d.PersonInfo.MaritalStatus;
                  this.DeathEducation = d.PersonInfo.Education;
                  this.DeathIncomeSource = d.PersonInfo.IncomeSource;
                  this.DeathLocationInfo = d.PersonInfo.LocationInfo;

                  this.DeathWidowBirthDate = d.DeathInfo.WidowBirthDate;
                  this.DeathMarriageYear = d.DeathInfo.MarriageYear;
                  this.DeathParentsMarriageYear = d.BirthInfo.ParentsMarriageYear;
                  this.DeathChildMotherBirthDate = d.BirthInfo.MotherBirthDate;
              }

              // The edited key is set after the fields, so a new entry keeps the typed numbers.
              this.DeathDistrict = district;
              this.DeathDocYear = docYear;
              this.DeathDocNumber = docNumber;

              ShowCaseControls(this.splitContainer3, this.groupBox8, this.deathDGV, null, this.deathSaveButton);

                if (d != null)
                    if (search)
                    {
                        // Only a record loaded through search is validated, and focus goes to the
                        // first field at fault.
                        this.ValidateDoc(d, true);
                        FocusOnInvalidControl(d);
                    }
           }
           catch
           {
               MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Wpis może zawierać błędy uniemożliwiające jego wczytanie. Jeśli problem będzie się powtarzał, należy usunąć wpis i wprowadzić go na nowo.");
           }
        }

        /// <summary>
        /// Clears the birth tab for a new record. The registration date comes first: it is the
        /// upper bound of the other dates, which show that bound when they hold no value. Dates
        /// that may be left unknown start unknown.
        /// </summary>
        private void InitBirthControls()
        {
            // The system provider starts as an empty string, not null; GetSystemProvider reads
            // this value when the record is built.
            this.BirthSystemProvider = string.Empty;
            this.BirthRegistDate = this.ACTUAL_DATE;
            this.BirthRegistCountry = null;
            this.BirthRegistReason = null;
            this.BirthLiveliness = null;
            this.BirthPlurality = null;
            // Numeric fields that may be marked unknown get an UnknownObject wrapping null rather
            // than a null reference.
            this.BirthPregnancyPeriod = new UnknownObject<int?>(null);
            this.BirthBirthPlace = null;
            this.BirthGeneralBirthOrder = new UnknownObject<int?>(null);
            this.BirthLiveBirthOrder = new UnknownObject<int?>(null);
            this.BirthMarriageBirthOrder = new UnknownObject<int?>(null);
            // The last-birth date and the parents' marriage date use the parameterless
            // UnknownObject constructor, while the other dates here are given null.
            this.BirthLastBirthDate = new UnknownObject<DateTime?>();
            this.BirthLastBirthLiveliness = null;
            this.BirthEmbryoDeath = null;
            this.BirthChildWeight = new UnknownObject<int?>(null);
            this.BirthChildLength = new UnknownObject<int?>(null);
            this.BirthMarriageDate = new UnknownObject<DateTime?>();
            this.BirthChildBirthDate = new UnknownObject<DateTime?>(null);
            // Plain dictionary and PESEL fields are cleared to null.
            this.BirthChildGender = null;
            this.BirthChildPesel = null;
            this.BirthChildNationality = null;
            this.BirthMotherBirthDate = new UnknownObject<DateTime?>(null);
            this.BirthMotherPesel = null;
            this.BirthMotherLocationInfo = null;
            this.BirthMotherMaritalStatus = null;
            this.BirthMotherEducation = null;
            this.BirthMotherIncomeSource = null;
            this.BirthFatherBirthDate = new UnknownObject<DateTime?>(null);
            this.BirthFatherPesel = null;
            this.BirthFatherLocationInfo = null;
            this.BirthFatherMaritalStatus = null;
            this.BirthFatherEducation = null;
            this.BirthFatherIncomeSource = null;
        }

        /// <summary>
        /// Clears the marriage tab for a new record, the registration date first as for births.
        /// </summary>
        private void InitMarriageControls()
        {
            // Empty string for the system provider, as for births.
            this.MarriageSystemProvider = string.Empty;
            this.MarriageRegistDate = this.ACTUAL_DATE;
            this.MarriageRegistCountry = null;
            this.MarriageRegistReason = null;
            // The marriage date is a plain null, not an UnknownObject like the spouses' birth
            // dates.
            this.MarriageMarriageDate = null;
            this.MarriageFaith = null;
            this.MarriageManBirthDate = new UnknownObject<DateTime?>(null);
            this.MarriageWomanBirthDate = new UnknownObject<DateTime?>(null);
            this.MarriageManPesel = null;
            this.MarriageWomanPesel = null;
            this.MarriageManMaritalStatus = null;
            this.MarriageWomanMaritalStatus = null;
            // The last-marriage end years and the marriage counts may be marked unknown, so each
            // gets an UnknownObject wrapping null.
            this.MarriageManLastMarriageEndYear = new UnknownObject<int?>(null);
            this.MarriageWomanLastMarriageEndYear = new UnknownObject<int?>(null);
            this.MarriageManWhichMarriage = new UnknownObject<int?>(null);
            this.MarriageWomanWhichMarriage = new UnknownObject<int?>(null);
            this.MarriageManEducation = null;
            this.MarriageWomanEducation = null;
            this.MarriageManIncomeSource = null;
            this.MarriageWomanIncomeSource = null;
            this.MarriageManLocationInfo = null;
            this.MarriageWomanLocationInfo = null;
            this.MarriageManNationality = null;
            this.MarriageWomanNationality = null;
        }

        /// <summary>
        /// Clears the death tab for a new record, the registration date first as for births.
        /// </summary>
        private void InitDeathControls()
        {
            // Empty string for the system provider, as for births.
            this.DeathSystemProvider = string.Empty;
            this.DeathRegistDate = this.ACTUAL_DATE;
            this.DeathRegistCountry = null;
            this.DeathRegistReason = null;
            this.DeathCardType = null;
            // The death date is a plain null, while the death hour and birth date and hour are
            // UnknownObject values wrapping null.
            this.DeathDeathDate = null;
            this.DeathDeathHour = new UnknownObject<DateTime?>(null);
            this.DeathBirthDate = new UnknownObject<DateTime?>(null);
            this.DeathBirthHour = new UnknownObject<DateTime?>(null);
            this.DeathGender = null;
            this.DeathPesel = null;
            this.DeathDeathPlace = null;
            this.DeathDeceaseAscertainer = null;
            this.DeathChildBirthPlurality = null;
            this.DeathChildBirthOrder = new UnknownObject<int?>(null);
            this.DeathChildWeight = new UnknownObject<int?>(null);
            this.DeathChildLength = new UnknownObject<int?>(null);
            this.DeathPregnancyPeriod = new UnknownObject<int?>(null);
            // The four parts of the birth-record key are cleared one by one.
            this.DeathBirthDocOffice = null;
            this.DeathBirthDocDistrict = null;
            this.DeathBirthDocYear = null;
            this.DeathBirthDocNumber = null;
            this.DeathMaritalStatus = null;
            this.DeathEducation = null;
            this.DeathIncomeSource = null;
            this.DeathLocationInfo = null;
            // The widow's birth date and the child's mother's birth date use the parameterless
            // UnknownObject constructor, like the two birth dates in InitBirthControls.
            this.DeathWidowBirthDate = new UnknownObject<DateTime?>();
            this.DeathMarriageYear = new UnknownObject<int?>(null);
            this.DeathParentsMarriageYear = new UnknownObject<int?>(null);
            this.DeathChildMotherBirthDate = new UnknownObject<DateTime?>();
        }
        #endregion read
    }
}
