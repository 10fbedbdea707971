namespace DRADALIX
{
    public partial class Form1
    {
        /// <summary>
        /// Death, marriage and birth report grids bind identical data columns and start hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.reportHeadRegistDate.Name = "reportHeadRegistDate";
            this.reportHeadRegistDate.ShowCheckBox = true;
            this.reportHeadRegistDate.ShowUpDown = true;
            this.reportHeadRegistDate.Size = new System.Drawing.Size(145, 20);
            this.reportHeadRegistDate.TabIndex = 4;
            this.reportHeadDocTypeLabel.AutoSize = true;
            this.reportHeadDocTypeLabel.Location = new System.Drawing.Point(127, 34);
            this.reportHeadDocTypeLabel.Name = "reportHeadDocTypeLabel";
            this.reportHeadDocTypeLabel.Size = new System.Drawing.Size(64, 13);
            this.reportHeadDocTypeLabel.TabIndex = 13;
            this.reportHeadDocTypeLabel.Text = "Rodzaj aktu";
            this.reportHeadDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportHeadDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportHeadDocType.FormattingEnabled = true;
            this.reportHeadDocType.Items.AddRange(new object[] {
            "Urodzenia",
            "Małżeństwa",
            "Zgony"});
            this.reportHeadDocType.Location = new System.Drawing.Point(70, 50);
            this.reportHeadDocType.Name = "reportHeadDocType";
            this.reportHeadDocType.Size = new System.Drawing.Size(121, 21);
            this.reportHeadDocType.TabIndex = 0;
            this.reportHeadDocNumberLabel.AutoSize = true;
            this.reportHeadDocNumberLabel.Location = new System.Drawing.Point(200, 34);
            this.reportHeadDocNumberLabel.Name = "reportHeadDocNumberLabel";
            this.reportHeadDocNumberLabel.Size = new System.Drawing.Size(62, 13);
            this.reportHeadDocNumberLabel.TabIndex = 11;
            this.reportHeadDocNumberLabel.Text = "Numer aktu";
            this.reportHeadDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportHeadDocNumber.Location = new System.Drawing.Point(197, 50);
            this.reportHeadDocNumber.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.reportHeadDocNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.reportHeadDocNumber.Name = "reportHeadDocNumber";
            this.reportHeadDocNumber.Size = new System.Drawing.Size(65, 20);
            this.reportHeadDocNumber.TabIndex = 1;
            this.reportHeadDocNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.reportHeadDocYearLabel.AutoSize = true;
            this.reportHeadDocYearLabel.Location = new System.Drawing.Point(277, 34);
            this.reportHeadDocYearLabel.Name = "reportHeadDocYearLabel";
            this.reportHeadDocYearLabel.Size = new System.Drawing.Size(51, 13);
            this.reportHeadDocYearLabel.TabIndex = 9;
            this.reportHeadDocYearLabel.Text = "Rok aktu";
            this.reportHeadDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportHeadDocYear.Location = new System.Drawing.Point(268, 50);
            this.reportHeadDocYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.reportHeadDocYear.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.reportHeadDocYear.Name = "reportHeadDocYear";
            this.reportHeadDocYear.Size = new System.Drawing.Size(60, 20);
            this.reportHeadDocYear.TabIndex = 2;
            this.reportHeadDocYear.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.reportHeadDistrictLabel.AutoSize = true;
            this.reportHeadDistrictLabel.Location = new System.Drawing.Point(380, 34);
            this.reportHeadDistrictLabel.Name = "reportHeadDistrictLabel";
            this.reportHeadDistrictLabel.Size = new System.Drawing.Size(74, 13);
            this.reportHeadDistrictLabel.TabIndex = 7;
            this.reportHeadDistrictLabel.Text = "Dzielnica aktu";
            this.reportHeadDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportHeadDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportHeadDistrict.FormattingEnabled = true;
            this.reportHeadDistrict.Location = new System.Drawing.Point(334, 50);
            this.reportHeadDistrict.Name = "reportHeadDistrict";
            this.reportHeadDistrict.Size = new System.Drawing.Size(120, 21);
            this.reportHeadDistrict.TabIndex = 3;
            this.reportDeathDGV.AllowUserToAddRows = false;
            this.reportDeathDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.reportDeathDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.reportDeathDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.reportDeathDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportDeathDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reportDeathEditCol,
            this.reportDeathOfficeCol,
            this.reportDeathDistrictCol,
            this.reportDeathDocYearCol,
            this.reportDeathDocNumberCol,
            this.reportDeathSignatureCol,
            this.reportDeathRegistDateCol,
            this.reportDeathUpdateDateCol,
            this.reportDeathModifyAuthorCol,
            this.dataGridViewTextBoxColumn5,
            this.reportDeathSendDateCol,
            this.reportDeathDescriptionCol});
            this.reportDeathDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.reportDeathDGV.Location = new System.Drawing.Point(3, 159);
            this.reportDeathDGV.Name = "reportDeathDGV";
            this.reportDeathDGV.RowHeadersVisible = false;
            this.reportDeathDGV.Size = new System.Drawing.Size(240, 150);
            this.reportDeathDGV.TabIndex = 2;
            this.reportDeathDGV.Visible = false;
            this.reportDeathDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.reportDeathDGV_CellContentClick);
            this.reportDeathEditCol.HeaderText = "";
            this.reportDeathEditCol.Name = "reportDeathEditCol";
            this.reportDeathEditCol.Text = "Edytuj";
            this.reportDeathEditCol.UseColumnTextForButtonValue = true;
            this.reportDeathEditCol.Width = 5;
            this.reportDeathOfficeCol.DataPropertyName = "idusc";
            this.reportDeathOfficeCol.HeaderText = "";
            this.reportDeathOfficeCol.Name = "reportDeathOfficeCol";
            this.reportDeathOfficeCol.Visible = false;
            this.reportDeathOfficeCol.Width = 5;
            this.reportDeathDistrictCol.DataPropertyName = "dz";
            this.reportDeathDistrictCol.HeaderText = "";
            this.reportDeathDistrictCol.Name = "reportDeathDistrictCol";
            this.reportDeathDistrictCol.Visible = false;
            this.reportDeathDistrictCol.Width = 5;
            this.reportDeathDocYearCol.DataPropertyName = "rk";
            this.reportDeathDocYearCol.HeaderText = "";
            this.reportDeathDocYearCol.Name = "reportDeathDocYearCol";
            this.reportDeathDocYearCol.Visible = false;
            this.reportDeathDocYearCol.Width = 5;
            this.reportDeathDocNumberCol.DataPropertyName = "nr";
            this.reportDeathDocNumberCol.HeaderText = "";
            this.reportDeathDocNumberCol.Name = "reportDeathDocNumberCol";
            this.reportDeathDocNumberCol.Visible = false;
            this.reportDeathDocNumberCol.Width = 5;
            this.reportDeathSignatureCol.DataPropertyName = "sygn";
            this.reportDeathSignatureCol.HeaderText = "Numer aktu";
            this.reportDeathSignatureCol.Name = "reportDeathSignatureCol";
            this.reportDeathSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.reportDeathSignatureCol.Width = 87;
            this.reportDeathRegistDateCol.DataPropertyName = "data_rej";
            this.reportDeathRegistDateCol.HeaderText = "Data rejestracji";
            this.reportDeathRegistDateCol.Name = "reportDeathRegistDateCol";
            this.reportDeathRegistDateCol.Width = 102;
            this.reportDeathUpdateDateCol.DataPropertyName = "idmr_kiedys";
            this.reportDeathUpdateDateCol.HeaderText = "Data modyfikacji";
            this.reportDeathUpdateDateCol.Name = "reportDeathUpdateDateCol";
            this.reportDeathUpdateDateCol.Width = 101;
            this.reportDeathModifyAuthorCol.DataPropertyName = "idmr_kto";
            this.reportDeathModifyAuthorCol.HeaderText = "Autor modyfikacji";
            this.reportDeathModifyAuthorCol.Name = "reportDeathModifyAuthorCol";
            this.reportDeathModifyAuthorCol.Width = 103;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "status_dok";
            this.dataGridViewTextBoxColumn5.HeaderText = "Status";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 62;
            this.reportDeathSendDateCol.DataPropertyName = "idout_kiedys";
            this.reportDeathSendDateCol.HeaderText = "Data wysłania";
            this.reportDeathSendDateCol.Name = "reportDeathSendDateCol";
            this.reportDeathSendDateCol.Width = 92;
            this.reportDeathDescriptionCol.DataPropertyName = "opis";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportDeathDescriptionCol.DefaultCellStyle = dataGridViewCellStyle1;
            this.reportDeathDescriptionCol.HeaderText = "Opis";
            this.reportDeathDescriptionCol.Name = "reportDeathDescriptionCol";
            this.reportDeathDescriptionCol.Width = 53;
            this.reportMarriageDGV.AllowUserToAddRows = false;
            this.reportMarriageDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.reportMarriageDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.reportMarriageDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.reportMarriageDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportMarriageDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reportMarriageEditCol,
            this.reportMarriageOfficeCol,
            this.reportMarriageDistrictCol,
            this.reportMarriageDocYearCol,
            this.reportMarriageDocNumberCol,
            this.reportMarriageSignatureCol,
            this.reportMarriageRegistDateCol,
            this.reportMarriageUpdateDateCol,
            this.reportMarriageModifyAuthorCol,
            this.dataGridViewTextBoxColumn4,
            this.reportMarriageSendDateCol,
            this.reportMarriageDescriptionCol});
            this.reportMarriageDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.reportMarriageDGV.Location = new System.Drawing.Point(249, 3);
            this.reportMarriageDGV.Name = "reportMarriageDGV";
            this.reportMarriageDGV.RowHeadersVisible = false;
            this.reportMarriageDGV.Size = new System.Drawing.Size(240, 150);
            this.reportMarriageDGV.TabIndex = 1;
            this.reportMarriageDGV.Visible = false;
            this.reportMarriageDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.reportMarriageDGV_CellContentClick);
            this.reportMarriageEditCol.HeaderText = "";
            this.reportMarriageEditCol.Name = "reportMarriageEditCol";
            this.reportMarriageEditCol.Text = "Edytuj";
            this.reportMarriageEditCol.UseColumnTextForButtonValue = true;
            this.reportMarriageEditCol.Width = 5;
            this.reportMarriageOfficeCol.DataPropertyName = "idusc";
            this.reportMarriageOfficeCol.HeaderText = "";
            this.reportMarriageOfficeCol.Name = "reportMarriageOfficeCol";
            this.reportMarriageOfficeCol.Visible = false;
            this.reportMarriageOfficeCol.Width = 5;
            this.reportMarriageDistrictCol.DataPropertyName = "dz";
            this.reportMarriageDistrictCol.HeaderText = "";
            this.reportMarriageDistrictCol.Name = "reportMarriageDistrictCol";
            this.reportMarriageDistrictCol.Visible = false;
            this.reportMarriageDistrictCol.Width = 5;
            this.reportMarriageDocYearCol.DataPropertyName = "rk";
            this.reportMarriageDocYearCol.HeaderText = "";
            this.reportMarriageDocYearCol.Name = "reportMarriageDocYearCol";
            this.reportMarriageDocYearCol.Visible = false;
            this.reportMarriageDocYearCol.Width = 5;
            this.reportMarriageDocNumberCol.DataPropertyName = "nr";
            this.reportMarriageDocNumberCol.HeaderText = "";
            this.reportMarriageDocNumberCol.Name = "reportMarriageDocNumberCol";
            this.reportMarriageDocNumberCol.Visible = false;
            this.reportMarriageDocNumberCol.Width = 5;
            this.reportMarriageSignatureCol.DataPropertyName = "sygn";
            this.reportMarriageSignatureCol.HeaderText = "Numer aktu";
            this.reportMarriageSignatureCol.Name = "reportMarriageSignatureCol";
            this.reportMarriageSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.reportMarriageSignatureCol.Width = 87;
            this.reportMarriageRegistDateCol.DataPropertyName = "data_rej";
            this.reportMarriageRegistDateCol.HeaderText = "Data rejestracji";
            this.reportMarriageRegistDateCol.Name = "reportMarriageRegistDateCol";
            this.reportMarriageRegistDateCol.Width = 102;
            this.reportMarriageUpdateDateCol.DataPropertyName = "idmr_kiedys";
            this.reportMarriageUpdateDateCol.HeaderText = "Data modyfikacji";
            this.reportMarriageUpdateDateCol.Name = "reportMarriageUpdateDateCol";
            this.reportMarriageUpdateDateCol.Width = 101;
            this.reportMarriageModifyAuthorCol.DataPropertyName = "idmr_kto";
            this.reportMarriageModifyAuthorCol.HeaderText = "Autor modyfikacji";
            this.reportMarriageModifyAuthorCol.Name = "reportMarriageModifyAuthorCol";
            this.reportMarriageModifyAuthorCol.Width = 103;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "status_dok";
            this.dataGridViewTextBoxColumn4.HeaderText = "Status";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 62;
            this.reportMarriageSendDateCol.DataPropertyName = "idout_kiedys";
            this.reportMarriageSendDateCol.HeaderText = "Data wysłania";
            this.reportMarriageSendDateCol.Name = "reportMarriageSendDateCol";
            this.reportMarriageSendDateCol.Width = 92;
            this.reportMarriageDescriptionCol.DataPropertyName = "opis";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportMarriageDescriptionCol.DefaultCellStyle = dataGridViewCellStyle2;
            this.reportMarriageDescriptionCol.HeaderText = "Opis";
            this.reportMarriageDescriptionCol.Name = "reportMarriageDescriptionCol";
            this.reportMarriageDescriptionCol.Width = 53;
            this.reportBirthDGV.AllowUserToAddRows = false;
            this.reportBirthDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.reportBirthDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.reportBirthDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.reportBirthDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reportBirthDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reportBirthEditCol,
            this.reportBirthOfficeCol,
            this.reportBirthDistrictCol,
            this.reportBirthDocYearCol,
            this.reportBirthDocNumberCol,
            this.reportBirthSignatureCol,
            this.reportBirthRegistDateCol,
            this.reportBirthUpdateDateCol,
            this.reportBirthModifyAuthorCol,
            this.dataGridViewTextBoxColumn3,
            this.reportBirthSendDateCol,
            this.reportBirthDescriptionCol});
            this.reportBirthDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.reportBirthDGV.Location = new System.Drawing.Point(3, 3);
            this.reportBirthDGV.Name = "reportBirthDGV";
            this.reportBirthDGV.RowHeadersVisible = false;
            this.reportBirthDGV.Size = new System.Drawing.Size(240, 150);
            this.reportBirthDGV.TabIndex = 0;
            this.reportBirthDGV.Visible = false;
            this.reportBirthDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.reportBirthDGV_CellContentClick);
            this.reportBirthEditCol.HeaderText = "";
            this.reportBirthEditCol.Name = "reportBirthEditCol";
            this.reportBirthEditCol.Text = "Edytuj";
            this.reportBirthEditCol.UseColumnTextForButtonValue = true;
            this.reportBirthEditCol.Width = 5;
            this.reportBirthOfficeCol.DataPropertyName = "idusc";
            this.reportBirthOfficeCol.HeaderText = "";
            this.reportBirthOfficeCol.Name = "reportBirthOfficeCol";
            this.reportBirthOfficeCol.Visible = false;
            this.reportBirthOfficeCol.Width = 5;
            this.reportBirthDistrictCol.DataPropertyName = "dz";
            this.reportBirthDistrictCol.HeaderText = "";
            this.reportBirthDistrictCol.Name = "reportBirthDistrictCol";
            this.reportBirthDistrictCol.Visible = false;
            this.reportBirthDistrictCol.Width = 5;
            this.reportBirthDocYearCol.DataPropertyName = "rk";
            this.reportBirthDocYearCol.HeaderText = "";
            this.reportBirthDocYearCol.Name = "reportBirthDocYearCol";
            this.reportBirthDocYearCol.Visible = false;
            this.reportBirthDocYearCol.Width = 5;
            this.reportBirthDocNumberCol.DataPropertyName = "nr";
            this.reportBirthDocNumberCol.HeaderText = "";
            this.reportBirthDocNumberCol.Name = "reportBirthDocNumberCol";
            this.reportBirthDocNumberCol.Visible = false;
            this.reportBirthDocNumberCol.Width = 5;
            this.reportBirthSignatureCol.DataPropertyName = "sygn";
            this.reportBirthSignatureCol.HeaderText = "Numer aktu";
            this.reportBirthSignatureCol.Name = "reportBirthSignatureCol";
            this.reportBirthSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.reportBirthSignatureCol.Width = 87;
            this.reportBirthRegistDateCol.DataPropertyName = "data_rej";
            this.reportBirthRegistDateCol.HeaderText = "Data rejestracji";
            this.reportBirthRegistDateCol.Name = "reportBirthRegistDateCol";
            this.reportBirthRegistDateCol.Width = 102;
            this.reportBirthUpdateDateCol.DataPropertyName = "idmr_kiedys";
            this.reportBirthUpdateDateCol.HeaderText = "Data modyfikacji";
            this.reportBirthUpdateDateCol.Name = "reportBirthUpdateDateCol";
            this.reportBirthUpdateDateCol.Width = 101;
            this.reportBirthModifyAuthorCol.DataPropertyName = "idmr_kto";
            this.reportBirthModifyAuthorCol.HeaderText = "Autor modyfikacji";
            this.reportBirthModifyAuthorCol.Name = "reportBirthModifyAuthorCol";
            this.reportBirthModifyAuthorCol.Width = 103;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "status_dok";
            this.dataGridViewTextBoxColumn3.HeaderText = "Status";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 62;
            this.reportBirthSendDateCol.DataPropertyName = "idout_kiedys";
            this.reportBirthSendDateCol.HeaderText = "Data wysłania";
            this.reportBirthSendDateCol.Name = "reportBirthSendDateCol";
            this.reportBirthSendDateCol.Width = 92;
            this.reportBirthDescriptionCol.DataPropertyName = "opis";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reportBirthDescriptionCol.DefaultCellStyle = dataGridViewCellStyle3;
            this.reportBirthDescriptionCol.HeaderText = "Opis";
            this.reportBirthDescriptionCol.Name = "reportBirthDescriptionCol";
            this.reportBirthDescriptionCol.Width = 53;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadRegistDateLabel);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadRegistDate);
            this.splitContainer1.Panel1.Controls.Add(this.birthPrevNextButton);
            this.splitContainer1.Panel1.Controls.Add(this.birthSaveButton);
            this.splitContainer1.Panel1.Controls.Add(this.birthSearchButton);
            this.splitContainer1.Panel1.Controls.Add(this.birthAddButton);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDocNumberLabel);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDocNumber);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDocYearLabel);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDocYear);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDistrictLabel);
            this.splitContainer1.Panel1.Controls.Add(this.birthHeadDistrict);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.birthPluralBirthPanel);
            this.splitContainer1.Panel2.Controls.Add(this.birthDGV);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(910, 616);
            this.splitContainer1.SplitterDistance = 125;
            this.splitContainer1.TabIndex = 0;
            this.birthHeadRegistDateLabel.AutoSize = true;
            this.birthHeadRegistDateLabel.Location = new System.Drawing.Point(441, 34);
            this.birthHeadRegistDateLabel.Name = "birthHeadRegistDateLabel";
            this.birthHeadRegistDateLabel.Size = new System.Drawing.Size(114, 13);
            this.birthHeadRegistDateLabel.TabIndex = 17;
            this.birthHeadRegistDateLabel.Text = "Miesiąc rejestracji aktu";
            this.birthHeadRegistDate.Checked = false;
            this.birthHeadRegistDate.CustomFormat = "MMMM yyyy";
            this.birthHeadRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthHeadRegistDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.birthHeadRegistDate.Location = new System.Drawing.Point(410, 50);
            this.birthHeadRegistDate.Name = "birthHeadRegistDate";
            this.birthHeadRegistDate.ShowCheckBox = true;
            this.birthHeadRegistDate.ShowUpDown = true;
            this.birthHeadRegistDate.Size = new System.Drawing.Size(145, 20);
            this.birthHeadRegistDate.TabIndex = 3;
            this.birthPrevNextButton.Location = new System.Drawing.Point(662, 79);
            this.birthPrevNextButton.Name = "birthPrevNextButton";
            this.birthPrevNextButton.Size = new System.Drawing.Size(75, 23);
            this.birthPrevNextButton.TabIndex = 7;
            this.birthPrevNextButton.UseVisualStyleBackColor = true;
            this.birthPrevNextButton.Visible = false;
            this.birthPrevNextButton.Click += new System.EventHandler(this.birthPrevNextButton_Click);
            this.birthSaveButton.Location = new System.Drawing.Point(581, 79);
            this.birthSaveButton.Name = "birthSaveButton";
            this.birthSaveButton.Size = new System.Drawing.Size(75, 23);
            this.birthSaveButton.TabIndex = 6;
            this.birthSaveButton.Text = "Zapisz";
            this.birthSaveButton.UseVisualStyleBackColor = true;
            this.birthSaveButton.Visible = false;
            this.birthSaveButton.Click += new System.EventHandler(this.birthSaveButton_Click);
            this.birthSearchButton.Location = new System.Drawing.Point(581, 50);
            this.birthSearchButton.Name = "birthSearchButton";
            this.birthSearchButton.Size = new System.Drawing.Size(75, 23);
            this.birthSearchButton.TabIndex = 5;
            this.birthSearchButton.Text = "Szukaj";
            this.birthSearchButton.UseVisualStyleBackColor = true;
            this.birthSearchButton.Click += new System.EventHandler(this.birthSearchButton_Click);
            this.birthAddButton.Enabled = false;
            this.birthAddButton.Location = new System.Drawing.Point(581, 21);
            this.birthAddButton.Name = "birthAddButton";
            this.birthAddButton.Size = new System.Drawing.Size(75, 23);
            this.birthAddButton.TabIndex = 4;
            this.birthAddButton.Text = "Dodaj nowy";
            this.birthAddButton.UseVisualStyleBackColor = true;
            this.birthAddButton.Click += new System.EventHandler(this.birthAddButton_Click);
            this.birthHeadDocNumberLabel.AutoSize = true;
            this.birthHeadDocNumberLabel.Location = new System.Drawing.Point(150, 34);
            this.birthHeadDocNumberLabel.Name = "birthHeadDocNumberLabel";
            this.birthHeadDocNumberLabel.Size = new System.Drawing.Size(62, 13);
            this.birthHeadDocNumberLabel.TabIndex = 5;
            this.birthHeadDocNumberLabel.Text = "Numer aktu";
            this.birthHeadDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthHeadDocNumber.Location = new System.Drawing.Point(147, 50);
            this.birthHeadDocNumber.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.birthHeadDocNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthHeadDocNumber.Name = "birthHeadDocNumber";
            this.birthHeadDocNumber.Size = new System.Drawing.Size(65, 20);
            this.birthHeadDocNumber.TabIndex = 0;
            this.birthHeadDocNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthHeadDocYearLabel.AutoSize = true;
            this.birthHeadDocYearLabel.Location = new System.Drawing.Point(227, 34);
            this.birthHeadDocYearLabel.Name = "birthHeadDocYearLabel";
            this.birthHeadDocYearLabel.Size = new System.Drawing.Size(51, 13);
            this.birthHeadDocYearLabel.TabIndex = 3;
            this.birthHeadDocYearLabel.Text = "Rok aktu";
            this.birthHeadDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthHeadDocYear.Location = new System.Drawing.Point(218, 50);
            this.birthHeadDocYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.birthHeadDocYear.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.birthHeadDocYear.Name = "birthHeadDocYear";
            this.birthHeadDocYear.Size = new System.Drawing.Size(60, 20);
            this.birthHeadDocYear.TabIndex = 1;
            this.birthHeadDocYear.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.birthHeadDistrictLabel.AutoSize = true;
            this.birthHeadDistrictLabel.Location = new System.Drawing.Point(330, 34);
            this.birthHeadDistrictLabel.Name = "birthHeadDistrictLabel";
            this.birthHeadDistrictLabel.Size = new System.Drawing.Size(74, 13);
            this.birthHeadDistrictLabel.TabIndex = 1;
            this.birthHeadDistrictLabel.Text = "Dzielnica aktu";
            this.birthHeadDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthHeadDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthHeadDistrict.FormattingEnabled = true;
            this.birthHeadDistrict.Location = new System.Drawing.Point(284, 50);
            this.birthHeadDistrict.Name = "birthHeadDistrict";
            this.birthHeadDistrict.Size = new System.Drawing.Size(120, 21);
            this.birthHeadDistrict.TabIndex = 2;
            this.birthPluralBirthPanel.Location = new System.Drawing.Point(0, 0);
            this.birthPluralBirthPanel.Name = "birthPluralBirthPanel";
            this.birthPluralBirthPanel.Size = new System.Drawing.Size(891, 10);
            this.birthPluralBirthPanel.TabIndex = 35;
            this.birthPluralBirthPanel.Visible = false;
            this.birthDGV.AllowUserToAddRows = false;
            this.birthDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.birthDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.birthDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.birthDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.birthDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.birthEditCol,
            this.birthDeleteCol,
            this.birthOfficeCol,
            this.birthDistrictCol,
            this.birthDocYearCol,
            this.birthDocNumberCol,
            this.birthSignatureCol,
            this.birthRegistDateCol,
            this.birthUpdateDateCol,
            this.birthModifyAuthorCol,
            this.status});
            this.birthDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.birthDGV.Location = new System.Drawing.Point(0, 0);
            this.birthDGV.Name = "birthDGV";
            this.birthDGV.RowHeadersVisible = false;
            this.birthDGV.Size = new System.Drawing.Size(23, 28);
            this.birthDGV.TabIndex = 35;
            this.birthDGV.Visible = false;
            this.birthDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.birthDGV_CellContentClick);
            this.birthEditCol.HeaderText = "";
            this.birthEditCol.Name = "birthEditCol";
            this.birthEditCol.Text = "Edytuj";
            this.birthEditCol.UseColumnTextForButtonValue = true;
            this.birthEditCol.Width = 5;
            this.birthDeleteCol.HeaderText = "";
            this.birthDeleteCol.Name = "birthDeleteCol";
            this.birthDeleteCol.Text = "Usuń";
            this.birthDeleteCol.UseColumnTextForButtonValue = true;
            this.birthDeleteCol.Width = 5;
            this.birthOfficeCol.DataPropertyName = "idusc";
            this.birthOfficeCol.HeaderText = "";
            this.birthOfficeCol.Name = "birthOfficeCol";
            this.birthOfficeCol.Visible = false;
            this.birthOfficeCol.Width = 5;
            this.birthDistrictCol.DataPropertyName = "dz";
            this.birthDistrictCol.HeaderText = "";
            this.birthDistrictCol.Name = "birthDistrictCol";
            this.birthDistrictCol.Visible = false;
            this.birthDistrictCol.Width = 5;
            this.birthDocYearCol.DataPropertyName = "rk";
            this.birthDocYearCol.HeaderText = "";
            this.birthDocYearCol.Name = "birthDocYearCol";
            this.birthDocYearCol.Visible = false;
            this.birthDocYearCol.Width = 5;
            this.birthDocNumberCol.DataPropertyName = "nr";
            this.birthDocNumberCol.HeaderText = "";
            this.birthDocNumberCol.Name = "birthDocNumberCol";
            this.birthDocNumberCol.Visible = false;
            this.birthDocNumberCol.Width = 5;
            this.birthSignatureCol.DataPropertyName = "sygn";
            this.birthSignatureCol.HeaderText = "Numer aktu";
            this.birthSignatureCol.Name = "birthSignatureCol";
            this.birthSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.birthSignatureCol.Width = 80;
            this.birthRegistDateCol.DataPropertyName = "data_rej";
            this.birthRegistDateCol.HeaderText = "Data rejestracji";
            this.birthRegistDateCol.Name = "birthRegistDateCol";
            this.birthRegistDateCol.Width = 94;
            this.birthUpdateDateCol.DataPropertyName = "idmr_kiedys";
            this.birthUpdateDateCol.HeaderText = "Data modyfikacji";
            this.birthUpdateDateCol.Name = "birthUpdateDateCol";
            this.birthUpdateDateCol.Width = 101;
            this.birthModifyAuthorCol.DataPropertyName = "idmr_kto";
            this.birthModifyAuthorCol.HeaderText = "Autor modyfikacji";
            this.birthModifyAuthorCol.Name = "birthModifyAuthorCol";
            this.birthModifyAuthorCol.Width = 103;
            this.status.DataPropertyName = "status_dok";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.Width = 62;
            this.groupBox5.Controls.Add(this.birthMotherPesel2);
            this.groupBox5.Controls.Add(this.birthChildPesel2);
            this.groupBox5.Controls.Add(this.birthMotherPeselLabel);
            this.groupBox5.Controls.Add(this.birthMotherLocalityLabel);
            this.groupBox5.Controls.Add(this.birthMotherCommuneLabel);
            this.groupBox5.Controls.Add(this.birthMotherPoviatLabel);
            this.groupBox5.Controls.Add(this.birthMotherVoivodshipLabel);
            this.groupBox5.Controls.Add(this.birthMotherCountryLabel);
            this.groupBox5.Controls.Add(this.birthMotherLocationLabel);
            this.groupBox5.Controls.Add(this.birthMotherBirthDateLabel);
            this.groupBox5.Controls.Add(this.birthMotherLocationUnknown);
            this.groupBox5.Controls.Add(this.birthMotherPeselUnknown);
            this.groupBox5.Controls.Add(this.birthMotherPesel);
            this.groupBox5.Controls.Add(this.birthMotherCountry);
            this.groupBox5.Controls.Add(this.birthMotherLocation);
            this.groupBox5.Controls.Add(this.birthMotherBirthDate);
            this.groupBox5.Controls.Add(this.birthMarriageBirthOrderUnknown);
            this.groupBox5.Controls.Add(this.birthLiveBirthOrderUnknown);
            this.groupBox5.Controls.Add(this.birthGeneralBirthOrderUnknown);
            this.groupBox5.Controls.Add(this.birthPregnancyPeriodUnknown);
            this.groupBox5.Controls.Add(this.birthChildLengthUnknown);
            this.groupBox5.Controls.Add(this.birthChildWeightUnknown);
            this.groupBox5.Controls.Add(this.birthChildNationalityUnknown);
            this.groupBox5.Controls.Add(this.birthChildPeselUnknown);
            this.groupBox5.Controls.Add(this.birthChildGenderLabel);
            this.groupBox5.Controls.Add(this.birthChildGender);
            this.groupBox5.Controls.Add(this.birthChildNationalityLabel);
            this.groupBox5.Controls.Add(this.birthChildNationality);
            this.groupBox5.Controls.Add(this.birthChildPeselLabel);
            this.groupBox5.Controls.Add(this.birthChildPesel);
            this.groupBox5.Controls.Add(this.birthChildBirthDateLabel);
            this.groupBox5.Controls.Add(this.birthChildBirthDate);
            this.groupBox5.Controls.Add(this.birthChildLengthLabel);
            this.groupBox5.Controls.Add(this.birthChildWeightLabel);
            this.groupBox5.Controls.Add(this.birthChildLength);
            this.groupBox5.Controls.Add(this.birthChildWeight);
            this.groupBox5.Controls.Add(this.birthEmbryoDeathLabel);
            this.groupBox5.Controls.Add(this.birthEmbryoDeath);
            this.groupBox5.Controls.Add(this.birthLastBirthLivelinessLabel);
            this.groupBox5.Controls.Add(this.birthLastBirthDateLabel);
            this.groupBox5.Controls.Add(this.birthLastBirthLiveliness);
            this.groupBox5.Controls.Add(this.birthLastBirthLabel);
            this.groupBox5.Controls.Add(this.birthLastBirthDate);
            this.groupBox5.Controls.Add(this.birthMarriageBirthOrder);
            this.groupBox5.Controls.Add(this.birthGeneralBirthOrder);
            this.groupBox5.Controls.Add(this.birthLiveBirthOrder);
            this.groupBox5.Controls.Add(this.birthMarriageBirthOrderLabel);
            this.groupBox5.Controls.Add(this.birthLiveBirthOrderLabel);
            this.groupBox5.Controls.Add(this.birthGeneralBirthOrderLabel);
            this.groupBox5.Controls.Add(this.birthBirthOrderLabel);
            this.groupBox5.Controls.Add(this.birthBirthPlace);
            this.groupBox5.Controls.Add(this.birthBirthPlaceLabel);
            this.groupBox5.Controls.Add(this.birthPregnancyPeriodLabel);
            this.groupBox5.Controls.Add(this.birthPregnancyPeriod);
            this.groupBox5.Controls.Add(this.birthPluralityLabel);
            this.groupBox5.Controls.Add(this.birthPlurality);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(3, 202);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(886, 870);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Dział I";
            this.birthMotherPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherPesel2.IntegerPlaces = 3;
            this.birthMotherPesel2.InvalidValuesMax = 0;
            this.birthMotherPesel2.InvalidValuesMin = 0;
            this.birthMotherPesel2.Location = new System.Drawing.Point(590, 47);
            this.birthMotherPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.birthMotherPesel2.MaxLength = 3;
            this.birthMotherPesel2.MinMaxJump = false;
            this.birthMotherPesel2.Name = "birthMotherPesel2";
            this.birthMotherPesel2.Size = new System.Drawing.Size(50, 20);
            this.birthMotherPesel2.TabIndex = 1;
            this.birthMotherPesel2.UseInvalidValues = false;
            this.birthMotherPesel2.Visible = false;
            this.birthMotherPesel2.ValueChanged += new System.EventHandler(this.birthMotherPesel2_ValueChanged);
            this.birthChildPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildPesel2.IntegerPlaces = 3;
            this.birthChildPesel2.InvalidValuesMax = 0;
            this.birthChildPesel2.InvalidValuesMin = 0;
            this.birthChildPesel2.Location = new System.Drawing.Point(582, 342);
            this.birthChildPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.birthChildPesel2.MaxLength = 3;
            this.birthChildPesel2.MinMaxJump = false;
            this.birthChildPesel2.Name = "birthChildPesel2";
            this.birthChildPesel2.Size = new System.Drawing.Size(50, 20);
            this.birthChildPesel2.TabIndex = 1;
            this.birthChildPesel2.UseInvalidValues = false;
            this.birthChildPesel2.Visible = false;
            this.birthChildPesel2.ValueChanged += new System.EventHandler(this.birthChildPesel2_ValueChanged);
            this.birthMotherPeselLabel.AutoSize = true;
            this.birthMotherPeselLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherPeselLabel.Location = new System.Drawing.Point(6, 54);
            this.birthMotherPeselLabel.Name = "birthMotherPeselLabel";
            this.birthMotherPeselLabel.Size = new System.Drawing.Size(144, 13);
            this.birthMotherPeselLabel.TabIndex = 74;
            this.birthMotherPeselLabel.Text = "Nr ewidencyjny PESEL matki";
            this.birthMotherLocalityLabel.AutoSize = true;
            this.birthMotherLocalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherLocalityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherLocalityLabel.Location = new System.Drawing.Point(31, 239);
            this.birthMotherLocalityLabel.Name = "birthMotherLocalityLabel";
            this.birthMotherLocalityLabel.Size = new System.Drawing.Size(68, 13);
            this.birthMotherLocalityLabel.TabIndex = 73;
            this.birthMotherLocalityLabel.Text = "Miejscowość";
            this.birthMotherCommuneLabel.AutoSize = true;
            this.birthMotherCommuneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherCommuneLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherCommuneLabel.Location = new System.Drawing.Point(31, 212);
            this.birthMotherCommuneLabel.Name = "birthMotherCommuneLabel";
            this.birthMotherCommuneLabel.Size = new System.Drawing.Size(37, 13);
            this.birthMotherCommuneLabel.TabIndex = 72;
            this.birthMotherCommuneLabel.Text = "Gmina";
            this.birthMotherPoviatLabel.AutoSize = true;
            this.birthMotherPoviatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherPoviatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherPoviatLabel.Location = new System.Drawing.Point(31, 185);
            this.birthMotherPoviatLabel.Name = "birthMotherPoviatLabel";
            this.birthMotherPoviatLabel.Size = new System.Drawing.Size(39, 13);
            this.birthMotherPoviatLabel.TabIndex = 71;
            this.birthMotherPoviatLabel.Text = "Powiat";
            this.birthMotherVoivodshipLabel.AutoSize = true;
            this.birthMotherVoivodshipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherVoivodshipLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherVoivodshipLabel.Location = new System.Drawing.Point(31, 158);
            this.birthMotherVoivodshipLabel.Name = "birthMotherVoivodshipLabel";
            this.birthMotherVoivodshipLabel.Size = new System.Drawing.Size(74, 13);
            this.birthMotherVoivodshipLabel.TabIndex = 70;
            this.birthMotherVoivodshipLabel.Text = "Województwo";
            this.birthMotherCountryLabel.AutoSize = true;
            this.birthMotherCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherCountryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherCountryLabel.Location = new System.Drawing.Point(31, 131);
            this.birthMotherCountryLabel.Name = "birthMotherCountryLabel";
            this.birthMotherCountryLabel.Size = new System.Drawing.Size(25, 13);
            this.birthMotherCountryLabel.TabIndex = 69;
            this.birthMotherCountryLabel.Text = "Kraj";
            this.birthMotherLocationLabel.AutoSize = true;
            this.birthMotherLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherLocationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherLocationLabel.Location = new System.Drawing.Point(6, 106);
            this.birthMotherLocationLabel.Name = "birthMotherLocationLabel";
            this.birthMotherLocationLabel.Size = new System.Drawing.Size(137, 13);
            this.birthMotherLocationLabel.TabIndex = 68;
            this.birthMotherLocationLabel.Text = "Miejsce zamieszkania matki";
            this.birthMotherBirthDateLabel.AutoSize = true;
            this.birthMotherBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherBirthDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherBirthDateLabel.Location = new System.Drawing.Point(6, 29);
            this.birthMotherBirthDateLabel.Name = "birthMotherBirthDateLabel";
            this.birthMotherBirthDateLabel.Size = new System.Drawing.Size(107, 13);
            this.birthMotherBirthDateLabel.TabIndex = 67;
            this.birthMotherBirthDateLabel.Text = "Data urodzenia matki";
            this.birthMotherLocationUnknown.AutoSize = true;
            this.birthMotherLocationUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherLocationUnknown.Location = new System.Drawing.Point(277, 105);
            this.birthMotherLocationUnknown.Name = "birthMotherLocationUnknown";
            this.birthMotherLocationUnknown.Size = new System.Drawing.Size(124, 17);
            this.birthMotherLocationUnknown.TabIndex = 3;
            this.birthMotherLocationUnknown.Text = "Miejsce nieznane";
            this.birthMotherLocationUnknown.UseVisualStyleBackColor = true;
            this.birthMotherLocationUnknown.CheckedChanged += new System.EventHandler(this.birthMotherLocationUnknown_CheckedChanged);
            this.birthMotherPeselUnknown.AutoSize = true;
            this.birthMotherPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherPeselUnknown.Location = new System.Drawing.Point(481, 53);
            this.birthMotherPeselUnknown.Name = "birthMotherPeselUnknown";
            this.birthMotherPeselUnknown.Size = new System.Drawing.Size(78, 17);
            this.birthMotherPeselUnknown.TabIndex = 2;
            this.birthMotherPeselUnknown.Text = "Nieznany";
            this.birthMotherPeselUnknown.UseVisualStyleBackColor = true;
            this.birthMotherPeselUnknown.CheckedChanged += new System.EventHandler(this.birthMotherPeselUnknown_CheckedChanged);
            this.birthMotherPesel.Controls.Add(this.birthMotherPesel2Text);
            this.birthMotherPesel.Controls.Add(this.birthMotherPesel1);
            this.birthMotherPesel.Controls.Add(this.birthMotherPesel4);
            this.birthMotherPesel.Controls.Add(this.birthMotherPesel3);
            this.birthMotherPesel.Location = new System.Drawing.Point(277, 51);
            this.birthMotherPesel.Name = "birthMotherPesel";
            this.birthMotherPesel.Size = new System.Drawing.Size(193, 21);
            this.birthMotherPesel.TabIndex = 1;
            this.birthMotherPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthMotherPesel2Text.Location = new System.Drawing.Point(66, 0);
            this.birthMotherPesel2Text.MaxLength = 3;
            this.birthMotherPesel2Text.Name = "birthMotherPesel2Text";
            this.birthMotherPesel2Text.Size = new System.Drawing.Size(50, 20);
            this.birthMotherPesel2Text.TabIndex = 1;
            this.birthMotherPesel2Text.Leave += new System.EventHandler(this.birthMotherPesel2Text_Leave);
            this.birthMotherPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.birthMotherPesel2Text_KeyPress);
            this.birthMotherPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherPesel1.Location = new System.Drawing.Point(0, 0);
            this.birthMotherPesel1.Name = "birthMotherPesel1";
            this.birthMotherPesel1.ReadOnly = true;
            this.birthMotherPesel1.Size = new System.Drawing.Size(60, 20);
            this.birthMotherPesel1.TabIndex = 0;
            this.birthMotherPesel1.TextChanged += new System.EventHandler(this.birthMotherPesel1_TextChanged);
            this.birthMotherPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherPesel4.Location = new System.Drawing.Point(168, 0);
            this.birthMotherPesel4.Name = "birthMotherPesel4";
            this.birthMotherPesel4.ReadOnly = true;
            this.birthMotherPesel4.Size = new System.Drawing.Size(25, 20);
            this.birthMotherPesel4.TabIndex = 3;
            this.birthMotherPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthMotherPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherPesel3.FormattingEnabled = true;
            this.birthMotherPesel3.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8"});
            this.birthMotherPesel3.Location = new System.Drawing.Point(122, 0);
            this.birthMotherPesel3.Name = "birthMotherPesel3";
            this.birthMotherPesel3.Size = new System.Drawing.Size(40, 21);
            this.birthMotherPesel3.TabIndex = 2;
            this.birthMotherPesel3.SelectedIndexChanged += new System.EventHandler(this.birthMotherPesel3_SelectedIndexChanged);
            this.birthMotherCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthMotherCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthMotherCountry.DropDownWidth = 355;
            this.birthMotherCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherCountry.FormattingEnabled = true;
            this.birthMotherCountry.Location = new System.Drawing.Point(277, 128);
            this.birthMotherCountry.Name = "birthMotherCountry";
            this.birthMotherCountry.Size = new System.Drawing.Size(355, 21);
            this.birthMotherCountry.Sorted = true;
            this.birthMotherCountry.TabIndex = 4;
            this.birthMotherCountry.SelectedIndexChanged += new System.EventHandler(this.birthMotherCountry_SelectedIndexChanged);
            this.birthMotherCountry.DropDownClosed += new System.EventHandler(this.birthMotherCountry_DropDownClosed);
            this.birthMotherLocation.Controls.Add(this.birthMotherCommune);
            this.birthMotherLocation.Controls.Add(this.birthMotherVoivodship);
            this.birthMotherLocation.Controls.Add(this.birthMotherLocality);
            this.birthMotherLocation.Controls.Add(this.birthMotherPoviat);
            this.birthMotherLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherLocation.Location = new System.Drawing.Point(277, 155);
            this.birthMotherLocation.Name = "birthMotherLocation";
            this.birthMotherLocation.Size = new System.Drawing.Size(355, 102);
            this.birthMotherLocation.TabIndex = 5;
            this.birthMotherCommune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthMotherCommune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthMotherCommune.DropDownWidth = 340;
            this.birthMotherCommune.FormattingEnabled = true;
            this.birthMotherCommune.Location = new System.Drawing.Point(0, 54);
            this.birthMotherCommune.Name = "birthMotherCommune";
            this.birthMotherCommune.Size = new System.Drawing.Size(355, 21);
            this.birthMotherCommune.Sorted = true;
            this.birthMotherCommune.TabIndex = 2;
            this.birthMotherCommune.SelectedIndexChanged += new System.EventHandler(this.birthMotherCommune_SelectedIndexChanged);
            this.birthMotherCommune.DropDownClosed += new System.EventHandler(this.birthMotherCommune_DropDownClosed);
            this.birthMotherVoivodship.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthMotherVoivodship.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthMotherVoivodship.FormattingEnabled = true;
            this.birthMotherVoivodship.Location = new System.Drawing.Point(0, 0);
            this.birthMotherVoivodship.Name = "birthMotherVoivodship";
            this.birthMotherVoivodship.Size = new System.Drawing.Size(165, 21);
            this.birthMotherVoivodship.Sorted = true;
            this.birthMotherVoivodship.TabIndex = 0;
            this.birthMotherVoivodship.SelectedIndexChanged += new System.EventHandler(this.birthMotherVoivodship_SelectedIndexChanged);
            this.birthMotherVoivodship.DropDownClosed += new System.EventHandler(this.birthMotherVoivodship_DropDownClosed);
            this.birthMotherLocality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthMotherLocality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthMotherLocality.FormattingEnabled = true;
            this.birthMotherLocality.Location = new System.Drawing.Point(0, 81);
            this.birthMotherLocality.Name = "birthMotherLocality";
            this.birthMotherLocality.Size = new System.Drawing.Size(355, 21);
            this.birthMotherLocality.Sorted = true;
            this.birthMotherLocality.TabIndex = 3;
            this.birthMotherPoviat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthMotherPoviat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthMotherPoviat.FormattingEnabled = true;
            this.birthMotherPoviat.Location = new System.Drawing.Point(0, 27);
            this.birthMotherPoviat.Name = "birthMotherPoviat";
            this.birthMotherPoviat.Size = new System.Drawing.Size(165, 21);
            this.birthMotherPoviat.Sorted = true;
            this.birthMotherPoviat.TabIndex = 1;
            this.birthMotherPoviat.SelectedIndexChanged += new System.EventHandler(this.birthMotherPoviat_SelectedIndexChanged);
            this.birthMotherPoviat.DropDownClosed += new System.EventHandler(this.birthMotherPoviat_DropDownClosed);
            this.birthMotherBirthDate.CustomFormat = "'   Nieznana'";
            this.birthMotherBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherBirthDate.Location = new System.Drawing.Point(277, 25);
            this.birthMotherBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthMotherBirthDate.Name = "birthMotherBirthDate";
            this.birthMotherBirthDate.ShowCheckBox = true;
            this.birthMotherBirthDate.Size = new System.Drawing.Size(170, 20);
            this.birthMotherBirthDate.TabIndex = 0;
            this.birthMotherBirthDate.ValueChanged += new System.EventHandler(this.birthMotherBirthDate_ValueChanged);
            this.birthMarriageBirthOrderUnknown.AutoSize = true;
            this.birthMarriageBirthOrderUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMarriageBirthOrderUnknown.Location = new System.Drawing.Point(333, 680);
            this.birthMarriageBirthOrderUnknown.Name = "birthMarriageBirthOrderUnknown";
            this.birthMarriageBirthOrderUnknown.Size = new System.Drawing.Size(79, 17);
            this.birthMarriageBirthOrderUnknown.TabIndex = 25;
            this.birthMarriageBirthOrderUnknown.Text = "Nieznana";
            this.birthMarriageBirthOrderUnknown.UseVisualStyleBackColor = true;
            this.birthMarriageBirthOrderUnknown.CheckedChanged += new System.EventHandler(this.birthMarriageBirthOrderUnknown_CheckedChanged);
            this.birthLiveBirthOrderUnknown.AutoSize = true;
            this.birthLiveBirthOrderUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthLiveBirthOrderUnknown.Location = new System.Drawing.Point(333, 654);
            this.birthLiveBirthOrderUnknown.Name = "birthLiveBirthOrderUnknown";
            this.birthLiveBirthOrderUnknown.Size = new System.Drawing.Size(79, 17);
            this.birthLiveBirthOrderUnknown.TabIndex = 23;
            this.birthLiveBirthOrderUnknown.Text = "Nieznana";
            this.birthLiveBirthOrderUnknown.UseVisualStyleBackColor = true;
            this.birthLiveBirthOrderUnknown.CheckedChanged += new System.EventHandler(this.birthLiveBirthOrderUnknown_CheckedChanged);
            this.birthGeneralBirthOrderUnknown.AutoSize = true;
            this.birthGeneralBirthOrderUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthGeneralBirthOrderUnknown.Location = new System.Drawing.Point(333, 628);
            this.birthGeneralBirthOrderUnknown.Name = "birthGeneralBirthOrderUnknown";
            this.birthGeneralBirthOrderUnknown.Size = new System.Drawing.Size(79, 17);
            this.birthGeneralBirthOrderUnknown.TabIndex = 21;
            this.birthGeneralBirthOrderUnknown.Text = "Nieznana";
            this.birthGeneralBirthOrderUnknown.UseVisualStyleBackColor = true;
            this.birthGeneralBirthOrderUnknown.CheckedChanged += new System.EventHandler(this.birthGeneralBirthOrderUnknown_CheckedChanged);
            this.birthPregnancyPeriodUnknown.AutoSize = true;
            this.birthPregnancyPeriodUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthPregnancyPeriodUnknown.Location = new System.Drawing.Point(333, 525);
            this.birthPregnancyPeriodUnknown.Name = "birthPregnancyPeriodUnknown";
            this.birthPregnancyPeriodUnknown.Size = new System.Drawing.Size(78, 17);
            this.birthPregnancyPeriodUnknown.TabIndex = 18;
            this.birthPregnancyPeriodUnknown.Text = "Nieznany";
            this.birthPregnancyPeriodUnknown.UseVisualStyleBackColor = true;
            this.birthPregnancyPeriodUnknown.CheckedChanged += new System.EventHandler(this.birthPregnancyPeriodUnknown_CheckedChanged);
            this.birthChildLengthUnknown.AutoSize = true;
            this.birthChildLengthUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildLengthUnknown.Location = new System.Drawing.Point(333, 447);
            this.birthChildLengthUnknown.Name = "birthChildLengthUnknown";
            this.birthChildLengthUnknown.Size = new System.Drawing.Size(79, 17);
            this.birthChildLengthUnknown.TabIndex = 15;
            this.birthChildLengthUnknown.Text = "Nieznana";
            this.birthChildLengthUnknown.UseVisualStyleBackColor = true;
            this.birthChildLengthUnknown.CheckedChanged += new System.EventHandler(this.birthChildLengthUnknown_CheckedChanged);
            this.birthChildWeightUnknown.AutoSize = true;
            this.birthChildWeightUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildWeightUnknown.Location = new System.Drawing.Point(348, 421);
            this.birthChildWeightUnknown.Name = "birthChildWeightUnknown";
            this.birthChildWeightUnknown.Size = new System.Drawing.Size(79, 17);
        }
    }
}
