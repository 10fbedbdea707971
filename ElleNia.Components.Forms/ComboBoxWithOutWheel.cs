/*
 * A ComboBox that discards mouse-wheel messages while its list is closed; the DropDown and
 * DropDownClosed handlers track whether it is open.
 */
using System;
using System.Windows.Forms;

namespace ElleNia.Components.Forms
{
	public class ComboBoxWithOutWheel : ComboBox
	{
		private const int WM_MOUSEWHEEL = 0x020A;
		/// <summary>
		/// True only between DropDown and DropDownClosed.
		/// </summary>
		private bool isDrop=false;

		public ComboBoxWithOutWheel()
		{
			this.DropDown+=new EventHandler(ComboBoxWithOutWheel_DropDown);
			this.DropDownClosed+=new EventHandler(ComboBoxWithOutWheel_DropDownClosed);
		}

		private void ComboBoxWithOutWheel_DropDownClosed(object sender, EventArgs e)
		{
			this.isDrop=false;
		}

		private void ComboBoxWithOutWheel_DropDown(object sender, EventArgs e)
		{
			this.isDrop=true;
		}

		protected override void WndProc(ref Message m)
		{
			// Wheel messages reach the base handler only while the list is open; all other
			// messages always pass through.
			if (!(m.Msg==WM_MOUSEWHEEL && !isDrop))
				base.WndProc(ref m);
		}
	}
}
