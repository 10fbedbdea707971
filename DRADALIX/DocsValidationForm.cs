/*
 * Validates three tables of birth, marriage and death records on a background worker and tallies
 * the outcome of each document per kind for the caller to read afterwards. ProcessDocs walks the
 * tables in that order and hands each row to the matching kind's ValidateDoc. It writes a history
 * entry before and after each row, and sums the district counts those calls report. The counters
 * are reset at the start of every run and exposed through read-only properties. A cancellation
 * request ends the run after the current document, so the counts then cover only finished
 * documents.
 */
using System.ComponentModel;
using System.Data;

namespace DRADALIX
{
    class DocsValidationForm : DataProcessingForm
    {
        /// <summary>
        /// Both delegates are passed unchanged to every ValidateDoc call, together with userId.
        /// </summary>
        OfficeBMDDoc.SystemProviderConverter getProviderFunc;
        OfficeBMDDoc.ErrorMessagesGetter getErrorMsg;
        string userId;
        /// <summary>
        /// Each document raises exactly one of the three counters for its kind: correct, incorrect
        /// or unvalidated.
        /// </summary>
        int birthCorrectDocs = 0;
        int birthIncorrectDocs = 0;
        int birthUnvalidatedDocs = 0;
        int marriageCorrectDocs = 0;
        int marriageIncorrectDocs = 0;
        int marriageUnvalidatedDocs = 0;
        int deathCorrectDocs = 0;
        int deathIncorrectDocs = 0;
        int deathUnvalidatedDocs = 0;
        /// <summary>
        /// Sum of the addingDistrict values returned by every ValidateDoc call in the run.
        /// </summary>
        int addedDistricts = 0;

        internal DocsValidationForm(
            DataTable birthDocs, DataTable marriageDocs, DataTable deathDocs, IDatabase db, IDictionaries dict, string userId,
            OfficeBMDDoc.SystemProviderConverter getProviderFunc, OfficeBMDDoc.ErrorMessagesGetter getErrorMsg) :
            base(birthDocs, marriageDocs, deathDocs, db, dict, "Weryfikacja poprawności dokumentów")
        {
            this.userId = userId;
            this.getProviderFunc = getProviderFunc;
            this.getErrorMsg = getErrorMsg;
        }

        public int BirthCorrectDocs { get { return birthCorrectDocs; } }
        public int BirthIncorrectDocs { get { return birthIncorrectDocs; } }
        public int BirthUnvalidatedDocs { get { return birthUnvalidatedDocs; } }
        public int MarriageCorrectDocs { get { return marriageCorrectDocs; } }
        public int MarriageIncorrectDocs { get { return marriageIncorrectDocs; } }
        public int MarriageUnvalidatedDocs { get { return marriageUnvalidatedDocs; } }
        public int DeathCorrectDocs { get { return deathCorrectDocs; } }
        public int DeathIncorrectDocs { get { return deathIncorrectDocs; } }
        public int DeathUnvalidatedDocs { get { return deathUnvalidatedDocs; } }
        public int AddedDistricts { get { return addedDistricts; } }

