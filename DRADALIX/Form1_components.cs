using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DRADALIX
{
	/// <summary>
	/// Zawiera główny GUI aplikacji oraz podstawową logikę.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Obsługa komponentów Zgonu
		// grupa 'Dane statyst-demogr.' > 'Przyczyna zgonu'
		void deathRegistReason_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The reason is read once into a local variable so that every branch below tests the
			// same selection.
			IDictionaryElement reason = DeathRegistReason;
			SelectRegistCountry(reason, deathRegistCountry);
            // The element is looked up again on every call. Contains and Remove then depend on the
            // dictionary returning an element that compares equal to the one already in the list.
            IDictionaryElement type = dictionaries.GetElement("DeathCardType", "N");
			// A null reason counts the same as codes "2" and "3": the "N" card type stays
			// available. Contains is checked before Add so repeated events never add a duplicate
			// entry.
			if (reason == null || reason.Code.Equals("2") || reason.Code.Equals("3")) {
				if (!deathCardType.Items.Contains(type)) {
					deathCardType.Items.Add(type);
				}
			}
			else {
				if (deathCardType.Items.Contains(type)) {
					deathCardType.Items.Remove(type);
				}
			}
			IDictionaryElement place = dictionaries.GetElement("DeathPlace", "N");
			IDictionaryElement ascertainer = dictionaries.GetElement("DeceaseAscertainer", "N");
			// For reason code "0", the "N" entries are removed from the death place and
			// ascertainer lists, "location unknown" is cleared and locked, and the birth date is
			// forced to a known value. The other branch restores all of these.
			if (reason != null && reason.Code.Equals("0")) {
				if (deathDeathPlace.Items.Contains(place)) {
					deathDeathPlace.Items.Remove(place);
				}
				if (deathDeceaseAscertainer.Items.Contains(ascertainer)) {
					deathDeceaseAscertainer.Items.Remove(ascertainer);
				}
				deathLocationUnknown.Checked = false;
				deathLocationUnknown.Enabled = false;
				deathBirthDate.ShowCheckBox = false;
				deathBirthDate.Checked = true;
				// MaxDate of the death date follows the registration date (see
				// deathRegistDate_ValueChanged), so this sets the birth date to the latest allowed
				// day. deathBirthDate.MaxDate gets the same value, so the assignment stays in
				// range.
				deathBirthDate.Value = deathDeathDate.MaxDate;
				// Setting Value from code may not raise ValueChanged when the value is unchanged,
				// so the handler is called directly to refresh the dependent fields. It accepts
				// null sender and args.
				deathBirthDate_ValueChanged(null, null);
			}
			else {
				if (!deathDeathPlace.Items.Contains(place)) {
					deathDeathPlace.Items.Add(place);
				}
				if (!deathDeceaseAscertainer.Items.Contains(ascertainer)) {
					deathDeceaseAscertainer.Items.Add(ascertainer);
				}
				deathLocationUnknown.Enabled = true;
				deathBirthDate.ShowCheckBox = true;
			}
			// This runs last, after the lists and the birth date have been adjusted, so it sees
			// their final state.
			SetDeathBirthDocExistence();
		}

		// grupa 'Określenie przyczyny śmierci'
		void deathCardType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Możliwe wartości:
			//  1 - poniżej 28 dni
			//  2 - kobieta (15-49)
			IDictionaryElement cardType = DeathCardType;
			// Uzupełnia pola daty i godziny urodzenia.
			SetDeathBirthAndDeathHour();
			// Czyści listę źródła utrzymania.
			deathIncomeSource.SelectedIndex = -1;
			// SelectedIndex is reset before Clear so that no stale selection survives while the
			// list is rebuilt for the new card type.
			deathIncomeSource.Items.Clear();
			// NIE dotyczy śmierci kobiety.
			if (cardType == null || !cardType.Code.Equals("2")) {
				deathChildBirthPlurality.Enabled = true;
				deathChildBirthOrderUnknown.Enabled = true;
				deathChildWeightUnknown.Enabled = true;
				deathChildLengthUnknown.Enabled = true;
				deathPregnancyPeriodUnknown.Enabled = true;
				deathParentsMarriageYearUnknown.Enabled = true;
				deathBirthExtramarital.Enabled = true;
				deathChildMotherBirthDate.Enabled = true;
			}
			// NIE dotyczy śmierci w wieku powyżej 28 dni.
			if (cardType == null || !cardType.Code.Equals("1")) {
				deathEducation.Enabled = true;
				// For cards other than "1", the list gets every income source. Card "1" gets only
				// the filtered subset added below.
				deathIncomeSource.Items.AddRange(dictionaries.GetElements("DeathIncomeSource"));
			}
			// Dotyczy śmierci poniżej 28 dni.
			if (cardType != null && cardType.Code.Equals("1")) {
				// The education field is set to the "N" element before it is disabled, so the
				// locked field still holds a value.
				DeathEducation = dictionaries.GetElement("Education", "N");
				deathEducation.Enabled = false;
				// Dopisuje do listy źródła utrzymania tylko elementy o kodzie "NN" lub zaczynającym się od 'D'.
				IDictionaryElement[] incomeSources = dictionaries.GetElements("DeathIncomeSource");
				foreach (IDictionaryElement incomeSrc in incomeSources) {
					// Code[0] assumes every income source code has at least one character; an
					// empty code would throw IndexOutOfRangeException. Example: "NN" and "D1" are
					// kept, "A3" is skipped.
					if (incomeSrc.Code.Equals("NN") || incomeSrc.Code[0].Equals('D')) {
						deathIncomeSource.Items.Add(incomeSrc);
					}
				}
			}
			// Dotyczy śmierci kobiety.
			if (cardType != null && cardType.Code.Equals("2")) {
				DeathChildBirthPlurality = dictionaries.GetElement("DeathPlurality", "N");
				// The "unknown" boxes are checked before they are disabled. Their CheckedChanged
				// handlers then clear and lock the matching numeric fields through
				// SetNumberUnknown.
				deathChildBirthOrderUnknown.Checked = true;
				deathChildWeightUnknown.Checked = true;
				deathChildLengthUnknown.Checked = true;
				deathPregnancyPeriodUnknown.Checked = true;
				deathChildBirthPlurality.Enabled = false;
				deathChildBirthOrderUnknown.Enabled = false;
				deathChildWeightUnknown.Enabled = false;
				deathChildLengthUnknown.Enabled = false;
				deathPregnancyPeriodUnknown.Enabled = false;
				// The year and date are reset to an unknown value before their controls are
				// disabled, so no earlier entry stays hidden behind a locked field.
				DeathParentsMarriageYear = new UnknownObject<int?>();
				deathParentsMarriageYearUnknown.Enabled = false;
				deathBirthExtramarital.Enabled = false;
				DeathChildMotherBirthDate = new UnknownObject<DateTime?>();
				deathChildMotherBirthDate.Enabled = false;
			}
			// Both follow-up calls run after every branch, so they see the final enabled state and
			// values for the chosen card type.
			SetDeathBirthDocExistence();
			SetDeathMaritalStatuses();
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildBirthOrderUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(deathChildBirthOrderUnknown.Checked, deathChildBirthOrder);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildWeightUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(deathChildWeightUnknown.Checked, deathChildWeight);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildLengthUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(deathChildLengthUnknown.Checked, deathChildLength);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathPregnancyPeriodUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(deathPregnancyPeriodUnknown.Checked, deathPregnancyPeriod);
		}

		// grupa 'Dane dziecka' > 'Data stwierdzenia zgonu'
		void deathRegistDate_ValueChanged(object sender, EventArgs e)
		{
			// The registration date is the upper bound for every date and year in the death
			// record. Changing it can clamp values already entered above the new limit.
			deathDeathDate.MaxDate = deathRegistDate.Value;
			deathBirthDate.MaxDate = deathRegistDate.Value;
			deathWidowBirthDate.MaxDate = deathRegistDate.Value;
			deathChildMotherBirthDate.MaxDate = deathRegistDate.Value;
			// NumericUpDown bounds are decimals, so only the year part of the date is used.
			// Example: a registration on 2020-03-05 allows years up to 2020.
			deathBirthDocYear.Maximum = deathRegistDate.Value.Year;
			deathMarriageYear.Maximum = deathRegistDate.Value.Year;
			deathParentsMarriageYear.Maximum = deathRegistDate.Value.Year;
		}

		// grupa 'Dodatkowe dane zmarłego (dotyczy zgonów powyżej 15 roku życia i wszystkich kobiet)'
		void deathMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetDeathMarriageData();
		}

		// grupa 'Dane zmarłego' > 'Płeć'
		void deathGender_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The PESEL gender list is rebuilt from the chosen gender, which clears its selection.
			// The control digit is then recomputed by calling the handler directly.
			FillPeselGender(DeathGender, deathPesel3);
			deathPesel3_SelectedIndexChanged(null, null);
			SetDeathMaritalStatuses();
		}

		// grupa 'Dane zmarłego' > 'PESEL' > 'Cyfra kontrolna'
		void deathPesel1_TextChanged(object sender, EventArgs e)
		{
			// The control digit depends on three inputs, so this handler, the number handler and
			// the gender handler all make the same call.
			FillPeselControlCode(deathPesel1.Text, (int)deathPesel2.Value, deathPesel3.SelectedItem, deathPesel4);
		}

		// grupa 'Dane zmarłego' > 'PESEL' > 'Numer'
		void deathPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(deathPesel1.Text, (int)deathPesel2.Value, deathPesel3.SelectedItem, deathPesel4);
			// The number is shown with three digits, so 7 becomes "007".
			deathPesel2Text.Text = string.Format("{0:000}", deathPesel2.Value);
		}

		// grupa 'Dane zmarłego' > 'PESEL' > 'Płeć'
		void deathPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(deathPesel1.Text, (int)deathPesel2.Value, deathPesel3.SelectedItem, deathPesel4);
		}

		// grupa 'Miejsce pobytu stałego - kraj' > 'Nieznane'
		// grupa 'Miejsce pobytu' > 'Kraj' > 'Nieznane'
		void deathLocationUnknown_CheckedChanged(object sender, EventArgs e)
		{
			LocationUnknownChanged(deathLocationUnknown.Checked, deathCountry);
		}

		// grupa 'Woj.' > wywołanie po zamknięciu listbox
		// grupa 'Miejsce pobytu' > 'Woj.' > 'rozwinięto, przewinięto listę rozwijaną'
		void deathVoivodship_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectPoviats(DeathVoivodship, deathPoviat);
		}

		// grupa 'Pow.' > wywołanie po zamknięciu listbox
		// grupa 'Miejsce pobytu' > 'Pow.' > 'rozwinięto, przewinięto listę rozwijaną'
		void deathPoviat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectCommunes(DeathPoviat, deathCommune);
		}

		// grupa 'Gmina' > wywołanie po zamknięciu listbox
		// grupa 'Msc.' > 'rozwinięto, przewinięto listę rozwijaną'
		void deathCommune_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectLocalities(DeathCommune, deathLocality);
		}

		// grupa 'Dane dotyczące dziennej karty wypisu lub karty zgonu dziecka' > 'Data urodzenia matki'
		void deathChildMotherBirthDate_ValueChanged(object sender, EventArgs e)
		{
			SetDateUnknown(deathChildMotherBirthDate, DateTimePickerFormat.Long);
		}

		// grupa 'Dane o ojcu' > 'Nie podano w dokumencie'
		void deathWidowBirthDate_ValueChanged(object sender, EventArgs e)
		{
			SetDateUnknown(deathWidowBirthDate, DateTimePickerFormat.Long);
		}

		// grupa 'Data zawarcia obecnego małżeństwa' > 'Nie podano w dokumencie'
		void deathMarriageYearUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetYearUnknown(deathMarriageYearUnknown.Checked, deathMarriageYear);
		}

		// grupa 'Data zawarcia obecnego małżeństwa przez rodziców' > 'Nie podano w dokumencie'
		void deathParentsMarriageYearUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// "Unknown" and "extramarital" exclude each other. Unchecking the other box raises its
			// own handler, and that handler sees the unchecked state, so the two handlers do not
			// keep calling each other.
			if (deathParentsMarriageYearUnknown.Checked) {
				deathBirthExtramarital.Checked = false;
			}
			// The year field is locked when either box is checked.
			SetYearUnknown(deathParentsMarriageYearUnknown.Checked || deathBirthExtramarital.Checked, deathParentsMarriageYear);
		}

		// grupa 'Data zawarcia obecnego małżeństwa przez rodziców' > 'Pozamałżeńskie przez oboje'
		void deathBirthExtramarital_CheckedChanged(object sender, EventArgs e)
		{
			if (deathBirthExtramarital.Checked) {
				deathParentsMarriageYearUnknown.Checked = false;
			}
			SetYearUnknown(deathParentsMarriageYearUnknown.Checked || deathBirthExtramarital.Checked, deathParentsMarriageYear);
		}
		#endregion
		#region Weryfikacja
		private void sprawdźDaneToolStripMenuItem_Click(object sender, EventArgs e)
		{
            try
            {
                // All three tables are read before anything is shown. A DbException from any of
                // them ends up in the handler below, before the dialog opens.
                DataTable unvalidBirthDocs = Birth.GetUnvalidatedDocs(database);
                DataTable unvalidMarriageDocs = Marriage.GetUnvalidatedDocs(database);
                DataTable unvalidDeathDocs = Death.GetUnvalidatedDocs(database);
                // The user is asked only when at least one of the three tables has rows.
                if (unvalidBirthDocs.Rows.Count == 0 && unvalidMarriageDocs.Rows.Count == 0 && unvalidDeathDocs.Rows.Count == 0)
                {
                    MessageBox.Show("W bazie danych nie ma dokumentów oczekujących na weryfikację.");
                    return;
                }
                DialogResult dialog = MessageBox.Show(
                        "W bazie danych są dokumenty oczekujące na weryfikację. Liczba wpisów do sprawdzenia:" +
                        Environment.NewLine + Environment.NewLine +
                        "Urodzenia: " + unvalidBirthDocs.Rows.Count + Environment.NewLine +
                        "Małżeństwa: " + unvalidMarriageDocs.Rows.Count + Environment.NewLine +
                        "Zgony: " + unvalidDeathDocs.Rows.Count + Environment.NewLine + Environment.NewLine +
                        "W trakcie weryfikacji dokumenty mogą być korygowane automatycznie. Dla dużej liczby dokumentów operacja może być czasochłonna. Czy wykonać?"
                        , string.Empty, MessageBoxButtons.YesNo);
                if (dialog != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                // Weryfikuje dokumenty i wyświetla okno dialogowe ze statusem weryfikacji.
                DocsValidationForm docsValidationWindow = new DocsValidationForm(unvalidBirthDocs, unvalidMarriageDocs,
                        unvalidDeathDocs, database, dictionaries, loggedUser,
                        new OfficeBMDDoc.SystemProviderConverter(GetSystemProvider),
                        new OfficeBMDDoc.ErrorMessagesGetter(GetErrorMessages));
                // ShowDialog blocks until the validation window closes. Its counters are read only
                // after that.
                docsValidationWindow.ShowDialog();
                // Validation can add districts (see AddedDistricts), so the district list is
                // refreshed before the summary is shown.
                RefreshDistricts();
                // The "Razem" totals are sums of the same per-type counters shown above.
                MessageBox.Show(
                        "Weryfikacja zakończona. Liczba badanych dokumentów: " + (docsValidationWindow.BirthCount +
                        docsValidationWindow.MarriageCount + docsValidationWindow.DeathCount) + Environment.NewLine +
                        Environment.NewLine +
                        "Urodzenia:" + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, gotowych do wysyłki: " +
                        docsValidationWindow.BirthCorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, wymagających korekty: " +
                        docsValidationWindow.BirthIncorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów niezweryfikowanych, przeznaczonych do usunięcia: " +
                        docsValidationWindow.BirthUnvalidatedDocs + Environment.NewLine +
                        "    Liczba wszystkich dokumentów: " + docsValidationWindow.BirthCount +
                        Environment.NewLine + Environment.NewLine +
                        "Małżeństwa:" + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, gotowych do wysyłki: " +
                        docsValidationWindow.MarriageCorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, wymagających korekty: " +
                        docsValidationWindow.MarriageIncorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów niezweryfikowanych, przeznaczonych do usunięcia: " +
                        docsValidationWindow.MarriageUnvalidatedDocs + Environment.NewLine +
                        "    Liczba wszystkich dokumentów: " + docsValidationWindow.MarriageCount +
                        Environment.NewLine + Environment.NewLine +
                        "Zgony:" + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, gotowych do wysyłki: " +
                        docsValidationWindow.DeathCorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, wymagających korekty: " +
                        docsValidationWindow.DeathIncorrectDocs + Environment.NewLine +
                        "    Liczba dokumentów niezweryfikowanych, przeznaczonych do usunięcia: " +
                        docsValidationWindow.DeathUnvalidatedDocs + Environment.NewLine +
                        "    Liczba wszystkich dokumentów: " + docsValidationWindow.DeathCount +
                        Environment.NewLine + Environment.NewLine +
                        "Razem:" + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, gotowych do wysyłki: " +
                        (docsValidationWindow.BirthCorrectDocs + docsValidationWindow.MarriageCorrectDocs +
                        docsValidationWindow.DeathCorrectDocs) + Environment.NewLine +
                        "    Liczba dokumentów zweryfikowanych, wymagających korekty: " +
                        (docsValidationWindow.BirthIncorrectDocs + docsValidationWindow.MarriageIncorrectDocs +
                        docsValidationWindow.DeathIncorrectDocs) + Environment.NewLine +
                        "    Liczba dokumentów niezweryfikowanych, przeznaczonych do usunięcia: " +
                        (docsValidationWindow.BirthUnvalidatedDocs + docsValidationWindow.MarriageUnvalidatedDocs +
                        docsValidationWindow.DeathUnvalidatedDocs) + Environment.NewLine +
                        "    Liczba wszystkich dokumentów: " + (docsValidationWindow.BirthCount +
                        docsValidationWindow.MarriageCount + docsValidationWindow.DeathCount) + Environment.NewLine +
                        Environment.NewLine +
                        "Liczba dodanych dzielnic: " + docsValidationWindow.AddedDistricts + Environment.NewLine +
                        Environment.NewLine +
                        "Wszystkie dokumenty są dostępne w trybie wyszukiwania. Przed wysyłką można je przeglądać, korygować lub usuwać."
                        );
                docsValidationWindow.Dispose();
            }
            catch (Database.DbException dbE)
            {
                MessageBox.Show(
                            "Wystąpił błąd podczas czytania danych z bazy." + Environment.NewLine + Environment.NewLine +
                            "Komunikat błędu:" + Environment.NewLine + dbE.Message
                            );
            }
		}
		#endregion
		#region Strona: Dane aktu urodzenia
		private void birthPlurality_SelectedIndexChanged(object sender, EventArgs e)
		{
			IDictionaryElement plurality = BirthPlurality;
			// The next/previous button is shown only when a plurality is selected and its code is
			// neither "1" nor "Z".
			birthPrevNextButton.Visible = (plurality != null)
					&& !plurality.Code.Equals("1") && !plurality.Code.Equals("Z");
			EnableBirthSaveButton();
			// Dopasowuje liczbę paneli dla dzieci bliźniaczych.
			SetPluralControlsBirthOrder();
			// The handler is called directly so that the birth document state is re-evaluated for
			// the new plurality.
			BirthExistenceCheckBox_CheckedChanged(null, null);
		}

		#region Komponenty sterujące pokazywaniem dzieci bliźniaczych
		// grupa 'Dane aktu urodzenia' > 'W przypadku porodu mnogiego' > 'Liczba dzieci urodzonych przy tym porodzie'
		void birthPrevNextButton_Click(object sender, EventArgs e)
		{
			// The button switches between two views. Its caption shows which way it goes next, and
			// the save button is enabled again each time.
			if (birthPluralBirthPanel.Visible) {
				birthPluralBirthPanel.Visible = false;
				birthPrevNextButton.Text = "Dalej   >>";
				EnableBirthSaveButton();
				ShowCaseControls(splitContainer1, groupBox1, birthDGV, birthPluralBirthPanel, birthSaveButton);
			}
			else {
				ShowPluralBirthControls();
				// When the plural panels are opened, the first child's document is marked as
				// existing.
				pluralBirthControls[0].BirthDocExists = true;
				birthPrevNextButton.Text = "<<   Wstecz";
				birthSaveButton.Enabled = true;
			}
		}

		/// <summary>
		/// Keeps one PluralBirthControl per further child in birthPluralBirthPanel. A plurality that
		/// fixes the number of children fixes the number of panels; one that does not keeps one
		/// panel after the last child whose birth record exists.
		/// </summary>
		void BirthExistenceCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (pluralBirthControls == null)
				pluralBirthControls = new PluralBirthControl[0];
			int count = CountPluralBirth() - 1;
			if (BirthPlurality != null && Birth.CountPluralBirth(BirthPlurality) < 0) {
				count = 1;
				for (int i = 0; i < pluralBirthControls.Length; i++)
					if (pluralBirthControls[i].BirthDocExists)
						count = i + 2;
			}
			for (int i = count; i < pluralBirthControls.Length; i++)
				birthPluralBirthPanel.Controls.Remove(pluralBirthControls[i]);
			int oldCount = pluralBirthControls.Length;
			Array.Resize(ref pluralBirthControls, count);
			for (int i = oldCount; i < count; i++) {
				PluralBirthControl c = new PluralBirthControl(dictionaries, District.GetDistricts(database));
				c.Top = i * c.Height;
				c.BirthDocDistrict = BirthDistrict;
				c.BirthExistenceCheckBox.CheckedChanged += new EventHandler(BirthExistenceCheckBox_CheckedChanged);
				c.LiveBirthOrderNUD.ValueChanged += new EventHandler(LiveBirthOrderNUD_ValueChanged);
				c.LiveBirthOrderNUDUnknown.CheckedChanged += new EventHandler(LiveBirthOrderNUDUnknown_CheckedChanged);
				c.LivelinessComboBox.SelectedIndexChanged += new EventHandler(LivelinessComboBox_SelectedIndexChanged);
				c.ChildLengthNUD.LostFocus += new EventHandler(ChildLengthNUD_LostFocus);
				c.ChildWeightNUD.LostFocus += new EventHandler(ChildWeightNUD_LostFocus);
				pluralBirthControls[i] = c;
				birthPluralBirthPanel.Controls.Add(c);
			}
			if (count > 0)
				birthPluralBirthPanel.Height = count * pluralBirthControls[0].Height;
			SetPluralControlsBirthOrder();
			FillPluralBirthMotherPesel();
		}
		#endregion
		#endregion
		#region Strona: Zgon

		#region Obsługa komponentów
		// grupa 'Dane zmarłego' > 'PESEL' > 'Nie podano w dokumencie'
		void deathPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// Only the PESEL field's enabled state changes here. Its contents stay as they were.
			deathPesel.Enabled = !deathPeselUnknown.Checked;
		}
		#endregion
		#endregion
		#region Obsługa komponentów liczbowych

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia'
		void birthGeneralBirthOrder_ValueChanged(object sender, EventArgs e)
		{
			// The comparison uses the displayed Text, not Value. A first birth has no earlier
			// birth date, so the last birth date is unchecked; any other order checks it.
			if (birthGeneralBirthOrder.Text == "1") {
				birthLastBirthDate.Checked = false;
			}
			else {
				birthLastBirthDate.Checked = true;
			}
			// The last birth date handler is called directly so it picks up the new Checked state.
			birthLastBirthDate_ValueChanged(null, null);
			CheckNumberOutOfRange(birthGeneralBirthOrder);
			// The range is checked before the plural panels are renumbered.
			SetPluralControlsBirthOrder();
		}

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia żywego'
		void birthLiveBirthOrder_ValueChanged(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthLiveBirthOrder);
			SetPluralControlsBirthOrder();
		}

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia w obecnym małżeństwie'
		void birthMarriageBirthOrder_ValueChanged(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthMarriageBirthOrder);
			SetPluralControlsBirthOrder();
		}

		// grupa 'Dane aktu urodzenia' > 'Stan cywilny'
		void birthMotherMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			IDictionaryElement maritalStatus = BirthMotherMaritalStatus;
			// For marital status code "1", the marriage date is reset to unknown and its field is
			// locked. For other codes it is unlocked, but any value in it is left as it was.
			if (maritalStatus != null && maritalStatus.Code.Equals("1")) {
				BirthMarriageDate = new UnknownObject<DateTime?>();
				birthMarriageDate.Enabled = false;
			}
			else {
				birthMarriageDate.Enabled = true;
			}
		}

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia w obecnym małżeństwie'
		void birthMarriageBirthOrder_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthMarriageBirthOrder);
		}

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia żywego'
		void birthLiveBirthOrder_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthLiveBirthOrder);
		}

		// grupa 'Dane aktu urodzenia' > 'Numer kolejny urodzenia'
		void birthGeneralBirthOrder_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthGeneralBirthOrder);
		}

		// grupa 'Dane aktu urodzenia' > 'Okres ciąży'
		void birthPregnancyPeriod_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthPregnancyPeriod);
		}

		// grupa 'Dane aktu urodzenia' > 'Długość dziecka'
		void birthChildLength_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthChildLength);
		}

		// grupa 'Dane aktu urodzenia' > 'Waga dziecka'
		void birthChildWeight_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(birthChildWeight);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathPregnancyPeriod_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(deathPregnancyPeriod);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildLength_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(deathChildLength);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildWeight_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(deathChildWeight);
		}

		// grupa 'Dane o dziecku narodzonym matce w trakcie lub w ciągu roku od śmierci (dotyczy kart dziecka)'
		void deathChildBirthOrder_LostFocus(object sender, EventArgs e)
		{
			CheckNumberOutOfRange(deathChildBirthOrder);
		}
		#endregion
		#region Statyczne metody pomocnicze
		/// <summary>
		/// Uzupełnia kontrolki daty urodzin wg jej wartości. 
		/// </summary>
		/// <param name="birthDate">UnknownObject z wartością do zapisu.</param>
		/// <param name="peselBirthDate">Pole tekstowe na dat urodzin wg numeru PESEL.</param>
		/// <param name="peselUnknown">CheckBox "Nie podano w dokumencie" dla kontrolek daty urodzin.</param>
		public static void FillPeselBirthDate(UnknownObject<DateTime?> birthDate, TextBox peselBirthDate,
				CheckBox peselUnknown)
		{
			// An unknown date checks and locks the PESEL "unknown" box but leaves the text as it
			// is. A known date with a null value clears the text.
			if (birthDate.IsUnknown) {
				peselUnknown.Checked = true;
				peselUnknown.Enabled = false;
			}
			else {
				peselUnknown.Enabled = true;
				if (birthDate.Value != null) {
					peselBirthDate.Text = PersonalInfo.Pesel.GetBirthDate(birthDate.Value.Value);
				}
				else {
					peselBirthDate.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Uzupełnia pole tekstowe płci wg kryteriów wartości przekazanej wartości płci.
		/// </summary>
		/// <param name="gender">Wartość płci dziecka, aby ustawić jaka płeć ma być sugerowana. Zakładam, że jest dostępna z listy wyboru płci.</param>
		/// <param name="peselGender">Pole tekstowe płci wg numeru PESEL.</param>
		public static void FillPeselGender(IDictionaryElement gender, ComboBox peselGender)
		{
			// The list is always cleared first. A null gender, or a code other than "1" or "2",
			// leaves the list empty.
			peselGender.Items.Clear();
			if (gender != null) {
				switch (gender.Code) {
				case "1":
					peselGender.Items.AddRange(PersonalInfo.Pesel.ManGenderCodes);
					break;
				case "2":
					peselGender.Items.AddRange(PersonalInfo.Pesel.WomanGenderCodes);
					break;
				}
			}
		}

		/// <summary>
		/// Uzupełnia pole tekstowe cyfry kontrolnej PESEL wg kryteriów wartości przekazanych parametrów.
		/// </summary>
		/// <param name="birthDate">Pod wartością tego pola źródłowego zbierane będą informacje do wyliczeniu cyfry kontrolnej.</param>
		/// <param name="series">Pod wartością tego pola źródłowego zbierane będą informacje do wyliczeniu cyfry kontrolnej.</param>
		/// <param name="gender">Pole nie jest edytowalny. Użyta zostanie wartość String jego SelectedItem.</param>
		/// <param name="controlCode">Pole 1-cyfrowe do uzupełnienia przez cyfrę kontrolną numeru PESEL.</param>
		public static void FillPeselControlCode(string birthDate, int series, object gender, TextBox controlCode)
		{
			// The digit is computed only when both the date and the gender are present. Otherwise
			// the field is cleared, so it never shows a digit computed from partial input.
			if (!string.IsNullOrEmpty(birthDate) && gender != null) {
				// The series is padded to three digits, and the gender item is converted to a
				// char. Example: series 45 is passed as "045".
				controlCode.Text = PersonalInfo.Pesel.GetControlCode(birthDate, string.Format("{0:000}", series), Convert.ToChar(gender)).ToString();
			}
			else {
				controlCode.Text = string.Empty;
			}
		}

		/// <summary>
		/// Ustawia właściwości kontrolki NumericUpDown w stan zależny od parametru.
		/// </summary>
		/// <param name="isUnknown">True - watość jest nieznana; False - odwrotnie.</param>
		/// <param name="nud">NumericUpDown, do ustawiania wartości.</param>
		public static void SetNumberUnknown(bool isUnknown, NumericUpDown nud)
		{
			// Value is set to Minimum before Text is cleared, so the control holds a valid value
			// while it shows nothing.
			if (isUnknown) {
				nud.Enabled = false;
				nud.Value = nud.Minimum;
				nud.Text = string.Empty;
			}
			else {
				nud.Enabled = true;
			}
		}
		#endregion
        #region Strona: Dane o mężu oraz żonie
        // grupa 'Dane o mężu' > 'Wiek w chwili zawarcia małżeństwa' > 'Data urodzenia' > 'Nieznany'
        private void M_DataUrodzenia_Nieznany_CheckedChanged(object sender, EventArgs e)
        {
            if (M_DataUrodzenia_Nieznany.Checked == true)
            {//Gdy data pokazywana jest jako nieznana, kontrolki musza być właściwie ustawione
                M_Label_Nieznana.Visible = true;
                marriageManBirthDate.Enabled = false;
                // The date 1800-01-01 marks an unknown date. Checking this box also checks the
                // PESEL "unknown" box for the same person.
                marriageManBirthDate.Value = Convert.ToDateTime("1800-01-01");//znaczy, data nieznana.
                marriageManPeselUnknown.Checked = true;
            }
            else
            {//U:data - zwykła data
                // MaxDate goes through a short date string so that the time part is dropped.
                // Unchecking the box also unchecks the PESEL "unknown" box.
                string data2 = marriageManBirthDate.MaxDate.ToShortDateString();
                M_Label_Nieznana.Visible = false;
                marriageManBirthDate.Enabled = true;
                marriageManPeselUnknown.Checked = false;
                marriageManBirthDate.Value = Convert.ToDateTime(data2);
            }
        }
        // grupa 'Dane o żonie' > 'Wiek w chwili zawarcia małżeństwa' > 'Data urodzenia' > 'Nieznany'
        private void K_DataUrodzenia_Nieznany_CheckedChanged(object sender, EventArgs e)
        {
            if (K_DataUrodzenia_Nieznany.Checked == true)
            {//Gdy data pokazywana jest jako nieznana, kontrolki musza być właściwie ustawione
                K_Label_Nieznana.Visible = true;
                marriageWomanBirthDate.Enabled = false;
                // This is the same rule as for the husband: 1800-01-01 marks an unknown date.
                marriageWomanBirthDate.Value = Convert.ToDateTime("1800-01-01");//znaczy, data nieznana.
                marriageWomanPeselUnknown.Checked = true;
            }
            else
            {//U:data - zwykła data
                string data2 = marriageWomanBirthDate.MaxDate.ToShortDateString();
                K_Label_Nieznana.Visible = false;
                marriageWomanBirthDate.Enabled = true;
                marriageWomanPeselUnknown.Checked = false;
                marriageWomanBirthDate.Value = Convert.ToDateTime(data2);
            }
        }
        #endregion

        #region Strona: Dane matki
        // grupa 'Miejsce stałego zamieszkania matki (wpisuje się informację o miejscowości, w której matka ma lub miała przez większą część roku miejsce pobytu stałego)' > 'Kraj' > wywołanie po zamknięciu listbox
        void birthMotherCountry_DropDownClosed(object sender, EventArgs e)
        {
            // The country selection decides whether the location or the voivodship controls are
            // used. The lower levels are filled one step at a time in the handlers below.
            CountryChanged(BirthMotherCountry, birthMotherLocation, birthMotherVoivodship);
        }

        // grupa 'Miejsce stałego zamieszkania matki (wpisuje się informację o miejscowości, w której matka ma lub miała przez większą część roku miejsce pobytu stałego)' > 'Woj.' > wywołanie po zamknięciu listbox
        void birthMotherVoivodship_DropDownClosed(object sender, EventArgs e)
        {
            // Each address level fills only the next one: voivodship gives poviats, poviat gives
            // communes, commune gives localities.
            SelectPoviats(BirthMotherVoivodship, birthMotherPoviat);
        }

        // grupa 'Miejsce stałego zamieszkania matki (wpisuje się informację o miejscowości, w której matka ma lub miała przez większą część roku miejsce pobytu stałego)' > 'Pow.' > wywołanie po zamknięciu listbox
        void birthMotherPoviat_DropDownClosed(object sender, EventArgs e)
        {
            SelectCommunes(BirthMotherPoviat, birthMotherCommune);
        }

        // grupa 'Miejsce stałego zamieszkania matki (wpisuje się informację o miejscowości, w której matka ma lub miała przez większą część roku miejsce pobytu stałego)' > 'Gmina' > wywołanie po zamknięciu listbox
        void birthMotherCommune_DropDownClosed(object sender, EventArgs e)
        {
            SelectLocalities(BirthMotherCommune, birthMotherLocality);
        }
        #endregion
        #region Strona: Dane ojca
        // grupa 'Miejsce stałego zamieszkania ojca (wpisuje się informację o miejscowości, w której ojciec ma lub miał przez większą część roku miejsce pobytu stałego)' > 'Kraj' > wywołanie po zamknięciu listbox
        void birthFatherCountry_DropDownClosed(object sender, EventArgs e)
        {
            CountryChanged(BirthFatherCountry, birthFatherLocation, birthFatherVoivodship);
        }

        // grupa 'Miejsce stałego zamieszkania ojca (wpisuje się informację o miejscowości, w której ojciec ma lub miał przez większą część roku miejsce pobytu stałego)' > 'Woj.' > wywołanie po zamknięciu listbox
        void birthFatherVoivodship_DropDownClosed(object sender, EventArgs e)
        {
            SelectPoviats(BirthFatherVoivodship, birthFatherPoviat);
        }

        // grupa 'Miejsce stałego zamieszkania ojca (wpisuje się informację o miejscowości, w której ojciec ma lub miał przez większą część roku miejsce pobytu stałego)' > 'Pow.' > wywołanie po zamknięciu listbox
        void birthFatherPoviat_DropDownClosed(object sender, EventArgs e)
        {
            SelectCommunes(BirthFatherPoviat, birthFatherCommune);
        }

        // grupa 'Miejsce stałego zamieszkania ojca (wpisuje się informację o miejscowości, w której ojciec ma lub miał przez większą część roku miejsce pobytu stałego)' > 'Gmina' > wywołanie po zamknięciu listbox
        void birthFatherCommune_DropDownClosed(object sender, EventArgs e)
        {
            SelectLocalities(BirthFatherCommune, birthFatherLocality);
        }
        #endregion
        #region Strona: mężczyzny
        // grupa 'Miejsce stałego zamieszkania mężczyzny lub wiek w chwili zawarcia małżeństwa przez homoseksualistów' > 'Msc.' > 'Kraj' > wywołanie po zamknięciu listbox
        void marriageManCountry_DropDownClosed(object sender, EventArgs e)
        {
            CountryChanged(MarriageManCountry, marriageManLocation, marriageManVoivodship);
        }

        // grupa 'Miejsce stałego zamieszkania mężczyzny lub wiek w chwili zawarcia małżeństwa przez homoseksualistów' > 'Msc.' > 'Woj.' > wywołanie po zamknięciu listbox
        void marriageManVoivodship_DropDownClosed(object sender, EventArgs e)
        {
            SelectPoviats(MarriageManVoivodship, marriageManPoviat);
        }

        // grupa 'Miejsce stałego zamieszkania mężczyzny lub wiek w chwili zawarcia małżeństwa przez homoseksualistów' > 'Msc.' > 'Pow.' > wywołanie po zamknięciu listbox
        void marriageManPoviat_DropDownClosed(object sender, EventArgs e)
        {
            SelectCommunes(MarriageManPoviat, marriageManCommune);
        }

        // grupa 'Miejsce stałego zamieszkania mężczyzny lub wiek w chwili zawarcia małżeństwa przez homoseksualistów' > 'Msc.' > 'Gmina' > wywołanie po zamknięciu listbox
        void marriageManCommune_DropDownClosed(object sender, EventArgs e)
        {
            SelectLocalities(MarriageManCommune, marriageManLocality);
        }
        #endregion
        #region Strona: kobiety
        // grupa 'Miejsce stałego zamieszkania kobiety lub wiek w chwili zawarcia małżeństwa przez lesbijki' > 'Msc.' > 'Kraj' > wywołanie po zamknięciu listbox
        void marriageWomanCountry_DropDownClosed(object sender, EventArgs e)
        {
            CountryChanged(MarriageWomanCountry, marriageWomanLocation, marriageWomanVoivodship);
        }

        // grupa 'Miejsce stałego zamieszkania kobiety lub wiek w chwili zawarcia małżeństwa przez lesbijki' > 'Msc.' > 'Woj.' > wywołanie po zamknięciu listbox
        void marriageWomanVoivodship_DropDownClosed(object sender, EventArgs e)
        {
            SelectPoviats(MarriageWomanVoivodship, marriageWomanPoviat);
        }

        // grupa 'Miejsce stałego zamieszkania kobiety lub wiek w chwili zawarcia małżeństwa przez lesbijki' > 'Msc.' > 'Pow.' > wywołanie po zamknięciu listbox
        void marriageWomanPoviat_DropDownClosed(object sender, EventArgs e)
        {
            SelectCommunes(MarriageWomanPoviat, marriageWomanCommune);
        }

        // grupa 'Miejsce stałego zamieszkania kobiety lub wiek w chwili zawarcia małżeństwa przez lesbijki' > 'Msc.' > 'Gmina' > wywołanie po zamknięciu listbox
        void marriageWomanCommune_DropDownClosed(object sender, EventArgs e)
        {
            SelectLocalities(MarriageWomanCommune, marriageWomanLocality);
        }
        #endregion
        #region Strona: Zgon: miejsce pobytu
        // grupa 'Miejsce pobytu stałego' > 'Kraj' > wywołanie po zamknięciu listbox
        void deathCountry_DropDownClosed(object sender, EventArgs e)
        {
            CountryChanged(DeathCountry, deathLocation, deathVoivodship);
        }

        // grupa 'Woj.' > wywołanie po zamknięciu listbox
        void deathVoivodship_DropDownClosed(object sender, EventArgs e)
        {
            SelectPoviats(DeathVoivodship, deathPoviat);
        }

        // grupa 'Pow.' > wywołanie po zamknięciu listbox
        void deathPoviat_DropDownClosed(object sender, EventArgs e)
        {
            SelectCommunes(DeathPoviat, deathCommune);
        }

        // grupa 'Gmina' > wywołanie po zamknięciu listbox
        void deathCommune_DropDownClosed(object sender, EventArgs e)
        {
            SelectLocalities(DeathCommune, deathLocality);
        }
        #endregion

		#region Widowy :)
		/// <summary>
		/// This builds a modal text prompt. The value is passed by reference and is written back
		/// even when the user cancels, so callers must check the returned DialogResult.
		/// </summary>
		public static DialogResult InputBox(string title, string promptText, ref string value)
		{
			Form form = new Form();
			Label label = new Label();
			TextBox textBox = new TextBox();
			Button buttonOk = new Button();
			Button buttonCancel = new Button();

			form.Text = title;
			label.Text = promptText;
			textBox.Text = value;
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;

			label.SetBounds(9, 20, 372, 13);
			textBox.SetBounds(12, 36, 372, 20);
			buttonOk.SetBounds(228, 72, 75, 23);
			buttonCancel.SetBounds(309, 72, 75, 23);

			label.AutoSize = true;
			textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			form.ClientSize = new Size(396, 107);
			form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
			// The width is set after the controls are added, so it can use the auto-sized label,
			// with a minimum of 300 pixels.
			form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.AcceptButton = buttonOk;
			form.CancelButton = buttonCancel;

			DialogResult dialogResult = form.ShowDialog();
			value = textBox.Text;
			form.Dispose();
			return dialogResult;
		}
		#endregion

        // grupa 'Dane aktu urodzenia' > 'PESEL' > 'Nr - pole tekstowe
        private void birthMotherPesel2Text_Leave(object sender, EventArgs e)
        {
            // Exactly three digits are accepted, so "045" becomes 45. Anything else shows the
            // message and sets the number to 0.
            int number;
            if (birthMotherPesel2Text.Text.Length == 3 && int.TryParse(birthMotherPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
            {
                birthMotherPesel2.Value = number;
            }
            else
            {
                MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");
                birthMotherPesel2.Value = 0;
                // Focus is returned only when something was typed, so the user can leave an empty
                // field without being trapped in it.
                if (birthMotherPesel2Text.Text.Length != 0)
                {
                    birthMotherPesel2Text.Focus();
                    birthMotherPesel2Text.SelectAll();
                }

            }
        }

        // grupa 'Dane aktu urodzenia' > 'PESEL' > 'Nr - pole tekstowe
        private void birthMotherPesel2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace (code 8) are accepted. All other keys are discarded.
            e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == 8);
        }
        // grupa 'Dane aktu urodzenia' > 'PESEL' > 'Nr - pole tekstowe
        private void birthChildPesel2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == 8);
        }
        // grupa 'Dane aktu urodzenia' > 'PESEL' > 'Nr - pole tekstowe
        private void birthChildPesel2Text_Leave(object sender, EventArgs e)
        {
            // This follows the same three-digit rule as birthMotherPesel2Text_Leave, but writes the child's PESEL
            // number.
            int number;
            if (birthChildPesel2Text.Text.Length == 3 && int.TryParse(birthChildPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
            {
                birthChildPesel2.Value = number;
            }
            else
            {
                MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");
                birthChildPesel2.Value = 0;
                if (birthChildPesel2Text.Text.Length != 0)
                {
                    birthChildPesel2Text.Focus();
                    birthChildPesel2Text.SelectAll();
                }

            }
        }
       
        private void birthFatherPesel2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == 8);
        }

        private void birthFatherPesel2Text_Leave(object sender, EventArgs e)
        {
            // This follows the same three-digit rule, but writes the father's PESEL number.
            int number;
            if (birthFatherPesel2Text.Text.Length == 3 && int.TryParse(birthFatherPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
            {
                birthFatherPesel2.Value = number;
            }
            else
            {
                MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");
                birthFatherPesel2.Value = 0;
                if (birthFatherPesel2Text.Text.Length != 0)
                {
                    birthFatherPesel2Text.Focus();
                    birthFatherPesel2Text.SelectAll();
                }
            }
        }

        private void marriageManPesel2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == 8);
        }

        private void marriageManPesel2Text_Leave(object sender, EventArgs e)
        {
            // This follows the same three-digit rule, but writes the husband's PESEL number.
            int number;
            if (marriageManPesel2Text.Text.Length == 3 && int.TryParse(marriageManPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
            {
                marriageManPesel2.Value = number;
            }
            else
            {
                MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");
                marriageManPesel2.Value = 0;
                if (marriageManPesel2Text.Text.Length != 0)
                {
                    marriageManPesel2Text.Focus();
                    marriageManPesel2Text.SelectAll();
                }
            }
        }

        private void marriageWomanPesel2Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsNumber(e.KeyChar) || e.KeyChar == 8);
        }
    }
}
