/*
 * Sets layout, limits and event handlers for several birth fields, the marriage search header, the
 * results grid and each spouse's entry fields.
 */
namespace DRADALIX
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dereferences every control field, so all must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // birthDistrict
            // 
            this.birthDistrict.ReadOnly = true;
            this.birthDistrict.Size = new System.Drawing.Size(150, 20);
            this.birthDistrict.TabIndex = 0;
            // 
            // birthSignatureLabel
            // 
            this.birthSignatureLabel.AutoSize = true;
            this.birthSignatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthSignatureLabel.Location = new System.Drawing.Point(6, 28);
            this.birthSignatureLabel.Name = "birthSignatureLabel";
            this.birthSignatureLabel.Size = new System.Drawing.Size(189, 13);
            this.birthSignatureLabel.TabIndex = 9;
            this.birthSignatureLabel.Text = "Numer aktu urodzenia / rok / dzielnica";
            // 
            // birthRegistCountryLabel
            // 
            this.birthRegistCountryLabel.AutoSize = true;
            this.birthRegistCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistCountryLabel.Location = new System.Drawing.Point(6, 106);
            this.birthRegistCountryLabel.Name = "birthRegistCountryLabel";
            this.birthRegistCountryLabel.Size = new System.Drawing.Size(111, 13);
            this.birthRegistCountryLabel.TabIndex = 3;
            this.birthRegistCountryLabel.Text = "Kraj miejsca zdarzenia";
            // 
            // birthRegistCountry
            // 
            this.birthRegistCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthRegistCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthRegistCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistCountry.FormattingEnabled = true;
            this.birthRegistCountry.Location = new System.Drawing.Point(277, 103);
            this.birthRegistCountry.Name = "birthRegistCountry";
            this.birthRegistCountry.Size = new System.Drawing.Size(355, 21);
            this.birthRegistCountry.Sorted = true;
            this.birthRegistCountry.TabIndex = 4;
            // 
            // birthRegistReasonLabel
            // 
            this.birthRegistReasonLabel.AutoSize = true;
            this.birthRegistReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistReasonLabel.Location = new System.Drawing.Point(6, 79);
            this.birthRegistReasonLabel.Name = "birthRegistReasonLabel";
            this.birthRegistReasonLabel.Size = new System.Drawing.Size(129, 13);
            this.birthRegistReasonLabel.TabIndex = 1;
            this.birthRegistReasonLabel.Text = "Powód sporządzenia aktu";
            // 
            // birthRegistReason
            // 
            this.birthRegistReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthRegistReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistReason.FormattingEnabled = true;
            this.birthRegistReason.Location = new System.Drawing.Point(277, 76);
            this.birthRegistReason.Name = "birthRegistReason";
            this.birthRegistReason.Size = new System.Drawing.Size(350, 21);
            this.birthRegistReason.TabIndex = 3;
            this.birthRegistReason.SelectedIndexChanged += new System.EventHandler(this.birthRegistReason_SelectedIndexChanged);
            // 
            // birthLiveliness
            // 
            this.birthLiveliness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthLiveliness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLiveliness.FormattingEnabled = true;
            this.birthLiveliness.Location = new System.Drawing.Point(277, 156);
            this.birthLiveliness.Name = "birthLiveliness";
            this.birthLiveliness.Size = new System.Drawing.Size(110, 21);
            this.birthLiveliness.TabIndex = 6;
            this.birthLiveliness.SelectedIndexChanged += new System.EventHandler(this.birthLiveliness_SelectedIndexChanged);
            // 
            // birthLivelinessLabel
            // 
            this.birthLivelinessLabel.AutoSize = true;
            this.birthLivelinessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLivelinessLabel.Location = new System.Drawing.Point(6, 159);
            this.birthLivelinessLabel.Name = "birthLivelinessLabel";
            this.birthLivelinessLabel.Size = new System.Drawing.Size(241, 13);
            this.birthLivelinessLabel.TabIndex = 14;
            this.birthLivelinessLabel.Text = "Żywotność (zgłoszenie urodz. martwego/żywego)";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadRegistDateLabel);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadRegistDate);
            this.splitContainer2.Panel1.Controls.Add(this.marriageSaveButton);
            this.splitContainer2.Panel1.Controls.Add(this.marriageSearchButton);
            this.splitContainer2.Panel1.Controls.Add(this.marriageAddButton);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDocNumberLabel);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDocNumber);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDocYearLabel);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDocYear);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDistrictLabel);
            this.splitContainer2.Panel1.Controls.Add(this.marriageHeadDistrict);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.marriageDGV);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Size = new System.Drawing.Size(910, 616);
            this.splitContainer2.SplitterDistance = 125;
            this.splitContainer2.TabIndex = 0;
            // 
            // marriageHeadRegistDateLabel
            // 
            this.marriageHeadRegistDateLabel.AutoSize = true;
            this.marriageHeadRegistDateLabel.Location = new System.Drawing.Point(441, 34);
            this.marriageHeadRegistDateLabel.Name = "marriageHeadRegistDateLabel";
            this.marriageHeadRegistDateLabel.Size = new System.Drawing.Size(114, 13);
            this.marriageHeadRegistDateLabel.TabIndex = 19;
            this.marriageHeadRegistDateLabel.Text = "Miesiąc rejestracji aktu";
            // 
            // marriageHeadRegistDate
            // 
            this.marriageHeadRegistDate.Checked = false;
            this.marriageHeadRegistDate.CustomFormat = "MMMM yyyy";
            this.marriageHeadRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.marriageHeadRegistDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.marriageHeadRegistDate.Location = new System.Drawing.Point(410, 50);
            this.marriageHeadRegistDate.Name = "marriageHeadRegistDate";
            this.marriageHeadRegistDate.ShowCheckBox = true;
            this.marriageHeadRegistDate.ShowUpDown = true;
            this.marriageHeadRegistDate.Size = new System.Drawing.Size(145, 20);
            this.marriageHeadRegistDate.TabIndex = 3;
            // 
            // marriageSaveButton
            // 
            this.marriageSaveButton.Location = new System.Drawing.Point(581, 79);
            this.marriageSaveButton.Name = "marriageSaveButton";
            this.marriageSaveButton.Size = new System.Drawing.Size(75, 23);
            this.marriageSaveButton.TabIndex = 6;
            this.marriageSaveButton.Text = "Zapisz";
            this.marriageSaveButton.UseVisualStyleBackColor = true;
            this.marriageSaveButton.Visible = false;
            this.marriageSaveButton.Click += new System.EventHandler(this.marriageSaveButton_Click);
            // 
            // marriageSearchButton
            // 
            this.marriageSearchButton.Location = new System.Drawing.Point(581, 50);
            this.marriageSearchButton.Name = "marriageSearchButton";
            this.marriageSearchButton.Size = new System.Drawing.Size(75, 23);
            this.marriageSearchButton.TabIndex = 5;
            this.marriageSearchButton.Text = "Szukaj";
            this.marriageSearchButton.UseVisualStyleBackColor = true;
            this.marriageSearchButton.Click += new System.EventHandler(this.marriageSearchButton_Click);
            // 
            // marriageAddButton
            // 
            this.marriageAddButton.Enabled = false;
            this.marriageAddButton.Location = new System.Drawing.Point(581, 21);
            this.marriageAddButton.Name = "marriageAddButton";
            this.marriageAddButton.Size = new System.Drawing.Size(75, 23);
            this.marriageAddButton.TabIndex = 4;
            this.marriageAddButton.Text = "Dodaj nowy";
            this.marriageAddButton.UseVisualStyleBackColor = true;
            this.marriageAddButton.Click += new System.EventHandler(this.marriageAddButton_Click);
            // 
            // marriageHeadDocNumberLabel
            // 
            this.marriageHeadDocNumberLabel.AutoSize = true;
            this.marriageHeadDocNumberLabel.Location = new System.Drawing.Point(150, 34);
            this.marriageHeadDocNumberLabel.Name = "marriageHeadDocNumberLabel";
            this.marriageHeadDocNumberLabel.Size = new System.Drawing.Size(62, 13);
            this.marriageHeadDocNumberLabel.TabIndex = 14;
            this.marriageHeadDocNumberLabel.Text = "Numer aktu";
            // 
            // marriageHeadDocNumber
            // 
            this.marriageHeadDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.marriageHeadDocNumber.Location = new System.Drawing.Point(147, 50);
            this.marriageHeadDocNumber.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.marriageHeadDocNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.marriageHeadDocNumber.Name = "marriageHeadDocNumber";
            this.marriageHeadDocNumber.Size = new System.Drawing.Size(65, 20);
            this.marriageHeadDocNumber.TabIndex = 0;
            this.marriageHeadDocNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // marriageHeadDocYearLabel
            // 
            this.marriageHeadDocYearLabel.AutoSize = true;
            this.marriageHeadDocYearLabel.Location = new System.Drawing.Point(227, 34);
            this.marriageHeadDocYearLabel.Name = "marriageHeadDocYearLabel";
            this.marriageHeadDocYearLabel.Size = new System.Drawing.Size(51, 13);
            this.marriageHeadDocYearLabel.TabIndex = 12;
            this.marriageHeadDocYearLabel.Text = "Rok aktu";
            // 
            // marriageHeadDocYear
            // 
            this.marriageHeadDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.marriageHeadDocYear.Location = new System.Drawing.Point(218, 50);
            this.marriageHeadDocYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.marriageHeadDocYear.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.marriageHeadDocYear.Name = "marriageHeadDocYear";
            this.marriageHeadDocYear.Size = new System.Drawing.Size(60, 20);
            this.marriageHeadDocYear.TabIndex = 1;
            this.marriageHeadDocYear.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            // 
            // marriageHeadDistrictLabel
            // 
            this.marriageHeadDistrictLabel.AutoSize = true;
            this.marriageHeadDistrictLabel.Location = new System.Drawing.Point(330, 34);
            this.marriageHeadDistrictLabel.Name = "marriageHeadDistrictLabel";
            this.marriageHeadDistrictLabel.Size = new System.Drawing.Size(74, 13);
            this.marriageHeadDistrictLabel.TabIndex = 10;
            this.marriageHeadDistrictLabel.Text = "Dzielnica aktu";
            // 
            // marriageHeadDistrict
            // 
            this.marriageHeadDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marriageHeadDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.marriageHeadDistrict.FormattingEnabled = true;
            this.marriageHeadDistrict.Location = new System.Drawing.Point(284, 50);
            this.marriageHeadDistrict.Name = "marriageHeadDistrict";
            this.marriageHeadDistrict.Size = new System.Drawing.Size(120, 21);
            this.marriageHeadDistrict.TabIndex = 2;
            // 
            // marriageDGV
            // 
            this.marriageDGV.AllowUserToAddRows = false;
            this.marriageDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.marriageDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.marriageDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.marriageDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.marriageDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.marriageEditCol,
            this.marriageDeleteCol,
            this.marriageOfficeCol,
            this.marriageDistrictCol,
            this.marriageDocYearCol,
            this.marriageDocNumberCol,
            this.marriageSignatureCol,
            this.marriageRegistDateCol,
            this.marriageUpdateDateCol,
            this.marriageModifyAuthorCol,
            this.dataGridViewTextBoxColumn1});
            this.marriageDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.marriageDGV.Location = new System.Drawing.Point(0, 0);
            this.marriageDGV.Name = "marriageDGV";
            this.marriageDGV.RowHeadersVisible = false;
            this.marriageDGV.Size = new System.Drawing.Size(23, 28);
            this.marriageDGV.TabIndex = 36;
            this.marriageDGV.Visible = false;
            this.marriageDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.marriageDGV_CellContentClick);
            // 
            // marriageEditCol
            // 
            this.marriageEditCol.HeaderText = "";
            this.marriageEditCol.Name = "marriageEditCol";
            this.marriageEditCol.Text = "Edytuj";
            this.marriageEditCol.UseColumnTextForButtonValue = true;
            this.marriageEditCol.Width = 5;
            // 
            // marriageDeleteCol
            // 
            this.marriageDeleteCol.HeaderText = "";
            this.marriageDeleteCol.Name = "marriageDeleteCol";
            this.marriageDeleteCol.Text = "Usuń";
            this.marriageDeleteCol.UseColumnTextForButtonValue = true;
            this.marriageDeleteCol.Width = 5;
            // 
            // marriageOfficeCol
            // 
            this.marriageOfficeCol.DataPropertyName = "idusc";
            this.marriageOfficeCol.HeaderText = "";
            this.marriageOfficeCol.Name = "marriageOfficeCol";
            this.marriageOfficeCol.Visible = false;
            this.marriageOfficeCol.Width = 5;
            // 
            // marriageDistrictCol
            // 
            this.marriageDistrictCol.DataPropertyName = "dz";
            this.marriageDistrictCol.HeaderText = "";
            this.marriageDistrictCol.Name = "marriageDistrictCol";
            this.marriageDistrictCol.Visible = false;
            this.marriageDistrictCol.Width = 5;
            // 
            // marriageDocYearCol
            // 
            this.marriageDocYearCol.DataPropertyName = "rk";
            this.marriageDocYearCol.HeaderText = "";
            this.marriageDocYearCol.Name = "marriageDocYearCol";
            this.marriageDocYearCol.Visible = false;
            this.marriageDocYearCol.Width = 5;
            // 
            // marriageDocNumberCol
            // 
            this.marriageDocNumberCol.DataPropertyName = "nr";
            this.marriageDocNumberCol.HeaderText = "";
            this.marriageDocNumberCol.Name = "marriageDocNumberCol";
            this.marriageDocNumberCol.Visible = false;
            this.marriageDocNumberCol.Width = 5;
            // 
            // marriageSignatureCol
            // 
            this.marriageSignatureCol.DataPropertyName = "sygn";
            this.marriageSignatureCol.HeaderText = "Numer aktu";
            this.marriageSignatureCol.Name = "marriageSignatureCol";
            this.marriageSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.marriageSignatureCol.Width = 80;
            // 
            // marriageRegistDateCol
            // 
            this.marriageRegistDateCol.DataPropertyName = "data_rej";
            this.marriageRegistDateCol.HeaderText = "Data rejestracji";
            this.marriageRegistDateCol.Name = "marriageRegistDateCol";
            this.marriageRegistDateCol.Width = 94;
            // 
            // marriageUpdateDateCol
            // 
            this.marriageUpdateDateCol.DataPropertyName = "idmr_kiedys";
            this.marriageUpdateDateCol.HeaderText = "Data modyfikacji";
            this.marriageUpdateDateCol.Name = "marriageUpdateDateCol";
            this.marriageUpdateDateCol.Width = 101;
            // 
            // marriageModifyAuthorCol
            // 
            this.marriageModifyAuthorCol.DataPropertyName = "idmr_kto";
            this.marriageModifyAuthorCol.HeaderText = "Autor modyfikacji";
            this.marriageModifyAuthorCol.Name = "marriageModifyAuthorCol";
            this.marriageModifyAuthorCol.Width = 103;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "status_dok";
            this.dataGridViewTextBoxColumn1.HeaderText = "Status";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 62;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 824);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(892, 75);
            this.panel2.TabIndex = 18;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.marriageCoupleWhichMarriageLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleLastMarriageEndYearLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleMaritalStatusLabel);
            this.groupBox4.Controls.Add(this.marriageCouplePeselLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleLocalityLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleCommuneLabel);
            this.groupBox4.Controls.Add(this.marriageCouplePoviatLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleVoivodshipLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleCountryLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleIncomeSourceLabel);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.marriageCoupleNationalityLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleLocationLabel);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.marriageCoupleEducationLabel);
            this.groupBox4.Controls.Add(this.marriageCoupleBirthDateLabel);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox4.Location = new System.Drawing.Point(3, 253);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(886, 571);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Informacje dotyczące osób zawierających małżeństwo";
            // 
            // marriageCoupleWhichMarriageLabel
            // 
            this.marriageCoupleWhichMarriageLabel.AutoSize = true;
            this.marriageCoupleWhichMarriageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleWhichMarriageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleWhichMarriageLabel.Location = new System.Drawing.Point(6, 181);
            this.marriageCoupleWhichMarriageLabel.Name = "marriageCoupleWhichMarriageLabel";
            this.marriageCoupleWhichMarriageLabel.Size = new System.Drawing.Size(102, 26);
            this.marriageCoupleWhichMarriageLabel.TabIndex = 18;
            this.marriageCoupleWhichMarriageLabel.Text = "Po raz który zawiera\r\nmałżeństwo?";
            // 
            // marriageCoupleLastMarriageEndYearLabel
            // 
            this.marriageCoupleLastMarriageEndYearLabel.AutoSize = true;
            this.marriageCoupleLastMarriageEndYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleLastMarriageEndYearLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleLastMarriageEndYearLabel.Location = new System.Drawing.Point(6, 155);
            this.marriageCoupleLastMarriageEndYearLabel.Name = "marriageCoupleLastMarriageEndYearLabel";
            this.marriageCoupleLastMarriageEndYearLabel.Size = new System.Drawing.Size(131, 26);
            this.marriageCoupleLastMarriageEndYearLabel.TabIndex = 17;
            this.marriageCoupleLastMarriageEndYearLabel.Text = "Rok ustania poprzedniego\r\nmałżeństwa";
            // 
            // marriageCoupleMaritalStatusLabel
            // 
            this.marriageCoupleMaritalStatusLabel.AutoSize = true;
            this.marriageCoupleMaritalStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleMaritalStatusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleMaritalStatusLabel.Location = new System.Drawing.Point(6, 131);
            this.marriageCoupleMaritalStatusLabel.Name = "marriageCoupleMaritalStatusLabel";
            this.marriageCoupleMaritalStatusLabel.Size = new System.Drawing.Size(66, 13);
            this.marriageCoupleMaritalStatusLabel.TabIndex = 16;
            this.marriageCoupleMaritalStatusLabel.Text = "Stan cywilny";
            // 
            // marriageCouplePeselLabel
            // 
            this.marriageCouplePeselLabel.AutoSize = true;
            this.marriageCouplePeselLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCouplePeselLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCouplePeselLabel.Location = new System.Drawing.Point(6, 79);
            this.marriageCouplePeselLabel.Name = "marriageCouplePeselLabel";
            this.marriageCouplePeselLabel.Size = new System.Drawing.Size(116, 13);
            this.marriageCouplePeselLabel.TabIndex = 15;
            this.marriageCouplePeselLabel.Text = "Nr ewidencyjny PESEL";
            // 
            // marriageCoupleLocalityLabel
            // 
            this.marriageCoupleLocalityLabel.AutoSize = true;
            this.marriageCoupleLocalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleLocalityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleLocalityLabel.Location = new System.Drawing.Point(32, 447);
            this.marriageCoupleLocalityLabel.Name = "marriageCoupleLocalityLabel";
            this.marriageCoupleLocalityLabel.Size = new System.Drawing.Size(68, 13);
            this.marriageCoupleLocalityLabel.TabIndex = 14;
            this.marriageCoupleLocalityLabel.Text = "Miejscowość";
            // 
            // marriageCoupleCommuneLabel
            // 
            this.marriageCoupleCommuneLabel.AutoSize = true;
            this.marriageCoupleCommuneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleCommuneLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleCommuneLabel.Location = new System.Drawing.Point(32, 420);
            this.marriageCoupleCommuneLabel.Name = "marriageCoupleCommuneLabel";
            this.marriageCoupleCommuneLabel.Size = new System.Drawing.Size(37, 13);
            this.marriageCoupleCommuneLabel.TabIndex = 13;
            this.marriageCoupleCommuneLabel.Text = "Gmina";
            // 
            // marriageCouplePoviatLabel
            // 
            this.marriageCouplePoviatLabel.AutoSize = true;
            this.marriageCouplePoviatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCouplePoviatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCouplePoviatLabel.Location = new System.Drawing.Point(32, 393);
            this.marriageCouplePoviatLabel.Name = "marriageCouplePoviatLabel";
            this.marriageCouplePoviatLabel.Size = new System.Drawing.Size(39, 13);
            this.marriageCouplePoviatLabel.TabIndex = 12;
            this.marriageCouplePoviatLabel.Text = "Powiat";
            // 
            // marriageCoupleVoivodshipLabel
            // 
            this.marriageCoupleVoivodshipLabel.AutoSize = true;
            this.marriageCoupleVoivodshipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleVoivodshipLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleVoivodshipLabel.Location = new System.Drawing.Point(32, 366);
            this.marriageCoupleVoivodshipLabel.Name = "marriageCoupleVoivodshipLabel";
            this.marriageCoupleVoivodshipLabel.Size = new System.Drawing.Size(74, 13);
            this.marriageCoupleVoivodshipLabel.TabIndex = 11;
            this.marriageCoupleVoivodshipLabel.Text = "Województwo";
            // 
            // marriageCoupleCountryLabel
            // 
            this.marriageCoupleCountryLabel.AutoSize = true;
            this.marriageCoupleCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleCountryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleCountryLabel.Location = new System.Drawing.Point(32, 339);
            this.marriageCoupleCountryLabel.Name = "marriageCoupleCountryLabel";
            this.marriageCoupleCountryLabel.Size = new System.Drawing.Size(25, 13);
            this.marriageCoupleCountryLabel.TabIndex = 10;
            this.marriageCoupleCountryLabel.Text = "Kraj";
            // 
            // marriageCoupleIncomeSourceLabel
            // 
            this.marriageCoupleIncomeSourceLabel.AutoSize = true;
            this.marriageCoupleIncomeSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleIncomeSourceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleIncomeSourceLabel.Location = new System.Drawing.Point(6, 262);
            this.marriageCoupleIncomeSourceLabel.Name = "marriageCoupleIncomeSourceLabel";
            this.marriageCoupleIncomeSourceLabel.Size = new System.Drawing.Size(92, 13);
            this.marriageCoupleIncomeSourceLabel.TabIndex = 8;
            this.marriageCoupleIncomeSourceLabel.Text = "Źródło utrzymania";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.K_Label_Nieznana);
            this.groupBox6.Controls.Add(this.marriageWomanPesel2);
            this.groupBox6.Controls.Add(this.K_DataUrodzenia_Nieznany);
            this.groupBox6.Controls.Add(this.marriageWomanNationalityUnknown);
            this.groupBox6.Controls.Add(this.marriageWomanLocationUnknown);
            this.groupBox6.Controls.Add(this.marriageWomanWhichMarriageUnknown);
            this.groupBox6.Controls.Add(this.marriageWomanLastMarriageEndYearUnknown);
            this.groupBox6.Controls.Add(this.marriageWomanPeselForeign);
            this.groupBox6.Controls.Add(this.marriageWomanWhichMarriage);
            this.groupBox6.Controls.Add(this.marriageWomanLastMarriageEndYear);
            this.groupBox6.Controls.Add(this.marriageWomanMaritalStatus);
            this.groupBox6.Controls.Add(this.marriageWomanPeselUnknown);
            this.groupBox6.Controls.Add(this.marriageWomanPesel);
            this.groupBox6.Controls.Add(this.marriageWomanCountry);
            this.groupBox6.Controls.Add(this.marriageWomanNationality);
            this.groupBox6.Controls.Add(this.marriageWomanLocation);
            this.groupBox6.Controls.Add(this.marriageWomanIncomeSource);
            this.groupBox6.Controls.Add(this.marriageWomanEducation);
            this.groupBox6.Controls.Add(this.marriageWomanBirthDate);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox6.Location = new System.Drawing.Point(517, 25);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(358, 531);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Kobieta";
            // 
            // K_Label_Nieznana
            // 
            this.K_Label_Nieznana.Location = new System.Drawing.Point(8, 25);
            this.K_Label_Nieznana.Name = "K_Label_Nieznana";
            this.K_Label_Nieznana.Size = new System.Drawing.Size(160, 19);
            this.K_Label_Nieznana.TabIndex = 41;
            this.K_Label_Nieznana.Text = "Nieznana";
            this.K_Label_Nieznana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.K_Label_Nieznana.Visible = false;
            // 
            // marriageWomanPesel2
            // 
            this.marriageWomanPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPesel2.IntegerPlaces = 3;
            this.marriageWomanPesel2.InvalidValuesMax = 0;
            this.marriageWomanPesel2.InvalidValuesMin = 0;
            this.marriageWomanPesel2.Location = new System.Drawing.Point(301, 50);
            this.marriageWomanPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.marriageWomanPesel2.MaxLength = 3;
            this.marriageWomanPesel2.MinMaxJump = false;
            this.marriageWomanPesel2.Name = "marriageWomanPesel2";
            this.marriageWomanPesel2.Size = new System.Drawing.Size(50, 20);
            this.marriageWomanPesel2.TabIndex = 1;
            this.marriageWomanPesel2.UseInvalidValues = false;
            this.marriageWomanPesel2.Visible = false;
            this.marriageWomanPesel2.ValueChanged += new System.EventHandler(this.marriageWomanPesel2_ValueChanged);
            // 
            // K_DataUrodzenia_Nieznany
            // 
            this.K_DataUrodzenia_Nieznany.AutoSize = true;
            this.K_DataUrodzenia_Nieznany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.K_DataUrodzenia_Nieznany.Location = new System.Drawing.Point(185, 25);
            this.K_DataUrodzenia_Nieznany.Name = "K_DataUrodzenia_Nieznany";
            this.K_DataUrodzenia_Nieznany.Size = new System.Drawing.Size(79, 17);
            this.K_DataUrodzenia_Nieznany.TabIndex = 17;
            this.K_DataUrodzenia_Nieznany.Text = "Nieznana";
            this.K_DataUrodzenia_Nieznany.UseVisualStyleBackColor = true;
            this.K_DataUrodzenia_Nieznany.CheckedChanged += new System.EventHandler(this.K_DataUrodzenia_Nieznany_CheckedChanged);
            // 
            // marriageWomanNationalityUnknown
            // 
            this.marriageWomanNationalityUnknown.AutoSize = true;
            this.marriageWomanNationalityUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanNationalityUnknown.Location = new System.Drawing.Point(6, 471);
            this.marriageWomanNationalityUnknown.Name = "marriageWomanNationalityUnknown";
            this.marriageWomanNationalityUnknown.Size = new System.Drawing.Size(79, 17);
            this.marriageWomanNationalityUnknown.TabIndex = 16;
            this.marriageWomanNationalityUnknown.Text = "Nieznane";
            this.marriageWomanNationalityUnknown.UseVisualStyleBackColor = true;
            this.marriageWomanNationalityUnknown.CheckedChanged += new System.EventHandler(this.marriageWomanNationalityUnknown_CheckedChanged);
            // 
            // marriageWomanLocationUnknown
            // 
            this.marriageWomanLocationUnknown.AutoSize = true;
            this.marriageWomanLocationUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanLocationUnknown.Location = new System.Drawing.Point(6, 288);
            this.marriageWomanLocationUnknown.Name = "marriageWomanLocationUnknown";
            this.marriageWomanLocationUnknown.Size = new System.Drawing.Size(79, 17);
            this.marriageWomanLocationUnknown.TabIndex = 15;
            this.marriageWomanLocationUnknown.Text = "Nieznane";
            this.marriageWomanLocationUnknown.UseVisualStyleBackColor = true;
            this.marriageWomanLocationUnknown.CheckedChanged += new System.EventHandler(this.marriageWomanLocationUnknown_CheckedChanged);
            // 
            // marriageWomanWhichMarriageUnknown
            // 
            this.marriageWomanWhichMarriageUnknown.AutoSize = true;
            this.marriageWomanWhichMarriageUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanWhichMarriageUnknown.Location = new System.Drawing.Point(62, 157);
            this.marriageWomanWhichMarriageUnknown.Name = "marriageWomanWhichMarriageUnknown";
            this.marriageWomanWhichMarriageUnknown.Size = new System.Drawing.Size(78, 17);
            this.marriageWomanWhichMarriageUnknown.TabIndex = 14;
            this.marriageWomanWhichMarriageUnknown.Text = "Nieznany";
            this.marriageWomanWhichMarriageUnknown.UseVisualStyleBackColor = true;
            this.marriageWomanWhichMarriageUnknown.CheckedChanged += new System.EventHandler(this.marriageWomanWhichMarriageUnknown_CheckedChanged);
            // 
            // marriageWomanLastMarriageEndYearUnknown
            // 
            this.marriageWomanLastMarriageEndYearUnknown.AutoSize = true;
            this.marriageWomanLastMarriageEndYearUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanLastMarriageEndYearUnknown.Location = new System.Drawing.Point(77, 131);
            this.marriageWomanLastMarriageEndYearUnknown.Name = "marriageWomanLastMarriageEndYearUnknown";
            this.marriageWomanLastMarriageEndYearUnknown.Size = new System.Drawing.Size(78, 17);
            this.marriageWomanLastMarriageEndYearUnknown.TabIndex = 13;
            this.marriageWomanLastMarriageEndYearUnknown.Text = "Nieznany";
            this.marriageWomanLastMarriageEndYearUnknown.UseVisualStyleBackColor = true;
            this.marriageWomanLastMarriageEndYearUnknown.CheckedChanged += new System.EventHandler(this.marriageWomanLastMarriageEndYearUnknown_CheckedChanged);
            // 
            // marriageWomanPeselForeign
            // 
            this.marriageWomanPeselForeign.AutoSize = true;
            this.marriageWomanPeselForeign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPeselForeign.Location = new System.Drawing.Point(210, 74);
            this.marriageWomanPeselForeign.Name = "marriageWomanPeselForeign";
            this.marriageWomanPeselForeign.Size = new System.Drawing.Size(83, 17);
            this.marriageWomanPeselForeign.TabIndex = 12;
            this.marriageWomanPeselForeign.Text = "Zagranica";
            this.marriageWomanPeselForeign.UseVisualStyleBackColor = true;
            this.marriageWomanPeselForeign.CheckedChanged += new System.EventHandler(this.marriageWomanPeselForeign_CheckedChanged);
            // 
            // marriageWomanWhichMarriage
            // 
            this.marriageWomanWhichMarriage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanWhichMarriage.Location = new System.Drawing.Point(6, 156);
            this.marriageWomanWhichMarriage.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.marriageWomanWhichMarriage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.marriageWomanWhichMarriage.Name = "marriageWomanWhichMarriage";
            this.marriageWomanWhichMarriage.Size = new System.Drawing.Size(45, 20);
            this.marriageWomanWhichMarriage.TabIndex = 5;
            this.marriageWomanWhichMarriage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // marriageWomanLastMarriageEndYear
            // 
            this.marriageWomanLastMarriageEndYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanLastMarriageEndYear.Location = new System.Drawing.Point(6, 130);
            this.marriageWomanLastMarriageEndYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.marriageWomanLastMarriageEndYear.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.marriageWomanLastMarriageEndYear.Name = "marriageWomanLastMarriageEndYear";
            this.marriageWomanLastMarriageEndYear.Size = new System.Drawing.Size(60, 20);
            this.marriageWomanLastMarriageEndYear.TabIndex = 4;
            this.marriageWomanLastMarriageEndYear.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            // 
            // marriageWomanMaritalStatus
            // 
            this.marriageWomanMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marriageWomanMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanMaritalStatus.FormattingEnabled = true;
            this.marriageWomanMaritalStatus.Location = new System.Drawing.Point(6, 103);
            this.marriageWomanMaritalStatus.Name = "marriageWomanMaritalStatus";
            this.marriageWomanMaritalStatus.Size = new System.Drawing.Size(125, 21);
            this.marriageWomanMaritalStatus.TabIndex = 3;
            this.marriageWomanMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.marriageWomanMaritalStatus_SelectedIndexChanged);
            // 
            // marriageWomanPeselUnknown
            // 
            this.marriageWomanPeselUnknown.AutoSize = true;
            this.marriageWomanPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPeselUnknown.Location = new System.Drawing.Point(210, 51);
            this.marriageWomanPeselUnknown.Name = "marriageWomanPeselUnknown";
            this.marriageWomanPeselUnknown.Size = new System.Drawing.Size(78, 17);
            this.marriageWomanPeselUnknown.TabIndex = 2;
            this.marriageWomanPeselUnknown.Text = "Nieznany";
            this.marriageWomanPeselUnknown.UseVisualStyleBackColor = true;
            this.marriageWomanPeselUnknown.CheckedChanged += new System.EventHandler(this.marriageWomanPeselUnknown_CheckedChanged);
            // 
            // marriageWomanPesel
            // 
            this.marriageWomanPesel.Controls.Add(this.marriageWomanPesel2Text);
            this.marriageWomanPesel.Controls.Add(this.marriageWomanPesel1);
            this.marriageWomanPesel.Controls.Add(this.marriageWomanPesel3);
            this.marriageWomanPesel.Controls.Add(this.marriageWomanPesel4);
            this.marriageWomanPesel.Location = new System.Drawing.Point(6, 51);
            this.marriageWomanPesel.Name = "marriageWomanPesel";
            this.marriageWomanPesel.Size = new System.Drawing.Size(193, 21);
            this.marriageWomanPesel.TabIndex = 1;
            // 
            // marriageWomanPesel2Text
            // 
            this.marriageWomanPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.marriageWomanPesel2Text.Location = new System.Drawing.Point(66, 0);
            this.marriageWomanPesel2Text.MaxLength = 3;
            this.marriageWomanPesel2Text.Name = "marriageWomanPesel2Text";
            this.marriageWomanPesel2Text.Size = new System.Drawing.Size(50, 20);
            this.marriageWomanPesel2Text.TabIndex = 1;
            this.marriageWomanPesel2Text.Leave += new System.EventHandler(this.marriageWomanPesel2Text_Leave);
            this.marriageWomanPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marriageWomanPesel2Text_KeyPress);
            // 
            // marriageWomanPesel1
            // 
            this.marriageWomanPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPesel1.Location = new System.Drawing.Point(0, 0);
            this.marriageWomanPesel1.Name = "marriageWomanPesel1";
            this.marriageWomanPesel1.ReadOnly = true;
            this.marriageWomanPesel1.Size = new System.Drawing.Size(60, 20);
            this.marriageWomanPesel1.TabIndex = 0;
            this.marriageWomanPesel1.TextChanged += new System.EventHandler(this.marriageWomanPesel1_TextChanged);
            // 
            // marriageWomanPesel3
            // 
            this.marriageWomanPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marriageWomanPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPesel3.FormattingEnabled = true;
            this.marriageWomanPesel3.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8"});
            this.marriageWomanPesel3.Location = new System.Drawing.Point(122, 0);
            this.marriageWomanPesel3.Name = "marriageWomanPesel3";
            this.marriageWomanPesel3.Size = new System.Drawing.Size(40, 21);
            this.marriageWomanPesel3.TabIndex = 2;
            this.marriageWomanPesel3.SelectedIndexChanged += new System.EventHandler(this.marriageWomanPesel3_SelectedIndexChanged);
            // 
            // marriageWomanPesel4
            // 
            this.marriageWomanPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanPesel4.Location = new System.Drawing.Point(168, 0);
            this.marriageWomanPesel4.Name = "marriageWomanPesel4";
            this.marriageWomanPesel4.ReadOnly = true;
            this.marriageWomanPesel4.Size = new System.Drawing.Size(25, 20);
            this.marriageWomanPesel4.TabIndex = 3;
            // 
            // marriageWomanCountry
            // 
            this.marriageWomanCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanCountry.DropDownWidth = 355;
            this.marriageWomanCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanCountry.FormattingEnabled = true;
            this.marriageWomanCountry.Location = new System.Drawing.Point(6, 311);
            this.marriageWomanCountry.Name = "marriageWomanCountry";
            this.marriageWomanCountry.Size = new System.Drawing.Size(345, 21);
            this.marriageWomanCountry.Sorted = true;
            this.marriageWomanCountry.TabIndex = 8;
            this.marriageWomanCountry.SelectedIndexChanged += new System.EventHandler(this.marriageWomanCountry_SelectedIndexChanged);
            this.marriageWomanCountry.DropDownClosed += new System.EventHandler(this.marriageWomanCountry_DropDownClosed);
            // 
            // marriageWomanNationality
            // 
            this.marriageWomanNationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanNationality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanNationality.DropDownWidth = 355;
            this.marriageWomanNationality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanNationality.FormattingEnabled = true;
            this.marriageWomanNationality.Location = new System.Drawing.Point(6, 494);
            this.marriageWomanNationality.Name = "marriageWomanNationality";
            this.marriageWomanNationality.Size = new System.Drawing.Size(345, 21);
            this.marriageWomanNationality.Sorted = true;
            this.marriageWomanNationality.TabIndex = 10;
            // 
            // marriageWomanLocation
            // 
            this.marriageWomanLocation.Controls.Add(this.marriageWomanCommune);
            this.marriageWomanLocation.Controls.Add(this.marriageWomanVoivodship);
            this.marriageWomanLocation.Controls.Add(this.marriageWomanLocality);
            this.marriageWomanLocation.Controls.Add(this.marriageWomanPoviat);
            this.marriageWomanLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanLocation.Location = new System.Drawing.Point(6, 338);
            this.marriageWomanLocation.Name = "marriageWomanLocation";
            this.marriageWomanLocation.Size = new System.Drawing.Size(345, 102);
            this.marriageWomanLocation.TabIndex = 9;
            // 
            // marriageWomanCommune
            // 
            this.marriageWomanCommune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanCommune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanCommune.DropDownWidth = 340;
            this.marriageWomanCommune.FormattingEnabled = true;
            this.marriageWomanCommune.Location = new System.Drawing.Point(0, 54);
            this.marriageWomanCommune.Name = "marriageWomanCommune";
            this.marriageWomanCommune.Size = new System.Drawing.Size(345, 21);
            this.marriageWomanCommune.Sorted = true;
            this.marriageWomanCommune.TabIndex = 2;
            this.marriageWomanCommune.SelectedIndexChanged += new System.EventHandler(this.marriageWomanCommune_SelectedIndexChanged);
            this.marriageWomanCommune.DropDownClosed += new System.EventHandler(this.marriageWomanCommune_DropDownClosed);
            // 
            // marriageWomanVoivodship
            // 
            this.marriageWomanVoivodship.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanVoivodship.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanVoivodship.FormattingEnabled = true;
            this.marriageWomanVoivodship.Location = new System.Drawing.Point(0, 0);
            this.marriageWomanVoivodship.Name = "marriageWomanVoivodship";
            this.marriageWomanVoivodship.Size = new System.Drawing.Size(165, 21);
            this.marriageWomanVoivodship.Sorted = true;
            this.marriageWomanVoivodship.TabIndex = 0;
            this.marriageWomanVoivodship.SelectedIndexChanged += new System.EventHandler(this.marriageWomanVoivodship_SelectedIndexChanged);
            this.marriageWomanVoivodship.DropDownClosed += new System.EventHandler(this.marriageWomanVoivodship_DropDownClosed);
            // 
            // marriageWomanLocality
            // 
            this.marriageWomanLocality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanLocality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanLocality.FormattingEnabled = true;
            this.marriageWomanLocality.Location = new System.Drawing.Point(0, 81);
            this.marriageWomanLocality.Name = "marriageWomanLocality";
            this.marriageWomanLocality.Size = new System.Drawing.Size(345, 21);
            this.marriageWomanLocality.Sorted = true;
            this.marriageWomanLocality.TabIndex = 3;
            // 
            // marriageWomanPoviat
            // 
            this.marriageWomanPoviat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanPoviat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanPoviat.FormattingEnabled = true;
            this.marriageWomanPoviat.Location = new System.Drawing.Point(0, 27);
            this.marriageWomanPoviat.Name = "marriageWomanPoviat";
            this.marriageWomanPoviat.Size = new System.Drawing.Size(165, 21);
            this.marriageWomanPoviat.Sorted = true;
            this.marriageWomanPoviat.TabIndex = 1;
            this.marriageWomanPoviat.SelectedIndexChanged += new System.EventHandler(this.marriageWomanPoviat_SelectedIndexChanged);
            this.marriageWomanPoviat.DropDownClosed += new System.EventHandler(this.marriageWomanPoviat_DropDownClosed);
            // 
            // marriageWomanIncomeSource
            // 
            this.marriageWomanIncomeSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.marriageWomanIncomeSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marriageWomanIncomeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marriageWomanIncomeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanIncomeSource.FormattingEnabled = true;
            this.marriageWomanIncomeSource.Location = new System.Drawing.Point(6, 234);
            this.marriageWomanIncomeSource.Name = "marriageWomanIncomeSource";
            this.marriageWomanIncomeSource.Size = new System.Drawing.Size(345, 21);
            this.marriageWomanIncomeSource.TabIndex = 7;
            // 
            // marriageWomanEducation
            // 
            this.marriageWomanEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marriageWomanEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanEducation.FormattingEnabled = true;
            this.marriageWomanEducation.Location = new System.Drawing.Point(6, 207);
            this.marriageWomanEducation.Name = "marriageWomanEducation";
            this.marriageWomanEducation.Size = new System.Drawing.Size(180, 21);
            this.marriageWomanEducation.TabIndex = 6;
            // 
            // marriageWomanBirthDate
            // 
            this.marriageWomanBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageWomanBirthDate.Location = new System.Drawing.Point(6, 25);
            this.marriageWomanBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.marriageWomanBirthDate.Name = "marriageWomanBirthDate";
            this.marriageWomanBirthDate.Size = new System.Drawing.Size(160, 20);
            this.marriageWomanBirthDate.TabIndex = 0;
            this.marriageWomanBirthDate.ValueChanged += new System.EventHandler(this.marriageWomanBirthDate_ValueChanged);
            // 
            // marriageCoupleNationalityLabel
            // 
            this.marriageCoupleNationalityLabel.AutoSize = true;
            this.marriageCoupleNationalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleNationalityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleNationalityLabel.Location = new System.Drawing.Point(6, 497);
            this.marriageCoupleNationalityLabel.Name = "marriageCoupleNationalityLabel";
            this.marriageCoupleNationalityLabel.Size = new System.Drawing.Size(73, 13);
            this.marriageCoupleNationalityLabel.TabIndex = 4;
            this.marriageCoupleNationalityLabel.Text = "Obywatelstwo";
            // 
            // marriageCoupleLocationLabel
            // 
            this.marriageCoupleLocationLabel.AutoSize = true;
            this.marriageCoupleLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.marriageCoupleLocationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.marriageCoupleLocationLabel.Location = new System.Drawing.Point(6, 314);
            this.marriageCoupleLocationLabel.Name = "marriageCoupleLocationLabel";
            this.marriageCoupleLocationLabel.Size = new System.Drawing.Size(109, 13);
            this.marriageCoupleLocationLabel.TabIndex = 3;
            this.marriageCoupleLocationLabel.Text = "Miejsce zamieszkania";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.M_Label_Nieznana);
            this.groupBox7.Controls.Add(this.marriageManPesel2);
            this.groupBox7.Controls.Add(this.M_DataUrodzenia_Nieznany);
            this.groupBox7.Controls.Add(this.marriageManNationalityUnknown);
            this.groupBox7.Controls.Add(this.marriageManLocationUnknown);
            this.groupBox7.Controls.Add(this.marriageManWhichMarriageUnknown);
            this.groupBox7.Controls.Add(this.marriageManLastMarriageEndYearUnknown);
            this.groupBox7.Controls.Add(this.marriageManPeselForeign);
            this.groupBox7.Controls.Add(this.marriageManLocation);
            this.groupBox7.Controls.Add(this.marriageManWhichMarriage);
            this.groupBox7.Controls.Add(this.marriageManLastMarriageEndYear);
            this.groupBox7.Controls.Add(this.marriageManMaritalStatus);
            this.groupBox7.Controls.Add(this.marriageManPeselUnknown);
            this.groupBox7.Controls.Add(this.marriageManPesel);
            this.groupBox7.Controls.Add(this.marriageManCountry);
            this.groupBox7.Controls.Add(this.marriageManNationality);
            this.groupBox7.Controls.Add(this.marriageManIncomeSource);
            this.groupBox7.Controls.Add(this.marriageManEducation);
            this.groupBox7.Controls.Add(this.marriageManBirthDate);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox7.Location = new System.Drawing.Point(153, 25);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(358, 531);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Mężczyzna";
            // 
            // M_Label_Nieznana
            // 
            this.M_Label_Nieznana.Location = new System.Drawing.Point(8, 25);
            this.M_Label_Nieznana.Name = "M_Label_Nieznana";
            this.M_Label_Nieznana.Size = new System.Drawing.Size(160, 19);
            this.M_Label_Nieznana.TabIndex = 40;
            this.M_Label_Nieznana.Text = "Nieznana";
            this.M_Label_Nieznana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.M_Label_Nieznana.Visible = false;
            // 
            // marriageManPesel2
            // 
            this.marriageManPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManPesel2.IntegerPlaces = 3;
            this.marriageManPesel2.InvalidValuesMax = 0;
            this.marriageManPesel2.InvalidValuesMin = 0;
            this.marriageManPesel2.Location = new System.Drawing.Point(301, 50);
            this.marriageManPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.marriageManPesel2.MaxLength = 3;
            this.marriageManPesel2.MinMaxJump = false;
            this.marriageManPesel2.Name = "marriageManPesel2";
            this.marriageManPesel2.Size = new System.Drawing.Size(50, 20);
            this.marriageManPesel2.TabIndex = 1;
            this.marriageManPesel2.UseInvalidValues = false;
            this.marriageManPesel2.Visible = false;
            this.marriageManPesel2.ValueChanged += new System.EventHandler(this.marriageManPesel2_ValueChanged);
            // 
            // M_DataUrodzenia_Nieznany
            // 
            this.M_DataUrodzenia_Nieznany.AutoSize = true;
            this.M_DataUrodzenia_Nieznany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.M_DataUrodzenia_Nieznany.Location = new System.Drawing.Point(181, 25);
            this.M_DataUrodzenia_Nieznany.Name = "M_DataUrodzenia_Nieznany";
            this.M_DataUrodzenia_Nieznany.Size = new System.Drawing.Size(79, 17);
            this.M_DataUrodzenia_Nieznany.TabIndex = 16;
            this.M_DataUrodzenia_Nieznany.Text = "Nieznana";
            this.M_DataUrodzenia_Nieznany.UseVisualStyleBackColor = true;
            this.M_DataUrodzenia_Nieznany.CheckedChanged += new System.EventHandler(this.M_DataUrodzenia_Nieznany_CheckedChanged);
            // 
            // marriageManNationalityUnknown
            // 
            this.marriageManNationalityUnknown.AutoSize = true;
            this.marriageManNationalityUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManNationalityUnknown.Location = new System.Drawing.Point(6, 471);
            this.marriageManNationalityUnknown.Name = "marriageManNationalityUnknown";
            this.marriageManNationalityUnknown.Size = new System.Drawing.Size(79, 17);
            this.marriageManNationalityUnknown.TabIndex = 15;
            this.marriageManNationalityUnknown.Text = "Nieznane";
            this.marriageManNationalityUnknown.UseVisualStyleBackColor = true;
            this.marriageManNationalityUnknown.CheckedChanged += new System.EventHandler(this.marriageManNationalityUnknown_CheckedChanged);
            // 
            // marriageManLocationUnknown
            // 
            this.marriageManLocationUnknown.AutoSize = true;
            this.marriageManLocationUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManLocationUnknown.Location = new System.Drawing.Point(6, 288);
            this.marriageManLocationUnknown.Name = "marriageManLocationUnknown";
            this.marriageManLocationUnknown.Size = new System.Drawing.Size(79, 17);
            this.marriageManLocationUnknown.TabIndex = 14;
            this.marriageManLocationUnknown.Text = "Nieznane";
            this.marriageManLocationUnknown.UseVisualStyleBackColor = true;
            this.marriageManLocationUnknown.CheckedChanged += new System.EventHandler(this.marriageManLocationUnknown_CheckedChanged);
            // 
            // marriageManWhichMarriageUnknown
            // 
            this.marriageManWhichMarriageUnknown.AutoSize = true;
            this.marriageManWhichMarriageUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManWhichMarriageUnknown.Location = new System.Drawing.Point(62, 157);
            this.marriageManWhichMarriageUnknown.Name = "marriageManWhichMarriageUnknown";
            this.marriageManWhichMarriageUnknown.Size = new System.Drawing.Size(78, 17);
            this.marriageManWhichMarriageUnknown.TabIndex = 13;
            this.marriageManWhichMarriageUnknown.Text = "Nieznany";
            this.marriageManWhichMarriageUnknown.UseVisualStyleBackColor = true;
            this.marriageManWhichMarriageUnknown.CheckedChanged += new System.EventHandler(this.marriageManWhichMarriageUnknown_CheckedChanged);
            // 
            // marriageManLastMarriageEndYearUnknown
            // 
            this.marriageManLastMarriageEndYearUnknown.AutoSize = true;
            this.marriageManLastMarriageEndYearUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManLastMarriageEndYearUnknown.Location = new System.Drawing.Point(77, 131);
            this.marriageManLastMarriageEndYearUnknown.Name = "marriageManLastMarriageEndYearUnknown";
            this.marriageManLastMarriageEndYearUnknown.Size = new System.Drawing.Size(78, 17);
            this.marriageManLastMarriageEndYearUnknown.TabIndex = 12;
            this.marriageManLastMarriageEndYearUnknown.Text = "Nieznany";
            this.marriageManLastMarriageEndYearUnknown.UseVisualStyleBackColor = true;
            this.marriageManLastMarriageEndYearUnknown.CheckedChanged += new System.EventHandler(this.marriageManLastMarriageEndYearUnknown_CheckedChanged);
            // 
            // marriageManPeselForeign
            // 
            this.marriageManPeselForeign.AutoSize = true;
            this.marriageManPeselForeign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.marriageManPeselForeign.Location = new System.Drawing.Point(210, 74);
            this.marriageManPeselForeign.Name = "marriageManPeselForeign";
            this.marriageManPeselForeign.Size = new System.Drawing.Size(83, 17);
            this.marriageManPeselForeign.TabIndex = 11;
            this.marriageManPeselForeign.Text = "Zagranica";
            this.marriageManPeselForeign.UseVisualStyleBackColor = true;
            this.marriageManPeselForeign.CheckedChanged += new System.EventHandler(this.marriageManPeselForeign_CheckedChanged);
            // 
            // marriageManLocation
            // 
            this.marriageManLocation.Controls.Add(this.marriageManCommune);
            this.marriageManLocation.Controls.Add(this.marriageManVoivodship);
        }
    }
}