        protected override void ProcessDocs(DoWorkEventArgs e)
        {
            // Progress is measured over all three tables together. If every table is empty, no
            // loop body runs, so this zero is never used as a divisor.
            int totalDocs = birthDocs.Rows.Count + marriageDocs.Rows.Count + deathDocs.Rows.Count;
            int processedDocs = 0;
            // The processed counters are reset as well, so running the form again starts every
            // count from zero.
            countProcessedBirths = countProcessedMarriages = countProcessedDeaths = 0;
            birthCorrectDocs = birthIncorrectDocs = birthUnvalidatedDocs = 0;
            marriageCorrectDocs = marriageIncorrectDocs = marriageUnvalidatedDocs = 0;
            deathCorrectDocs = deathIncorrectDocs = deathUnvalidatedDocs = 0;
            addedDistricts = 0;

            foreach (DataRow docRow in birthDocs.Rows)
            {
                // The history entry is opened before validation, and UpdateHistory below records
                // the outcome for it.
                AddToHistory(docRow, "Urodzenie", "Walidowany");
                int addingDistrict;
                bool currentCorrect;
                bool successfulValidation = Birth.ValidateDoc(docRow, database, dictionaries, getProviderFunc, userId,
                    out currentCorrect, getErrorMsg, out addingDistrict);
                addedDistricts += addingDistrict;
                // A failed validation counts as unvalidated whatever currentCorrect holds. Only a
                // successful one is split into correct and incorrect.
                if (!successfulValidation)
                    birthUnvalidatedDocs++;
                else
                {
                    if (currentCorrect)
                        birthCorrectDocs++;
                    else
                        birthIncorrectDocs++;
                }

                // The history state follows the same three-way choice as the counters above.
                string state =
                    !successfulValidation
                        ? "Niezwalidowany"
                        : (currentCorrect ? "Poprawny" : "Niepoprawny");
                UpdateHistory(state);
                countProcessedBirths++;

                processedDocs++;
                // Multiplying before dividing keeps the integer percentage from truncating to
                // zero. With 3 births, 1 marriage and 0 deaths, totalDocs is 4, so the first
                // document reports 1*100/4 = 25.
                backgroundWorker1.ReportProgress(processedDocs * 100 / totalDocs);
                // Cancellation is checked only after the document is fully counted and recorded.
                // Returning here also skips the marriage and death tables.
                if (backgroundWorker1.CancellationPending)
                    return;
            }

            // processedDocs carries on from the birth loop, so progress keeps rising across tables
            // instead of restarting.
            foreach (DataRow docRow in marriageDocs.Rows)
            {
                AddToHistory(docRow, "Małżeństwo", "Walidowany");
                int addingDistrict;
                bool currentCorrect;
                bool successfulValidation = Marriage.ValidateDoc(docRow, database, dictionaries, getProviderFunc, userId,
                    out currentCorrect, getErrorMsg, out addingDistrict);
                addedDistricts += addingDistrict;
                if (!successfulValidation)
                    marriageUnvalidatedDocs++;
                else
                {
                    if (currentCorrect)
                        marriageCorrectDocs++;
                    else
                        marriageIncorrectDocs++;
                }

                string state =
                    !successfulValidation
                        ? "Niezwalidowany"
                        : (currentCorrect ? "Poprawny" : "Niepoprawny");
                UpdateHistory(state);
                countProcessedMarriages++;

                processedDocs++;
                // Same combined-total percentage as for births.
                backgroundWorker1.ReportProgress(processedDocs * 100 / totalDocs);
                if (backgroundWorker1.CancellationPending)
                    return;
            }

            // Death records come last. Once the final row is processed, processedDocs equals
            // totalDocs and the progress reported is 100.
            foreach (DataRow docRow in deathDocs.Rows)
            {
                AddToHistory(docRow, "Zgon", "Walidowany");
                int addingDistrict;
                bool currentCorrect;
                bool successfulValidation = Death.ValidateDoc(docRow, database, dictionaries, getProviderFunc, userId,
                    out currentCorrect, getErrorMsg, out addingDistrict);
                addedDistricts += addingDistrict;
                if (!successfulValidation)
                    deathUnvalidatedDocs++;
                else
                {
                    if (currentCorrect)
                        deathCorrectDocs++;
                    else
                        deathIncorrectDocs++;
                }

                string state =
                    !successfulValidation
                        ? "Niezwalidowany"
                        : (currentCorrect ? "Poprawny" : "Niepoprawny");
                UpdateHistory(state);
                countProcessedDeaths++;

                processedDocs++;
                backgroundWorker1.ReportProgress(processedDocs * 100 / totalDocs);
                // Cancelling during the last table leaves the birth and marriage counts complete
                // and the death counts partial.
                if (backgroundWorker1.CancellationPending)
                    return;
            }
        }
    }
}
