/*
 * Helpers for the views of the three tabs and the links between their inputs. FillSearchDGV and
 * the Show and Hide methods switch each tab's lower pane between the search grid and the case
 * controls. The static behaviours keep linked inputs consistent: an unknown box disables and
 * clears its input, a country other than local disables the address panel, and a voivodship,
 * poviat or commune choice refills the next list from the database. SetEmbryoDeath limits the
 * embryo-death list by liveliness.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    public partial class Form1
    {
        #region fill datagridview/bindingsource

        /// <summary>
        /// Each search binds a new BindingSource. On a database error the message is shown and the
        /// grid's rows are cleared, while its previous DataSource is not replaced.
        /// </summary>
        private static void FillSearchDGV(DataGridView dgv, OfficeBMDDocTable table, IDatabase db)
        {
            BindingSource bs = new BindingSource();

            try
            {
                bs.DataSource = table.GetTable(db);
            }
            catch (Database.DbException dex)
            {
                MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy." + Environment.NewLine +
                    Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                dgv.Rows.Clear();
                return;
            }
            dgv.DataSource = bs;
        }

        #endregion fill datagridview/bindingsource

        #region show/hide controls

        /// <summary>
        /// The pane is collapsed while visibility changes and opened again afterwards. Every child
        /// is made visible, then the grid and, when given, the plural-birth panel are hidden again,
        /// so only the case controls remain; focus goes to f, and the save button is shown.
        /// </summary>
        private static void ShowCaseControls(SplitContainer sc, Control f, DataGridView dgv, Panel p, Button b)
        {
            sc.Panel2Collapsed = true;

            foreach (Control c in sc.Panel2.Controls)
            {
                c.Visible = true;
            }

            dgv.Visible = false;
            if (p!=null)
                p.Visible = false;
            sc.Panel2Collapsed = false;
            f.Focus();
            b.Visible = true;
        }

        /// <summary>
        /// Mirror of ShowCaseControls: every child is hidden, the grid is shown, and the save
        /// button and optional navigation button are hidden.
        /// </summary>
        private static void ShowTableControls(SplitContainer sc, DataGridView dgv, Button b, Button b2)
        {
            sc.Panel2Collapsed = true;

            foreach (Control c in sc.Panel2.Controls)
            {
                c.Visible = false;
            }

            dgv.Visible = true;
            sc.Panel2Collapsed = false;
            b.Visible = false;
            if (b2 != null)
                b2.Visible = false;
        }

        /// <summary>
        /// Only the plural-birth panel and panel1 stay visible; here the pane is opened without
        /// first being collapsed.
        /// </summary>
        private void ShowPluralBirthControls()
        {
            foreach (Control c in this.splitContainer1.Panel2.Controls)
            {
                c.Visible = false;
            }

            this.birthPluralBirthPanel.Visible = true;
            this.panel1.Visible = true;
            this.splitContainer1.Panel2Collapsed = false;
        }

        /// <summary>
        /// b1 is disabled rather than hidden, while b2 and the optional b3 are hidden.
        /// </summary>
        private static void HideControls(SplitContainer sc, Button b1, Button b2, Button b3)
        {
            sc.Panel2Collapsed = true;
            b1.Enabled = false;
            b2.Visible = false;
            if (b3 != null)
                b3.Visible = false;
        }


        #endregion show/hide controls

        #region static behaviours

        /// <summary>
        /// Marking the location unknown clears the country with index -1 and disables the box;
        /// removing the mark only enables it again, still empty.
        /// </summary>
        private static void LocationUnknownChanged(bool locationUnknown, ComboBox country)
        {
            if (locationUnknown)
            {
                country.Enabled = false;
                country.SelectedIndex = -1;
            }
            else
            {
                country.Enabled = true;
            }
        }

        /// <summary>
        /// Null counts as not local: the address panel is disabled and the voivodship is cleared
        /// both by index and by text, so no typed text stays behind.
        /// </summary>
        private static void CountryChanged(Location.Country country, Panel location, ComboBox voivodship)
        {
            if (country == null || !country.Equals(DRADALIX.Location.Country.Local))
            {
                location.Enabled = false;
                voivodship.SelectedIndex = -1;
                voivodship.Text = string.Empty;
            }
            else
            {
                location.Enabled = true;
            }
        }

        /// <summary>
        /// The list is always emptied first, so a null voivodship or a failed read leaves it empty
        /// with nothing selected.
        /// </summary>
        private static void SelectPoviats(Location.Voivodship voivodship, ComboBox poviat)
        {
            poviat.SelectedIndex = -1;
            poviat.Items.Clear();

            if (voivodship != null)
            {
                try
                {
                    poviat.Items.AddRange(DRADALIX.Location.Poviat.GetPoviats(voivodship));
                }
                catch (Database.DbException dex)
                {
                    MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Nie można odświeżyć listy powiatów dla wybranego województwa." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for communes: cleared first and refilled only for a non-null poviat.
        /// </summary>
        private static void SelectCommunes(Location.Poviat poviat, ComboBox commune)
        {
            commune.SelectedIndex = -1;
            commune.Items.Clear();

            if (poviat != null)
            {
                try
                {
                    commune.Items.AddRange(DRADALIX.Location.Commune.GetCommunes(poviat));
                }
                catch (Database.DbException dex)
                {
                    MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Nie można odświeżyć listy gmin dla wybranego powiatu." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for localities, with one addition below.
        /// </summary>
        private static void SelectLocalities(Location.Commune commune, ComboBox locality)
        {
            locality.SelectedIndex = -1;
            locality.Items.Clear();

            if (commune != null)
            {
                try
                {
                    locality.Items.AddRange(DRADALIX.Location.Locality.GetLocalities(commune));
                }
                catch (Database.DbException dex)
                {
                    MessageBox.Show("Wystąpił błąd podczas czytania danych z bazy. Nie można odświeżyć listy miejscowości dla wybranej gminy." + Environment.NewLine +
                        Environment.NewLine + "Komunikat błędu:" + Environment.NewLine + dex.Message);
                }

                // A commune with exactly one locality has that locality selected at once.
                if (locality.Items.Count == 1)
                    locality.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unknown nationality clears the selection before the box is disabled; removing the mark
        /// only enables it again.
        /// </summary>
        private void SetNationalityUnknown(bool isUnknown, ComboBox nationality)
        {
            if (isUnknown)
            {
                nationality.SelectedIndex = -1;
                nationality.Enabled = false;
            }
            else
            {
                nationality.Enabled = true;
            }
        }

        /// <summary>
        /// The value is set to Maximum before Text is blanked, so the control holds an in-range
        /// value while it shows nothing.
        /// </summary>
        private static void SetYearUnknown(bool isUnknown, NumericUpDown nud)
        {
            if (isUnknown)
            {
                nud.Enabled = false;
                nud.Value = nud.Maximum;
                nud.Text = string.Empty;
            }
            else
            {
                nud.Enabled = true;
            }
        }

        /// <summary>
        /// An unchecked picker switches to the Custom format, so what it shows depends on its
        /// CustomFormat; a checked picker returns to defaultFormat.
        /// </summary>
        private static void SetDateUnknown(DateTimePicker dtp, DateTimePickerFormat defaultFormat)
        {
            if (!dtp.Checked)
            {
                dtp.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dtp.Format = defaultFormat;
            }
        }

        /// <summary>
        /// Liveliness code "2" removes the "N" element of "EmbryoDeath" and enables the box. A null
        /// liveliness adds "N" back if it is missing and enables the box. Any other code adds "N"
        /// if missing, selects it and disables the box; for example, code "1" leaves "N" selected
        /// and locked.
        /// </summary>
        private void SetEmbryoDeath(IDictionaryElement liveliness, ComboBox embryoDeath)
        {
            IDictionaryElement de = this.dictionaries.GetElement("EmbryoDeath", "N");

            if (liveliness != null && liveliness.Code.Equals("2"))
            {
                if (embryoDeath.Items.Contains(de))
                    embryoDeath.Items.Remove(de);
                embryoDeath.Enabled = true;
            }
            else
            {
                if (!embryoDeath.Items.Contains(de))
                    embryoDeath.Items.Add(de);

                if (liveliness == null)
                {
                    embryoDeath.Enabled = true;
                }
                else
                {
                    embryoDeath.SelectedItem = de;
                    embryoDeath.Enabled = false;
                }
            }
        }
        #endregion static behaviours
    }
}
