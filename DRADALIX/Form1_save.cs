/*
 * Turns an edited tab back into a record object and writes it. Each Save method builds a Birth,
 * Marriage or Death from the form properties, together with the version, the logged user and
 * DateTime.Now, then validates it through ValidateDoc in write mode. A refused validation moves
 * focus to the offending field and stops; otherwise InsertOrUpdateDataInDb stores the record. A
 * DbException shows the database message and leaves the tab open, while success closes the lower
 * pane and disables the add button. Births also build one card for each further child of a
 * multiple birth, mostly from the main card's shared fields, and every card is validated before
 * any is written.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1 : Form
    {
        #region save

        /// <summary>
        /// The main card is validated first; a No answer returns with focus on the first field at
        /// fault, and nothing is written.
        /// </summary>
        private void SaveBirth()
        {
            Birth b = this.GetBirth();

            if (!this.ValidateDoc(b, false))
            {
                this.FocusOnInvalidControl(b);
                return;
            }

            // The cards of the further children of a multiple birth are validated like the main one
            // before any card is written.
            Birth[] children = new Birth[this.pluralBirthControls == null ? 0 : this.pluralBirthControls.Length];
            // Index i is the panel index, and the headers use i + 2 because the main card is child
            // 1, so i = 0 yields "dziecka nr 2 " in the first header. Entries stay null for panels
            // without a card, and those are skipped both here and when writing.
            for (int i = 0; i < children.Length; i++)
            {
                children[i] = this.GetBirth(i);
                if (children[i] != null && !this.ValidateDoc(children[i], false, "dziecka nr " + (i + 2) + " ", " w formularzu dziecka nr " + (i + 2)))
                {
                    // A refused child card sends focus into that child's panel, or to the main
                    // card for a field the panel does not hold.
                    this.FocusOnPluralBirthControl(children[i], i);
                    return;
                }
            }

            try
            {
                // The main card is written before the children, each through its own call.
                b.InsertOrUpdateDataInDb(this.database);
                foreach (Birth child in children)
                    if (child != null)
                        child.InsertOrUpdateDataInDb(this.database);
            }
            catch (Database.DbException dex)
            {
                MessageBox.Show("Wystąpił błąd podczas zapisywania danych w bazie." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                return;
            }

            MessageBox.Show("Dane zostały zapisane.");
            // After a save the pane closes, the add button is disabled, and the save and
            // navigation buttons are hidden.
            HideControls(this.splitContainer1, birthAddButton, this.birthSaveButton, this.birthPrevNextButton);
        }

        /// <summary>
        /// Builds the main card from the birth tab's properties; DateTime.Now is read at build
        /// time, so each call gives a new value.
        /// </summary>
        private Birth GetBirth()
        {

            Birth b = new Birth(this.dictionaries, this.officeBMD,
                this.BirthDistrict,
                this.BirthDocYear,
                this.BirthDocNumber,
                GetSystemProvider(this.BirthSystemProvider),
                this.version,
                this.loggedUser,
                this.BirthRegistDate,
                DateTime.Now,
                this.BirthRegistReason,
                this.BirthRegistCountry,
                this.BirthLiveliness,
                this.BirthPlurality,
                this.BirthPregnancyPeriod,
                this.BirthBirthPlace,
                this.BirthGeneralBirthOrder,
                this.BirthLiveBirthOrder,
                this.BirthMarriageBirthOrder,
                this.BirthLastBirthDate,
                this.BirthLastBirthLiveliness,
                this.BirthEmbryoDeath,
                this.BirthChildWeight,
                this.BirthChildLength,
                this.BirthMarriageDate,
                this.BirthChildBirthDate,
                this.BirthChildPesel,
                this.BirthChildNationality,
                this.BirthChildGender,
                this.BirthMotherBirthDate,
                this.BirthMotherPesel,
                this.BirthMotherLocationInfo,
                this.BirthMotherMaritalStatus,
                this.BirthMotherEducation,
                this.BirthMotherIncomeSource,
                this.BirthFatherBirthDate,
                this.BirthFatherPesel,
                this.BirthFatherLocationInfo,
                this.BirthFatherMaritalStatus,
                this.BirthFatherEducation,
                this.BirthFatherIncomeSource);

            return b;
        }

        /// <summary>
        /// Returns null when the panel at ind has no card. The key, system provider, registration
        /// date, liveliness, birth place, the three birth orders, embryo death, weight, length,
        /// birth date, PESEL and gender come from the child's panel. Registration reason and
        /// country, plurality, pregnancy period, last-birth data, parents' marriage date,
        /// nationality and all mother and father fields come from the main card.
        /// pluralBirthControls must be non-null and hold more than ind entries.
        /// </summary>
        private Birth GetBirth(int ind)
        {
            if (!this.pluralBirthControls[ind].BirthDocExists)
                return null;

            Birth b = new Birth(this.dictionaries, this.officeBMD,
                this.pluralBirthControls[ind].BirthDocDistrict,
                this.pluralBirthControls[ind].BirthDocYear,
                this.pluralBirthControls[ind].BirthDocNumber,
                GetSystemProvider(this.pluralBirthControls[ind].BirthDocSystemProvider),
                this.version,
                this.loggedUser,
                this.pluralBirthControls[ind].BirthDocRegistDate,
                DateTime.Now,
                this.BirthRegistReason,
                this.BirthRegistCountry,
                this.pluralBirthControls[ind].BirthDocLiveliness,
                this.BirthPlurality,
                this.BirthPregnancyPeriod,
                this.pluralBirthControls[ind].BirthDocBirthPlace,
                this.pluralBirthControls[ind].BirthDocGeneralBirthOrder,
                this.pluralBirthControls[ind].BirthDocLiveBirthOrder,
                this.pluralBirthControls[ind].BirthDocMarriageBirthOrder,
                this.BirthLastBirthDate,
                this.BirthLastBirthLiveliness,
                this.pluralBirthControls[ind].BirthDocEmbryoDeath,
                this.pluralBirthControls[ind].BirthDocWeight,
                this.pluralBirthControls[ind].BirthDocLength,
                this.BirthMarriageDate,
                this.pluralBirthControls[ind].BirthDocBirthDate,
                this.pluralBirthControls[ind].BirthDocPesel,
                this.BirthChildNationality,
                this.pluralBirthControls[ind].BirthDocGender,
                this.BirthMotherBirthDate,
                this.BirthMotherPesel,
                this.BirthMotherLocationInfo,
                this.BirthMotherMaritalStatus,
                this.BirthMotherEducation,
                this.BirthMotherIncomeSource,
                this.BirthFatherBirthDate,
                this.BirthFatherPesel,
                this.BirthFatherLocationInfo,
                this.BirthFatherMaritalStatus,
                this.BirthFatherEducation,
                this.BirthFatherIncomeSource);

            return b;
        }

        /// <summary>
        /// The record is built inline; ValidateDoc then reads the error lists of this new object,
        /// so the checks apply to the values just taken from the form.
        /// </summary>
        private void SaveMarriage()
        {
            // The constructor takes each pair man first, with both PESELs before both birth dates,
            // so the argument order must follow the constructor rather than the tab.
            Marriage m = new Marriage(this.dictionaries, this.officeBMD, 
                this.MarriageDistrict,
                this.MarriageDocYear,
                this.MarriageDocNumber,
                GetSystemProvider(this.MarriageSystemProvider),
                this.version,
                this.loggedUser,
                this.MarriageRegistDate,
                DateTime.Now,
                this.MarriageRegistReason,
                this.MarriageRegistCountry,
                this.MarriageMarriageDate,
                this.MarriageFaith,
                this.MarriageManPesel,
                this.MarriageWomanPesel,
                this.MarriageManBirthDate,
                this.MarriageWomanBirthDate,
                this.MarriageManMaritalStatus,
                this.MarriageWomanMaritalStatus,
                this.MarriageManLastMarriageEndYear,
                this.MarriageWomanLastMarriageEndYear,
                this.MarriageManWhichMarriage,
                this.MarriageWomanWhichMarriage,
                this.MarriageManEducation,
                this.MarriageWomanEducation,
                this.MarriageManIncomeSource,
                this.MarriageWomanIncomeSource,
                this.MarriageManLocationInfo,
                this.MarriageWomanLocationInfo,
                this.MarriageManNationality,
                this.MarriageWomanNationality);

            // No means no save: focus moves to the first faulty field.
            if (!this.ValidateDoc(m, false))
            {
                this.FocusOnInvalidControl(m);
                return;
            }

            try
            {
                m.InsertOrUpdateDataInDb(this.database);
            }
            catch (Database.DbException dex)
            {
                MessageBox.Show("Wystąpił błąd podczas zapisywania danych w bazie." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                return;
            }

            MessageBox.Show("Dane zostały zapisane.");
            // Marriages have no navigation button, hence null.
            HideControls(this.splitContainer2, this.marriageAddButton, this.marriageSaveButton, null);
        }

        private void SaveDeath()
        {
            // Built from the death tab's properties, as for the other two kinds of record.
            Death d = new Death(this.dictionaries, this.officeBMD, 
                this.DeathDistrict, 
                this.DeathDocYear,
                this.DeathDocNumber,
                GetSystemProvider(this.DeathSystemProvider),
                this.version,
                this.loggedUser,
                this.DeathRegistDate,
                DateTime.Now,
                this.DeathRegistReason,
                this.DeathRegistCountry,
                this.DeathCardType,
                this.DeathDeathDate,
                this.DeathDeathHour,
                this.DeathBirthDate,
                this.DeathBirthHour,
                this.DeathGender,
                this.DeathPesel,
                this.dictionaries.GetElement("DeathCause", "NNNNN"),
                string.Empty, string.Empty, string.Empty,
                this.DeathDeathPlace,
                this.DeathDeceaseAscertainer,
                this.DeathChildBirthPlurality,
                this.DeathChildBirthOrder,
                this.DeathChildWeight,
                this.DeathChildLength,
                this.DeathPregnancyPeriod,
                this.DeathBirthDocOffice,
                this.DeathBirthDocDistrict,
                this.DeathBirthDocYear,
                this.DeathBirthDocNumber,
                this.DeathMaritalStatus,
                this.DeathEducation,
                this.DeathIncomeSource,
                this.DeathLocationInfo,
                this.DeathWidowBirthDate,
                this.DeathMarriageYear,
                this.DeathParentsMarriageYear,
                this.DeathChildMotherBirthDate);

            // A refused validation stops the save with focus on the first faulty field.
            if (!this.ValidateDoc(d, false))
            {
                this.FocusOnInvalidControl(d);
                return;
            }

            try
            {
                d.InsertOrUpdateDataInDb(this.database);
            }
            catch (Database.DbException dex)
            {
                MessageBox.Show("Wystąpił błąd podczas zapisywania danych w bazie." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                return;
            }

            MessageBox.Show("Dane zostały zapisane.");
            // The pane closes and the add button is disabled; there is no navigation button to
            // hide.
            HideControls(this.splitContainer3, this.deathAddButton, this.deathSaveButton, null);
        }

        #endregion save
    }
}
