using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElleNia.Components.Forms;
using Xunit;

namespace DRADALIX.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Answers every message box the code under test opens with Yes (which also closes an OK
        /// box) and keeps its text.
        /// </summary>
        private sealed class MessageBoxAnswerer : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            private readonly Timer timer = new Timer();

            public MessageBoxAnswerer()
            {
                // Windows Forms timer ticks run on the UI thread. That thread keeps pumping
                // messages while a modal message box is open, so each box is answered from inside
                // its own loop.
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // Finds the box by a private form type name and field of the MessageBox
                    // implementation the tests run on. Only boxes still waiting for an answer are
                    // taken, one per tick. A box opened right after is answered on a later tick.
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            // Setting DialogResult on a modal form closes it.
                            f.DialogResult = DialogResult.Yes;
                            return;
                        }
                };
                timer.Start();
            }

            public string Last
            {
                // Throws when no box has been shown yet.
                get { return Messages[Messages.Count - 1]; }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static T Get<T>(object form, string field)
        {
            // Controls are found by their private field names. Renaming a designer field makes the
            // lookup fail.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Form form, string button)
        {
            // PerformClick does nothing unless the button is visible and enabled. That is why the
            // tests show the form and open the right tab first.
            Get<Button>(form, button).PerformClick();
        }

        private static void Type(Form form, string textBox, string text)
        {
            Get<TextBox>(form, textBox).Text = text;
        }

        private static void SelectItem(Form form, string listBox, string item)
        {
            ListBox list = Get<ListBox>(form, listBox);
            // An item that is not in the list gives -1, which clears the selection.
            list.SelectedIndex = list.FindStringExact(item);
        }

        private static void OpenTab(Form form, string tabPage)
        {
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, tabPage);
        }

        [Fact]
        public void AdministratorManagesUsersLoginsAndDistricts()
        {
            Database db = TestDb.Reset();
            string file = Path.GetTempFileName();
            AdministrationData data = new AdministrationData(file);
            data.AddUser("admin", "tajne", UserData.AuthorityLevel.Admin);
            data.Save();

            using (MessageBoxAnswerer answers = new MessageBoxAnswerer())
            using (AdministrationForm form = new AdministrationForm(data, "admin", db))
            {
                form.Show();

                OpenTab(form, "tabPage2");
                Click(form, "addUserButton");
                Type(form, "userLogin", "jan");
                Type(form, "userPassword", "pierwsze");
                Type(form, "confirmUserPassword", "pierwsze");
                Get<RadioButton>(form, "userRadioButton").Checked = true;
                Click(form, "createUserButton");
                Assert.Equal(UserData.AuthorityLevel.User, data.GetUserAuthLevel("jan"));

                SelectItem(form, "userListBox", "jan");
                Click(form, "modifyUserButton");
                Type(form, "userPassword", "drugie");
                Type(form, "confirmUserPassword", "drugie");
                Click(form, "changePasswordButton");
                Assert.Equal("Hasło zostało zmienione.", answers.Last);
                Assert.True(data.IsUserPasswordCorrect("jan", "drugie"));

                // Demoting admin is tried before jan is promoted, while admin is still the only
                // administrator, so the change is refused.
                SelectItem(form, "userListBox", "admin");
                Click(form, "modifyUserButton");
                Get<RadioButton>(form, "userRadioButton").Checked = true;
                Click(form, "changeAuthLevelButton");
                Assert.Contains("jedynym administratorem", answers.Last);
                Assert.Equal(UserData.AuthorityLevel.Admin, data.GetUserAuthLevel("admin"));

                SelectItem(form, "userListBox", "jan");
                Click(form, "modifyUserButton");
                Get<RadioButton>(form, "adminRadioButton").Checked = true;
                Click(form, "changeAuthLevelButton");
                Assert.Equal(UserData.AuthorityLevel.Admin, data.GetUserAuthLevel("jan"));

                OpenTab(form, "tabPage1");
                Click(form, "sendOpenChangePanelButton");
                Type(form, "sendLoginTextBox", "usc1434031");
                Type(form, "sendPasswordTextBox", "gus");
                Type(form, "sendConfirmPasswordTextBox", "gus");
                Click(form, "sendChangeButton");

                OpenTab(form, "tabPage3");
                Click(form, "odbcOpenChangePanelButton");
                Type(form, "odbcNameTextBox", "dradalix");
                Type(form, "odbcLoginTextBox", "dradalix");
                Type(form, "odbcPasswordTextBox", "dradalix");
                // A mismatching confirmation is refused first. The second try, with matching
                // values, is the one that gets saved.
                Type(form, "odbcConfirmPasswordTextBox", "inne");
                Click(form, "odbcChangeButton");
                Assert.Contains("muszą być takie same", answers.Last);
                Type(form, "odbcConfirmPasswordTextBox", "dradalix");
                Click(form, "odbcChangeButton");

                OpenTab(form, "tabPage4");
                Click(form, "addDistrict");
                Type(form, "districtName", "Stare Miasto");
                Click(form, "saveDistrict");
                SelectItem(form, "districtList", "Stare Miasto");
                Click(form, "renameDistrict");
                Type(form, "districtName", "Nowe Miasto");
                Click(form, "saveDistrict");
                // The district list starts with a blank " " entry.
                Assert.Equal(new[] { " ", "Centrum", "Nowe Miasto" }, Array.ConvertAll(District.GetDistricts(db), d => d.Text));
                SelectItem(form, "districtList", "Nowe Miasto");
                Click(form, "deleteDistrict");
                Assert.Equal(new[] { " ", "Centrum" }, Array.ConvertAll(District.GetDistricts(db), d => d.Text));
            }

            // Reading the file back checks that the form wrote the changes to disk, not only to
            // the in-memory data.
            AdministrationData saved = AdministrationData.Read(file);
            File.Delete(file);
            Assert.True(saved.IsUserPasswordCorrect("jan", "drugie"));
            Assert.Equal("usc1434031", saved.SendAuth.LoginAndPwd.Login);
            Assert.Equal(TestDb.ConnectionString, saved.OdbcAuth.ConnectionString);
        }

        [Fact]
        public void PlainUserSeesOnlyTheirOwnEntry()
        {
            Database db = TestDb.Reset();
            string file = Path.GetTempFileName();
            AdministrationData data = new AdministrationData(file);
            data.AddUser("admin", "tajne", UserData.AuthorityLevel.Admin);
            data.AddUser("jan", "pierwsze", UserData.AuthorityLevel.User);

            using (MessageBoxAnswerer answers = new MessageBoxAnswerer())
            using (AdministrationForm form = new AdministrationForm(data, "jan", db))
            {
                form.Show();
                // A plain user gets a single tab and sees only their own login.
                Assert.Single(Get<TabControl>(form, "tabControl1").TabPages);
                Assert.Equal(new object[] { "jan" }, new ArrayList(Get<ListBox>(form, "userListBox").Items).ToArray());

                SelectItem(form, "userListBox", "jan");
                Click(form, "modifyUserButton");
                // A plain user must give the old password. A wrong one is refused before the right
                // one is accepted.
                Type(form, "userOldPassword", "złe");
                Type(form, "userPassword", "drugie");
                Type(form, "confirmUserPassword", "drugie");
                Click(form, "changePasswordButton");
                Assert.Contains("błędną wartość", answers.Last);
                Type(form, "userOldPassword", "pierwsze");
                Click(form, "changePasswordButton");
                Assert.True(data.IsUserPasswordCorrect("jan", "drugie"));
            }
            File.Delete(file);
        }

        [Fact]
        public void NumberBoxesKeepAnEmptyBoxShowTheirDigitsAndRefuseTheRange()
        {
            // ValidateEditText and UpdateEditText are protected, so the test calls them through
            // reflection to imitate leaving the box.
            MethodInfo validate = typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo update = typeof(UpDownBase).GetMethod("UpdateEditText", BindingFlags.NonPublic | BindingFlags.Instance);
            using (Form form = new Form())
            {
                MyNumerUpDown number = new MyNumerUpDown();
                number.Minimum = 1;
                number.Maximum = 20;
                FormatNumericUpDown.FormatNumericUpDown series = new FormatNumericUpDown.FormatNumericUpDown();
                series.IntegerPlaces = 3;
                series.Maximum = 999;
                series.MaxLength = 3;
                form.Controls.Add(number);
                form.Controls.Add(series);
                form.Show();

                number.Text = "5";
                Assert.Equal(5, number.Value);
                number.Text = "12";
                Assert.Equal(12, number.Value);
                // An emptied box keeps its last value (12) and stays empty on screen. Up then
                // steps from 12 to 13.
                number.Text = string.Empty;
                validate.Invoke(number, null);
                update.Invoke(number, null);
                Assert.Equal(12, number.Value);
                Assert.Equal(string.Empty, number.Text);
                number.UpButton();
                Assert.Equal("13", number.Text);

                series.Value = 45;
                // IntegerPlaces 3 pads to three digits, so 45 shows as "045".
                Assert.Equal("045", series.Text);
                series.UseInvalidValues = true;
                series.InvalidValuesMin = 10;
                series.InvalidValuesMax = 20;
                series.Value = 9;
                // Values 10 to 20 are refused, so Up from 9 jumps over them to 21.
                series.UpButton();
                Assert.Equal("021", series.Text);
                // A typed 15 falls in the refused range and is rejected, so 21 stays.
                series.Text = "15";
                validate.Invoke(series, null);
                Assert.Equal(21, series.Value);
                Assert.Equal("021", series.Text);
                series.Value = 999;
                // At the maximum, Up stops. Once MinMaxJump is set, Up wraps to the minimum 0,
                // shown as "000".
                series.UpButton();
                Assert.Equal(999, series.Value);
                series.MinMaxJump = true;
                series.UpButton();
                Assert.Equal("000", series.Text);
            }
        }

        /// <summary>
        /// Processes the births and throws at the first marriage when asked to.
        /// </summary>
        private sealed class ProcessingForm : DataProcessingForm
        {
            private readonly bool failOnMarriage;

            /// <summary>
            /// marriages.Clone() copies the columns but no rows, so the third table is empty.
            /// </summary>
            public ProcessingForm(DataTable births, DataTable marriages, bool failOnMarriage)
                : base(births, marriages, marriages.Clone(), null, null, "Przetwarzanie")
            {
                this.failOnMarriage = failOnMarriage;
                // Closing the form when the worker completes lets ShowDialog return. Without it
                // the test would wait forever.
                backgroundWorker1.RunWorkerCompleted += delegate { Close(); };
            }

            public int ProcessedBirths { get { return countProcessedBirths; } }

            public int ProcessedMarriages { get { return countProcessedMarriages; } }

            protected override void ProcessDocs(DoWorkEventArgs e)
            {
                foreach (DataRow row in birthDocs.Rows)
                {
                    AddToHistory(row, "Urodzenie", "Przetwarzany");
                    UpdateHistory("Poprawny");
                    countProcessedBirths++;
                    backgroundWorker1.ReportProgress(50);
                }
                foreach (DataRow row in marriageDocs.Rows)
                {
                    AddToHistory(row, "Małżeństwo", "Przetwarzany");
                    if (failOnMarriage)
                        throw new InvalidOperationException("Brak połączenia z bazą.");
                    UpdateHistory("Poprawny");
                    countProcessedMarriages++;
                }
            }
        }

        private static DataTable Cards(params object[] signatures)
        {
            DataTable table = new DataTable();
            table.Columns.Add("nr", typeof(int));
            table.Columns.Add("rk", typeof(int));
            table.Columns.Add("dzpl", typeof(string));
            // Arguments come in triples of number, year and district text. A count that is not a
            // multiple of three runs past the end of the array.
            for (int i = 0; i < signatures.Length; i += 3)
                table.Rows.Add(signatures[i], signatures[i + 1], signatures[i + 2]);
            return table;
        }

        private static string[] History(DataProcessingForm form)
        {
            ListView list = (ListView)typeof(DataProcessingForm).GetField("historyListView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            string[] lines = new string[list.Items.Count];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = list.Items[i].SubItems[0].Text + " " + list.Items[i].SubItems[1].Text + " " + list.Items[i].SubItems[2].Text;
            return lines;
        }

        [Fact]
        public void DataProcessingRunsTheWorkAndReportsItsFailure()
        {
            using (MessageBoxAnswerer answers = new MessageBoxAnswerer())
            {
                ProcessingForm done = new ProcessingForm(Cards(12, 2014, "Centrum", 13, 2014, " "), Cards(4, 2013, "Centrum"), false);
                done.ShowDialog();
                Assert.Equal(2, done.ProcessedBirths);
                Assert.Equal(1, done.ProcessedMarriages);
                Assert.Equal(2, done.BirthCount);
                Assert.Equal(0, done.DeathCount);
                // A blank district " " leaves two spaces in the history line.
                Assert.Equal(new[] { "Urodzenie 12/2014/Centrum Poprawny", "Urodzenie 13/2014/  Poprawny", "Małżeństwo 4/2013/Centrum Poprawny" }, History(done));
                Assert.Empty(answers.Messages);

                ProcessingForm failed = new ProcessingForm(Cards(12, 2014, "Centrum"), Cards(4, 2013, "Centrum", 5, 2013, "Centrum"), true);
                failed.ShowDialog();
                Assert.Equal(0, failed.ProcessedMarriages);
                Assert.Contains("Brak połączenia z bazą.", answers.Last);
                // Only the birth and the marriage that failed appear in the history.
                Assert.Equal(2, History(failed).Length);
            }
        }
    }
}
