/*
 * Builds the panel for one extra child: a check box that enables or disables a fields panel, with
 * rows placed on a fixed grid by AddRow. The value properties convert between the controls and
 * domain values, UnknownObject for numbers and dates and Pesel for the identity number. The PESEL
 * parts are kept consistent by event chains. A birth date change refills the date part, and a
 * gender change refills the gender-digit list. Any part change recomputes the control digit.
 * EnableNumbers reapplies the enabled states after every "unknown" box change and every
 * IsLiveBirthOrderSet change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElleNia.Components.Forms;

namespace DRADALIX
{
	/// <summary>
	/// The panel of one further child of a multiple birth, shown in Form1's birthPluralBirthPanel.
	/// It holds the fields that differ from child to child; the parents, registration reason,
	/// plurality and pregnancy period stay on the main form. Its lists come from the same
	/// Dictionaries and districts as the main form. The general and marriage birth orders are set
	/// by Form1 from the main record; the live-birth order too while IsLiveBirthOrderSet is true.
	/// </summary>
	public class PluralBirthControl : UserControl
	{
		/// <summary>
		/// Labels start at x 6 and controls at x 420, so even the longest label fits before its
		/// controls.
		/// </summary>
		private const int LABEL_X = 6;
		private const int CONTROL_X = 420;
		/// <summary>
		/// Row n of the fields panel has its top at n*26+3; for example, row 13, the PESEL row,
		/// starts at 341.
		/// </summary>
		private const int ROW_HEIGHT = 26;

		private CheckBox birthExistence;
		private Panel fieldsPanel;
		private NumericUpDown docNumber;
		private NumericUpDown docYear;
		private ComboBoxWithOutWheel district;
		private DateTimePicker registDate;
		private ComboBoxWithOutWheel liveliness;
		private ComboBoxWithOutWheel embryoDeath;
		private ComboBoxWithOutWheel birthPlace;
		private MyNumerUpDown generalBirthOrder;
		private CheckBox generalBirthOrderUnknown;
		private MyNumerUpDown liveBirthOrder;
		private CheckBox liveBirthOrderUnknown;
		private MyNumerUpDown marriageBirthOrder;
		private CheckBox marriageBirthOrderUnknown;
		private MyNumerUpDown childWeight;
		private CheckBox childWeightUnknown;
		private MyNumerUpDown childLength;
		private CheckBox childLengthUnknown;
		private DateTimePicker childBirthDate;
		private ComboBoxWithOutWheel childGender;
		private TextBox childPesel1;
		private FormatNumericUpDown.FormatNumericUpDown childPesel2;
		private ComboBoxWithOutWheel childPesel3;
		private TextBox childPesel4;
		private CheckBox childPeselUnknown;

		/// <summary>
		/// Only stored and returned; no control shows or edits it.
		/// </summary>
		private string systemProvider;
		/// <summary>
		/// Held for Form1; nothing in this control reads it.
		/// </summary>
		private PersonalInfo.Pesel motherPesel;
		/// <summary>
		/// Starts true, so the live-birth order stays locked until Form1 sets the property to
		/// false.
		/// </summary>
		private bool isLiveBirthOrderSet = true;

		public PluralBirthControl(Dictionaries dict, District[] districts)
		{
			this.birthExistence = new CheckBox();
			this.birthExistence.Text = "Sporządzono akt urodzenia tego dziecka";
			this.birthExistence.AutoSize = true;
			this.birthExistence.Location = new Point(LABEL_X, 4);
			// The handler runs only when the box changes, by which time fieldsPanel exists.
			this.birthExistence.CheckedChanged += delegate { this.fieldsPanel.Enabled = this.birthExistence.Checked; };

			this.fieldsPanel = new Panel();
			this.fieldsPanel.Location = new Point(0, ROW_HEIGHT);
			// Fourteen rows, 0 to 13, each 26 pixels high.
			this.fieldsPanel.Size = new Size(880, 14 * ROW_HEIGHT);
			this.fieldsPanel.Enabled = false;

			this.docNumber = NewNumber(1, 99999, 60);
			this.docYear = NewNumber(1800, 2999, 55);
			// Defaults to the current year, which must lie within the 1800-2999 range set just
			// above.
			this.docYear.Value = DateTime.Now.Year;
			this.district = NewList(districts, 150);
			this.AddRow(0, "Numer aktu urodzenia / rok / dzielnica", this.docNumber, this.docYear, this.district);

			this.registDate = new DateTimePicker();
			this.registDate.MinDate = new DateTime(1800, 1, 1);
			this.registDate.Width = 240;
			this.AddRow(1, "Data rejestracji  aktu", this.registDate);

			this.liveliness = NewList(dict.GetElements("Liveliness"), 250);
			this.AddRow(2, "Żywotność (zgłoszenie urodz. martwego/żywego)", this.liveliness);
			this.embryoDeath = NewList(dict.GetElements("EmbryoDeath"), 250);
			this.AddRow(3, "Zgon (dla zgłoszenia martwo urodz.) nastąpił:", this.embryoDeath);
			this.birthPlace = NewList(dict.GetElements("BirthPlace"), 250);
			this.AddRow(4, "Miejsce porodu", this.birthPlace);

			// A heading row with a label and no controls.
			this.AddRow(5, "Liczba wszystkich dzieci urodzonych przez matkę (łącznie z aktualnie urodzonym)");
			// The general and marriage orders follow the main record, so they are not edited here.
			this.generalBirthOrder = new MyNumerUpDown();
			this.generalBirthOrderUnknown = new CheckBox();
			this.AddUnknownNumberRow(6, "    Ogółem (żywo i martwo urodzonych)", this.generalBirthOrder, this.generalBirthOrderUnknown, 20, "Nieznana");
			// The number and its box are both locked, and EnableNumbers never touches them, so
			// they stay locked.
			this.generalBirthOrder.Enabled = this.generalBirthOrderUnknown.Enabled = false;
			this.liveBirthOrder = new MyNumerUpDown();
			this.liveBirthOrderUnknown = new CheckBox();
			// Whether this row is editable is decided by EnableNumbers from IsLiveBirthOrderSet.
			this.AddUnknownNumberRow(7, "    W tym kolejne z żywo urodzonych", this.liveBirthOrder, this.liveBirthOrderUnknown, 20, "Nieznana");
			this.marriageBirthOrder = new MyNumerUpDown();
			this.marriageBirthOrderUnknown = new CheckBox();
			this.AddUnknownNumberRow(8, "    W akt. trwającym małż. (żywo i martwo urodz.)", this.marriageBirthOrder, this.marriageBirthOrderUnknown, 20, "Nieznana");
			this.marriageBirthOrder.Enabled = this.marriageBirthOrderUnknown.Enabled = false;

			this.childWeight = new MyNumerUpDown();
			this.childWeightUnknown = new CheckBox();
			// Maximum 9999 grams; the minimum of 1 comes from AddUnknownNumberRow.
			this.AddUnknownNumberRow(9, "Waga dziecka (w gramach)", this.childWeight, this.childWeightUnknown, 9999, "Nieznana");
			this.childLength = new MyNumerUpDown();
			this.childLengthUnknown = new CheckBox();
			this.AddUnknownNumberRow(10, "Długość dziecka (w centymetrach)", this.childLength, this.childLengthUnknown, 99, "Nieznana");

			this.childBirthDate = new DateTimePicker();
			this.childBirthDate.MinDate = new DateTime(1800, 1, 1);
			this.childBirthDate.Format = DateTimePickerFormat.Custom;
			this.childBirthDate.CustomFormat = "dd MMMM yyyy          HH:mm";
			this.childBirthDate.Width = 240;
			// Each change rebuilds the date part and, through it, the control digit.
			this.childBirthDate.ValueChanged += delegate { this.FillPeselBirthDate(); };
			this.AddRow(11, "Data urodzenia dziecka", this.childBirthDate);

			this.childGender = NewList(dict.GetElements("ChildGender"), 150);
			// A gender change refills the gender-digit list, which also clears its selection.
			this.childGender.SelectedIndexChanged += delegate { this.FillPeselGender(); };
			this.AddRow(12, "Płeć dziecka", this.childGender);

			// PESEL: birth date part from the birth date, series, gender digit fitting the gender,
			// and the control digit computed from them.
			this.childPesel1 = new TextBox();
			this.childPesel1.ReadOnly = true;
			this.childPesel1.Width = 60;
			this.childPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
			this.childPesel2.IntegerPlaces = 3;
			this.childPesel2.Maximum = 999;
			this.childPesel2.MaxLength = 3;
			this.childPesel2.Width = 50;
			// The series and the gender digit feed the control digit, so a change to either
			// recomputes it.
			this.childPesel2.ValueChanged += delegate { this.FillPeselControlCode(); };
			// Starts empty; items appear only after FillPeselGender runs for gender code 1 or 2.
			this.childPesel3 = NewList(new object[0], 40);
			this.childPesel3.SelectedIndexChanged += delegate { this.FillPeselControlCode(); };
			this.childPesel4 = new TextBox();
			this.childPesel4.ReadOnly = true;
			this.childPesel4.Width = 20;
			this.childPeselUnknown = NewUnknown("Nieznany");
			this.childPeselUnknown.CheckedChanged += delegate
			{
				// Ticking locks the series and gender digit but keeps their values; BirthDocPesel
				// checks the box first, so those values are ignored.
				this.childPesel2.Enabled = this.childPesel3.Enabled = !this.childPeselUnknown.Checked;
			};
			this.AddRow(13, "Nr ewidencyjny PESEL dziecka", this.childPesel1, this.childPesel2, this.childPesel3, this.childPesel4, this.childPeselUnknown);
			// Fills the date part from the picker's initial value, since no ValueChanged event has
			// fired yet.
			this.FillPeselBirthDate();
			// Applies the starting enabled states, with the live-birth order locked because
			// isLiveBirthOrderSet is true.
			this.EnableNumbers();

			this.Controls.Add(this.birthExistence);
			this.Controls.Add(this.fieldsPanel);
			// The check-box row plus fourteen field rows, with four pixels for the border.
			this.Size = new Size(880, 15 * ROW_HEIGHT + 4);
			this.BorderStyle = BorderStyle.FixedSingle;
		}

		#region Layout

		/// <summary>
		/// Puts a label in the given row of the fields panel and the controls after it, left to right.
		/// </summary>
		private void AddRow(int row, string labelText, params Control[] controls)
		{
			int y = row * ROW_HEIGHT + 3;
			Label label = new Label();
			label.Text = labelText;
			label.AutoSize = true;
			// The label sits 3 pixels lower than its controls so its text lines up with theirs.
			label.Location = new Point(LABEL_X, y + 3);
			this.fieldsPanel.Controls.Add(label);

			int x = CONTROL_X;
			foreach (Control c in controls)
			{
				c.Location = new Point(x, y);
				this.fieldsPanel.Controls.Add(c);
				// Each control follows the previous one with a 6-pixel gap; docNumber sits at 420,
				// docYear at 486 and district at 547.
				x += c.Width + 6;
			}
		}

		/// <summary>
		/// A number box with its "unknown" check box: a ticked box empties and locks the number.
		/// </summary>
		private void AddUnknownNumberRow(int row, string labelText, MyNumerUpDown number, CheckBox unknown, int maximum, string unknownText)
		{
			// The minimum is 1, but the text is blanked so the box shows nothing while Value is 1;
			// GetNumber reads Text to tell a blank from a number.
			number.Minimum = 1;
			number.Maximum = maximum;
			number.Width = 60;
			number.Text = String.Empty;
			unknown.Text = unknownText;
			unknown.AutoSize = true;
			unknown.CheckedChanged += delegate
			{
				if (unknown.Checked)
				{
					// The value drops to the minimum and the text is then blanked, so the box
					// shows empty. Unticking later does not refill it, and the empty box reads as
					// a known null.
					number.Value = number.Minimum;
					number.Text = String.Empty;
				}
				this.EnableNumbers();
			};
			this.AddRow(row, labelText, number, unknown);
		}

		private static NumericUpDown NewNumber(int minimum, int maximum, int width)
		{
			NumericUpDown number = new NumericUpDown();
			number.Minimum = minimum;
			number.Maximum = maximum;
			number.Width = width;
			return number;
		}

		private static ComboBoxWithOutWheel NewList(object[] items, int width)
		{
			ComboBoxWithOutWheel list = new ComboBoxWithOutWheel();
			// DropDownList lets the user only pick existing items, never type one.
			list.DropDownStyle = ComboBoxStyle.DropDownList;
			list.Items.AddRange(items);
			list.Width = width;
			return list;
		}

		private static CheckBox NewUnknown(string text)
		{
			CheckBox unknown = new CheckBox();
			unknown.Text = text;
			unknown.AutoSize = true;
			return unknown;
		}

		/// <summary>
		/// Weight and length are editable unless unknown; the live-birth order only while Form1
		/// does not set it (IsLiveBirthOrderSet false) and it is not unknown.
		/// </summary>
		private void EnableNumbers()
		{
			this.childWeight.Enabled = !this.childWeightUnknown.Checked;
			this.childLength.Enabled = !this.childLengthUnknown.Checked;
			// Ticking or unticking "unknown" has no effect on these two while Form1 sets the
			// order, because both stay disabled.
			this.liveBirthOrderUnknown.Enabled = !this.isLiveBirthOrderSet;
			this.liveBirthOrder.Enabled = !this.isLiveBirthOrderSet && !this.liveBirthOrderUnknown.Checked;
		}

		#endregion

		#region PESEL

		private void FillPeselBirthDate()
		{
			DateTime date = this.childBirthDate.Value;
			// A year outside 1800-2299 yields an empty date part, and FillPeselControlCode then
			// empties the control digit.
			this.childPesel1.Text = (date.Year < 1800 || date.Year >= 2300) ? String.Empty : PersonalInfo.Pesel.GetBirthDate(date);
			this.FillPeselControlCode();
		}

		private void FillPeselGender()
		{
			IDictionaryElement gender = this.BirthDocGender;
			// Clearing drops any chosen digit. Gender code 1 gets the male digits, code 2 the
			// female ones, and any other code or no gender leaves the list empty.
			this.childPesel3.Items.Clear();
			if (gender != null && gender.Code.Equals("1"))
				this.childPesel3.Items.AddRange(PersonalInfo.Pesel.ManGenderCodes);
			else if (gender != null && gender.Code.Equals("2"))
				this.childPesel3.Items.AddRange(PersonalInfo.Pesel.WomanGenderCodes);
			this.FillPeselControlCode();
		}

		private void FillPeselControlCode()
		{
			// A control digit needs both the date part and a gender digit. The series always has a
			// value, padded to three digits, so 7 becomes "007".
			if (!String.IsNullOrEmpty(this.childPesel1.Text) && this.childPesel3.SelectedItem != null)
				this.childPesel4.Text = PersonalInfo.Pesel.GetControlCode(this.childPesel1.Text,
					String.Format("{0:000}", this.childPesel2.Value), Convert.ToChar(this.childPesel3.SelectedItem)).ToString();
			else
				this.childPesel4.Text = String.Empty;
		}

		#endregion

		#region Inner controls for Form1's handlers

		/// <summary>
		/// These accessors expose inner controls so Form1 can attach its own handlers to them.
		/// </summary>
		public CheckBox BirthExistenceCheckBox
		{
			get { return this.birthExistence; }
		}

		public NumericUpDown LiveBirthOrderNUD
		{
			get { return this.liveBirthOrder; }
		}

		public CheckBox LiveBirthOrderNUDUnknown
		{
			get { return this.liveBirthOrderUnknown; }
		}

		public ComboBox LivelinessComboBox
		{
			get { return this.liveliness; }
		}

		public NumericUpDown ChildLengthNUD
		{
			get { return this.childLength; }
		}

		public NumericUpDown ChildWeightNUD
		{
			get { return this.childWeight; }
		}

		#endregion

		#region Values

		public bool BirthDocExists
		{
			get { return this.birthExistence.Checked; }
			set { this.birthExistence.Checked = value; }
		}

		public District BirthDocDistrict
		{
			get { return this.district.SelectedItem as District; }
			set { this.district.SelectedItem = value; }
		}

		public int BirthDocYear
		{
			// The decimal value is cast to int; the boxes keep no decimal places, so nothing is
			// cut.
			get { return (int)this.docYear.Value; }
			set { this.docYear.Value = value; }
		}

		public int BirthDocNumber
		{
			get { return (int)this.docNumber.Value; }
			set { this.docNumber.Value = value; }
		}

		public DateTime? BirthDocRegistDate
		{
			// Never returns null; a null set shows the picker's MaxDate, and the getter hands that
			// date back.
			get { return this.registDate.Value; }
			set { this.registDate.Value = value ?? this.registDate.MaxDate; }
		}

		public string BirthDocSystemProvider
		{
			get { return this.systemProvider; }
			set { this.systemProvider = value; }
		}

		public IDictionaryElement BirthDocLiveliness
		{
			get { return this.liveliness.SelectedItem as IDictionaryElement; }
			set { this.liveliness.SelectedItem = value; }
		}

		public IDictionaryElement BirthDocBirthPlace
		{
			get { return this.birthPlace.SelectedItem as IDictionaryElement; }
			set { this.birthPlace.SelectedItem = value; }
		}

		public IDictionaryElement BirthDocEmbryoDeath
		{
			get { return this.embryoDeath.SelectedItem as IDictionaryElement; }
			set { this.embryoDeath.SelectedItem = value; }
		}

		public IDictionaryElement BirthDocGender
		{
			get { return this.childGender.SelectedItem as IDictionaryElement; }
			set { this.childGender.SelectedItem = value; }
		}

		public UnknownObject<int?> BirthDocGeneralBirthOrder
		{
			get { return GetNumber(this.generalBirthOrder, this.generalBirthOrderUnknown); }
			set { SetNumber(this.generalBirthOrder, this.generalBirthOrderUnknown, value); }
		}

		public UnknownObject<int?> BirthDocLiveBirthOrder
		{
			get { return GetNumber(this.liveBirthOrder, this.liveBirthOrderUnknown); }
			set { SetNumber(this.liveBirthOrder, this.liveBirthOrderUnknown, value); }
		}

		public UnknownObject<int?> BirthDocMarriageBirthOrder
		{
			get { return GetNumber(this.marriageBirthOrder, this.marriageBirthOrderUnknown); }
			set { SetNumber(this.marriageBirthOrder, this.marriageBirthOrderUnknown, value); }
		}

		public UnknownObject<int?> BirthDocWeight
		{
			get { return GetNumber(this.childWeight, this.childWeightUnknown); }
			set { SetNumber(this.childWeight, this.childWeightUnknown, value); }
		}

		public UnknownObject<int?> BirthDocLength
		{
			get { return GetNumber(this.childLength, this.childLengthUnknown); }
			set { SetNumber(this.childLength, this.childLengthUnknown, value); }
		}

		/// <summary>
		/// True while Form1 sets the live-birth order from the main record and the earlier
		/// children; false leaves it to the user.
		/// </summary>
		public bool IsLiveBirthOrderSet
		{
			get { return this.isLiveBirthOrderSet; }
			set
			{
				this.isLiveBirthOrderSet = value;
				this.EnableNumbers();
			}
		}

		public UnknownObject<DateTime?> BirthDocBirthDate
		{
			get { return new UnknownObject<DateTime?>(this.childBirthDate.Value); }
			// The getter always wraps the picker's value as known; a null set shows MaxDate at
			// midnight.
			set { this.childBirthDate.Value = value.Value ?? this.childBirthDate.MaxDate.Date; }
		}

		/// <summary>
		/// Unknown when its box is ticked; null when the number is incomplete or wrong.
		/// </summary>
		public PersonalInfo.Pesel BirthDocPesel
		{
			get
			{
				// A ticked box returns the parameterless Pesel, which the summary calls unknown.
				if (this.childPeselUnknown.Checked)
					return new PersonalInfo.Pesel();
				try
				{
					// An empty or multi-character control digit makes Convert.ToChar throw
					// FormatException, which the handler below turns into null.
					return new PersonalInfo.Pesel(this.childPesel1.Text, String.Format("{0:000}", this.childPesel2.Value),
						Convert.ToChar(this.childPesel3.SelectedItem), Convert.ToChar(this.childPesel4.Text));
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
				// A null value unticks the box but resets the series and gender digit just like an
				// unknown value.
				this.childPeselUnknown.Checked = value != null && value.IsUnknown;
				if (value == null || value.IsUnknown)
				{
					// Resetting the series and clearing the gender digit fire their handlers,
					// which empty the control digit; the date part still follows the birth date.
					this.childPesel2.Value = this.childPesel2.Minimum;
					this.childPesel3.SelectedIndex = -1;
				}
				else
				{
					// The series and gender changes recompute the control digit before 874
					// overwrites it with the stored digit. The gender digit can be selected only
					// if the list already holds it, so the child's gender must be set first.
					this.childPesel1.Text = value.BirthDate;
					this.childPesel2.Value = Convert.ToInt32(value.Series);
					this.childPesel3.SelectedItem = value.Gender.ToString();
					this.childPesel4.Text = value.ControlCode.ToString();
				}
			}
		}

		/// <summary>
		/// The mother's PESEL of the main record, copied here by Form1.
		/// </summary>
		public PersonalInfo.Pesel BirthDocMotherPesel
		{
			get { return this.motherPesel; }
			set { this.motherPesel = value; }
		}

		/// <summary>
		/// A ticked "unknown" box gives an unknown value, an empty box a known null.
		/// </summary>
		private static UnknownObject<int?> GetNumber(MyNumerUpDown number, CheckBox unknown)
		{
			// For example, a ticked box gives unknown, a blank box gives a known null, and a box
			// showing 3 gives a known 3.
			if (unknown.Checked)
				return new UnknownObject<int?>();
			if (String.IsNullOrEmpty(number.Text))
				return new UnknownObject<int?>(null);
			return new UnknownObject<int?>((int?)number.Value);
		}

		private static void SetNumber(MyNumerUpDown number, CheckBox unknown, UnknownObject<int?> value)
		{
			// If the value is unknown, the number text is left alone here; ticking the box fires
			// the handler that blanks it.
			unknown.Checked = value.IsUnknown;
			if (!value.IsUnknown)
				number.Text = value.Value == null ? String.Empty : value.Value.Value.ToString();
		}

		/// <summary>
		/// The control of a field key of Form1.InitBirthFieldControls, null when this panel has none.
		/// </summary>
		public Control GetControl(string fieldName)
		{
			// The keys match those of Form1.InitBirthFieldControls. The signature key maps to the
			// district list, and the PESEL key maps to its first, read-only part.
			switch (fieldName)
			{
				case "docSignature": return this.district;
				case "liveliness": return this.liveliness;
				case "birthPlace": return this.birthPlace;
				case "generalBirthOrder": return this.generalBirthOrder;
				case "liveBirthOrder": return this.liveBirthOrder;
				case "marriageBirthOrder": return this.marriageBirthOrder;
				case "embryoDeath": return this.embryoDeath;
				case "childWeight": return this.childWeight;
				case "childLength": return this.childLength;
				case "childBirthDate": return this.childBirthDate;
				case "childPesel": return this.childPesel1;
				case "childGender": return this.childGender;
				default: return null;
			}
		}

		#endregion
	}
}
