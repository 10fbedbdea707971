/*
 * Drives the main window of a civil-records program: the printed send report, menu navigation, and
 * the birth, marriage and death forms with their add, search, save, edit and delete actions. Field
 * changes cascade on the forms. PESEL parts recompute the control part, a country or region choice
 * narrows the lists below it, and "unknown" boxes enable or disable their inputs.
 * reportGenerate_Click fills one report grid, shows it and stores the matching SendTable.
 * reportPrint_Click then runs Document_PrintPage once per page in points. Across those pages the
 * DataGridViewDrawer kept in the grid's Tag carries the printing state, and it is cleared when the
 * job ends or fails.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;

namespace DRADALIX
{
	/// <summary>
	/// Klasa zawierająca obsługę głównego interfejsu programu.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Zdarzenie drukowania na wydruku.
		/// </summary>
		/// <param name="sender">Źródło zdarzenia.</param>
		/// <param name="e">PrintPageEventArgs.</param>
		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// reportGenerate_Click is what uncovers this panel, so while it is still collapsed
			// there is no report to print and the job is cancelled.
			if (splitContainer4.Panel2Collapsed)
			{
				e.Cancel = true;
				return;
			}
			string paperTooSmallMsg =
				"Za mały rozmiar papieru. Drukowanie zostało przerwane.";
			// True only on the page that builds the drawer and prints the header. Later pages take
			// the drawer from dgv.Tag and skip this setup.
			bool isFirstPass = false;
			DataGridView dgv;
			SendTable model;
			// Index 0 is the Polish name of the record kind put into the header sentence; index 1
			// is the form symbol printed after it in parentheses.
			string[] actReportType = new string[2];
			// reportGenerate_Click leaves exactly one of the three grids visible, so the visible
			// one tells which report is printed. The SendTable stored beside it supplies the
			// filters quoted in the header.
			if (reportBirthDGV.Visible)
			{
				dgv = reportBirthDGV;
				model = birthSendTable;
				actReportType[0] = "urodzeń";
				actReportType[1] = "LUHC";
			}
			else if (reportMarriageDGV.Visible)
			{
				dgv = reportMarriageDGV;
				model = marriageSendTable;
				actReportType[0] = "małżeństw";
				actReportType[1] = "DN-1";
			}
			else if (reportDeathDGV.Visible)
			{
				dgv = reportDeathDGV;
				model = deathSendTable;
				actReportType[0] = "zgonów";
				actReportType[1] = "LZ";
			}
			else
			{
				e.Cancel = true;
				return;
			}

			#region Drawing report header.
			// Measuring report header.
			SizeF headerSize = new SizeF(0, 0);
			// Both stay zero on pages after the first, so those pages start the grid at the top
			// margin and give it the whole margin height.
			int headerBottomSpace = 0;
			Font reportFont = new Font("Courier New", 8);
			// The Tag holds the drawer between PrintPage calls of one job. Null means a new job,
			// so the header and the drawer are built below. Every path that ends or cancels a job
			// after this point sets the Tag back to null.
			DataGridViewDrawer dgvDrawer = dgv.Tag as DataGridViewDrawer;
			if (dgvDrawer == null)
			{
				isFirstPass = true;

				// Modified string for 
				// deactivate alligment every 3 chars.
				const string s = "      ";
				// With the monospaced Courier New font, these runs of spaces (six in s, three in
				// t) indent and align the header text by character count.
				const string t = "   ";

				// Office name and symbol, the title naming the record kind, today's date as
				// dd.MM.yyyy, and then the criteria block added below.
				string headerText =
					"USC:" + t + officeBMD.Name +
					" (ID: " + officeBMD.Symbol  + ")" +
					Environment.NewLine + Environment.NewLine +
					s + s + s + "Raport wysyłki do GUS dokumentów dotyczących " +
					actReportType[0] + " (" + actReportType[1] + ")" +
					Environment.NewLine + Environment.NewLine +
					"Data wykonania:" + t + DateTime.Now.ToString("dd.MM.yyyy") +
					Environment.NewLine +
					"Kryteria wyboru dokumentów:" +
					Environment.NewLine;
				// A filter that is null is printed as "wszystkie".
				string undefined = "wszystkie";

				// Placeholders {0} to {4} are filled in order from the array p below. The padded
				// labels keep the values in one column.
				headerText +=
					s + "Nr aktu:                                " + t + "{0}" + Environment.NewLine +
					s + "Rok aktu:                               " + t + "{1}" + Environment.NewLine +
					s + "Dzielnica:                              " + t + "{2}" + Environment.NewLine +
					s + "Miesiąc rejestracji (sporządzenia) aktu:" + t + "{3}" + Environment.NewLine + Environment.NewLine +
					"Liczba dokumentów razem:" + t + "{4}" + Environment.NewLine + Environment.NewLine;
				// Each null filter becomes "wszystkie". A district that is null or equal to
				// District.DefaultDistrict becomes "(brak)". The registration month is formatted
				// as full month name and year in the current culture. The document count is the
				// number of grid rows.
				string[] p = new string[] 
				{
					model.DocNumber != null ? model.DocNumber.Value.ToString() : undefined,
					model.DocYear != null ? model.DocYear.Value.ToString() : undefined,
					(model.District != null && !model.District.Equals(District.DefaultDistrict)) ? model.District.Text : "(brak)",
					model.RegistDate != null ? model.RegistDate.Value.ToString("MMMM yyyy") : undefined,
					dgv.Rows.Count.ToString()
				};
				headerText = String.Format(headerText, p);

				// Measuring with the margin width as the layout width makes wrapped lines count in
				// the height. The drawing below uses the same width, so it wraps the same way.
				headerSize = e.Graphics.MeasureString(headerText, reportFont, e.MarginBounds.Width);
				// Room kept free below the grid on the first page only.
				headerBottomSpace = 50;
				// A header taller than the printable area cannot fit on any page, so the job stops
				// at once with a message.
				if (headerSize.Height > e.MarginBounds.Height)
				{
					e.Cancel = true;
					MessageBox.Show(paperTooSmallMsg);
					return;
				}

				e.Graphics.DrawString(
					headerText, reportFont, Brushes.Black,
					new RectangleF(
						e.MarginBounds.Left,
						e.MarginBounds.Top,
						headerSize.Width,
						headerSize.Height));

				// Adds a 30-unit gap between the header and the grid. The grid's top below is
				// MarginBounds.Top plus this enlarged height.
				headerSize.Height += 30;
				#endregion Drawing report header.

				#region Prepare data for drawing grid.
				// Only visible text columns are printed, so button columns such as edit are
				// skipped. The loop that collects colNames must use the same filter so that the
				// count and the names agree.
				int visibleColumns = 0;
				foreach (DataGridViewColumn col in dgv.Columns)
				{
					if (col.Visible && col is DataGridViewTextBoxColumn)
					{
						visibleColumns++;
					}
				}

				// Courier New is monospaced, so 21 'M's measure exactly 21 characters of any text.
				int minWidth;

				// Minimum column width = width of 21 chars.
				minWidth = (int)Math.Floor(e.Graphics.MeasureString(string.Empty.PadLeft(21, 'M'), reportFont).Width);

				// Size of margins between columns: 10 * (n - 1).
				int cellMargin = 10;
				// Gaps between columns are tried at 10, then 5, then 0. If even gapless columns
				// overflow, each column gets an equal share. Example: margin width 500, 7 columns,
				// minWidth 80. 620, 590 and 560 all exceed 500, so cellMargin ends at 0 and
				// minWidth becomes 500 / 7 = 71.
				if ((visibleColumns*minWidth + (visibleColumns-1)*cellMargin) > e.MarginBounds.Width)
					cellMargin = 5;
				if ((visibleColumns*minWidth + (visibleColumns-1)*cellMargin) > e.MarginBounds.Width)
					cellMargin = 0;
				if ((visibleColumns*minWidth + (visibleColumns-1)*cellMargin) > e.MarginBounds.Width)
					// Width of table margin bigger than
					// size of document margin -> reduce size
					// of cell to simple average width.
					minWidth = e.MarginBounds.Width / visibleColumns;

				// An ArgumentOutOfRangeException while the drawer is built is treated as paper too
				// small for the table. The job is cancelled before the Tag is set.
				try
				{
					// Column headers passed to the drawer. They are handed over as they are,
					// independent of the column count found above.
					string[] colLabels = new string[] 
					{
						"Nr/rok/dzielnica aktu", "Data rejestracji (sporządzenia) aktu",
						"Data i godz. ostatniej modyfikacji dok.", "Autor modyfikacji",
						"Status dokumentu", "Data wysłania dokumentu", "Odpowiedź GUS/opis błędu"
					};

					// Names are taken in the grid's column order with the same filter as the
					// count, so the array is filled exactly.
					string[] colNames = new string[visibleColumns];
					int i = 0;
					foreach (DataGridViewColumn col in dgv.Columns)
					{
						if (col.Visible && col is DataGridViewTextBoxColumn)
						{
							colNames[i] = col.Name;
							i++;
						}
					}

					// Every column but the last gets minWidth. The last takes what remains, so
					// widths plus gaps add up to the margin width. Example: width 700, 7 columns,
					// minWidth 80, gap 10 gives a last column of 700 - 480 - 60 = 160. The shrunk
					// case above gives 500 - 426 - 0 = 74.
					int[] colWidths = new int[visibleColumns];
					for (int j = 0; j < colWidths.Length-1; j++)
						colWidths[j] = minWidth;

					colWidths[colWidths.Length-1] =
						e.MarginBounds.Width -
						(visibleColumns-1)*minWidth - (visibleColumns-1)*cellMargin;

					// Total width, per-column widths, the gap between cells and the labels go to
					// the drawer. It keeps them for every later page of this job.
					dgvDrawer = new DataGridViewDrawer(
						dgv, colNames,
						e.MarginBounds.Width,
						colWidths, cellMargin, 10, colLabels);
				}
				catch (ArgumentOutOfRangeException)
				{
					e.Cancel = true;
					MessageBox.Show(paperTooSmallMsg);
					return;
				}
				// Prepares the drawer before its first DrawNextPage. Storing it in the Tag is what
				// makes the next PrintPage call skip this setup.
				dgvDrawer.InitTextDrawing();
				dgv.Tag = dgvDrawer;
				#endregion Prepare data for drawing grid.
			}

			#region Drawing grid.
			// Number of rows DrawNextPage fit on this page. The checks below use it to decide
			// whether the job can go on.
			int drawnRows;
			try
			{
				// The grid is placed under the header and gets the margin height left after the
				// header, its 30-unit gap and the bottom space. On later pages both are zero, so
				// it gets the full margin height.
				dgvDrawer.DrawNextPage(
					e.Graphics, reportFont,
					Brushes.Black,
					e.MarginBounds.Left, e.MarginBounds.Top + (int)headerSize.Height,
					e.MarginBounds.Height - (int)headerSize.Height - headerBottomSpace,
					out drawnRows);
			}
			catch (ArgumentOutOfRangeException)
			{
				// Margins in e.MarginBounds are too small to draw table.
				if (!isFirstPass)
				{
					// On a page without a header, the full margin height cannot hold the table, so
					// retrying would not help. The job is cancelled and the Tag cleared.
					e.Cancel = true;
					dgv.Tag = null;
					MessageBox.Show(paperTooSmallMsg);
					return;
				}
				// On the first page the header may have left too little room. The drawer is reset
				// and the page counts as zero rows, so the rows start again on the next page with
				// the full height.
				dgvDrawer.InitTextDrawing();
				drawnRows = 0;
			}
			// Zero rows on a headerless page means no page of this size can hold a row. Without
			// this check HasMorePages would stay true and the job would produce empty pages
			// without end.
			if (drawnRows == 0 && !isFirstPass)
			{
				// Margins in e.MarginBounds are too small to draw table.
				e.Cancel = true;
				dgv.Tag = null;
				MessageBox.Show(paperTooSmallMsg);
				return;
			}
			else if (dgvDrawer.NoMoreRowsToDraw)
			{
				// All rows are drawn. Clearing the Tag lets the next print build a fresh header
				// and drawer.
				dgv.Tag = null;
				e.HasMorePages = false;
			}
			else
			{
				// PrintDocument calls this method again for the next page, which reuses the drawer
				// left in the Tag.
				e.HasMorePages = true;
			}
			#endregion Drawing grid.
		}

		private void SendStartToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The start and check menu entries both go through SendData and differ only in the
			// flag passed.
			SendData(false);
		}

		private void SendCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendData(true);
		}

		private void birthsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The report grids' edit handlers below also use tabPage1, tabPage2 and tabPage3 for
			// births, marriages and deaths.
			tabControl1.SelectedTab = tabPage1;
		}

		private void marriagesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage2;
		}

		private void deathsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage3;
		}

		private void sendReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage4;
		}

		private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The version shown comes from Application.ProductVersion.
			MessageBox.Show("DRADALIX" + Environment.NewLine + "wersja: " + Application.ProductVersion, "O programie");
		}

		/// <summary>
		/// Administration for the logged user; afterwards the districts and the ODBC data, which the
		/// window may have changed, are taken in.
		/// </summary>
		private void authDataAdminToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The reference is kept from before the dialog so that a replaced OdbcAuth can be
			// detected afterwards.
			OdbcData odbcAuth = adminData.OdbcAuth;
			new AdministrationForm(adminData, loggedUser, database).ShowDialog();
			if (adminData.OdbcAuth != odbcAuth)
			{
				// A new Database is opened with the new connection string. It is also handed to
				// Location, so location lookups use the same connection as the form.
				database = new Database(adminData.OdbcAuth.ConnectionString);
				DRADALIX.Location.Database = database;
			}
			// Districts are reloaded after every close of the dialog, whether or not the
			// connection changed.
			RefreshDistricts();
		}

		private void marriageManBirthDate_ValueChanged(object sender, EventArgs e)
		{
			// The new birth date is passed on to the first PESEL part of the same person, together
			// with that person's PESEL-unknown box.
			FillPeselBirthDate(MarriageManBirthDate, marriageManPesel1, marriageManPeselUnknown);
		}

		private void marriageWomanBirthDate_ValueChanged(object sender, EventArgs e)
		{
			FillPeselBirthDate(MarriageWomanBirthDate, marriageWomanPesel1, marriageWomanPeselUnknown);
		}
		
		private void marriageManCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountryChanged(MarriageManCountry, marriageManLocation, marriageManVoivodship);
		}
		
		private void marriageWomanCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountryChanged(MarriageWomanCountry, marriageWomanLocation, marriageWomanVoivodship);
		}

		/// <summary>
		/// Setting Value to 0 fires ValueChanged only if the value was not already 0; that handler
		/// would then write "000" into the text box. Clearing the text afterwards leaves it empty
		/// either way, so the save check below fails until the middle part is set again.
		/// </summary>
		private void marriageAddButton_Click(object sender, EventArgs e)
		{
			// Workaround for bug in Mono 1.1.13 version.
			// Mono incorrectly displays NumericUpDown.
			marriageManPesel2.Value = 0;
			marriageWomanPesel2.Value = 0;

			// Workaround for bug in Mono 1.1.13 version.
			// Mono's ComboBox doesn't set selected item to null.
			marriageManPesel2Text.Text = "";
			marriageWomanPesel2Text.Text = "";

			// The last argument is false here and true in the grid's edit handlers, which load an
			// existing record.
			ReadMarriage(
				MarriageHeadDistrict, MarriageHeadDocYear.Value, MarriageHeadDocNumber.Value, false);
		}

		private void marriageSearchButton_Click(object sender, EventArgs e)
		{
			SearchMarriage(
				MarriageHeadDistrict,
				MarriageHeadDocYear, MarriageHeadDocNumber, MarriageHeadRegistDate);
		}

		private void marriageSaveButton_Click(object sender, EventArgs e)
		{
			// The middle PESEL part's text is refilled only by the Pesel2 ValueChanged handlers.
			// An empty box that is still enabled therefore means the part was never set since the
			// last add. A disabled box is not checked.
			if (marriageManPesel2Text.Text.Length == 0 && marriageManPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL mężczyzny.");
				return;
			}
			if (marriageWomanPesel2Text.Text.Length == 0 && marriageWomanPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL kobiety.");
				return;
			}

			// Saving starts only after both PESEL checks pass. Each failure shows its own message
			// and returns.
			SaveMarriage();
		}

		private void marriageDGV_CellContentClick
			(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row. A click on the signature header sorts the grid by the
			// office column, and the ascending glyph is put on the signature header.
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				marriageDGV.Columns[e.ColumnIndex].Equals(marriageSignatureCol))
			{
				marriageDGV.Sort(marriageOfficeCol, ListSortDirection.Ascending);
				marriageSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}
			// Clicks outside the data rows or columns are ignored, so the row and column lookups
			// below stay in range.
			if (e.ColumnIndex < 0 || e.ColumnIndex >= marriageDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= marriageDGV.Rows.Count)
			{
				return;
			}

			DataGridViewRow selectedRow = marriageDGV.Rows[e.RowIndex];
			switch (marriageDGV.Columns[e.ColumnIndex].Name)
			{
				case "marriageEditCol":
					// The district is looked up by the text of its cell, and year and number are
					// converted with Convert.ToInt32. Passing true loads an existing record.
					ReadMarriage(
						District.GetDistrict(database, selectedRow.Cells["marriageDistrictCol"].Value.ToString()),
						Convert.ToInt32(selectedRow.Cells["marriageDocYearCol"].Value), Convert.ToInt32(selectedRow.Cells["marriageDocNumberCol"].Value),
						true);
					break;
				case "marriageDeleteCol":
					// Nothing is deleted unless the user answers Yes. The record's signature is
					// shown in the question.
					DialogResult result = MessageBox.Show("Czy na pewno usunąć akt o numerze '" + selectedRow.Cells["marriageSignatureCol"].Value + "'?", string.Empty, MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes)
					{
						try
						{
							// The record is deleted by office, district, year and number taken
							// from the row. The returned count is shown to the user.
							int i = Marriage.DeleteDataFromDb(
								database,
								selectedRow.Cells["marriageOfficeCol"].Value,
								selectedRow.Cells["marriageDistrictCol"].Value,
								selectedRow.Cells["marriageDocYearCol"].Value,
								selectedRow.Cells["marriageDocNumberCol"].Value);
							// Displaying deleted records number.
							MessageBox.Show("Liczba usuniętych wpisów: " + i);

							// Enable button 'Dodaj' if normal fields are filled.
							marriageAddButton.Enabled =
								MarriageHeadDistrict != null &&
								MarriageHeadDocNumber != null && MarriageHeadDocYear != null;
							// Refresh search list (selected district & doc year).
							SearchMarriage(MarriageHeadDistrict, MarriageHeadDocYear, MarriageHeadDocNumber, MarriageHeadRegistDate);
						}
						catch (Database.DbException exception)
						{
							// A database error leaves the grid as it was and shows the error's
							// message under a fixed heading.
							System.Windows.Forms.MessageBox.Show("Wystąpił błąd podczas usuwania wpisu z bazy danych." + Environment.NewLine +
								Environment.NewLine +
								"Komunikat błędu:" + Environment.NewLine +
								exception.Message);
						}
					}
					break;
				default:
					return;
			}
		}
		
		/// <summary>
		/// Same scheme as marriageDGV_CellContentClick, applied to death records and their columns.
		/// </summary>
		private void deathDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				deathDGV.Columns[e.ColumnIndex].Equals(deathSignatureCol))
			{
				deathDGV.Sort(deathOfficeCol, ListSortDirection.Ascending);
				deathSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}
			if (e.ColumnIndex < 0 || e.ColumnIndex >= deathDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= deathDGV.Rows.Count)
			{
				return;
			}

			DataGridViewRow selectedRow = deathDGV.Rows[e.RowIndex];
			switch (deathDGV.Columns[e.ColumnIndex].Name)
			{
				case "deathEditCol":
					ReadDeath(
						District.GetDistrict(database, selectedRow.Cells["deathDistrictCol"].Value.ToString()),
						Convert.ToInt32(selectedRow.Cells["deathDocYearCol"].Value),
						Convert.ToInt32(selectedRow.Cells["deathDocNumberCol"].Value),
						true);
					break;
				case "deathDeleteCol":
					DialogResult result = MessageBox.Show("Czy na pewno usunąć akt o numerze '" + selectedRow.Cells["deathSignatureCol"].Value + "'?", string.Empty, MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes)
					{
						try
						{
							int i = Death.DeleteDataFromDb(
								database,
								selectedRow.Cells["deathOfficeCol"].Value,
								selectedRow.Cells["deathDistrictCol"].Value,
								selectedRow.Cells["deathDocYearCol"].Value,
								selectedRow.Cells["deathDocNumberCol"].Value);
							// Displaying deleted records number.
							MessageBox.Show("Liczba usuniętych wpisów: " + i);
							
							// Enable button 'Dodaj' if normal fields are filled.
							deathAddButton.Enabled =
								DeathHeadDistrict != null &&
								DeathHeadDocNumber != null && DeathHeadDocYear != null;
							// Refresh search list (selected district & doc year).
							SearchDeath(DeathHeadDistrict, DeathHeadDocYear, DeathHeadDocNumber, DeathHeadRegistDate);
						}
						catch (Database.DbException exception)
						{
							System.Windows.Forms.MessageBox.Show("Wystąpił błąd podczas usuwania wpisu z bazy danych." + Environment.NewLine +
								Environment.NewLine +
								"Komunikat błędu:" + Environment.NewLine +
								exception.Message);
						}
					}
					break;
				default:
					return;
			}
		}

		private void deathAddButton_Click(object sender, EventArgs e)
		{
			// Workaround for bug in Mono 1.1.13 version.
			// Mono incorrectly displays NumericUpDown.
			deathPesel2.Value = 0;

			// Workaround for bug in Mono 1.1.13 version.
			// Mono's ComboBox doesn't set selected item to null.
			deathPesel2Text.Text = "";

			// As with marriages, the middle PESEL part is reset first, so the save check requires
			// it to be set again.
			ReadDeath(
				DeathHeadDistrict,
				DeathHeadDocYear.Value, DeathHeadDocNumber.Value, false);
		}

		private void deathSearchButton_Click(object sender, EventArgs e)
		{
			SearchDeath(
				DeathHeadDistrict,
				DeathHeadDocYear, DeathHeadDocNumber, DeathHeadRegistDate);
		}

		private void deathSaveButton_Click(object sender, EventArgs e)
		{
			// Same rule as the marriage save check: an empty but enabled middle PESEL text blocks
			// saving.
			if (deathPesel2Text.Text.Length == 0 && deathPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL.");
				return;
			}
			
			SaveDeath();
		}

		private void deathBirthDate_ValueChanged(object sender, EventArgs e)
		{
			//Set deathBirthDate field to unknown value
			SetDateUnknown(deathBirthDate, DateTimePickerFormat.Long);

			// Called after the date is marked unknown or known and before the PESEL birth-date
			// part is refreshed from the new date.
			SetDeathBirthAndDeathHour();
			FillPeselBirthDate(DeathBirthDate, deathPesel1, deathPeselUnknown);
		}

		private void deathCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountryChanged(DeathCountry, deathLocation, deathVoivodship);
		}

		private void birthMarriageDate_ValueChanged(object sender, EventArgs e)
		{
			//Set birthMarriageState field to unknown value
			SetDateUnknown(birthMarriageDate, DateTimePickerFormat.Long);
		}

		private void birthAddButton_Click(object sender, EventArgs e)
		{
			// Workaround for bug in Mono 1.1.13 version.
			// Mono incorrectly displays NumericUpDown.
			birthChildPesel2.Value = 0;
			birthMotherPesel2.Value = 0;
			birthFatherPesel2.Value = 0;

			// Workaround for bug in Mono 1.1.13 version.
			// Mono's ComboBox doesn't set selected item to null.
			birthMotherPesel2Text.Text = "";
			birthChildPesel2Text.Text = "";
			// All three PESEL middle parts are reset before a new birth record is read, so each
			// must be set again before saving.
			birthFatherPesel2Text.Text = "";

			ReadBirth(
				BirthHeadDistrict, BirthHeadDocYear.Value, BirthHeadDocNumber.Value, false);
		}

		private void birthSearchButton_Click(object sender, EventArgs e)
		{
			SearchBirth(
				BirthHeadDistrict,
				BirthHeadDocYear, BirthHeadDocNumber, BirthHeadRegistDate);
		}

		private void birthSaveButton_Click(object sender, EventArgs e)
		{
			// The checks run in the order child, mother, father. Only the first failure is
			// reported.
			if (birthChildPesel2Text.Text.Length == 0 && birthChildPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL dziecka.");
				return;
			}
			if (birthMotherPesel2Text.Text.Length == 0 && birthMotherPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL matki.");
				return;
			}
			if (birthFatherPesel2Text.Text.Length == 0 && birthFatherPesel2Text.Enabled)
			{
				MessageBox.Show("Proszę podać poprawny Nr ewidencyjny PESEL ojca.");
				return;
			}

			SaveBirth();
		}

		private void birthDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				birthDGV.Columns[e.ColumnIndex].Equals(birthSignatureCol))
			{
				birthDGV.Sort(birthOfficeCol, ListSortDirection.Ascending);
				birthSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}
			if (e.ColumnIndex < 0 || e.ColumnIndex >= birthDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= birthDGV.Rows.Count)
			{
				return;
			}

			DataGridViewRow selectedRow = birthDGV.Rows[e.RowIndex];
			switch (birthDGV.Columns[e.ColumnIndex].Name)
			{
				case "birthEditCol":
					// Same edit and delete scheme as the marriage grid, applied to birth records.
					ReadBirth(
						District.GetDistrict(database, selectedRow.Cells["birthDistrictCol"].Value.ToString()),
						Convert.ToInt32(selectedRow.Cells["birthDocYearCol"].Value),
						Convert.ToInt32(selectedRow.Cells["birthDocNumberCol"].Value),
						true);
					break;
				case "birthDeleteCol":
					DialogResult result = MessageBox.Show("Czy na pewno usunąć akt o numerze '" + selectedRow.Cells["birthSignatureCol"].Value + "'?", string.Empty, MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes)
					{
						try
						{
							int i = Birth.DeleteDataFromDb(
								database,
								selectedRow.Cells["birthOfficeCol"].Value,
								selectedRow.Cells["birthDistrictCol"].Value,
								selectedRow.Cells["birthDocYearCol"].Value,
								selectedRow.Cells["birthDocNumberCol"].Value);
							// Displaying deleted records number.
							MessageBox.Show("Liczba usuniętych wpisów: " + i);

							// Enable button 'Dodaj' if normal fields are filled.
							birthAddButton.Enabled =
								BirthHeadDistrict != null &&
								BirthHeadDocNumber != null && BirthHeadDocYear != null;
							// Refresh search list (selected district & doc year).
							SearchBirth(BirthHeadDistrict, BirthHeadDocYear, BirthHeadDocNumber, BirthHeadRegistDate);
						}
						catch (Database.DbException exception)
						{
							System.Windows.Forms.MessageBox.Show("Wystąpił błąd podczas usuwania wpisu z bazy danych." + Environment.NewLine +
								Environment.NewLine +
								"Komunikat błędu:" + Environment.NewLine +
								exception.Message);
						}
					}
					break;
				default:
					return;
			}
		}

		private void birthRegistDate_ValueChanged(object sender, EventArgs e)
		{
			// No date on the form may come after the registration date; the child's birth date
			// carries the hour, so it may fall anywhere in the registration day.
			birthChildBirthDate.MaxDate = birthRegistDate.Value.Date.AddDays(1).AddMinutes(-1);
			// The other dates on the form are capped at the registration value itself, including
			// its time of day.
			birthMotherBirthDate.MaxDate = birthRegistDate.Value;
			birthFatherBirthDate.MaxDate = birthRegistDate.Value;
			birthLastBirthDate.MaxDate = birthRegistDate.Value;
			birthMarriageDate.MaxDate = birthRegistDate.Value;
		}

		private void birthRegistReason_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The registration country list follows the reason first. The save button state is
			// then recomputed.
			SelectRegistCountry(BirthRegistReason, birthRegistCountry);
			EnableBirthSaveButton();
		}

		private void birthLiveliness_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A liveliness change sets the embryo-death field and then the birth orders of the
			// further children of a multiple birth.
			SetEmbryoDeath(BirthLiveliness, birthEmbryoDeath);
			SetPluralControlsBirthOrder();
		}

		private void birthLastBirthDate_ValueChanged(object sender, EventArgs e)
		{
			SetDateUnknown(birthLastBirthDate, DateTimePickerFormat.Long);
		}

		private void birthChildBirthDate_ValueChanged(object sender, EventArgs e)
		{
			FillPeselBirthDate(BirthChildBirthDate, birthChildPesel1, birthChildPeselUnknown);
			// The minimum birth order is recomputed whenever the child's or the mother's birth
			// date changes.
			SetBirthOrderMin();
		}

		private void birthMotherBirthDate_ValueChanged(object sender, EventArgs e)
		{
			SetDateUnknown(birthMotherBirthDate, DateTimePickerFormat.Long);
			FillPeselBirthDate(BirthMotherBirthDate, birthMotherPesel1, birthMotherPeselUnknown);
			SetBirthOrderMin();
		}

		private void birthFatherBirthDate_ValueChanged(object sender, EventArgs e)
		{
			SetDateUnknown(birthFatherBirthDate, DateTimePickerFormat.Long);
			FillPeselBirthDate(BirthFatherBirthDate, birthFatherPesel1, birthFatherPeselUnknown);
		}

		private void birthChildGender_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselGender(BirthChildGender, birthChildPesel3);
			// The part-3 handler is called directly with null arguments, which it does not read.
			// This recomputes the control part right after the gender part is filled.
			birthChildPesel3_SelectedIndexChanged(null, null);
		}

		private void birthChildPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// An unknown PESEL disables the whole PESEL group.
			birthChildPesel.Enabled = !birthChildPeselUnknown.Checked;
		}

		private void birthMotherPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			birthMotherPesel.Enabled = !birthMotherPeselUnknown.Checked;
			// The change also goes to the further children of a multiple birth, as the mother's
			// PESEL handlers do.
			FillPluralBirthMotherPesel();
		}

		private void birthFatherPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			birthFatherPesel.Enabled = !birthFatherPeselUnknown.Checked;
		}

		private void birthChildPesel1_TextChanged(object sender, EventArgs e)
		{
			// Each change to parts 1, 2 or 3 of a PESEL recomputes the control part (part 4) from
			// all three current parts.
			FillPeselControlCode(birthChildPesel1.Text, (int)birthChildPesel2.Value, birthChildPesel3.SelectedItem, birthChildPesel4);
		}

		private void birthChildPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthChildPesel1.Text, (int)birthChildPesel2.Value, birthChildPesel3.SelectedItem, birthChildPesel4);
			// Part 2 is mirrored into its text box as three digits, which is what the save check
			// tests.
			birthChildPesel2Text.Text = string.Format("{0:000}", birthChildPesel2.Value);
		}

		private void birthChildPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthChildPesel1.Text, (int)birthChildPesel2.Value, birthChildPesel3.SelectedItem, birthChildPesel4);
		}

		// The mother's PESEL is copied to the further children of a multiple birth.
		private void birthMotherPesel1_TextChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthMotherPesel1.Text, (int)birthMotherPesel2.Value, birthMotherPesel3.SelectedItem, birthMotherPesel4);
			FillPluralBirthMotherPesel();
		}

		private void birthMotherPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthMotherPesel1.Text, (int)birthMotherPesel2.Value, birthMotherPesel3.SelectedItem, birthMotherPesel4);
			birthMotherPesel2Text.Text = string.Format("{0:000}", birthMotherPesel2.Value);
			FillPluralBirthMotherPesel();
		}

		private void birthMotherPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthMotherPesel1.Text, (int)birthMotherPesel2.Value, birthMotherPesel3.SelectedItem, birthMotherPesel4);
			FillPluralBirthMotherPesel();
		}

		private void birthFatherPesel1_TextChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthFatherPesel1.Text, (int)birthFatherPesel2.Value, birthFatherPesel3.SelectedItem, birthFatherPesel4);
		}

		private void birthFatherPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthFatherPesel1.Text, (int)birthFatherPesel2.Value, birthFatherPesel3.SelectedItem, birthFatherPesel4);
			birthFatherPesel2Text.Text = string.Format("{0:000}", birthFatherPesel2.Value);
		}

		private void birthFatherPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(birthFatherPesel1.Text, (int)birthFatherPesel2.Value, birthFatherPesel3.SelectedItem, birthFatherPesel4);
		}

		private void birthMotherCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountryChanged(BirthMotherCountry, birthMotherLocation, birthMotherVoivodship);
		}

		private void birthFatherCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountryChanged(BirthFatherCountry, birthFatherLocation, birthFatherVoivodship);
		}

		private void birthMotherVoivodship_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Location lists cascade: a voivodship choice fills poviats, a poviat fills communes,
			// and a commune fills localities.
			SelectPoviats(BirthMotherVoivodship, birthMotherPoviat);
		}

		private void birthFatherVoivodship_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectPoviats(BirthFatherVoivodship, birthFatherPoviat);
		}

		private void birthMotherPoviat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectCommunes(BirthMotherPoviat, birthMotherCommune);
		}

		private void birthFatherPoviat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectCommunes(BirthFatherPoviat, birthFatherCommune);
		}

		private void birthMotherCommune_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectLocalities(BirthMotherCommune, birthMotherLocality);
		}

		private void birthFatherCommune_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectLocalities(BirthFatherCommune, birthFatherLocality);
		}

		private void birthMotherLocationUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// The unknown-location box acts on the country list, the top of the cascade.
			LocationUnknownChanged(birthMotherLocationUnknown.Checked, birthMotherCountry);
		}

		private void birthFatherLocationUnknown_CheckedChanged(object sender, EventArgs e)
		{
			LocationUnknownChanged(birthFatherLocationUnknown.Checked, birthFatherCountry);
		}

		private void birthChildNationalityUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNationalityUnknown(birthChildNationalityUnknown.Checked, birthChildNationality);
		}

		private void birthChildWeightUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// Each unknown box switches its numeric field through SetNumberUnknown.
			SetNumberUnknown(birthChildWeightUnknown.Checked, birthChildWeight);
		}

		private void birthChildLengthUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(birthChildLengthUnknown.Checked, birthChildLength);
		}

		private void birthPregnancyPeriodUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(birthPregnancyPeriodUnknown.Checked, birthPregnancyPeriod);
		}

		// The birth orders of the further children of a multiple birth follow the main ones.
		private void birthGeneralBirthOrderUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(birthGeneralBirthOrderUnknown.Checked, birthGeneralBirthOrder);
			SetPluralControlsBirthOrder();
		}

		private void birthLiveBirthOrderUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(birthLiveBirthOrderUnknown.Checked, birthLiveBirthOrder);
			SetPluralControlsBirthOrder();
		}

		private void birthMarriageBirthOrderUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(birthMarriageBirthOrderUnknown.Checked, birthMarriageBirthOrder);
			SetPluralControlsBirthOrder();
		}

		private void marriageRegistDate_ValueChanged(object sender, EventArgs e)
		{
			// Marriage date and both birth dates are capped at the registration date. The end year
			// of a previous marriage is capped at the registration year.
			marriageMarriageDate.MaxDate = marriageRegistDate.Value;
			marriageManBirthDate.MaxDate = marriageRegistDate.Value;
			marriageWomanBirthDate.MaxDate = marriageRegistDate.Value;

			marriageManLastMarriageEndYear.Maximum = marriageRegistDate.Value.Year;
			marriageWomanLastMarriageEndYear.Maximum = marriageRegistDate.Value.Year;
		}

		private void marriageManPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// Unknown and foreign PESEL exclude each other: checking one unchecks the other. That
			// fires the other handler, and both leave the PESEL group enabled only when neither
			// box is checked.
			if (marriageManPeselUnknown.Checked)
			{
				marriageManPeselForeign.Checked = false;
			}
			marriageManPesel.Enabled =
				!marriageManPeselUnknown.Checked && !marriageManPeselForeign.Checked;
		}

		private void marriageWomanPeselUnknown_CheckedChanged(object sender, EventArgs e)
		{
			if (marriageWomanPeselUnknown.Checked)
			{
				marriageWomanPeselForeign.Checked = false;
			}
			marriageWomanPesel.Enabled =
				!marriageWomanPeselUnknown.Checked && !marriageWomanPeselForeign.Checked;
		}

		private void marriageManPesel1_TextChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(marriageManPesel1.Text, (int)marriageManPesel2.Value, marriageManPesel3.SelectedItem, marriageManPesel4);
		}

		private void marriageManPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(marriageManPesel1.Text, (int)marriageManPesel2.Value, marriageManPesel3.SelectedItem, marriageManPesel4);
			// The middle PESEL part is copied to marriageManPesel2Text as three digits, for example 7 becomes
			// "007". This is the text that the save check tests.
			marriageManPesel2Text.Text = string.Format("{0:000}", marriageManPesel2.Value);
		}

		private void marriageManPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(marriageManPesel1.Text, (int)marriageManPesel2.Value, marriageManPesel3.SelectedItem, marriageManPesel4);
		}

		private void marriageWomanPesel1_TextChanged(object sender, EventArgs e)
		{
			// Same control-part recomputation as for the man's PESEL.
			FillPeselControlCode(marriageWomanPesel1.Text, (int)marriageWomanPesel2.Value, marriageWomanPesel3.SelectedItem, marriageWomanPesel4);
		}

		private void marriageWomanPesel2_ValueChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(marriageWomanPesel1.Text, (int)marriageWomanPesel2.Value, marriageWomanPesel3.SelectedItem, marriageWomanPesel4);
			marriageWomanPesel2Text.Text = string.Format("{0:000}", marriageWomanPesel2.Value);
		}

		private void marriageWomanPesel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillPeselControlCode(marriageWomanPesel1.Text, (int)marriageWomanPesel2.Value, marriageWomanPesel3.SelectedItem, marriageWomanPesel4);
		}

		private void marriageManVoivodship_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectPoviats(MarriageManVoivodship, marriageManPoviat);
		}

		private void marriageWomanVoivodship_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectPoviats(MarriageWomanVoivodship, marriageWomanPoviat);
		}

		private void marriageManPoviat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectCommunes(MarriageManPoviat, marriageManCommune);
		}

		private void marriageWomanPoviat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectCommunes(MarriageWomanPoviat, marriageWomanCommune);
		}

		private void marriageManCommune_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectLocalities(MarriageManCommune, marriageManLocality);
		}

		private void marriageWomanCommune_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectLocalities(MarriageWomanCommune, marriageWomanLocality);
		}
			
		private void marriageManPeselForeign_CheckedChanged(object sender, EventArgs e)
		{
			// The mirror of marriageManPeselUnknown_CheckedChanged, so the two boxes never stay
			// checked together.
			if (marriageManPeselForeign.Checked)
			{
				marriageManPeselUnknown.Checked = false;
			}
			
			marriageManPesel.Enabled =
				!marriageManPeselUnknown.Checked && !marriageManPeselForeign.Checked;
		}

		private void marriageWomanPeselForeign_CheckedChanged(object sender, EventArgs e)
		{
			if (marriageWomanPeselForeign.Checked)
			{
				marriageWomanPeselUnknown.Checked = false;
			}
			
			marriageWomanPesel.Enabled =
				!marriageWomanPeselUnknown.Checked && !marriageWomanPeselForeign.Checked;
		}
				
		private void marriageRegistReason_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Read once, so the country, the dictionary items and the unknown controls all follow
			// the same reason.
			IDictionaryElement reason = MarriageRegistReason;
			
			SelectRegistCountry(reason, marriageRegistCountry);

			// The three "unknown" choices are fetched from the dictionaries by their codes. They
			// are added to or removed from their lists depending on the reason.
			IDictionaryElement faithUnknown = dictionaries.GetElement("Faith", "NNN");
			IDictionaryElement manMaritalStatus = dictionaries.GetElement("MarriageManMaritalStatus", "N");
			IDictionaryElement womanMaritalStatus = dictionaries.GetElement("MarriageWomanMaritalStatus", "N");

			// Any reason other than code "0", including none, allows unknown values. The unknown
			// choices are added and the unknown boxes enabled and shown.
			if (reason == null || !reason.Code.Equals("0"))
			{
                // Contains is checked first so that repeated reason changes do not add an item
                // twice.
                if (!marriageFaith.Items.Contains(faithUnknown))
					marriageFaith.Items.Add(faithUnknown);
                
                if (!marriageManMaritalStatus.Items.Contains(manMaritalStatus))
					marriageManMaritalStatus.Items.Add(manMaritalStatus);

                if (!marriageWomanMaritalStatus.Items.Contains(womanMaritalStatus))
					marriageWomanMaritalStatus.Items.Add(womanMaritalStatus);

				marriageManLocationUnknown.Enabled = true;
				marriageWomanLocationUnknown.Enabled = true;
				marriageManNationalityUnknown.Enabled = true;
				marriageWomanNationalityUnknown.Enabled = true;

				M_DataUrodzenia_Nieznany.Visible = true;
				K_DataUrodzenia_Nieznany.Visible = true;
			}
			else
			{
				// For reason "0" the unknown choices are removed; Contains avoids removing an item
				// that is absent.
				if (marriageFaith.Items.Contains(faithUnknown))
					marriageFaith.Items.Remove(faithUnknown);

				if (marriageManMaritalStatus.Items.Contains(manMaritalStatus))
					marriageManMaritalStatus.Items.Remove(manMaritalStatus);

				if (marriageWomanMaritalStatus.Items.Contains(womanMaritalStatus))
					marriageWomanMaritalStatus.Items.Remove(womanMaritalStatus);

				// Each box is unchecked before it is disabled or hidden, so no unknown state stays
				// set in a control the user can no longer change.
				marriageManLocationUnknown.Checked = false;
				marriageWomanLocationUnknown.Checked = false;
				marriageManLocationUnknown.Enabled = false;
				marriageWomanLocationUnknown.Enabled = false;

				marriageManNationalityUnknown.Checked = false;
				marriageWomanNationalityUnknown.Checked = false;
				marriageManNationalityUnknown.Enabled = false;
				marriageWomanNationalityUnknown.Enabled = false;

				M_DataUrodzenia_Nieznany.Visible = false;
				M_DataUrodzenia_Nieznany.Checked = false;
				K_DataUrodzenia_Nieznany.Visible = false;
				K_DataUrodzenia_Nieznany.Checked = false;
			}
		}
		
		private void marriageManLastMarriageEndYearUnknown_CheckedChanged(object sender, EventArgs e)
		{
			// The unknown box switches the end-year field through SetYearUnknown.
			SetYearUnknown(marriageManLastMarriageEndYearUnknown.Checked, marriageManLastMarriageEndYear);
		}

		private void marriageWomanLastMarriageEndYearUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetYearUnknown(marriageWomanLastMarriageEndYearUnknown.Checked, marriageWomanLastMarriageEndYear);
		}

		private void marriageManMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A marital status change updates both the end year of the last marriage and the
			// which-marriage field, each with its unknown box.
			SetLastMarriageEndYear(MarriageManMaritalStatus, marriageManLastMarriageEndYear, marriageManLastMarriageEndYearUnknown);
			SetWhichMarriage(MarriageManMaritalStatus, marriageManWhichMarriage, marriageManWhichMarriageUnknown);
		}

		private void marriageWomanMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetLastMarriageEndYear(MarriageWomanMaritalStatus, marriageWomanLastMarriageEndYear, marriageWomanLastMarriageEndYearUnknown);
			SetWhichMarriage(MarriageWomanMaritalStatus, marriageWomanWhichMarriage, marriageWomanWhichMarriageUnknown);
		}

		private void marriageManWhichMarriageUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(marriageManWhichMarriageUnknown.Checked, marriageManWhichMarriage);
		}

		private void marriageWomanWhichMarriageUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNumberUnknown(marriageWomanWhichMarriageUnknown.Checked, marriageWomanWhichMarriage);
		}

		private void marriageManLocationUnknown_CheckedChanged(object sender, EventArgs e)
		{
			LocationUnknownChanged(marriageManLocationUnknown.Checked, marriageManCountry);
		}

		private void marriageWomanLocationUnknown_CheckedChanged(object sender, EventArgs e)
		{
			LocationUnknownChanged(marriageWomanLocationUnknown.Checked, marriageWomanCountry);
		}

		private void marriageManNationalityUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNationalityUnknown(marriageManNationalityUnknown.Checked, marriageManNationality);
		}

		private void marriageWomanNationalityUnknown_CheckedChanged(object sender, EventArgs e)
		{
			SetNationalityUnknown(marriageWomanNationalityUnknown.Checked, marriageWomanNationality);
		}

		private void reportMarriageDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same header-sort rule as the record grids. In the report grids, only the edit column
			// acts.
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				reportMarriageDGV.Columns[e.ColumnIndex].Equals(reportMarriageSignatureCol))
			{
				reportMarriageDGV.Sort(reportMarriageOfficeCol, ListSortDirection.Ascending);
				reportMarriageSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}

			if (e.ColumnIndex < 0 || e.ColumnIndex >= reportMarriageDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= reportMarriageDGV.Rows.Count)
			{
				return;
			}

			if (!reportMarriageDGV.Columns[e.ColumnIndex].Name.Equals("reportMarriageEditCol"))
			{
				return;
			}

			DataGridViewRow selectedRow = reportMarriageDGV.Rows[e.RowIndex];
			// Loads the record from the report row into its form and then switches to that form's
			// tab.
			ReadMarriage(
				District.GetDistrict(database, selectedRow.Cells["reportMarriageDistrictCol"].Value.ToString()),
				Convert.ToInt32(selectedRow.Cells["reportMarriageDocYearCol"].Value),
				Convert.ToInt32(selectedRow.Cells["reportMarriageDocNumberCol"].Value),
				true);
			tabControl1.SelectedTab = tabPage2;
		}
		
		private void reportDeathDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				reportDeathDGV.Columns[e.ColumnIndex].Equals(reportDeathSignatureCol))
			{
				reportDeathDGV.Sort(reportDeathOfficeCol, ListSortDirection.Ascending);
				reportDeathSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}

			if (e.ColumnIndex < 0 || e.ColumnIndex >= reportDeathDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= reportDeathDGV.Rows.Count)
			{
				return;
			}

			if (!reportDeathDGV.Columns[e.ColumnIndex].Name.Equals("reportDeathEditCol"))
			{
				return;
			}

			DataGridViewRow selectedRow = reportDeathDGV.Rows[e.RowIndex];
			// Same as the marriage report handler, for deaths and the deaths tab.
			ReadDeath(
				District.GetDistrict(database, selectedRow.Cells["reportDeathDistrictCol"].Value.ToString()),
				Convert.ToInt32(selectedRow.Cells["reportDeathDocYearCol"].Value),
				Convert.ToInt32(selectedRow.Cells["reportDeathDocNumberCol"].Value),
				true);
			tabControl1.SelectedTab = tabPage3;
		}

		private void reportBirthDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex == -1 &&
				reportBirthDGV.Columns[e.ColumnIndex].Equals(reportBirthSignatureCol))
			{
				reportBirthDGV.Sort(reportBirthOfficeCol, ListSortDirection.Ascending);
				reportBirthSignatureCol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return;
			}

			if (e.ColumnIndex < 0 || e.ColumnIndex >= reportBirthDGV.Columns.Count ||
				e.RowIndex < 0 || e.RowIndex >= reportBirthDGV.Rows.Count)
			{
				return;
			}

			if (!reportBirthDGV.Columns[e.ColumnIndex].Name.Equals("reportBirthEditCol"))
			{
				return;
			}

			DataGridViewRow selectedRow = reportBirthDGV.Rows[e.RowIndex];
			// Same as the marriage report handler, for births and the births tab.
			ReadBirth(
				District.GetDistrict(database, selectedRow.Cells["reportBirthDistrictCol"].Value.ToString()),
				Convert.ToInt32(selectedRow.Cells["reportBirthDocYearCol"].Value),
				Convert.ToInt32(selectedRow.Cells["reportBirthDocNumberCol"].Value),
				true);
			tabControl1.SelectedTab = tabPage1;
		}

		/// <summary>
		/// Lists the sends of the chosen kind of record by the head's filters; only the grid of
		/// that kind is shown, and it is the one that Document_PrintPage prints.
		/// </summary>
		private void reportGenerate_Click(object sender, EventArgs e)
		{
			DataGridView dgv;
			SendTable model;
			// Index 1 gives marriages and 2 gives deaths. Any other index, including 0 and -1,
			// gives births.
			switch (reportHeadDocType.SelectedIndex)
			{
				case 1:
					// The new SendTable is stored in its field as well. Document_PrintPage reads
					// it from there for the header filters.
					model = marriageSendTable = new MarriageSendTable(officeBMD, ReportHeadDistrict, ReportHeadDocYear, ReportHeadDocNumber, ReportHeadRegistDate);
					dgv = reportMarriageDGV;
					break;
				case 2:
					model = deathSendTable = new DeathSendTable(officeBMD, ReportHeadDistrict, ReportHeadDocYear, ReportHeadDocNumber, ReportHeadRegistDate);
					dgv = reportDeathDGV;
					break;
				default:
					model = birthSendTable = new BirthSendTable(officeBMD, ReportHeadDistrict, ReportHeadDocYear, ReportHeadDocNumber, ReportHeadRegistDate);
					dgv = reportBirthDGV;
					break;
			}
			// Fills the chosen grid from the database using the new table's filters.
			FillSearchDGV(dgv, model, database);
			// Hides every other control in the panel. Document_PrintPage relies on this to tell
			// which report is shown.
			foreach (Control c in splitContainer4.Panel2.Controls)
				c.Visible = c == dgv;
			// Uncovering the panel is what lets Document_PrintPage print, and the print button is
			// shown with it.
			splitContainer4.Panel2Collapsed = false;
			reportPrint.Visible = true;
		}

		/// <summary>
		/// Prints the report grid shown on the printer chosen in the print dialog.
		/// </summary>
		private void reportPrint_Click(object sender, EventArgs e)
		{
			PrintDocument document = new PrintDocument();
			// Mono draws a printer's text in points, whatever the page unit and scale, so the page
			// is laid out in points there.
			document.PrintPage += delegate(object s, PrintPageEventArgs args)
			{
				args.Graphics.PageUnit = GraphicsUnit.Point;
				// The margin and page bounds arrive in hundredths of an inch. They are converted
				// to points and put into a new PrintPageEventArgs, so Document_PrintPage works in
				// one unit throughout.
				PrintPageEventArgs page = new PrintPageEventArgs(args.Graphics, ToPoints(args.MarginBounds), ToPoints(args.PageBounds), args.PageSettings);
				Document_PrintPage(s, page);
				// Cancel and HasMorePages are copied back, so the real job follows
				// Document_PrintPage's decisions on each page.
				args.Cancel = page.Cancel;
				args.HasMorePages = page.HasMorePages;
			};
			PrintDialog dialog = new PrintDialog();
			// The dialog is given the document, so the printer chosen there is the one Print uses.
			// Nothing is printed unless the user confirms with OK.
			dialog.Document = document;
			if (dialog.ShowDialog() == DialogResult.OK)
				document.Print();
		}

		/// <summary>
		/// Turns hundredths of an inch into points.
		/// </summary>
		private static Rectangle ToPoints(Rectangle r)
		{
			// One inch is 100 hundredths and 72 points, so each value is multiplied by 72 and then
			// divided by 100. Example: 850 becomes 61200 / 100 = 612. Multiplying first keeps the
			// integer division from losing more than the fraction.
			return new Rectangle(r.X * 72 / 100, r.Y * 72 / 100, r.Width * 72 / 100, r.Height * 72 / 100);
		}

		private static void SelectRegistCountry(IDictionaryElement registReason, ComboBox country)
		{
			// The local country is added or removed as an item, depending on the reason.
			Location.Country localCountry = DRADALIX.Location.Country.Local;
			
			// Reason code "1" removes the local country from the list and leaves the list open for
			// a choice.
			if (registReason != null && registReason.Code.Equals("1"))
			{
				if (country.Items.Contains(localCountry))
					country.Items.Remove(localCountry);

				country.Enabled = true;
			}
			else
			{
				// Every other reason, including none, restores the local country and selects it.
				// Contains keeps it from being added twice.
				if (!country.Items.Contains(localCountry))
					country.Items.Add(localCountry);

				country.SelectedItem = localCountry;

				// Special case: document without registry.
				if (registReason != null && registReason.Code.Equals("0"))
				{
					// The country is fixed at the local one and cannot be changed.
					country.Enabled = false;
				}
				else
				{
					country.Enabled = true;
				}
			}
		}
	}
}
