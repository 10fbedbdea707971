/*
 * Holds the rules behind the main form: the send and connection-test flow, and handlers that
 * enable, clear or limit dependent controls. Sending reads pending birth, marriage and death rows
 * and asks the user to confirm. It then logs in to the remote service, runs DocsSendForm modally
 * and reports its counters before logging out. The other rules read field values through the
 * form's properties, look up codes in the shared dictionaries and pluralBirthControls, and write
 * the dependent controls. The BirthCompare overloads add the quoted label of each differing field
 * to a caller's message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DRADALIX {
    public partial class Form1 : Form {
        #region WYSYŁKA

        /// <summary>
        /// With checkConn true, reading, confirmation and DocsSendForm are skipped, so only login,
        /// the session status check, the encryption check and logout run. Each failure path writes
        /// to the log, shows a message box and returns. The outer catch stops any other exception
        /// from leaving the method.
        /// </summary>
        private void SendData(bool checkConn) {
            // Komunikaty wysyłki i testu połączenia.
            string errFormat;
            // In errFormat, {0} is a suffix placed right after the verb (only " przez użytkownika"
            // is passed) and {1} is the reason text. errMessageFormat adds {2}, the exception
            // message, on the same line for the log. messageFormat puts {2} after blank lines for
            // the dialog box.
            if (!checkConn)
                errFormat = "Wysyłka wstrzymana{0}. {1}";
            else
                errFormat = "Test połączenia wstrzymany{0}. {1}";
            string errMessageFormat = errFormat + "Komunikat błędu: {2}";
            string messageFormat = errFormat + System.Environment.NewLine
                + System.Environment.NewLine + "Komunikat błędu:" + System.Environment.NewLine + "{2}";
            // Tworzymy obiekt do zapisu wszsytkiego, co się dzieje podczas wysłania.
            MessageFile mf = new MessageFile(Properties.Settings.Default.LogDir + "\\"
                + DateTime.Now.ToString("yyyy-MM-dd") + "_gus_dradalix2.log");
            // Piszemy, że uruchomiono wysyłkę...
            if (checkConn) {
                mf.Write("Uruchomiono test połączenia.");
            }
            else {
                mf.Write("Uruchomiono wysyłkę.");
            }
            // Najpierw próbujemy pobrać dane.
            DataTable birthDataToSend = null;
            DataTable marriageDataToSend = null;
            DataTable deathDataToSend = null;
            // Data is read only for a real send. All three reads share one try, so a DbException
            // from any table aborts before the user sees a count.
            if (!checkConn) {
                try {
                    birthDataToSend = Birth.GetDataToSend(database);
                    marriageDataToSend = Marriage.GetDataToSend(database);
                    deathDataToSend = Death.GetDataToSend(database);
                }
                catch (Database.DbException e) {
                    string err = "Wystąpił błąd podczas czytania danych z bazy. ";
                    mf.Write(string.Format(errMessageFormat, string.Empty, err, e.Message));
                    MessageBox.Show(string.Format(messageFormat, string.Empty, err, e.Message));
                    return;
                }
                // Sprawdzamy, czy do wysłania są jakieś zdefiniowane dokumenty.
                if (birthDataToSend.Rows.Count == 0 && marriageDataToSend.Rows.Count == 0
                        && deathDataToSend.Rows.Count == 0) {
                    string err = "Brak danych do wysłania. ";
                    mf.Write(string.Format(errFormat, string.Empty, err));
                    MessageBox.Show(string.Format(errFormat, string.Empty, err));
                    return;
                }
                // Pytamy, czy kontynuować wysyłkę.
                string pytanie = string.Format("Liczba rekordów do wysłania:" + System.Environment.NewLine
                    + System.Environment.NewLine + "Urodzenia: {0}" + System.Environment.NewLine
                    + "Małżeństwa: {1}" + System.Environment.NewLine + "Zgony: {2}"
                    + System.Environment.NewLine + System.Environment.NewLine + "Kontynuować wysyłkę?",
                    birthDataToSend.Rows.Count, marriageDataToSend.Rows.Count, deathDataToSend.Rows.Count);
                // Any answer other than Yes is only logged, with the " przez użytkownika" suffix
                // and an empty reason; no message box follows.
                DialogResult result = MessageBox.Show(pytanie, string.Empty, MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes) {
                    mf.Write(string.Format(errFormat, " przez użytkownika", string.Empty));
                    return;
                }
            }
            // Wysyłamy !!
            try {
                // Sprawdzamy, czy administrator podał uwierzytelnienie usługi internetowej.
                if (adminData.SendAuth == null) {
                    string err = "Nie wprowadzono danych uwierzytelniających do systemu wysyłki. ";
                    mf.Write(string.Format(errFormat, string.Empty, err));
                    MessageBox.Show(string.Format(errFormat, string.Empty, err));
                    return;
                }
                // Logujemy się do systemu teleinformatycznego GUS.
                pl.gov.stat.form.UslugaWysylkiDanych ws =
                    new DRADALIX.pl.gov.stat.form.UslugaWysylkiDanych();
                string sesId;
                try {
                    // Any exception type thrown by Zaloguj is reported as the service being
                    // unavailable, with its message kept in {2}.
                    sesId = ws.Zaloguj(adminData.SendAuth.LoginAndPwd.Login,
                        adminData.SendAuth.LoginAndPwd.Password);
                }
                catch (Exception e) {
                    string err = "Serwis GUS jest niedostępny. ";
                    mf.Write(string.Format(errMessageFormat, string.Empty, err, e.Message));
                    MessageBox.Show(string.Format(messageFormat, string.Empty, err, e.Message));
                    return;
                }
                // Sprawdzamy status sesji i możliwość przesyłania zaszyfrowanych danych.
                if (ws.GetStatusSesji(sesId) != 1) {
                    string err = "Błąd logowania do serwisu GUS. ";
                    mf.Write(string.Format(errFormat, string.Empty, err));
                    MessageBox.Show(string.Format(errFormat, string.Empty, err));
                    return;
                }
                // The flow continues only when GetSzyfrowanie returns false; on true the session
                // is closed with Wyloguj before returning.
                if (ws.GetSzyfrowanie(sesId)) {
                    string err = "Serwis GUS włączył kodowanie. ";
                    mf.Write(string.Format(errFormat, string.Empty, err));
                    MessageBox.Show(string.Format(errFormat, string.Empty, err));
                    ws.Wyloguj(sesId);
                    return;
                }
                // Tworzymy obiekt do wysyłki.
                string device = "1";
                DocsSendForm dsForm = null;
                if (!checkConn) {
                    try {
                        // Pobieramy folder, do którego będziemy zapisywać wysyłane rekordy.
                        string saveDir = null;
                        // The folder dialog appears only when SaveSentData is on. Cancelling it
                        // leaves saveDir null and the send still goes ahead with null passed on.
                        // The dialog is disposed whichever button was pressed.
                        if (Properties.Settings.Default.SaveSentData) {
                            FolderBrowserDialog dialog = new FolderBrowserDialog();
                            dialog.Description = "Wybierz folder do zapisu wysyłanych dokumentów.";
                            dialog.SelectedPath = Application.StartupPath;
                            if (dialog.ShowDialog() == DialogResult.OK)
                                saveDir = dialog.SelectedPath;
                            dialog.Dispose();
                        }
                        // DocsSendForm gets the open session and does the sending. ShowDialog
                        // blocks until it closes, so its counters are final when the report below
                        // reads them.
                        dsForm = new DocsSendForm(birthDataToSend, marriageDataToSend, deathDataToSend,
                            this.database, dictionaries, ws, sesId, saveDir, device);
                        dsForm.ShowDialog();
                    }
                    catch (Database.DbException e) {
                        string err = "Wystąpił błąd podczas czytania/zapisywania danych w bazie. ";
                        mf.Write(string.Format(errMessageFormat, string.Empty, err, e.Message));
                        MessageBox.Show(string.Format(messageFormat, string.Empty, err, e.Message));
                        ws.Wyloguj(sesId);
                        return;
                    }
                }
                // Wylogowujemy się z systemu teleinformatycznego GUS.
                ws.Wyloguj(sesId);
                // Wyświetlamy raport...
                string info;
                if (!checkConn) {
                    // For each type the report lists four counters: to send (Count), sent
                    // (ProcessedDocs), accepted and rejected; the Razem block sums them across the
                    // three types. For example, BirthCount 3, MarriageCount 0 and DeathCount 2
                    // give 5 both in the header and in the Razem line.
                    info = "Wysyłka zakończona. Liczba przetworzonych dokumentów: "
                        + (dsForm.BirthCount + dsForm.MarriageCount + dsForm.DeathCount) + System.Environment.NewLine
                        + System.Environment.NewLine + "Urodzenia:" + System.Environment.NewLine
                        + "    Liczba dokumentów przeznaczonych do wysłania: " + dsForm.BirthCount + System.Environment.NewLine
                        + "    Liczba dokumentów wysłanych: " + dsForm.BirthProcessedDocs + System.Environment.NewLine
                        + "    Liczba dokumentów zaakceptowanych: " + dsForm.BirthAcceptedDocs + System.Environment.NewLine
                        + "    Liczba dokumentów odrzuconych: " + dsForm.BirthRejectedDocs + System.Environment.NewLine + System.Environment.NewLine
                        + "Małżeństwa:" + System.Environment.NewLine + "    Liczba dokumentów przeznaczonych do wysłania: "
                        + dsForm.MarriageCount + System.Environment.NewLine + "    Liczba dokumentów wysłanych: "
                        + dsForm.MarriageProcessedDocs + System.Environment.NewLine + "    Liczba dokumentów zaakceptowanych: "
                        + dsForm.MarriageAcceptedDocs + System.Environment.NewLine
                        + "    Liczba dokumentów odrzuconych: " + dsForm.MarriageRejectedDocs + System.Environment.NewLine
                        + System.Environment.NewLine + "Zgony:" + System.Environment.NewLine
                        + "    Liczba dokumentów przeznaczonych do wysłania: " + dsForm.DeathCount + System.Environment.NewLine
                        + "    Liczba dokumentów wysłanych: " + dsForm.DeathProcessedDocs + System.Environment.NewLine
                        + "    Liczba dokumentów zaakceptowanych: " + dsForm.DeathAcceptedDocs + System.Environment.NewLine
                        + "    Liczba dokumentów odrzuconych: " + dsForm.DeathRejectedDocs + System.Environment.NewLine
                        + System.Environment.NewLine + "Razem:" + System.Environment.NewLine
                        + "    Liczba dokumentów przeznaczonych do wysłania: "
                        + (dsForm.BirthCount + dsForm.MarriageCount + dsForm.DeathCount) + System.Environment.NewLine
                        + "    Liczba dokumentów wysłanych: " + (dsForm.BirthProcessedDocs + dsForm.MarriageProcessedDocs
                        + dsForm.DeathProcessedDocs) + System.Environment.NewLine + "    Liczba dokumentów zaakceptowanych: "
                        + (dsForm.BirthAcceptedDocs + dsForm.MarriageAcceptedDocs + dsForm.DeathAcceptedDocs)
                        + System.Environment.NewLine + "    Liczba dokumentów odrzuconych: "
                        + (dsForm.BirthRejectedDocs + dsForm.MarriageRejectedDocs + dsForm.DeathRejectedDocs)
                        + System.Environment.NewLine;
                    // The form is disposed only after all its counters have been read into info.
                    dsForm.Dispose();
                }
                else {
                    info = "Test połączenia zakończony sukcesem.";
                }
                mf.Write(info);
                MessageBox.Show(info);
            }
            // Wyłapujemy wszystkie pozostałe wyjątki.
            catch (Exception e) {
                string err = "Wystąpił błąd krytyczny aplikacji. ";
                mf.Write(string.Format(errMessageFormat, string.Empty, err, e.Message));
                MessageBox.Show(string.Format(messageFormat, string.Empty, err, e.Message));
            }
        }

        /// <summary>
        /// Builds one report block: the type name, then the sent count. When docCount is 0, the
        /// block writes 0 and leaves out the accepted line. For example, docType "Urodzenia",
        /// docCount 4 and sentDocs 3 give two lines, 4 sent and 3 accepted, followed by a blank
        /// line. sentDocs is the value shown as accepted.
        /// </summary>
        private static string GetSendReport(string docType, int docCount, int sentDocs) {
            string s = docType + ':' + System.Environment.NewLine + "Liczba wysłanych rekordów: ";
            if (docCount == 0)
                s += 0;
            else
                s += docCount + System.Environment.NewLine + "Liczba rekordów zaakceptowanych przez GUS: "
                    + sentDocs;
            return s + System.Environment.NewLine + System.Environment.NewLine;
        }

        #endregion

        #region DZIECKO

        /// <summary>
        /// Sets the lowest allowed general birth order from the mother's age at the child's birth.
        /// An age of 51 or more raises it to 2; exactly 50 keeps 1. If either date is null or
        /// unknown, Minimum is left as it was.
        /// </summary>
        private void SetBirthOrderMin() {
            UnknownObject<DateTime?> childBirthDate = BirthChildBirthDate;
            UnknownObject<DateTime?> motherBirthDate = BirthMotherBirthDate;
            if (!(childBirthDate.IsNullOrUnknown || motherBirthDate.IsNullOrUnknown)) {
                // The IsNullOrUnknown guard above ensures both wrappers hold a date, so both
                // .Value.Value reads have a value.
                DateTime motherBirthDateVal = motherBirthDate.Value.Value;
                DateTime childBirthDateVal = childBirthDate.Value.Value;
                int motherAge = OfficeBMDDoc.YearsBetween(motherBirthDateVal, childBirthDateVal);
                if (motherAge > 50)
                    birthGeneralBirthOrder.Minimum = 2;
                else
                    birthGeneralBirthOrder.Minimum = 1;
            }
        }

        #endregion

        #region MAŁŻEŃSTWO

        /// <summary>
        /// For marital status code "1", the year and its unknown checkbox are cleared and locked.
        /// Any other code, or none, unlocks the checkbox, and the year is editable only while
        /// "unknown" is unchecked.
        /// </summary>
        private static void SetLastMarriageEndYear(IDictionaryElement maritalStatus, NumericUpDown lastMarriageEndYear,
                CheckBox lastMarriageEndYearUnknown) {
            if (maritalStatus != null) {
                if (maritalStatus.Code.Equals("1")) {
                    lastMarriageEndYearUnknown.Checked = false;
                    lastMarriageEndYear.Text = string.Empty;
                    lastMarriageEndYearUnknown.Enabled = false;
                    lastMarriageEndYear.Enabled = false;
                    return;
                }
            }
            lastMarriageEndYearUnknown.Enabled = true;
            lastMarriageEndYear.Enabled = !lastMarriageEndYearUnknown.Checked;
        }

        /// <summary>
        /// Code "1" pins the marriage number to 1 and locks it. Code "N" or no status allows 1
        /// upward, and any other code requires at least 2. Raising Minimum to 2 on a NumericUpDown
        /// whose value is 1 makes the control raise the value to 2.
        /// </summary>
        private static void SetWhichMarriage(IDictionaryElement maritalStatus, NumericUpDown whichMarriage,
                CheckBox whichMarriageUnknown) {
            if (maritalStatus != null) {
                if (maritalStatus.Code.Equals("1")) {
                    // Minimum is set before Text so that "1" is within range when written.
                    whichMarriage.Minimum = 1;
                    whichMarriage.Text = "1";
                    whichMarriageUnknown.Checked = false;
                    whichMarriage.Enabled = false;
                    whichMarriageUnknown.Enabled = false;
                    return;
                }
                if (maritalStatus.Code.Equals("N"))
                    whichMarriage.Minimum = 1;
                else
                    whichMarriage.Minimum = 2;
            }
            else {
                whichMarriage.Minimum = 1;
            }
            whichMarriageUnknown.Enabled = true;
            whichMarriage.Enabled = !whichMarriageUnknown.Checked;
        }

        #endregion

        #region ZGON

        /// <summary>
        /// The birth document signature is editable only when the registration reason code is "0"
        /// and the card type code is "1". Otherwise the four signature parts are set to null so
        /// that no leftover value stays behind the disabled control.
        /// </summary>
        private void SetDeathBirthDocExistence() {
            IDictionaryElement registReason = DeathRegistReason;
            IDictionaryElement cardType = DeathCardType;
            if (registReason != null && registReason.Code.Equals("0") && cardType != null
                    && cardType.Code.Equals("1")) {
                deathBirthDocSignature.Enabled = true;
            }
            else {
                deathBirthDocSignature.Enabled = false;
                DeathBirthDocOffice = null;
                DeathBirthDocDistrict = null;
                DeathBirthDocYear = null;
                DeathBirthDocNumber = null;
            }
        }

        /// <summary>
        /// Rebuilds the marital status list each time from gender. Gender "1" gets the odd codes
        /// and gender "2" the even ones, both ending with "NN". With no gender or another code, the
        /// list stays empty but enabled. Card type "1" then selects the first entry ("01" or "02")
        /// and locks the box.
        /// </summary>
        private void SetDeathMaritalStatuses() {
            IDictionaryElement gender = DeathGender;
            IDictionaryElement cardType = DeathCardType;
            deathMaritalStatus.Items.Clear();
            deathMaritalStatus.Enabled = true;
            if (gender == null)
                return;
            string[] items;
            switch (gender.Code) {
                case "1":
                    items = new string[]{"01", "03", "05", "07", "09", "NN"};
                    break;
                case "2":
                    items = new string[]{"02", "04", "06", "08", "10", "NN"};
                    break;
                default:
                    return;
            }
            foreach (string item in items) {
                // Each code is looked up in the "DeathMaritalStatus" dictionary, so the list holds
                // dictionary elements rather than the raw strings.
                deathMaritalStatus.Items.Add(dictionaries.GetElement("DeathMaritalStatus", item));
            }
            if (cardType != null) {
                if (cardType.Code.Equals("1")) {
                    deathMaritalStatus.SelectedIndex = 0;
                    deathMaritalStatus.Enabled = false;
                }
            }
        }

        #endregion

        #region PODSEKCJA URODZENIE

        /// <summary>
        /// The button is disabled only when a plurality other than code "1" is chosen and the
        /// registration reason is code "0". For example, plurality "2" with reason "0" disables it,
        /// and plurality "2" with reason "1" enables it.
        /// </summary>
        private void EnableBirthSaveButton() {
            IDictionaryElement registReason = BirthRegistReason;
            IDictionaryElement plurality = BirthPlurality;
            birthSaveButton.Enabled = (plurality == null || plurality.Code.Equals("1") || registReason == null
                || !registReason.Code.Equals("0"));
        }

        /// <summary>
        /// Gives each extra child control in a multiple birth its orders from the main child's
        /// orders. General and marriage orders are the base plus i + 1, so a base of 3 gives 4, 5,
        /// … for controls 0, 1, …. Unknown stays unknown and an empty value stays empty. Controls
        /// are filled in ascending order, so the live order of a control can read the already
        /// updated controls before it.
        /// </summary>
        private void SetPluralControlsBirthOrder() {
            UnknownObject<int?> birthOrder = BirthGeneralBirthOrder;
            UnknownObject<int?> liveBirthOrder = BirthLiveBirthOrder;
            UnknownObject<int?> marriageBirthOrder = BirthMarriageBirthOrder;
            IDictionaryElement liveliness = BirthLiveliness;
            if (pluralBirthControls != null) {
                for (int i = 0; i < pluralBirthControls.Length; i++) {
                    if (pluralBirthControls[i] != null) {
                        if (birthOrder.IsUnknown)
                            pluralBirthControls[i].BirthDocGeneralBirthOrder = new UnknownObject<int?>();
                        else if (birthOrder.Value != null)
                            pluralBirthControls[i].BirthDocGeneralBirthOrder = new UnknownObject<int?>(birthOrder.Value.Value + i + 1);
                        else
                            pluralBirthControls[i].BirthDocGeneralBirthOrder = new UnknownObject<int?>(null);
                        if (marriageBirthOrder.IsUnknown)
                            pluralBirthControls[i].BirthDocMarriageBirthOrder = new UnknownObject<int?>();
                        else if (marriageBirthOrder.Value != null)
                            pluralBirthControls[i].BirthDocMarriageBirthOrder
                                = new UnknownObject<int?>(marriageBirthOrder.Value.Value + i + 1);
                        else
                            pluralBirthControls[i].BirthDocMarriageBirthOrder = new UnknownObject<int?>(null);
                        // A child whose own liveliness code is "2" gets an unknown live order. Any
                        // other child takes its live order from the nearest earlier non-null
                        // control, or from the main child's order when no earlier control decides
                        // it.
                        IDictionaryElement birthDocLiveliness = pluralBirthControls[i].BirthDocLiveliness;
                        pluralBirthControls[i].IsLiveBirthOrderSet = true;
                        if (birthDocLiveliness != null && birthDocLiveliness.Code.Equals("2"))
                            pluralBirthControls[i].BirthDocLiveBirthOrder = new UnknownObject<int?>();
                        else {
                            // When the main live order is unknown and the main child is not code
                            // "2", every non-"2" extra child gets unknown without scanning back.
                            if (liveBirthOrder.IsUnknown && (liveliness == null || !liveliness.Code.Equals("2"))) {
                                pluralBirthControls[i].BirthDocLiveBirthOrder = new UnknownObject<int?>();
                                continue;
                            }
                            int j;
                            // Walking back: an earlier control that is unknown and itself code "2"
                            // is skipped; unknown otherwise gives unknown; a value gives value +
                            // 1; empty gives empty. For example, with main live order 2, control 0
                            // gets 3. Control 1, with code "2", is unknown. Control 2 skips
                            // control 1 and gets 4.
                            for (j = i - 1; j >= 0; j--) {
                                if (pluralBirthControls[j] != null) {
                                    UnknownObject<int?> prevLiveBirthOrder = pluralBirthControls[j].BirthDocLiveBirthOrder;
                                    if (prevLiveBirthOrder.IsUnknown) {
                                        IDictionaryElement prevBirthDocLiveliness = pluralBirthControls[j].BirthDocLiveliness;
                                        if (prevBirthDocLiveliness != null && prevBirthDocLiveliness.Code.Equals("2"))
                                            continue;
                                        else {
                                            pluralBirthControls[i].BirthDocLiveBirthOrder = new UnknownObject<int?>();
                                            break;
                                        }
                                    }
                                    else if (prevLiveBirthOrder.Value != null) {
                                        pluralBirthControls[i].BirthDocLiveBirthOrder
                                            = new UnknownObject<int?>(prevLiveBirthOrder.Value.Value + 1);
                                        break;
                                    }
                                    else {
                                        pluralBirthControls[i].BirthDocLiveBirthOrder = new UnknownObject<int?>(null);
                                        break;
                                    }
                                }
                            }
                            // j below zero means the scan ended without a break, either because no
                            // earlier control exists or because all earlier ones were null or
                            // skipped. The main child's live order then gives the base, plus 1.
                            if (j < 0) {
                                if (liveBirthOrder.IsUnknown) {
                                    if (liveliness != null && liveliness.Code.Equals("2"))
                                        pluralBirthControls[i].IsLiveBirthOrderSet = false;
                                    else
                                        pluralBirthControls[i].BirthDocLiveBirthOrder = new UnknownObject<int?>();
                                }
                                else {
                                    if (liveBirthOrder.Value != null)
                                        pluralBirthControls[i].BirthDocLiveBirthOrder
                                            = new UnknownObject<int?>(liveBirthOrder.Value.Value + 1);
                                    else
                                        pluralBirthControls[i].BirthDocLiveBirthOrder
                                            = new UnknownObject<int?>(null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns 1 when no plurality is chosen. When Birth.CountPluralBirth returns a negative
        /// number, it keeps the current size, the extra controls plus the main child. Otherwise it
        /// returns the count given.
        /// </summary>
        private int CountPluralBirth() {
            IDictionaryElement plurality = this.BirthPlurality;
            if (plurality == null)
                return 1;
            int count = Birth.CountPluralBirth(plurality);
            if (count < 0)
                return pluralBirthControls.Length + 1;
            return count;
        }

        private void LiveBirthOrderNUDUnknown_CheckedChanged(object sender, EventArgs e) {
            SetPluralControlsBirthOrder();
        }

        /// <summary>
        /// Changes on hidden controls are ignored. For a visible NumericUpDown, the typed text is
        /// range-checked before the orders are recomputed, so the recompute sees the clamped or
        /// cleared value.
        /// </summary>
        private void LiveBirthOrderNUD_ValueChanged(object sender, EventArgs e) {
            if (sender is Control && (sender as Control).Visible) {
                if (sender is NumericUpDown)
                    CheckNumberOutOfRange(sender as NumericUpDown);
                SetPluralControlsBirthOrder();
            }
        }

        /// <summary>
        /// Card type "2" resets both hours to unknown through their properties and leaves Enabled
        /// as it is. Otherwise the death hour is enabled, and the birth hour follows the Checked
        /// state of deathBirthDate.
        /// </summary>
        private void SetDeathBirthAndDeathHour() {
            IDictionaryElement cardType = DeathCardType;
            if (cardType != null && cardType.Code.Equals("2")) {
                DeathDeathHour = new UnknownObject<DateTime?>();
                DeathBirthHour = new UnknownObject<DateTime?>();
            }
            else {
                deathDeathHour.Enabled = true;
                deathBirthHour.Enabled = deathBirthDate.Checked;
            }
        }

        /// <summary>
        /// Assigns the main mother's PESEL to every extra child control; it does nothing while
        /// pluralBirthControls is null.
        /// </summary>
        private void FillPluralBirthMotherPesel(){
            PersonalInfo.Pesel motherPesel = BirthMotherPesel;
            if (pluralBirthControls != null) {
                foreach (PluralBirthControl c in pluralBirthControls) {
                    c.BirthDocMotherPesel = motherPesel;
                }
            }
        }

        /// <summary>
        /// Validation runs on leaving the field, so out-of-range text is clamped or cleared before
        /// the user moves on.
        /// </summary>
        private void ChildLengthNUD_LostFocus(object sender, EventArgs e) {
            if (sender is NumericUpDown)
                CheckNumberOutOfRange(sender as NumericUpDown);
        }

        private void ChildWeightNUD_LostFocus(object sender, EventArgs e) {
            if (sender is NumericUpDown)
                CheckNumberOutOfRange(sender as NumericUpDown);
        }

        #endregion

        #region PODSEKCJA ZGON

        /// <summary>
        /// Only status codes "03" and "04" unlock the marriage year's unknown checkbox and the
        /// widow's birth date. Any other status, or none, resets both values to unknown before
        /// disabling them, so no hidden value stays behind.
        /// </summary>
        private void SetDeathMarriageData() {
            IDictionaryElement maritalStatus = DeathMaritalStatus;
            if (maritalStatus != null) {
                if (maritalStatus.Code.Equals("03") || maritalStatus.Code.Equals("04")) {
                    deathMarriageYearUnknown.Enabled = true;
                    deathWidowBirthDate.Enabled = true;
                    return;
                }
            }
            DeathMarriageYear = new UnknownObject<int?>();
            deathMarriageYearUnknown.Enabled = false;
            DeathWidowBirthDate = new UnknownObject<DateTime?>();
            deathWidowBirthDate.Enabled = false;
        }

        #endregion

        #region PODSEKCJA PORÓWNANIE

        /// <summary>
        /// Null-aware comparison: two nulls match, exactly one null differs, otherwise Equals
        /// decides. On a mismatch the quoted label from birthFieldLabels[field] and a newline are
        /// added to notCompMsg.
        /// </summary>
        private void BirthCompare(Object o1, Object o2, ref string notCompMsg, string field) {
            if (o1 == null || o2 == null) {
                if (o1 != o2)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!o1.Equals(o2))
                notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
        }

        /// <summary>
        /// The checks run in a fixed order: null, then the unknown flag, then local against
        /// foreign. Two foreign locations are compared only by ForeignCountry.Symbol, and two local
        /// ones by LocationStr. For example, one local and one foreign value always differ, and
        /// neither LocationStr is read.
        /// </summary>
        private void BirthCompare(LocationInfo o1, LocationInfo o2, ref string notCompMsg, string field) {
            if (o1 == null || o2 == null) {
                if (o1 != o2)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (o1.IsUnknown || o2.IsUnknown) {
                if (o1.IsUnknown != o2.IsUnknown)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!o1.IsLocal || !o2.IsLocal) {
                if (o1.IsLocal != o2.IsLocal) {
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                    return;
                }
                if (o1.ForeignCountry == null || o2.ForeignCountry == null) {
                    if (o1.ForeignCountry != o2.ForeignCountry)
                        notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                    return;
                }
                if (!o1.ForeignCountry.Symbol.Equals(o2.ForeignCountry.Symbol))
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!o1.LocationStr.Equals(o2.LocationStr))
                notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
        }

        /// <summary>
        /// PESELs are compared by their ToString text, not by reference.
        /// </summary>
        private void BirthCompare(PersonalInfo.Pesel o1, PersonalInfo.Pesel o2, ref string notCompMsg, string field) {
            if (o1 == null || o2 == null) {
                if (o1 != o2)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!o1.ToString().Equals(o2.ToString()))
                notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
        }

        /// <summary>
        /// The levels are checked in order: wrapper null, unknown flag, null value, then the
        /// DateTime itself. The last step compares full DateTime values, so equal dates with
        /// different times of day count as different.
        /// </summary>
        private void BirthCompare(UnknownObject<DateTime?> o1, UnknownObject<DateTime?> o2,
                ref string notCompMsg, string field) {
            if (o1 == null || o2 == null) {
                if (o1 != o2)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (o1.IsUnknown || o2.IsUnknown) {
                if (o1.IsUnknown != o2.IsUnknown)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!(o1.Value != null && o2.Value != null)) {
                if (o1.Value != o2.Value)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (o1.Value.Value != o2.Value.Value)
                notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
        }

        /// <summary>
        /// Same levels as the date overload: wrapper null, unknown flag, null value, then the
        /// integer values.
        /// </summary>
        private void BirthCompare(UnknownObject<int?> o1, UnknownObject<int?> o2,
                ref string notCompMsg, string field) {
            if (o1 == null || o2 == null) {
                if (o1 != o2)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (o1.IsUnknown || o2.IsUnknown) {
                if (o1.IsUnknown != o2.IsUnknown)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (!(o1.Value != null && o2.Value != null)) {
                if (o1.Value != o2.Value)
                    notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
                return;
            }
            if (o1.Value.Value != o2.Value.Value)
                notCompMsg += "'" + birthFieldLabels[field] + "'" + System.Environment.NewLine;
        }
        
        #endregion

        #region WSPÓLNE

        /// <summary>
        /// Reads Text rather than Value, so it sees what the user typed before the control applies
        /// its own limits. Empty text is accepted. Non-integer text is reported and cleared. An
        /// out-of-range number is clamped to the nearer bound; for example, Minimum 1, Maximum 10
        /// and "15" show the range 1-10 and set the text to "10".
        /// </summary>
        private static void CheckNumberOutOfRange(NumericUpDown nud) {
            string text = nud.Text;
            if (string.IsNullOrEmpty(text))
                return;
            int val;
            if (!int.TryParse(text, out val)) {
                MessageBox.Show("Wprowadzona wartość '" + text + "' jest błędna.");
                nud.Text = string.Empty;
                return;
            }
            if (val < nud.Minimum || val > nud.Maximum) {
                MessageBox.Show("Wprowadzona wartość musi być w przedziale "
                    + nud.Minimum + "-" + nud.Maximum + ".");
                nud.Text = val < nud.Minimum ? nud.Minimum.ToString() : nud.Maximum.ToString();
            }
        }

        /// <summary>
        /// The orders are recomputed first. The loop then finds the control whose liveliness box
        /// raised the event, by reference, and passes its liveliness and its "embryoDeath" control
        /// to SetEmbryoDeath.
        /// </summary>
        private void LivelinessComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            SetPluralControlsBirthOrder();
            foreach (PluralBirthControl c in pluralBirthControls)
                if (c.LivelinessComboBox == sender)
                    SetEmbryoDeath(c.BirthDocLiveliness, (ComboBox)c.GetControl("embryoDeath"));
        }

        #endregion
    }
}
