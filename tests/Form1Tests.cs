/*
 * Drives the real main window through xUnit facts: each fact resets the test database, writes an
 * administration file, creates and shows Form1, and lets an Answers timer respond to the modal
 * windows that the constructor and each action open. Form1's private fields, properties and event
 * handlers are reached by reflection through Get, Set, Click, Menu and ClickCell, so every name
 * string must match a Form1 member exactly. The record facts fill cards with FillBirth,
 * FillMarriage or FillDeath and then save, search, reopen, report and delete them. Assertions
 * compare the message-box texts that Answers collects and rows read back from the database. The
 * sending and connection facts also start GusStub, which serves the web service on a loopback port
 * and points the program's setting at it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRADALIX.Tests
{
    /// <summary>
    /// The main window as Program starts it: log-in, the three record tabs and the send report.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Answers the modal windows that open while Form1 works, in order: a string is typed into
        /// an input box (OK), a DialogResult closes a message box. With no answer left a message box
        /// gets Yes (which also closes an OK box) and an input box Cancel. A print dialog is answered
        /// OK with its document's pages taken by a preview controller, which is kept, as are the
        /// message texts. A verifying or sending window is closed once its work has ended; any other
        /// window is handed to an Action&lt;Form&gt; answer. The window opened last is answered first.
        /// </summary>
        private sealed class Answers : IDisposable
        {
            /// <summary>
            /// Filled only from message boxes, in the order they were answered; facts read the last
            /// entry or compare the whole list, and clear it to separate one phase from the next.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// One controller per answered print dialog; the report fact asserts there is exactly
            /// one.
            /// </summary>
            public readonly List<PreviewPrintController> Printed = new List<PreviewPrintController>();
            /// <summary>
            /// One item is dequeued per answered window, except print dialogs and verifying or
            /// sending windows, which return before the dequeue.
            /// </summary>
            private readonly Queue<object> queue;
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it also fires inside the message
            /// loop of a blocking ShowDialog or MessageBox.Show, which is how Form1's calls return
            /// during a fact.
            /// </summary>
            private readonly Timer timer = new Timer();

            public Answers(params object[] answers)
            {
                queue = new Queue<object>(answers);
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // The DialogResult check skips a window whose result is already set but which
                    // has not closed yet, so it is not answered twice.
                    Form last = null;
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                            last = f;
                    if (last != null)
                        Answer(last);
                };
                timer.Start();
            }

            private void Answer(Form f)
            {
                // A print dialog appears inside a private hosting form whose instance field
                // "owner" holds the PrintDialog; forms without that field give null here and fall
                // through to the other cases.
                FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (owner != null && owner.GetValue(f) is PrintDialog)
                {
                    PreviewPrintController preview = new PreviewPrintController();
                    ((PrintDialog)owner.GetValue(f)).Document.PrintController = preview;
                    Printed.Add(preview);
                    f.AcceptButton.PerformClick();
                    return;
                }
                // Only direct child controls are checked; until a "Zamknij" button is among them
                // the method returns without closing, and a later tick checks again.
                if (f is DataProcessingForm)
                {
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == "Zamknij")
                            f.Close();
                    return;
                }
                // An empty queue gives null, which leads to the defaults: Yes for a message box
                // and Cancel for any other window.
                object answer = queue.Count > 0 ? queue.Dequeue() : null;
                // An Action must close the window or set its result itself; a window still open
                // with no result is offered again on a later tick and takes the next answer.
                if (answer is Action<Form>)
                {
                    ((Action<Form>)answer)(f);
                    return;
                }
                // The private form type name and its text field are those of the Windows Forms
                // implementation the tests run on; a message box shown by another type is treated
                // as an input box.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // A string or null answer gives Yes, so confirmations pass unless a
                    // DialogResult was queued for them.
                    f.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.Yes;
                    return;
                }
                // Every direct TextBox child receives the string; with a non-string answer nothing
                // is typed and the window is cancelled.
                foreach (Control c in f.Controls)
                    if (c is TextBox && answer is string)
                        c.Text = (string)answer;
                f.DialogResult = answer is string ? DialogResult.OK : DialogResult.Cancel;
            }

            public void Dispose()
            {
                // Stops the polling; the facts nest the form's using inside this one, so the form
                // is disposed first while the timer is still answering.
                timer.Dispose();
            }
        }

        /// <summary>
        /// The stand-in of the web service (stubs/gus) on a free port of this machine, with the
        /// program pointed at it; killed on Dispose.
        /// </summary>
        private sealed class GusStub : IDisposable
        {
            /// <summary>
            /// Started with redirected output; that output is read asynchronously from the
            /// constructor on.
            /// </summary>
            private readonly Process process;

            public GusStub(string arguments)
            {
                // Port 0 lets the system choose a free port; the listener is stopped at once so
                // the stub process can bind that port itself.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // The built stub is run through mono with "--port" and the chosen port, followed
                // by the caller's arguments such as "--login usc:gus".
                ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TestDb.RootDir, "stubs", "gus", "bin", "Debug", "net48", "GusStub.exe")
                    + "\" --port " + port + " " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
                process = Process.Start(info);
                // Draining standard output in the background keeps the child from blocking on a
                // full pipe.
                process.BeginOutputReadLine();
                // Polls until a connection is accepted; on each refusal the assertion fails the
                // fact if the stub has already exited, so a stub that cannot start does not leave
                // the loop running forever.
                while (true)
                    try
                    {
                        using (new TcpClient("127.0.0.1", port))
                            break;
                    }
                    catch (SocketException)
                    {
                        Assert.False(process.HasExited);
                        System.Threading.Thread.Sleep(50);
                    }
                // Changes the setting in this process, so every Form1 created afterwards sends to
                // the stub's endpoint at that port.
                Properties.Settings.Default["DRADALIX_pl_gov_stat_form_UslugaWysylkiDanych"] = "http://127.0.0.1:" + port + "/uwd/uslugawysylkidanych.asmx";
            }

            public void Dispose()
            {
                // Waits for the exit before releasing the handle.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }

        /// <summary>
        /// Registration date shared by the birth card, the death card and the second twin.
        /// </summary>
        private static readonly DateTime RegistDate = new DateTime(2014, 3, 14);

        /// <summary>
        /// Looks for an instance field first, covering designer controls and private members, then
        /// for a non-public instance property; a name that is neither ends in an exception.
        /// </summary>
        private static object Get(Form1 form, string name)
        {
            FieldInfo field = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
                return field.GetValue(form);
            return typeof(Form1).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form, null);
        }

        /// <summary>
        /// Only properties are set, so Form1's own setter code runs and updates its controls.
        /// </summary>
        private static void Set(Form1 form, string property, object value)
        {
            typeof(Form1).GetProperty(property, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value, null);
        }

        /// <summary>
        /// PerformClick runs the click handler synchronously; any modal window it opens is answered
        /// by the Answers timer before this returns.
        /// </summary>
        private static void Click(Form1 form, string button)
        {
            ((Button)Get(form, button)).PerformClick();
        }

        private static void Menu(Form1 form, string item)
        {
            ((ToolStripMenuItem)Get(form, item)).PerformClick();
        }

        /// <summary>
        /// A click on a cell of a record or report grid: the Edit or Delete button of its first row.
        /// </summary>
        private static void ClickCell(Form1 form, string grid, string column)
        {
            // Calls the grid's handler directly with event arguments for row 0 and the named
            // column; the handler name is the grid name plus "_CellContentClick", e.g.
            // "deathDGV_CellContentClick".
            DataGridView dgv = (DataGridView)Get(form, grid);
            typeof(Form1).GetMethod(grid + "_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, 0) });
        }

        private static IDictionaryElement Element(Form1 form, string dictionary, string code)
        {
            // Looks up an element by dictionary name and code in the dictionaries that Form1 has
            // loaded.
            return ((Dictionaries)Get(form, "dictionaries")).GetElement(dictionary, code);
        }

        /// <summary>
        /// Starts Form1 on a fresh database, with an administrator "admin" (password "tajne") and the
        /// ODBC data (data source dsn) and the web-service login already entered; the answers start
        /// with the log-in.
        /// </summary>
        private static Form1 Start(SendAuthData sendAuth = null, string dsn = "dradalix")
        {
            // The database is reset before the administration file and the form are created, so
            // each Start sees only its own data.
            TestDb.Reset();
            string file = Path.Combine(Path.GetTempPath(), "dradalix-tests-admin.dat");
            AdministrationData data = new AdministrationData(file);
            data.AddUser("admin", "tajne", UserData.AuthorityLevel.Admin);
            data.OdbcAuth = new OdbcData(dsn, "dradalix", "dradalix");
            data.SendAuth = sendAuth;
            data.Save();
            // Form1 takes the administration file's path from this setting, so it must be set
            // before the constructor runs.
            Properties.Settings.Default.AdminFile = file;
            Form1 form = new Form1();
            // Shown after construction; the log-in fact checks that a refused log-in leaves the
            // window hidden even so.
            form.Show();
            return form;
        }

        /// <summary>
        /// Opens a new record of the kind ("birth", "marriage", "death") under the head's district
        /// Centrum, year 2014 and the number, fills it and saves it.
        /// </summary>
        private static void AddAndSave(Form1 form, string kind, int number, Action<Form1> fill)
        {
            // Property names use the capitalised kind and controls the lower-case one: "death"
            // gives the properties DeathHeadDistrict and DeathHeadDocNumber and the controls
            // deathsToolStripMenuItem and deathAddButton.
            string Kind = Char.ToUpper(kind[0]) + kind.Substring(1);
            Menu(form, kind + "sToolStripMenuItem");
            // The district is read from the database by its code, so the reset database must
            // contain "CENTRUM".
            Set(form, Kind + "HeadDistrict", District.GetDistrict((IDatabase)Get(form, "database"), "CENTRUM"));
            Set(form, Kind + "HeadDocYear", 2014);
            Set(form, Kind + "HeadDocNumber", number);
            // Add opens an empty card under the head values set above; fill then sets its fields
            // and save runs Form1's checks and writes the card.
            Click(form, kind + "AddButton");
            fill(form);
            Click(form, kind + "SaveButton");
        }

        /// <summary>
        /// Adds a record (AddAndSave), finds it, opens it, lists it in the send report with the
        /// report printed through the print dialog, and deletes it. The person's Polish residence
        /// (controls named person + "Country", person + "Voivodship") reopens as Polska, editable.
        /// </summary>
        private static void AddSaveFindOpenReportDelete(string kind, int number, int reportIndex, Action<Form1> fill, string peselProperty, string person)
        {
            string Kind = Char.ToUpper(kind[0]) + kind.Substring(1);
            // Only the log-in is queued; every later message box, including the delete
            // confirmation, is answered Yes by default.
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start())
            {
                AddAndSave(form, kind, number, fill);
                // The PESEL's string form, as the form holds it after saving, is the reference for
                // each reopened card.
                string pesel = Get(form, peselProperty).ToString();
                Assert.Equal("Dane zostały zapisane.", answers.Messages[answers.Messages.Count - 1]);

                Click(form, kind + "SearchButton");
                // The head filters are still set from the add, so the search finds just the saved
                // card.
                Assert.Equal(1, ((DataGridView)Get(form, kind + "DGV")).Rows.Count);
                ClickCell(form, kind + "DGV", kind + "EditCol");
                Assert.Equal(pesel, Get(form, peselProperty).ToString());
                // Control names join the person prefix and a suffix, e.g. "birthMother" gives
                // birthMotherCountry and birthMotherVoivodship.
                Assert.Equal(Location.Country.Local, ((ComboBox)Get(form, person + "Country")).SelectedItem);
                Assert.True(((ComboBox)Get(form, person + "Voivodship")).Enabled);

                Menu(form, "sendReportToolStripMenuItem");
                Set(form, "ReportHeadDocYear", 2014);
                Set(form, "ReportHeadDocNumber", number);
                // The report is filtered by year and number only, with the registration date left
                // empty.
                Set(form, "ReportHeadRegistDate", null);
                ((ComboBox)Get(form, "reportHeadDocType")).SelectedIndex = reportIndex;
                Click(form, "reportGenerate");
                DataGridView report = (DataGridView)Get(form, "report" + Kind + "DGV");
                Assert.True(report.Visible);
                // The reference joins number, year and district text with slashes, e.g. number 5
                // gives "5/" followed by the year and "/Centrum".
                Assert.Equal(number + "/2014/Centrum", Assert.IsType<DataRowView>(report.Rows[0].DataBoundItem)["sygn"]);
                // Every visible text column except "opis" must hold a string, i.e. a formatted
                // value rather than a raw database value.
                foreach (DataGridViewColumn column in report.Columns)
                    if (column.Visible && column is DataGridViewTextBoxColumn && column.DataPropertyName != "opis")
                        Assert.IsType<string>(report.Rows[0].Cells[column.Index].Value);
                Click(form, "reportPrint");
                // Both Single calls require exactly one answered print dialog and exactly one
                // preview page.
                Bitmap page = (Bitmap)Assert.Single(Assert.Single(answers.Printed).GetPreviewPageInfo()).Image;
                bool printed = false;
                // Checks every second pixel in each direction and stops at the first one whose red
                // value is below 128, taken as proof that something dark was drawn on the page.
                for (int y = 0; y < page.Height && !printed; y += 2)
                    for (int x = 0; x < page.Width && !printed; x += 2)
                        printed = page.GetPixel(x, y).R < 128;
                Assert.True(printed);

                // The report grid's Edit column opens the same card again.
                ClickCell(form, "report" + Kind + "DGV", "report" + Kind + "EditCol");
                Assert.Equal(pesel, Get(form, peselProperty).ToString());

                Click(form, kind + "SearchButton");
                // The delete confirmation is answered Yes by default, so the card is removed and
                // the count message follows.
                ClickCell(form, kind + "DGV", kind + "DeleteCol");
                Assert.Equal("Liczba usuniętych wpisów: 1", answers.Messages[answers.Messages.Count - 1]);
                Assert.Equal(0, ((DataGridView)Get(form, kind + "DGV")).Rows.Count);
            }
        }

        /// <summary>
        /// The main card of a birth: a live-born boy of a married mother from Dobczyn and a father
        /// living in Germany, registered 2014-03-14.
        /// </summary>
        private static void FillBirth(Form1 form, string plurality)
        {
            Set(form, "BirthRegistDate", RegistDate);
            Set(form, "BirthRegistReason", Element(form, "RegistReason", "0"));
            Set(form, "BirthLiveliness", Element(form, "Liveliness", "1"));
            // UnknownObject wraps a value that may be unknown; a value passed in marks it known.
            Set(form, "BirthPregnancyPeriod", new UnknownObject<int?>(39));
            Set(form, "BirthBirthPlace", Element(form, "BirthPlace", "1"));
            Set(form, "BirthGeneralBirthOrder", new UnknownObject<int?>(1));
            Set(form, "BirthLiveBirthOrder", new UnknownObject<int?>(1));
            Set(form, "BirthMarriageBirthOrder", new UnknownObject<int?>(1));
            // Constructed with no value, leaving the previous-birth date unknown.
            Set(form, "BirthLastBirthDate", new UnknownObject<DateTime?>());
            Set(form, "BirthChildWeight", new UnknownObject<int?>(3400));
            Set(form, "BirthChildLength", new UnknownObject<int?>(54));
            Set(form, "BirthMarriageDate", new UnknownObject<DateTime?>(new DateTime(2012, 6, 16)));
            Set(form, "BirthChildBirthDate", new UnknownObject<DateTime?>(new DateTime(2014, 3, 10, 14, 30, 0)));
            Set(form, "BirthChildGender", Element(form, "ChildGender", "1"));
            // The PESEL is built by TestDb from the birth date, so it agrees with the birth date
            // set above.
            Set(form, "BirthChildPesel", TestDb.Pesel(new DateTime(2014, 3, 10), "123", '3'));
            Set(form, "BirthChildNationality", Location.Country.Local);
            Set(form, "BirthMotherBirthDate", new UnknownObject<DateTime?>(new DateTime(1988, 5, 20)));
            Set(form, "BirthMotherPesel", TestDb.Pesel(new DateTime(1988, 5, 20), "456", '8'));
            Set(form, "BirthMotherLocationInfo", LocationInfo.Create("NNN", "1434062", "682318"));
            Set(form, "BirthMotherMaritalStatus", Element(form, "BirthWomanMaritalStatus", "2"));
            Set(form, "BirthMotherEducation", Element(form, "Education", "1"));
            Set(form, "BirthMotherIncomeSource", Element(form, "BirthIncomeSource", "A1"));
            Set(form, "BirthFatherBirthDate", new UnknownObject<DateTime?>(new DateTime(1985, 11, 2)));
            Set(form, "BirthFatherPesel", TestDb.Pesel(new DateTime(1985, 11, 2), "789", '1'));
            Set(form, "BirthFatherLocationInfo", new LocationInfo("276"));
            Set(form, "BirthFatherMaritalStatus", Element(form, "BirthManMaritalStatus", "2"));
            Set(form, "BirthFatherEducation", Element(form, "Education", "3"));
            Set(form, "BirthFatherIncomeSource", Element(form, "BirthIncomeSource", "B1"));
            // The facts pass "1" for a single birth; the twins fact passes "2", which makes Form1
            // require a second child's card.
            Set(form, "BirthPlurality", Element(form, "Plurality", plurality));
        }

        /// <summary>
        /// A bachelor from Ząbki marries a divorced German woman on 2014-06-14; the man's PESEL is
        /// given for the birth date.
        /// </summary>
        private static void FillMarriage(Form1 form, DateTime manPeselDate)
        {
            Set(form, "MarriageRegistDate", new DateTime(2014, 6, 20));
            Set(form, "MarriageRegistReason", Element(form, "RegistReason", "0"));
            Set(form, "MarriageMarriageDate", new DateTime(2014, 6, 14));
            Set(form, "MarriageFaith", Element(form, "Faith", "001"));
            Set(form, "MarriageManBirthDate", new UnknownObject<DateTime?>(new DateTime(1985, 3, 12)));
            Set(form, "MarriageWomanBirthDate", new UnknownObject<DateTime?>(new DateTime(1987, 11, 2)));
            // Facts that pass the man's birth date get a consistent card; those that pass a year
            // later get a card that fails Form1's checks, which is refused on save or marked for
            // correction on verification.
            Set(form, "MarriageManPesel", TestDb.Pesel(manPeselDate, "123", '5'));
            Set(form, "MarriageWomanPesel", TestDb.Pesel(new DateTime(1987, 11, 2), "456", '4'));
            Set(form, "MarriageManMaritalStatus", Element(form, "MarriageManMaritalStatus", "1"));
            Set(form, "MarriageWomanMaritalStatus", Element(form, "MarriageWomanMaritalStatus", "3"));
            Set(form, "MarriageWomanLastMarriageEndYear", new UnknownObject<int?>(2010));
            Set(form, "MarriageWomanWhichMarriage", new UnknownObject<int?>(2));
            Set(form, "MarriageManEducation", Element(form, "Education", "1"));
            Set(form, "MarriageWomanEducation", Element(form, "Education", "3"));
            Set(form, "MarriageManIncomeSource", Element(form, "MarriageIncomeSource", "A1"));
            Set(form, "MarriageWomanIncomeSource", Element(form, "MarriageIncomeSource", "B1"));
            Set(form, "MarriageManLocationInfo", LocationInfo.Create("NNN", "1434031", "921410"));
            Set(form, "MarriageWomanLocationInfo", new LocationInfo("276"));
            Set(form, "MarriageManNationality", Location.Country.Local);
            // The wife's nationality uses the same country code as her residence.
            Set(form, "MarriageWomanNationality", Location.Country.GetCountry("276", Location.Country.CountryType.Nationality));
        }

        /// <summary>
        /// A widowed man born in 1940 and living in Dobczyn dies on 2014-03-10.
        /// </summary>
        private static void FillDeath(Form1 form)
        {
            DateTime born = new DateTime(1940, 2, 1);
            Set(form, "DeathRegistDate", RegistDate);
            Set(form, "DeathRegistReason", Element(form, "RegistReason", "0"));
            Set(form, "DeathCardType", Element(form, "DeathCardType", "0"));
            Set(form, "DeathDeathDate", new DateTime(2014, 3, 10));
            Set(form, "DeathDeathHour", new UnknownObject<DateTime?>(new DateTime(2014, 3, 10, 8, 15, 0)));
            Set(form, "DeathBirthDate", new UnknownObject<DateTime?>(born));
            Set(form, "DeathGender", Element(form, "Gender", "1"));
            // Built from the same birth date as DeathBirthDate, so the card is consistent.
            Set(form, "DeathPesel", TestDb.Pesel(born, "012", '5'));
            Set(form, "DeathDeathPlace", Element(form, "DeathPlace", "1"));
            Set(form, "DeathDeceaseAscertainer", Element(form, "DeceaseAscertainer", "2"));
            Set(form, "DeathMaritalStatus", Element(form, "DeathMaritalStatus", "05"));
            Set(form, "DeathEducation", Element(form, "Education", "7"));
            Set(form, "DeathIncomeSource", Element(form, "DeathIncomeSource", "C1"));
            Set(form, "DeathLocationInfo", LocationInfo.Create("NNN", "1434062", "682318"));
        }

        private static OdbcParameter Text(string value)
        {
            // Unnamed parameter: ODBC binds "?" markers by position, so parameters must be passed
            // in the order the markers appear.
            return new OdbcParameter(null, OdbcType.NVarChar) { Value = value };
        }

        [Fact]
        public void LogInIsAcceptedAndRefused()
        {
            // The first start gets the right password, the second a wrong one.
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start())
            {
                Assert.True(form.Visible);
                Assert.Equal("admin", Get(form, "loggedUser"));
                // The office is loaded only after a successful log-in.
                Assert.Equal("1434031", ((OfficeBMD)Get(form, "officeBMD")).Symbol);
                Assert.NotEmpty(((ComboBox)Get(form, "deathRegistCountry")).Items);
                Assert.Empty(answers.Messages);
            }
            using (Answers answers = new Answers("admin", "złe"))
            using (Form1 form = Start())
            {
                Assert.False(form.Visible);
                // A refused log-in shows exactly one message and leaves the window hidden.
                Assert.Equal(new[] { "Niepoprawny login lub hasło. Program zostanie zamknięty." }, answers.Messages);
            }
        }

        [Fact]
        public void WrongOdbcDataAreCorrectedInTheAdministrationWindowAtAnAdministratorsStart()
        {
            List<string> tabs = new List<string>();
            // Called for the administration window that Form1 opens when the ODBC data source
            // cannot be opened at an administrator's start.
            Action<Form> administration = f =>
            {
                TabControl tabControl = (TabControl)f.Controls.Find("tabControl1", true)[0];
                foreach (TabPage page in tabControl.TabPages)
                    tabs.Add(page.Text);
                // The tab is located by its text, as collected above.
                tabControl.SelectedIndex = tabs.IndexOf("Uwierzytelnianie bazy danych");
                // Posted, so that the answers go on while the save shows its message.
                f.BeginInvoke(new MethodInvoker(delegate
                {
                    ((Button)f.Controls.Find("odbcOpenChangePanelButton", true)[0]).PerformClick();
                    // All four boxes get the working data-source name, login and password, with
                    // the confirmation matching.
                    foreach (string box in new[] { "odbcNameTextBox", "odbcLoginTextBox", "odbcPasswordTextBox", "odbcConfirmPasswordTextBox" })
                        f.Controls.Find(box, true)[0].Text = "dradalix";
                    ((Button)f.Controls.Find("odbcChangeButton", true)[0]).PerformClick();
                    f.Close();
                }));
            };
            // The Action answers the administration window; the save message shown inside the
            // posted delegate gets the default Yes.
            using (Answers answers = new Answers("admin", "tajne", administration))
            using (Form1 form = Start(null, "brak"))
            {
                Assert.NotEmpty(tabs);
                // The fact requires that this administration window has no "Dzielnice" tab.
                Assert.DoesNotContain("Dzielnice", tabs);
                Assert.True(form.Visible);
                Assert.Equal("1434031", ((OfficeBMD)Get(form, "officeBMD")).Symbol);
                Assert.Equal(new[] { "Dane zostały zapisane." }, answers.Messages);
            }
        }

        [Fact]
        public void BirthCardIsAddedSavedFoundOpenedReportedAndDeleted()
        {
            AddSaveFindOpenReportDelete("birth", 5, 0, form => FillBirth(form, "1"), "BirthChildPesel", "birthMother");
        }

        [Fact]
        public void MarriageCardIsAddedSavedFoundOpenedReportedAndDeleted()
        {
            // Index 1 selects the marriage report.
            AddSaveFindOpenReportDelete("marriage", 12, 1, form => FillMarriage(form, new DateTime(1985, 3, 12)), "MarriageManPesel", "marriageMan");

            // A man's unknown birth date (stored as 1800-01-01) reopens as unknown, and the card
            // opened next keeps its own birth date.
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start())
            {
                IDatabase db = (IDatabase)Get(form, "database");
                // Two marriage cards are written straight to the table with only the head and the
                // man's birth date set; number 1 carries the placeholder date.
                db.ExecuteCommand("INSERT INTO gus_m (idusc,dz,rk,nr,dzpl,data_rej,data_ur_m) VALUES " +
                    "('1434031','CENTRUM',2014,1,'Centrum','2014-06-20','1800-01-01'), ('1434031','CENTRUM',2014,2,'Centrum','2014-06-20','1985-03-12')");
                Menu(form, "marriagesToolStripMenuItem");
                Set(form, "MarriageHeadDistrict", District.GetDistrict(db, "CENTRUM"));
                Set(form, "MarriageHeadDocYear", 2014);
                // Opens card 1 first and then card 2, so the unknown flag set by the first must be
                // cleared by the second.
                foreach (int number in new[] { 1, 2 })
                {
                    Set(form, "MarriageHeadDocNumber", number);
                    Click(form, "marriageSearchButton");
                    ClickCell(form, "marriageDGV", "marriageEditCol");
                    Assert.Equal(number == 1, ((CheckBox)Get(form, "M_DataUrodzenia_Nieznany")).Checked);
                }
                // After the second card is opened the man's birth date must be that card's value.
                Assert.Equal(new DateTime(1985, 3, 12), ((UnknownObject<DateTime?>)Get(form, "MarriageManBirthDate")).Value);
            }
        }

        [Fact]
        public void DeathCardIsAddedSavedFoundOpenedReportedAndDeleted()
        {
            AddSaveFindOpenReportDelete("death", 3, 2, FillDeath, "DeathPesel", "death");
        }

        [Fact]
        public void TwinsAreSavedAsTwoCards()
        {
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start())
            {
                IDatabase db = (IDatabase)Get(form, "database");
                Set(form, "BirthHeadDistrict", District.GetDistrict(db, "CENTRUM"));
                Set(form, "BirthHeadDocYear", 2014);
                // The first twin takes number 20; the second is given 21 below.
                Set(form, "BirthHeadDocNumber", 20);
                Click(form, "birthAddButton");
                FillBirth(form, "2");
                // After a card with plurality "2" is filled, save stays disabled until the second
                // child's card has been reached.
                Assert.False(((Button)Get(form, "birthSaveButton")).Enabled);
                Click(form, "birthPrevNextButton");

                // Exactly one extra control must exist for the second child, and it must already
                // hold a card.
                PluralBirthControl second = Assert.Single((PluralBirthControl[])Get(form, "pluralBirthControls"));
                Assert.True(second.BirthDocExists);
                second.BirthDocYear = 2014;
                second.BirthDocNumber = 21;
                second.BirthDocRegistDate = RegistDate;
                second.LivelinessComboBox.SelectedItem = Element(form, "Liveliness", "1");
                second.BirthDocBirthPlace = Element(form, "BirthPlace", "1");
                second.BirthDocWeight = new UnknownObject<int?>(3100);
                second.BirthDocLength = new UnknownObject<int?>(52);
                second.BirthDocBirthDate = new UnknownObject<DateTime?>(new DateTime(2014, 3, 10, 14, 45, 0));
                second.BirthDocGender = Element(form, "ChildGender", "2");
                second.BirthDocPesel = TestDb.Pesel(new DateTime(2014, 3, 10), "124", '2');
                // A single save writes both cards and shows one message.
                Click(form, "birthSaveButton");
                Assert.Equal("Dane zostały zapisane.", Assert.Single(answers.Messages));

                DataTable cards = db.GetTable("SELECT nr FROM gus_u ORDER BY nr");
                // Both card numbers must be stored, in ascending order.
                Assert.Equal(new object[] { 20, 21 }, new object[] { Convert.ToInt32(cards.Rows[0][0]), Convert.ToInt32(cards.Rows[1][0]) });
                // Reads card 21 back from the database to show that the mother's data was saved
                // with the second twin.
                Birth twin = Birth.SelectDataFromDb(db, (Dictionaries)Get(form, "dictionaries"), (OfficeBMD)Get(form, "officeBMD"),
                    District.GetDistrict(db, "CENTRUM"), 2014, 21);
                Assert.Equal(Get(form, "BirthMotherPesel").ToString(), twin.MotherInfo.PersonPesel.ToString());
            }
        }

        [Fact]
        public void FaultyCardIsRefusedWithItsFieldFocused()
        {
            // DialogResult.No answers the save's question about the faulty card, so nothing is
            // saved.
            using (Answers answers = new Answers("admin", "tajne", DialogResult.No))
            using (Form1 form = Start())
            {
                IDatabase db = (IDatabase)Get(form, "database");
                Menu(form, "marriagesToolStripMenuItem");
                Set(form, "MarriageHeadDistrict", District.GetDistrict(db, "CENTRUM"));
                Set(form, "MarriageHeadDocYear", 2014);
                Set(form, "MarriageHeadDocNumber", 13);
                Click(form, "marriageAddButton");
                // The man's PESEL is built from a date one year after his birth date, which makes
                // the card faulty.
                FillMarriage(form, new DateTime(1986, 3, 12));
                Click(form, "marriageSaveButton");

                Assert.Contains("zawiera błędy", Assert.Single(answers.Messages));
                // Refusing the save puts focus on the first part of the man's PESEL.
                Assert.True(((Control)Get(form, "marriageManPesel1")).Focused);
                Assert.Equal(0, db.GetTable("SELECT nr FROM gus_m").Rows.Count);

                // A PESEL number box left with three characters that are not all digits (pasted,
                // or digits of another script, which the key filter lets through) is refused.
                foreach (string box in new[] { "marriageWomanPesel2Text", "deathPesel2Text" })
                {
                    ((TextBox)Get(form, box)).Text = "\u0661\u0662\u0663";
                    // Leave is invoked directly because no focus change is simulated; the refusal
                    // message is answered Yes by default.
                    typeof(Form1).GetMethod(box + "_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.StartsWith("Proszę podać poprawny numer PESEL.", answers.Messages[answers.Messages.Count - 1]);
                }
            }
        }

        [Fact]
        public void UnvalidatedCardsAreVerified()
        {
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start())
            {
                IDatabase db = (IDatabase)Get(form, "database");
                AddAndSave(form, "birth", 5, f => FillBirth(f, "1"));
                AddAndSave(form, "marriage", 13, f => FillMarriage(f, new DateTime(1986, 3, 12)));
                AddAndSave(form, "death", 3, FillDeath);
                // Clearing the status marks cards as unverified; the birth card also gets the
                // district code "NOWA", unknown to the database, so verification adds that
                // district.
                db.ExecuteCommand("UPDATE gus_u SET status_dok=NULL, dz=?, dzpl=?", Text("NOWA"), Text("Nowa"));
                db.ExecuteCommand("UPDATE gus_m SET status_dok=NULL");
                // The death card gets an office id other than the office's, which makes
                // verification mark it for deletion and leave its status empty.
                db.ExecuteCommand("UPDATE gus_z SET status_dok=NULL, idusc=?", Text("9999999"));
                // Clears the save messages, so only the verification summary remains to be
                // checked.
                answers.Messages.Clear();

                Menu(form, "verifyDocsToolStripMenuItem");

                // Status "1" is ready to send and "2" needs correction, the marriage card being
                // the one built with a mismatched PESEL.
                Assert.Equal("1", db.GetTable("SELECT status_dok FROM gus_u").Rows[0][0]);
                Assert.Equal("2", db.GetTable("SELECT status_dok FROM gus_m").Rows[0][0]);
                Assert.Equal(DBNull.Value, db.GetTable("SELECT status_dok FROM gus_z").Rows[0][0]);
                // The added district must also appear in the birth district list.
                Assert.Contains("Nowa", ((ComboBox)Get(form, "birthHeadDistrict")).Items.Cast<District>().Select(d => d.Text));
                string nl = Environment.NewLine;
                Assert.Contains("Razem:" + nl + "    Liczba dokumentów zweryfikowanych, gotowych do wysyłki: 1" + nl
                    + "    Liczba dokumentów zweryfikowanych, wymagających korekty: 1" + nl
                    + "    Liczba dokumentów niezweryfikowanych, przeznaczonych do usunięcia: 1" + nl
                    + "    Liczba wszystkich dokumentów: 3" + nl + nl + "Liczba dodanych dzielnic: 1", answers.Messages[answers.Messages.Count - 1]);
            }
        }

        [Fact]
        public void CorrectCardsAreSentAndEachAnswerLogged()
        {
            // The stub accepts login "usc" with password "gus", the pair written to the
            // administration file below.
            using (GusStub stub = new GusStub("--login usc:gus"))
            using (Answers answers = new Answers("admin", "tajne"))
            using (Form1 form = Start(new SendAuthData("usc", "gus")))
            {
                IDatabase db = (IDatabase)Get(form, "database");
                AddAndSave(form, "birth", 5, f => FillBirth(f, "1"));
                AddAndSave(form, "marriage", 12, f => FillMarriage(f, new DateTime(1985, 3, 12)));
                AddAndSave(form, "death", 3, FillDeath);
                // Emptying the death card's data_zg makes the stub reject that card while
                // accepting the other two.
                db.ExecuteCommand("UPDATE gus_z SET data_zg=NULL");
                answers.Messages.Clear();

                Menu(form, "SendStartToolStripMenuItem");

                DataTable log = db.GetTable("SELECT rodz_aktu, nr, status, opis FROM gus_dradalix2_log ORDER BY id");
                // Each log line joins the record kind letter and number, then status and
                // description, e.g. "U5 1 Zaakceptowano." for the accepted birth card number 5.
                Assert.Equal(new[] { "U5 1 Zaakceptowano.", "M12 1 Zaakceptowano.", "Z3 0 Niepoprawna wartość elementu 'data_zg': ''." },
                    log.Select().Select(r => r[0] + "" + r[1] + " " + r[2] + " " + r[3]).ToArray());
                // An accepted card gets status "3" and a rejected one "4".
                Assert.Equal("3", db.GetTable("SELECT status_dok FROM gus_u").Rows[0][0]);
                Assert.Equal("4", db.GetTable("SELECT status_dok FROM gus_z").Rows[0][0]);
                string nl = Environment.NewLine;
                Assert.Contains("Razem:" + nl + "    Liczba dokumentów przeznaczonych do wysłania: 3" + nl + "    Liczba dokumentów wysłanych: 3" + nl
                    + "    Liczba dokumentów zaakceptowanych: 2" + nl + "    Liczba dokumentów odrzuconych: 1", answers.Messages[answers.Messages.Count - 1]);
            }
        }

        [Fact]
        public void ConnectionTestIsAcceptedAndRefused()
        {
            // One stub serves both starts; only the password given to the program differs.
            using (GusStub stub = new GusStub("--login usc:gus"))
            {
                using (Answers answers = new Answers("admin", "tajne"))
                using (Form1 form = Start(new SendAuthData("usc", "gus")))
                {
                    Menu(form, "SendCheckToolStripMenuItem");
                    Assert.Equal(new[] { "Test połączenia zakończony sukcesem." }, answers.Messages);
                }
                using (Answers answers = new Answers("admin", "tajne"))
                using (Form1 form = Start(new SendAuthData("usc", "złe")))
                {
                    Menu(form, "SendCheckToolStripMenuItem");
                    // A wrong password stops the test with a log-in error, and that is the only
                    // message shown.
                    Assert.Equal(new[] { "Test połączenia wstrzymany. Błąd logowania do serwisu GUS. " }, answers.Messages);
                }
            }
        }
    }
}
