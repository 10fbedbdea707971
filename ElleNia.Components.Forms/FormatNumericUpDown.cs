using System;
using System.Globalization;
using System.Windows.Forms;

namespace FormatNumericUpDown
{
	/// <summary>
	/// NumericUpDown that shows its value with IntegerPlaces digits (45 as "045" for 3), takes at
	/// most MaxLength characters, refuses the values from InvalidValuesMin to InvalidValuesMax when
	/// UseInvalidValues is set, and with MinMaxJump steps past one end to the other.
	/// </summary>
	public class FormatNumericUpDown : NumericUpDown
	{
		private int integerPlaces = 1;
		private int invalidValuesMin = 0;
		private int invalidValuesMax = 0;
		private bool useInvalidValues = false;
		private bool minMaxJump = false;

		public int IntegerPlaces
		{
			get { return integerPlaces; }
			set
			{
				integerPlaces = value;
				UpdateEditText();
			}
		}

		/// <summary>
		/// The most characters the box takes.
		/// </summary>
		public int MaxLength
		{
			get { return EditBox.MaxLength; }
			set { EditBox.MaxLength = value; }
		}

		public int InvalidValuesMin
		{
			get { return invalidValuesMin; }
			set { invalidValuesMin = value; }
		}

		public int InvalidValuesMax
		{
			get { return invalidValuesMax; }
			set { invalidValuesMax = value; }
		}

		public bool UseInvalidValues
		{
			get { return useInvalidValues; }
			set { useInvalidValues = value; }
		}

		public bool MinMaxJump
		{
			get { return minMaxJump; }
			set { minMaxJump = value; }
		}

		private TextBox EditBox
		{
			get
			{
				foreach (Control c in Controls)
					if (c is TextBox)
						return (TextBox)c;
				return null;
			}
		}

		private bool IsInvalid(decimal value)
		{
			return useInvalidValues && value >= invalidValuesMin && value <= invalidValuesMax;
		}

		public override void UpButton()
		{
			Step(Increment);
		}

		public override void DownButton()
		{
			Step(-Increment);
		}

		/// <summary>
		/// Steps over the refused range to its far side, and past an end to the other end with
		/// MinMaxJump (otherwise it stops at the end).
		/// </summary>
		private void Step(decimal step)
		{
			decimal value = Value + step;
			if (IsInvalid(value))
				value = step > 0 ? invalidValuesMax + 1 : invalidValuesMin - 1;
			if (value > Maximum)
				value = minMaxJump ? Minimum : Maximum;
			else if (value < Minimum)
				value = minMaxJump ? Maximum : Minimum;
			if (!IsInvalid(value))
				Value = value;
		}

		protected override void ValidateEditText()
		{
			// A typed refused value is dropped and the box shows the value it had.
			decimal typed;
			if (UserEdit && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed) && IsInvalid(typed))
			{
				UserEdit = false;
				UpdateEditText();
			}
			else
				base.ValidateEditText();
		}

		protected override void UpdateEditText()
		{
			if (UserEdit)
			{
				// Parsing the typed text refreshes the box through this method again.
				ValidateEditText();
				return;
			}
			ChangingText = true;
			Text = Value.ToString(new string('0', Math.Max(integerPlaces, 1)), CultureInfo.CurrentCulture);
			ChangingText = false;
		}
	}
}
