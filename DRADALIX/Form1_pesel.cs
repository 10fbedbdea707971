/*
 * Copies the three digits that follow the birth date in a PESEL from two text boxes, one for the
 * woman in a marriage record and one for a death record, into paired numeric fields when focus
 * leaves each box. Bad text gets a message and zeroes the field. Keystrokes in the death box are
 * limited to numerals and backspace.
 */
namespace DRADALIX {
	public partial class Form1 : System.Windows.Forms.Form {
        
		//
		// pesel
		//
         
		#region PESEL

		private void marriageWomanPesel2Text_Leave(object sender, System.EventArgs e) {
			// Leading zeros are dropped in the numeric field, so "045" is stored as 45. Anything
			// but three digits (pasted letters, other scripts' digits) gets the message.
			int number;
			if (marriageWomanPesel2Text.Text.Length == 3 && int.TryParse(marriageWomanPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
				marriageWomanPesel2.Value = number;
			else {
				System.Windows.Forms.MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");

				marriageWomanPesel2.Value = 0;
				// An empty box may lose focus, so the user can move on, but wrong non-empty text
				// is selected again.
				if (marriageWomanPesel2Text.Text.Length != 0) {
					marriageWomanPesel2Text.Focus();
					marriageWomanPesel2Text.SelectAll();
				}
			}
		}

		//
		// pesel
		//

		private void deathPesel2Text_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Setting Handled swallows the key, so only numerals and backspace reach the box.
			e.Handled = ! System.Char.IsNumber(e.KeyChar) && e.KeyChar != '\b';
		}

		private void deathPesel2Text_Leave(object sender, System.EventArgs e) {
			int number;
			// A short entry such as "7" parses but fails the length test, so the field is set to
			// 0.
			if (deathPesel2Text.Text.Length == 3 && int.TryParse(deathPesel2Text.Text, System.Globalization.NumberStyles.None, null, out number))
				deathPesel2.Value = number;
			else {
				System.Windows.Forms.MessageBox.Show("Proszę podać poprawny numer PESEL. W pole nalezy wpisać 3 cyfry występujące po dacie urodzenia.");

				deathPesel2.Value = 0;
				if (deathPesel2Text.Text.Length != 0) {
					deathPesel2Text.Focus();
					deathPesel2Text.SelectAll();
				}
			}
		}

		#endregion
		
		protected override void Dispose( bool disposing ) {
			// When disposing is false, the owned components are not touched.
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
	}
}
