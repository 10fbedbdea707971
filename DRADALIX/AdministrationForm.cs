/*
 * Windows Forms dialog in which a logged-in user manages settings held in an AdministrationData
 * object: login data for the send system, the ODBC data source and login, the application's user
 * accounts, and, through IDatabase, a list of districts. The constructor checks the user id and
 * then hides tabs, menu items and buttons according to the user's authority level. All later work
 * happens in event handlers that InitializeComponent wires to the controls. Handlers that change
 * users, send data or ODBC data write into adminData and call its Save at once. District changes
 * go through static District methods against db, after which the list is read again. loggedUser
 * decides what each handler allows, and selectedDistrict carries the add-or-rename choice from the
 * district buttons to the save button.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
	public class AdministrationForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Thrown by the constructor when the given user id is not among the stored users, so the
		/// form is never built for an unknown login.
		/// </summary>
		public class UserNotFoundException : Exception
		{
			public UserNotFoundException(string message) : base(message) { }
		}

		/// <summary>
		/// Shared settings object. Every handler that changes users, send data or ODBC data writes
		/// into it and calls Save straight away, so no change waits for the form to close.
		/// </summary>
		AdministrationData adminData;
		/// <summary>
		/// Assigned only in the constructor. Its AuthLevel gates what the handlers allow, and its
		/// login is compared with a deleted login to detect self-deletion.
		/// </summary>
		UserData loggedUser;
		/// <summary>
		/// Null while a new district is being added, or the District chosen for renaming.
		/// addDistrict_Click and renameDistrict_Click set it, and saveDistrict_Click reads it.
		/// </summary>
		District selectedDistrict;

		/// <summary>
		/// Passed to every District call. When it is null the constructor removes the districts tab
		/// and hides its menu item, so the district handlers cannot be reached.
		/// </summary>
		IDatabase db;

		#region Controls

		private System.Windows.Forms.TextBox sendLoginTextBox;
		private System.Windows.Forms.TextBox sendPasswordTextBox;
		private System.Windows.Forms.TextBox sendConfirmPasswordTextBox;
		private System.Windows.Forms.Label sendLoginLabel;
		private System.Windows.Forms.Label sendPasswordLabel;
		private System.Windows.Forms.Label sendConfirmPasswordLabel;
		private System.Windows.Forms.Button sendChangeButton;
		private System.Windows.Forms.Label sendInfoLabel;
		private System.Windows.Forms.Button sendOpenChangePanelButton;
		/// <summary>
		/// Entry panel for the send login and passwords. It stays hidden until
		/// sendOpenChangePanelButton is pressed, and InitSendAuthenticationPanel hides it again.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Panel1 holds the user list and its buttons. Panel2 holds the edit fields; it starts
		/// collapsed and collapses again after a user is created or deleted.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button deleteUserButton;
		private System.Windows.Forms.Button addUserButton;
		private System.Windows.Forms.ListBox userListBox;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label userLoginLabel;
		private System.Windows.Forms.Label userPasswordLabel;
		private System.Windows.Forms.TextBox userLogin;
		private System.Windows.Forms.Label confirmUserPasswordLabel;
		private System.Windows.Forms.TextBox confirmUserPassword;
		private System.Windows.Forms.TextBox userPassword;
		private System.Windows.Forms.Button changePasswordButton;
		private System.Windows.Forms.Button modifyUserButton;
		private System.Windows.Forms.Label userOldPasswordLabel;
		private System.Windows.Forms.TextBox userOldPassword;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button createUserButton;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem uwierzytelnianieWysyłkiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem użytkownicyAplikacjiToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem zamknijToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button odbcOpenChangePanelButton;
		private System.Windows.Forms.Label odbcInfoLabel;
		/// <summary>
		/// Entry panel for the ODBC name, login and passwords, opened and closed in the same way as
		/// panel2.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label odbcLoginLabel;
		private System.Windows.Forms.Label odbcPasswordLabel;
		private System.Windows.Forms.TextBox odbcLoginTextBox;
		private System.Windows.Forms.Label odbcConfirmPasswordLabel;
		private System.Windows.Forms.TextBox odbcConfirmPasswordTextBox;
		private System.Windows.Forms.TextBox odbcPasswordTextBox;
		private System.Windows.Forms.Button odbcChangeButton;
		private System.Windows.Forms.Label odbcNameLabel;
		private System.Windows.Forms.TextBox odbcNameTextBox;
		private System.Windows.Forms.ToolStripMenuItem uwierzytelnianieBazyDanychToolStripMenuItem;
		/// <summary>
		/// Holds the two level radio buttons. modifyUserButton_Click hides it when a plain user
		/// edits their own entry.
		/// </summary>
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton adminRadioButton;
		private System.Windows.Forms.RadioButton userRadioButton;
		private System.Windows.Forms.Label authorityLevelLabel;
		private System.Windows.Forms.Button changeAuthLevelButton;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button renameDistrict;
		private System.Windows.Forms.Button deleteDistrict;
		private System.Windows.Forms.Button addDistrict;
		private System.Windows.Forms.ListBox districtList;
		/// <summary>
		/// Name box and save button shared by adding and renaming a district. What a save does
		/// depends on selectedDistrict.
		/// </summary>
		private System.Windows.Forms.Panel districtPanel;
		private System.Windows.Forms.TextBox districtName;
		private System.Windows.Forms.Button saveDistrict;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripMenuItem dzielniceToolStripMenuItem;
		/// <summary>
		/// The <see cref="System.ComponentModel.IContainer"/> object used to release the unmanaged resources in Dispose/>.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Builds the form for one logged-in user. Admins get every tab. Other users keep only the
		/// users tab, limited to their own entry.
		/// </summary>
		public AdministrationForm(AdministrationData adminData, string userId, IDatabase db)
		{
			// Runs first because every step below reads or hides controls that it creates.
			this.InitializeComponent();

			this.adminData = adminData;
			this.db = db;

			// The id is checked before GetUser is called, so GetUser only ever receives a stored
			// id.
			if (!adminData.UserExists(userId))
				throw new UserNotFoundException("Nie znaleziono użytkownika '" + userId + "'.");

			this.loggedUser = adminData.GetUser(userId);
			// Only admins load the send, database and district data. A plain user's form never
			// reads that data.
			if (loggedUser.AuthLevel == UserData.AuthorityLevel.Admin)
			{
				this.InitSendAuthenticationPanel();
				this.InitOdbcAuthenticationPanel();
				// Before the first connection (no ODBC data yet) there is no database, so the
				// districts are hidden as for a plain user.
				if (this.db != null)
					this.RefreshDistricts();
				else
				{
					this.dzielniceToolStripMenuItem.Visible = false;
					this.tabControl1.TabPages.Remove(this.tabPage4);
				}
			}
			else
			{
				// Plain users lose the menu items and tabs for sending, database and districts,
				// and cannot add or delete users. They can still open and edit their own entry.
				this.uwierzytelnianieWysyłkiToolStripMenuItem.Visible = false;
				this.uwierzytelnianieBazyDanychToolStripMenuItem.Visible = false;
				this.dzielniceToolStripMenuItem.Visible = false;
				// After these removals tabPage2 (users) is the only tab left in tabControl1.
				this.tabControl1.TabPages.Remove(this.tabPage1);
				this.tabControl1.TabPages.Remove(this.tabPage3);
				this.tabControl1.TabPages.Remove(this.tabPage4);
				this.addUserButton.Visible = false;
				this.deleteUserButton.Visible = false;
			}

			// Runs last because what it lists depends on loggedUser's level.
			this.RefreshUserList();
		}

		/// <summary>
		/// Set-only. Shows or hides the old-password label and box together.
		/// </summary>
		private bool UserOldPasswordVisible
		{
			set { this.userOldPasswordLabel.Visible = this.userOldPassword.Visible = value; }
		}

		/// <summary>
		/// Set-only. Shows or hides the change-password and change-level buttons together. They are
		/// shown while an existing user is edited and hidden while a new one is created.
		/// </summary>
		private bool UserChangeDataButtonsVisible
		{
			set { this.changePasswordButton.Visible = this.changeAuthLevelButton.Visible = value; }
		}

		/// <summary>
		/// Fills the list with District objects from the database. The list is sorted, so the order
		/// on screen follows their display text.
		/// </summary>
		private void RefreshDistricts()
		{
			// Cleared first, so calling this again after an add, rename or delete does not
			// duplicate entries.
			this.districtList.Items.Clear();
			this.districtList.Items.AddRange(District.GetDistricts(db));
		}

		/// <summary>
		/// A null SendAuth means no send login was ever stored. Closes the entry panel and clears
		/// its fields, so it also serves as the reset after a save.
		/// </summary>
		private void InitSendAuthenticationPanel()
		{
			if (adminData.SendAuth == null)
			{
				this.sendInfoLabel.Text = "Nie wprowadzono danych uwierzytelniających do systemu wysyłki.";
				this.sendOpenChangePanelButton.Text = "Wprowadź";
			}
			else
			{
				this.sendInfoLabel.Text = "Data wprowadzenia danych uwierzytelniających do systemu wysyłki: " + adminData.SendAuth.WriteDate.ToString();
				this.sendOpenChangePanelButton.Text = "Zmień dane";
			}

			this.panel2.Visible = false;
			// Re-enabled here because sendOpenChangePanelButton_Click disables it while the panel
			// is open.
			this.sendOpenChangePanelButton.Enabled = true;
			// Emptying the login box raises TextChanged, which disables sendChangeButton until a
			// login is typed again.
			this.sendLoginTextBox.Text = this.sendPasswordTextBox.Text = this.sendConfirmPasswordTextBox.Text = String.Empty;
		}

		/// <summary>
		/// A null OdbcAuth means no database login was ever stored. Closes the entry panel and
		/// clears its fields, as after a save.
		/// </summary>
		private void InitOdbcAuthenticationPanel()
		{
			if (adminData.OdbcAuth == null)
			{
				this.odbcInfoLabel.Text = "Nie wprowadzono danych uwierzytelniających do bazy danych.";
				this.odbcOpenChangePanelButton.Text = "Wprowadź";
			}
			else
			{
				this.odbcInfoLabel.Text = "Data wprowadzenia danych uwierzytelniających do bazy danych: " + adminData.OdbcAuth.WriteDate.ToString();
				this.odbcOpenChangePanelButton.Text = "Zmień dane";
			}

			this.panel1.Visible = false;
			this.odbcOpenChangePanelButton.Enabled = true;
			// Emptying the name box raises TextChanged, which disables odbcChangeButton until a
			// name is typed again.
			this.odbcNameTextBox.Text = this.odbcLoginTextBox.Text = this.odbcPasswordTextBox.Text = this.odbcConfirmPasswordTextBox.Text = String.Empty;
		}

		/// <summary>
		/// Admins see every user. A plain user sees only their own login, and an empty list if that
		/// login no longer exists.
		/// </summary>
		private void RefreshUserList()
		{
			this.userListBox.Items.Clear();

			// userListBox is Sorted, so logins appear in alphabetical order whatever the order of
			// UserList.
			if (this.loggedUser.AuthLevel == UserData.AuthorityLevel.Admin)
				this.userListBox.Items.AddRange(adminData.UserList);
			else
				if (adminData.UserExists(loggedUser.LoginAndPwd.Login))
					this.userListBox.Items.Add(loggedUser.LoginAndPwd.Login);
		}

		/// <summary>
		/// Returns true when the new password and its confirmation are equal under string.Equals
		/// (case-sensitive), which includes both being empty. Otherwise it shows a message built
		/// from both labels' current texts and returns false.
		/// </summary>
		private bool ConfirmUserPassword()
		{
			if (!this.userPassword.Text.Equals(this.confirmUserPassword.Text))
			{
				System.Windows.Forms.MessageBox.Show("Wartości w polach '" + this.userPasswordLabel.Text + "' i '" + this.confirmUserPasswordLabel.Text + "' muszą być takie same.");
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Empties the login, old, new and confirm boxes. Emptying userLogin raises TextChanged, so
		/// the save buttons are re-evaluated at once.
		/// </summary>
		private void ClearUserControls()
		{
			// Unchecking both radio buttons raises CheckedChanged, which disables the create and
			// level buttons until a level is picked again.
			this.userLogin.Text = this.userOldPassword.Text = this.userPassword.Text = this.confirmUserPassword.Text = String.Empty;
			this.userRadioButton.Checked = this.adminRadioButton.Checked = false;
		}

		/// <summary>
		/// Creating a user or changing a level needs a login and a chosen level. Changing a
		/// password needs only a login.
		/// </summary>
		private void EnableUserSaveButtons()
		{
			// Example: login "jan" with no radio checked leaves create and change-level disabled
			// and change-password enabled. An empty login disables all three.
			this.createUserButton.Enabled = this.changeAuthLevelButton.Enabled = !String.IsNullOrEmpty(this.userLogin.Text) && (this.userRadioButton.Checked || this.adminRadioButton.Checked);
			this.changePasswordButton.Enabled = !String.IsNullOrEmpty(this.userLogin.Text);
		}

		#region Event Handlers

		private void zamknijToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Menu items only switch tabs. The constructor hides each item whose tab it removed, so no
		/// item points to a missing tab.
		/// </summary>
		private void uwierzytelnianieWysyłkiToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedTab = this.tabPage1;
		}

		private void użytkownicyAplikacjiToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedTab = this.tabPage2;
		}

		/// <summary>
		/// Disables its own button while the panel is open. InitSendAuthenticationPanel enables it
		/// again after a save.
		/// </summary>
		private void sendOpenChangePanelButton_Click(object sender, System.EventArgs e)
		{
			this.panel2.Visible = true;
			this.sendOpenChangePanelButton.Enabled = false;
		}

		/// <summary>
		/// Only the send login is required to enable saving. The password boxes may stay empty.
		/// </summary>
		private void sendLoginTextBox_TextChanged(object sender, System.EventArgs e)
		{
			this.sendChangeButton.Enabled = !String.IsNullOrEmpty(this.sendLoginTextBox.Text);
		}

		private void sendChangeButton_Click(object sender, System.EventArgs e)
		{
			// Two empty password fields count as matching. The button is enabled only once a login
			// is typed.
			if (!this.sendPasswordTextBox.Text.Equals(this.sendConfirmPasswordTextBox.Text))
			{
				 System.Windows.Forms.MessageBox.Show("Wartości w polach '" + this.sendPasswordLabel.Text + "' i '" + this.sendConfirmPasswordLabel.Text + "' muszą być takie same.");
				 return;
			}

			// Replaces any stored SendAuth with a new object built from the typed login and
			// password, and saves straight away.
			this.adminData.SendAuth = new SendAuthData(this.sendLoginTextBox.Text, this.sendPasswordTextBox.Text);
			this.adminData.Save();
			System.Windows.Forms.MessageBox.Show("Dane zostały zapisane.");

			// Updates the info label from the new SendAuth and closes and clears the panel.
			this.InitSendAuthenticationPanel();
		}

		private void addUserButton_Click(object sender, System.EventArgs e)
		{
			this.ClearUserControls();
			this.UserOldPasswordVisible = false;
			// This label text also appears in ConfirmUserPassword's mismatch message, so it reads
			// "Hasło" when creating a user and "Nowe hasło" when editing one.
			this.userPasswordLabel.Text = "Hasło";

			// The login is editable only for a new user. When an existing user is edited it stays
			// read-only.
			this.userLogin.ReadOnly = false;
			this.createUserButton.Visible = true;
			this.UserChangeDataButtonsVisible = false;
			// Opens the edit area only after all fields and buttons are set, so it never shows
			// stale values from an earlier edit.
			this.splitContainer1.Panel2Collapsed = false;
		}

		private void userListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The click handlers still check SelectedIndex themselves.
			this.modifyUserButton.Enabled = this.deleteUserButton.Enabled = (this.userListBox.SelectedIndex >= 0);
		}

		private void modifyUserButton_Click(object sender, System.EventArgs e)
		{
			if (this.userListBox.SelectedIndex < 0)
				return;

			// The login is taken from the list entry's text. It is the value the later handlers
			// read back from userLogin.
			string user = this.userListBox.SelectedItem.ToString();
			bool loggedUserIsAdmin = this.loggedUser.AuthLevel == UserData.AuthorityLevel.Admin;

			// Clears first, so both radios are unchecked before the switch below checks the one
			// matching the stored level.
			this.ClearUserControls();
			// Admins set passwords without the old one. Plain users must type their current
			// password.
			this.UserOldPasswordVisible = !loggedUserIsAdmin;
			this.userPasswordLabel.Text = "Nowe hasło";

			// Read-only, so changePasswordButton_Click and changeAuthLevelButton_Click act on the
			// same login that was loaded here.
			this.userLogin.ReadOnly = true;
			this.userLogin.Text = user;

			this.createUserButton.Visible = false;
			this.UserChangeDataButtonsVisible = true;
			// The switch has no default, so a level other than Admin or User leaves both radios
			// unchecked. That keeps the level button disabled.
			if (loggedUserIsAdmin)
				switch (this.adminData.GetUserAuthLevel(user))
				{
					case UserData.AuthorityLevel.Admin:
						this.adminRadioButton.Checked = true;
						break;
					case UserData.AuthorityLevel.User:
						this.userRadioButton.Checked = true;
						break;
				}
			else
				this.panel4.Visible = this.changeAuthLevelButton.Visible = false;

			this.splitContainer1.Panel2Collapsed = false;
		}

		private void deleteUserButton_Click(object sender, System.EventArgs e)
		{
			if (this.userListBox.SelectedIndex < 0)
				return;

			string user = this.userListBox.SelectedItem.ToString();

			if (!this.adminData.UserExists(user))
			{
				System.Windows.Forms.MessageBox.Show("Brak użytkownika o nazwie '" + user + "'.");
				return;
			}

			// Nothing is deleted unless the answer is Yes. Any other answer leaves the list and
			// the edit area unchanged.
			System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Czy na pewno usunąć użytkownika '" + user + "'?", String.Empty, System.Windows.Forms.MessageBoxButtons.YesNo);
			if (result == System.Windows.Forms.DialogResult.Yes)
			{
				// Checked only after the user confirms. The only admin can never be deleted, so at
				// least one admin always remains.
				if (adminData.IsLastAdmin(user))
				{
					System.Windows.Forms.MessageBox.Show("Nie można usunąć użytkownika '" + user + "', gdyż jest on jedynym administratorem.");
					return;
				}

				this.adminData.DeleteUser(user);
				// Saved before the exit below, so the deletion is stored even when the logged-in
				// user deleted themselves.
				this.adminData.Save();
				// Compared with case-sensitive string.Equals against the login of the user who
				// opened the form.
				if (this.loggedUser.LoginAndPwd.Login.Equals(user))
				{
					System.Windows.Forms.MessageBox.Show("Nastąpiło usunięcie zalogowanego użytkownika. Aplikacja zostanie zamknięta.");
					System.Windows.Forms.Application.Exit();
				}

				this.RefreshUserList();
				// Collapses the edit area so no fields of the deleted user stay open.
				this.splitContainer1.Panel2Collapsed = true;
			}
		}

		private void changePasswordButton_Click(object sender, System.EventArgs e)
		{
			// Reads the read-only login box that modifyUserButton_Click filled, not the current
			// list selection.
			string user = this.userLogin.Text;

			if (!this.adminData.UserExists(user))
			{
				System.Windows.Forms.MessageBox.Show("Brak użytkownika o nazwie '" + user + "'.");
				return;
			}
			else
				if (loggedUser.AuthLevel != UserData.AuthorityLevel.Admin && !this.adminData.IsUserPasswordCorrect(user, this.userOldPassword.Text))
				{
					System.Windows.Forms.MessageBox.Show("Podano błędną wartość w polu '" + this.userOldPasswordLabel.Text + "'.");
					return;
				}

			if (!this.ConfirmUserPassword())
				return;

			// Only the password changes. The edit area stays open and the list is not refreshed,
			// because the login is the same.
			this.adminData.SetUserPassword(user, this.userPassword.Text);
			this.adminData.Save();
			System.Windows.Forms.MessageBox.Show("Hasło zostało zmienione.");
		}

		private void changeAuthLevelButton_Click(object sender, System.EventArgs e)
		{
			string user = this.userLogin.Text;

			if (!this.adminData.UserExists(user))
			{
				System.Windows.Forms.MessageBox.Show("Brak użytkownika o nazwie '" + user + "'.");
				return;
			}

			// Promotion needs no check. Demotion is refused for the only admin.
			if (this.adminRadioButton.Checked)
				this.adminData.SetUserAuthLevel(user, UserData.AuthorityLevel.Admin);
			else
			{
				if (adminData.IsLastAdmin(user))
				{
					System.Windows.Forms.MessageBox.Show("Nie można zmienić poziomu uprawnień użytkownika '" + user + "', gdyż jest on jedynym administratorem.");
					return;
				}

				this.adminData.SetUserAuthLevel(user, UserData.AuthorityLevel.User);
			}

			// Save and the message run for both promotion and demotion. The list is not refreshed,
			// because logins do not change.
			this.adminData.Save();
			System.Windows.Forms.MessageBox.Show("Poziom uprawnień został zmieniony.");
		}

		private void createUserButton_Click(object sender, System.EventArgs e)
		{
			string user = this.userLogin.Text;

			// An existing login ends creation with a message, and nothing is saved.
			if (this.adminData.UserExists(user))
			{
				System.Windows.Forms.MessageBox.Show("Użytkownik o identyfikatorze '" + user + "' już istnieje.");
				return;
			}

			if (!this.ConfirmUserPassword())
				return;

			UserData.AuthorityLevel authlevel;
			// Any state other than adminRadioButton checked creates a plain User. The button is
			// enabled only when one level is chosen.
			if (this.adminRadioButton.Checked)
				authlevel = UserData.AuthorityLevel.Admin;
			else
				authlevel = UserData.AuthorityLevel.User;

			// Adds and saves, then refreshes the sorted list so the new login appears in its
			// place, and collapses the edit area.
			this.adminData.AddUser(user, this.userPassword.Text, authlevel);
			this.adminData.Save();
			this.RefreshUserList();
			this.splitContainer1.Panel2Collapsed = true;
		}

		private void userLogin_TextChanged(object sender, System.EventArgs e)
		{
			this.EnableUserSaveButtons();
		}

		private void uwierzytelnianieBazyDanychToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedTab = this.tabPage3;
		}

		/// <summary>
		/// Same pattern as the send panel: the button stays disabled until
		/// InitOdbcAuthenticationPanel runs after a save.
		/// </summary>
		private void odbcOpenChangePanelButton_Click(object sender, System.EventArgs e)
		{
			this.panel1.Visible = true;
			this.odbcOpenChangePanelButton.Enabled = false;
		}

		/// <summary>
		/// Only the data source name is required. Login and password are optional and handled in
		/// odbcChangeButton_Click.
		/// </summary>
		private void odbcNameTextBox_TextChanged(object sender, System.EventArgs e)
		{
			this.odbcChangeButton.Enabled = !String.IsNullOrEmpty(this.odbcNameTextBox.Text);
		}

		private void odbcChangeButton_Click(object sender, System.EventArgs e)
		{
			// Without a login only the data source name is stored. Any typed passwords are dropped
			// once the user agrees.
			if (String.IsNullOrEmpty(this.odbcLoginTextBox.Text))
			{
				if (!String.IsNullOrEmpty(this.odbcPasswordTextBox.Text) || !String.IsNullOrEmpty(this.odbcConfirmPasswordTextBox.Text))
				{
					// Asks only when a password was typed with no login. If both are empty it
					// saves the name silently.
					System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Nie wprowadzono wartości w polu '" + this.odbcLoginLabel.Text + "', zatem wartości w polach '" + this.odbcPasswordLabel.Text + "' i '" + this.odbcConfirmPasswordLabel.Text + "' zostaną pominięte." + Environment.NewLine + Environment.NewLine + "Kontynuować?", String.Empty, System.Windows.Forms.MessageBoxButtons.YesNo);
					if (result != System.Windows.Forms.DialogResult.Yes)
						return;
				}

				// The change button is enabled only when the name box is not empty, so the name is
				// never empty here.
				this.adminData.OdbcAuth = new OdbcData(this.odbcNameTextBox.Text);
			}
			else
			{
				if (!this.odbcPasswordTextBox.Text.Equals(this.odbcConfirmPasswordTextBox.Text))
				{
					System.Windows.Forms.MessageBox.Show("Wartości w polach '" + this.odbcPasswordLabel.Text + "' i '" + this.odbcConfirmPasswordLabel.Text + "' muszą być takie same.");
					return;
				}

				// With a login, the name, login and password are stored together, and only once
				// both password boxes match.
				this.adminData.OdbcAuth = new OdbcData(this.odbcNameTextBox.Text, this.odbcLoginTextBox.Text, this.odbcPasswordTextBox.Text);
			}

			this.adminData.Save();
			System.Windows.Forms.MessageBox.Show("Dane zostały zapisane.");

			// Updates the info label from the new OdbcAuth and closes and clears the panel.
			this.InitOdbcAuthenticationPanel();
		}

		/// <summary>
		/// Switching from one radio to the other raises CheckedChanged on both buttons, so
		/// EnableUserSaveButtons runs twice. It gives the same result either time.
		/// </summary>
		private void userRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableUserSaveButtons();
		}

		private void adminRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			this.EnableUserSaveButtons();
		}

		private void dzielniceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tabControl1.SelectedTab = this.tabPage4;
		}

		private void addDistrict_Click(object sender, EventArgs e)
		{
			// A null selectedDistrict tells saveDistrict_Click to add a new district instead of
			// renaming one.
			this.selectedDistrict = null;
			// Emptying the box disables saveDistrict through districtName_TextChanged until a name
			// is typed.
			this.districtName.Text = String.Empty;
			this.districtPanel.Visible = true;
		}

		private void renameDistrict_Click(object sender, EventArgs e)
		{
			if (districtList.SelectedIndex < 0)
				return;

			// Items come from District.GetDistricts, so the cast gives the District object that
			// District.Rename later receives.
			this.selectedDistrict = districtList.SelectedItem as District;
			// districtList.Text is the display text of the selected item, so the box starts with
			// its current name.
			this.districtName.Text = districtList.Text;
			this.districtPanel.Visible = true;
		}

		private void deleteDistrict_Click(object sender, EventArgs e)
		{
			if (this.districtList.SelectedIndex < 0)
				return;

			// Hidden before the prompt so an open rename of the district being deleted cannot be
			// saved afterwards.
			this.districtPanel.Visible = false;
			// Only a Yes answer goes on to the removal. Otherwise the list and its selection stay
			// as they were.
			DialogResult result = MessageBox.Show("Czy na pewno chcesz usunąć wskazaną dzielnicę?", string.Empty, MessageBoxButtons.YesNo);
			if (result != DialogResult.Yes)
				return;

			try
			{
				// District.Remove may throw InvalidOperationException. Its message is shown, and
				// the list is refreshed only on success.
				District.Remove(db, this.districtList.SelectedItem as District);
				this.RefreshDistricts();
			}
			catch (InvalidOperationException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void saveDistrict_Click(object sender, EventArgs e)
		{
			// Repeats the rule districtName_TextChanged uses to enable the button, so an empty
			// name is never sent to District.Add or District.Rename.
			if (String.IsNullOrEmpty(districtName.Text))
				return;

			try
			{
				// Adds when no district was chosen for rename, otherwise renames the one chosen.
				if (this.selectedDistrict == null)
					District.Add(db, districtName.Text);
				else
					District.Rename(db, this.selectedDistrict, districtName.Text);

				// Hidden and refreshed only when Add or Rename returns without throwing.
				this.districtPanel.Visible = false;
				this.RefreshDistricts();
			}
			catch (ArgumentException ex)
			{
				// On ArgumentException the panel stays open with the typed name so it can be
				// corrected.
				MessageBox.Show(ex.Message);
			}
		}

		private void districtList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rename and delete both need a selected district, so they are enabled and disabled
			// together.
			this.deleteDistrict.Enabled = this.renameDistrict.Enabled = (this.districtList.SelectedIndex >= 0);
		}

		private void districtName_TextChanged(object sender, EventArgs e)
		{
			this.saveDistrict.Enabled = !String.IsNullOrEmpty(this.districtName.Text);
		}
		#endregion Event Handlers

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose call, not from the finalizer
			// path. base.Dispose then disposes the form and its child controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationForm));
			this.sendLoginTextBox = new System.Windows.Forms.TextBox();
			this.sendPasswordTextBox = new System.Windows.Forms.TextBox();
			this.sendConfirmPasswordTextBox = new System.Windows.Forms.TextBox();
			this.sendLoginLabel = new System.Windows.Forms.Label();
			this.sendPasswordLabel = new System.Windows.Forms.Label();
			this.sendConfirmPasswordLabel = new System.Windows.Forms.Label();
			this.sendChangeButton = new System.Windows.Forms.Button();
			this.sendInfoLabel = new System.Windows.Forms.Label();
			this.sendOpenChangePanelButton = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label4 = new System.Windows.Forms.Label();
			this.modifyUserButton = new System.Windows.Forms.Button();
			this.deleteUserButton = new System.Windows.Forms.Button();
			this.addUserButton = new System.Windows.Forms.Button();
			this.userListBox = new System.Windows.Forms.ListBox();
			this.changeAuthLevelButton = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.authorityLevelLabel = new System.Windows.Forms.Label();
			this.adminRadioButton = new System.Windows.Forms.RadioButton();
			this.userRadioButton = new System.Windows.Forms.RadioButton();
			this.createUserButton = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.userOldPasswordLabel = new System.Windows.Forms.Label();
			this.userOldPassword = new System.Windows.Forms.TextBox();
			this.userLoginLabel = new System.Windows.Forms.Label();
			this.userPasswordLabel = new System.Windows.Forms.Label();
			this.userLogin = new System.Windows.Forms.TextBox();
			this.confirmUserPasswordLabel = new System.Windows.Forms.Label();
			this.confirmUserPassword = new System.Windows.Forms.TextBox();
			this.userPassword = new System.Windows.Forms.TextBox();
			this.changePasswordButton = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.odbcOpenChangePanelButton = new System.Windows.Forms.Button();
			this.odbcInfoLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.odbcNameLabel = new System.Windows.Forms.Label();
			this.odbcNameTextBox = new System.Windows.Forms.TextBox();
			this.odbcLoginLabel = new System.Windows.Forms.Label();
			this.odbcPasswordLabel = new System.Windows.Forms.Label();
			this.odbcLoginTextBox = new System.Windows.Forms.TextBox();
			this.odbcConfirmPasswordLabel = new System.Windows.Forms.Label();
			this.odbcConfirmPasswordTextBox = new System.Windows.Forms.TextBox();
			this.odbcPasswordTextBox = new System.Windows.Forms.TextBox();
			this.odbcChangeButton = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.districtPanel = new System.Windows.Forms.Panel();
			this.districtName = new System.Windows.Forms.TextBox();
			this.saveDistrict = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.renameDistrict = new System.Windows.Forms.Button();
			this.deleteDistrict = new System.Windows.Forms.Button();
			this.addDistrict = new System.Windows.Forms.Button();
			this.districtList = new System.Windows.Forms.ListBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uwierzytelnianieWysyłkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.użytkownicyAplikacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uwierzytelnianieBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dzielniceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.districtPanel.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// sendLoginTextBox
			// 
			resources.ApplyResources(this.sendLoginTextBox, "sendLoginTextBox");
			this.sendLoginTextBox.Name = "sendLoginTextBox";
			this.sendLoginTextBox.TextChanged += new System.EventHandler(this.sendLoginTextBox_TextChanged);
			// 
			// sendPasswordTextBox
			// 
			resources.ApplyResources(this.sendPasswordTextBox, "sendPasswordTextBox");
			this.sendPasswordTextBox.Name = "sendPasswordTextBox";
			this.sendPasswordTextBox.Tag = "5";
			this.sendPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// sendConfirmPasswordTextBox
			// 
			resources.ApplyResources(this.sendConfirmPasswordTextBox, "sendConfirmPasswordTextBox");
			this.sendConfirmPasswordTextBox.Name = "sendConfirmPasswordTextBox";
			this.sendConfirmPasswordTextBox.Tag = "5";
			this.sendConfirmPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// sendLoginLabel
			// 
			resources.ApplyResources(this.sendLoginLabel, "sendLoginLabel");
			this.sendLoginLabel.Name = "sendLoginLabel";
			// 
			// sendPasswordLabel
			// 
			resources.ApplyResources(this.sendPasswordLabel, "sendPasswordLabel");
			this.sendPasswordLabel.Name = "sendPasswordLabel";
			// 
			// sendConfirmPasswordLabel
			// 
			resources.ApplyResources(this.sendConfirmPasswordLabel, "sendConfirmPasswordLabel");
			this.sendConfirmPasswordLabel.Name = "sendConfirmPasswordLabel";
			// 
			// sendChangeButton
			// 
			resources.ApplyResources(this.sendChangeButton, "sendChangeButton");
			this.sendChangeButton.Name = "sendChangeButton";
			this.sendChangeButton.UseVisualStyleBackColor = true;
			this.sendChangeButton.Click += new System.EventHandler(this.sendChangeButton_Click);
			// 
			// sendInfoLabel
			// 
			resources.ApplyResources(this.sendInfoLabel, "sendInfoLabel");
			this.sendInfoLabel.Name = "sendInfoLabel";
			// 
			// sendOpenChangePanelButton
			// 
			resources.ApplyResources(this.sendOpenChangePanelButton, "sendOpenChangePanelButton");
			this.sendOpenChangePanelButton.Name = "sendOpenChangePanelButton";
			this.sendOpenChangePanelButton.UseVisualStyleBackColor = true;
			this.sendOpenChangePanelButton.Click += new System.EventHandler(this.sendOpenChangePanelButton_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.sendLoginLabel);
			this.panel2.Controls.Add(this.sendPasswordLabel);
			this.panel2.Controls.Add(this.sendLoginTextBox);
			this.panel2.Controls.Add(this.sendConfirmPasswordLabel);
			this.panel2.Controls.Add(this.sendConfirmPasswordTextBox);
			this.panel2.Controls.Add(this.sendPasswordTextBox);
			this.panel2.Controls.Add(this.sendChangeButton);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPage1.Controls.Add(this.sendOpenChangePanelButton);
			this.tabPage1.Controls.Add(this.sendInfoLabel);
			this.tabPage1.Controls.Add(this.panel2);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tabPage2.Controls.Add(this.splitContainer1);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label4);
			this.splitContainer1.Panel1.Controls.Add(this.modifyUserButton);
			this.splitContainer1.Panel1.Controls.Add(this.deleteUserButton);
			this.splitContainer1.Panel1.Controls.Add(this.addUserButton);
			this.splitContainer1.Panel1.Controls.Add(this.userListBox);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.changeAuthLevelButton);
			this.splitContainer1.Panel2.Controls.Add(this.panel4);
			this.splitContainer1.Panel2.Controls.Add(this.createUserButton);
			this.splitContainer1.Panel2.Controls.Add(this.panel3);
			this.splitContainer1.Panel2.Controls.Add(this.changePasswordButton);
			this.splitContainer1.Panel2Collapsed = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// modifyUserButton
			// 
			resources.ApplyResources(this.modifyUserButton, "modifyUserButton");
			this.modifyUserButton.Name = "modifyUserButton";
			this.modifyUserButton.UseVisualStyleBackColor = true;
			this.modifyUserButton.Click += new System.EventHandler(this.modifyUserButton_Click);
			// 
			// deleteUserButton
			// 
			resources.ApplyResources(this.deleteUserButton, "deleteUserButton");
			this.deleteUserButton.Name = "deleteUserButton";
			this.deleteUserButton.UseVisualStyleBackColor = true;
			this.deleteUserButton.Click += new System.EventHandler(this.deleteUserButton_Click);
			// 
			// addUserButton
			// 
			resources.ApplyResources(this.addUserButton, "addUserButton");
			this.addUserButton.Name = "addUserButton";
			this.addUserButton.UseVisualStyleBackColor = true;
			this.addUserButton.Click += new System.EventHandler(this.addUserButton_Click);
			// 
			// userListBox
			// 
			this.userListBox.FormattingEnabled = true;
			resources.ApplyResources(this.userListBox, "userListBox");
			this.userListBox.Name = "userListBox";
			this.userListBox.Sorted = true;
			this.userListBox.SelectedIndexChanged += new System.EventHandler(this.userListBox_SelectedIndexChanged);
			// 
			// changeAuthLevelButton
			// 
			resources.ApplyResources(this.changeAuthLevelButton, "changeAuthLevelButton");
			this.changeAuthLevelButton.Name = "changeAuthLevelButton";
			this.changeAuthLevelButton.UseVisualStyleBackColor = true;
			this.changeAuthLevelButton.Click += new System.EventHandler(this.changeAuthLevelButton_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.authorityLevelLabel);
			this.panel4.Controls.Add(this.adminRadioButton);
			this.panel4.Controls.Add(this.userRadioButton);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// authorityLevelLabel
			// 
			resources.ApplyResources(this.authorityLevelLabel, "authorityLevelLabel");
			this.authorityLevelLabel.Name = "authorityLevelLabel";
			// 
			// adminRadioButton
			// 
			resources.ApplyResources(this.adminRadioButton, "adminRadioButton");
			this.adminRadioButton.Name = "adminRadioButton";
			this.adminRadioButton.TabStop = true;
			this.adminRadioButton.UseVisualStyleBackColor = true;
			this.adminRadioButton.CheckedChanged += new System.EventHandler(this.adminRadioButton_CheckedChanged);
			// 
			// userRadioButton
			// 
			resources.ApplyResources(this.userRadioButton, "userRadioButton");
			this.userRadioButton.Name = "userRadioButton";
			this.userRadioButton.TabStop = true;
			this.userRadioButton.UseVisualStyleBackColor = true;
			this.userRadioButton.CheckedChanged += new System.EventHandler(this.userRadioButton_CheckedChanged);
			// 
			// createUserButton
			// 
			resources.ApplyResources(this.createUserButton, "createUserButton");
			this.createUserButton.Name = "createUserButton";
			this.createUserButton.UseVisualStyleBackColor = true;
			this.createUserButton.Click += new System.EventHandler(this.createUserButton_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.userOldPasswordLabel);
			this.panel3.Controls.Add(this.userOldPassword);
			this.panel3.Controls.Add(this.userLoginLabel);
			this.panel3.Controls.Add(this.userPasswordLabel);
			this.panel3.Controls.Add(this.userLogin);
			this.panel3.Controls.Add(this.confirmUserPasswordLabel);
			this.panel3.Controls.Add(this.confirmUserPassword);
			this.panel3.Controls.Add(this.userPassword);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// userOldPasswordLabel
			// 
			resources.ApplyResources(this.userOldPasswordLabel, "userOldPasswordLabel");
			this.userOldPasswordLabel.Name = "userOldPasswordLabel";
			// 
			// userOldPassword
			// 
			resources.ApplyResources(this.userOldPassword, "userOldPassword");
			this.userOldPassword.Name = "userOldPassword";
			this.userOldPassword.UseSystemPasswordChar = true;
			// 
			// userLoginLabel
			// 
			resources.ApplyResources(this.userLoginLabel, "userLoginLabel");
			this.userLoginLabel.Name = "userLoginLabel";
			// 
			// userPasswordLabel
			// 
			resources.ApplyResources(this.userPasswordLabel, "userPasswordLabel");
			this.userPasswordLabel.Name = "userPasswordLabel";
			// 
			// userLogin
			// 
			resources.ApplyResources(this.userLogin, "userLogin");
			this.userLogin.Name = "userLogin";
			this.userLogin.TextChanged += new System.EventHandler(this.userLogin_TextChanged);
			// 
			// confirmUserPasswordLabel
			// 
			resources.ApplyResources(this.confirmUserPasswordLabel, "confirmUserPasswordLabel");
			this.confirmUserPasswordLabel.Name = "confirmUserPasswordLabel";
			// 
			// confirmUserPassword
			// 
			resources.ApplyResources(this.confirmUserPassword, "confirmUserPassword");
			this.confirmUserPassword.Name = "confirmUserPassword";
			this.confirmUserPassword.Tag = "5";
			this.confirmUserPassword.UseSystemPasswordChar = true;
			// 
			// userPassword
			// 
			resources.ApplyResources(this.userPassword, "userPassword");
			this.userPassword.Name = "userPassword";
			this.userPassword.Tag = "5";
			this.userPassword.UseSystemPasswordChar = true;
			// 
			// changePasswordButton
			// 
			resources.ApplyResources(this.changePasswordButton, "changePasswordButton");
			this.changePasswordButton.Name = "changePasswordButton";
			this.changePasswordButton.UseVisualStyleBackColor = true;
			this.changePasswordButton.Click += new System.EventHandler(this.changePasswordButton_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPage3.Controls.Add(this.odbcOpenChangePanelButton);
			this.tabPage3.Controls.Add(this.odbcInfoLabel);
			this.tabPage3.Controls.Add(this.panel1);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			// 
			// odbcOpenChangePanelButton
			// 
			resources.ApplyResources(this.odbcOpenChangePanelButton, "odbcOpenChangePanelButton");
			this.odbcOpenChangePanelButton.Name = "odbcOpenChangePanelButton";
			this.odbcOpenChangePanelButton.UseVisualStyleBackColor = true;
			this.odbcOpenChangePanelButton.Click += new System.EventHandler(this.odbcOpenChangePanelButton_Click);
			// 
			// odbcInfoLabel
			// 
			resources.ApplyResources(this.odbcInfoLabel, "odbcInfoLabel");
			this.odbcInfoLabel.Name = "odbcInfoLabel";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.odbcNameLabel);
			this.panel1.Controls.Add(this.odbcNameTextBox);
			this.panel1.Controls.Add(this.odbcLoginLabel);
			this.panel1.Controls.Add(this.odbcPasswordLabel);
			this.panel1.Controls.Add(this.odbcLoginTextBox);
			this.panel1.Controls.Add(this.odbcConfirmPasswordLabel);
			this.panel1.Controls.Add(this.odbcConfirmPasswordTextBox);
			this.panel1.Controls.Add(this.odbcPasswordTextBox);
			this.panel1.Controls.Add(this.odbcChangeButton);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// odbcNameLabel
			// 
			resources.ApplyResources(this.odbcNameLabel, "odbcNameLabel");
			this.odbcNameLabel.Name = "odbcNameLabel";
			// 
			// odbcNameTextBox
			// 
			resources.ApplyResources(this.odbcNameTextBox, "odbcNameTextBox");
			this.odbcNameTextBox.Name = "odbcNameTextBox";
			this.odbcNameTextBox.TextChanged += new System.EventHandler(this.odbcNameTextBox_TextChanged);
			// 
			// odbcLoginLabel
			// 
			resources.ApplyResources(this.odbcLoginLabel, "odbcLoginLabel");
			this.odbcLoginLabel.Name = "odbcLoginLabel";
			// 
			// odbcPasswordLabel
			// 
			resources.ApplyResources(this.odbcPasswordLabel, "odbcPasswordLabel");
			this.odbcPasswordLabel.Name = "odbcPasswordLabel";
			// 
			// odbcLoginTextBox
			// 
			resources.ApplyResources(this.odbcLoginTextBox, "odbcLoginTextBox");
			this.odbcLoginTextBox.Name = "odbcLoginTextBox";
			// 
			// odbcConfirmPasswordLabel
			// 
			resources.ApplyResources(this.odbcConfirmPasswordLabel, "odbcConfirmPasswordLabel");
			this.odbcConfirmPasswordLabel.Name = "odbcConfirmPasswordLabel";
			// 
			// odbcConfirmPasswordTextBox
			// 
			resources.ApplyResources(this.odbcConfirmPasswordTextBox, "odbcConfirmPasswordTextBox");
			this.odbcConfirmPasswordTextBox.Name = "odbcConfirmPasswordTextBox";
			this.odbcConfirmPasswordTextBox.Tag = "5";
			this.odbcConfirmPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// odbcPasswordTextBox
			// 
			resources.ApplyResources(this.odbcPasswordTextBox, "odbcPasswordTextBox");
			this.odbcPasswordTextBox.Name = "odbcPasswordTextBox";
			this.odbcPasswordTextBox.Tag = "5";
			this.odbcPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// odbcChangeButton
			// 
			resources.ApplyResources(this.odbcChangeButton, "odbcChangeButton");
			this.odbcChangeButton.Name = "odbcChangeButton";
			this.odbcChangeButton.UseVisualStyleBackColor = true;
			this.odbcChangeButton.Click += new System.EventHandler(this.odbcChangeButton_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPage4.Controls.Add(this.districtPanel);
			this.tabPage4.Controls.Add(this.label1);
			this.tabPage4.Controls.Add(this.renameDistrict);
			this.tabPage4.Controls.Add(this.deleteDistrict);
			this.tabPage4.Controls.Add(this.addDistrict);
			this.tabPage4.Controls.Add(this.districtList);
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Name = "tabPage4";
			// 
			// districtPanel
			// 
			this.districtPanel.Controls.Add(this.districtName);
			this.districtPanel.Controls.Add(this.saveDistrict);
			this.districtPanel.Controls.Add(this.label2);
			resources.ApplyResources(this.districtPanel, "districtPanel");
			this.districtPanel.Name = "districtPanel";
			// 
			// districtName
			// 
			resources.ApplyResources(this.districtName, "districtName");
			this.districtName.Name = "districtName";
			this.districtName.TextChanged += new System.EventHandler(this.districtName_TextChanged);
			// 
			// saveDistrict
			// 
			resources.ApplyResources(this.saveDistrict, "saveDistrict");
			this.saveDistrict.Name = "saveDistrict";
			this.saveDistrict.UseVisualStyleBackColor = true;
			this.saveDistrict.Click += new System.EventHandler(this.saveDistrict_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// renameDistrict
			// 
			resources.ApplyResources(this.renameDistrict, "renameDistrict");
			this.renameDistrict.Name = "renameDistrict";
			this.renameDistrict.UseVisualStyleBackColor = true;
			this.renameDistrict.Click += new System.EventHandler(this.renameDistrict_Click);
			// 
			// deleteDistrict
			// 
			resources.ApplyResources(this.deleteDistrict, "deleteDistrict");
			this.deleteDistrict.Name = "deleteDistrict";
			this.deleteDistrict.UseVisualStyleBackColor = true;
			this.deleteDistrict.Click += new System.EventHandler(this.deleteDistrict_Click);
			// 
			// addDistrict
			// 
			resources.ApplyResources(this.addDistrict, "addDistrict");
			this.addDistrict.Name = "addDistrict";
			this.addDistrict.UseVisualStyleBackColor = true;
			this.addDistrict.Click += new System.EventHandler(this.addDistrict_Click);
			// 
			// districtList
			// 
			this.districtList.FormattingEnabled = true;
			resources.ApplyResources(this.districtList, "districtList");
			this.districtList.Name = "districtList";
			this.districtList.Sorted = true;
			this.districtList.SelectedIndexChanged += new System.EventHandler(this.districtList_SelectedIndexChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem});
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// plikToolStripMenuItem
			// 
			this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uwierzytelnianieWysyłkiToolStripMenuItem,
            this.użytkownicyAplikacjiToolStripMenuItem,
            this.uwierzytelnianieBazyDanychToolStripMenuItem,
            this.dzielniceToolStripMenuItem,
            this.toolStripSeparator1,
            this.zamknijToolStripMenuItem});
			this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
			resources.ApplyResources(this.plikToolStripMenuItem, "plikToolStripMenuItem");
			// 
			// uwierzytelnianieWysyłkiToolStripMenuItem
			// 
			this.uwierzytelnianieWysyłkiToolStripMenuItem.Name = "uwierzytelnianieWysyłkiToolStripMenuItem";
			resources.ApplyResources(this.uwierzytelnianieWysyłkiToolStripMenuItem, "uwierzytelnianieWysyłkiToolStripMenuItem");
			this.uwierzytelnianieWysyłkiToolStripMenuItem.Click += new System.EventHandler(this.uwierzytelnianieWysyłkiToolStripMenuItem_Click);
			// 
			// użytkownicyAplikacjiToolStripMenuItem
			// 
			this.użytkownicyAplikacjiToolStripMenuItem.Name = "użytkownicyAplikacjiToolStripMenuItem";
			resources.ApplyResources(this.użytkownicyAplikacjiToolStripMenuItem, "użytkownicyAplikacjiToolStripMenuItem");
			this.użytkownicyAplikacjiToolStripMenuItem.Click += new System.EventHandler(this.użytkownicyAplikacjiToolStripMenuItem_Click);
			// 
			// uwierzytelnianieBazyDanychToolStripMenuItem
			// 
			this.uwierzytelnianieBazyDanychToolStripMenuItem.Name = "uwierzytelnianieBazyDanychToolStripMenuItem";
			resources.ApplyResources(this.uwierzytelnianieBazyDanychToolStripMenuItem, "uwierzytelnianieBazyDanychToolStripMenuItem");
			this.uwierzytelnianieBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.uwierzytelnianieBazyDanychToolStripMenuItem_Click);
			// 
			// dzielniceToolStripMenuItem
			// 
			this.dzielniceToolStripMenuItem.Name = "dzielniceToolStripMenuItem";
			resources.ApplyResources(this.dzielniceToolStripMenuItem, "dzielniceToolStripMenuItem");
			this.dzielniceToolStripMenuItem.Click += new System.EventHandler(this.dzielniceToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// zamknijToolStripMenuItem
			// 
			this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
			resources.ApplyResources(this.zamknijToolStripMenuItem, "zamknijToolStripMenuItem");
			this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zamknijToolStripMenuItem_Click);
			// 
			// AdministrationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "AdministrationForm";
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.districtPanel.ResumeLayout(false);
			this.districtPanel.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
