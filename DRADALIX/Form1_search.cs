/*
 * Shows stored records of one kind in the tab's grid, filtered by district and optionally by year,
 * number and registration date; each method builds the matching table query, fills the grid, and
 * switches the tab to the table view.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1 : Form
    {
        #region search

        private void SearchBirth(District district, int? docYear, int? docNumber, DateTime? registDate)
        {
            // A null year, number or date is passed to the table object as is; the Read methods
            // pass a null date.
            FillSearchDGV(this.birthDGV, new BirthTable(this.officeBMD, district, docYear, docNumber, registDate), this.database);
            ShowTableControls(this.splitContainer1, this.birthDGV, this.birthSaveButton, this.birthPrevNextButton);
        }

        private void SearchMarriage(District district, int? docYear, int? docNumber, DateTime? registDate)
        {
            FillSearchDGV(this.marriageDGV, new MarriageTable(this.officeBMD, district, docYear, docNumber, registDate), this.database);
            ShowTableControls(this.splitContainer2, this.marriageDGV, this.marriageSaveButton, null);
        }


        private void SearchDeath(District district, int? docYear, int? docNumber, DateTime? registDate)
        {
            FillSearchDGV(this.deathDGV, new DeathTable(this.officeBMD, district, docYear, docNumber, registDate), this.database);
            ShowTableControls(this.splitContainer3, this.deathDGV, this.deathSaveButton, null);
        }

        #endregion search
    }
}
