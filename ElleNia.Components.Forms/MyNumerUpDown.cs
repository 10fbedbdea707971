using System;
using System.Windows.Forms;

namespace ElleNia.Components.Forms
{
	/// <summary>
	/// NumericUpDown whose box may be left empty. Empty Text means "no value": Text = "" clears the
	/// box and it stays empty, it is not filled with Value again on validation or when the focus
	/// leaves it. A number appears again only when Value changes or a button is pressed.
	/// </summary>
	public class MyNumerUpDown : NumericUpDown
	{
		/// <summary>
		/// Set when Value has just changed, so the next UpdateEditText shows it even in an empty box.
		/// </summary>
		private bool valueChanged = false;

		protected override void OnValueChanged(EventArgs e)
		{
			this.valueChanged = true;
			base.OnValueChanged(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			// Mono's box does not always mark a changed text as a user edit, and Value then keeps
			// the old number; marked here, Value parses the text shown.
			this.UserEdit = true;
		}

		protected override void ValidateEditText()
		{
			// An empty box has nothing to parse; Value keeps what it had and the box stays empty.
			if (String.IsNullOrEmpty(this.Text))
				this.UserEdit = false;
			else
				base.ValidateEditText();
		}

		protected override void UpdateEditText()
		{
			if (!String.IsNullOrEmpty(this.Text) || this.valueChanged)
				base.UpdateEditText();
			else
				this.UserEdit = false;
			this.valueChanged = false;
		}

		public override void UpButton()
		{
			// A press on an empty box shows a number even when Value is already at Maximum.
			this.valueChanged = true;
			base.UpButton();
			if (this.valueChanged)
				this.UpdateEditText();
		}

		public override void DownButton()
		{
			this.valueChanged = true;
			base.DownButton();
			if (this.valueChanged)
				this.UpdateEditText();
		}
	}
}
