namespace DRADALIX
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout resumes and EndInit runs only after every control is configured.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRADALIX.Form1));
            marriageManLocation.Controls.Add(marriageManLocality);
            marriageManLocation.Controls.Add(marriageManPoviat);
            marriageManLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManLocation.Location = new System.Drawing.Point(6, 338);
            marriageManLocation.Name = "marriageManLocation";
            marriageManLocation.Size = new System.Drawing.Size(345, 102);
            marriageManLocation.TabIndex = 9;
            // 
            // marriageManCommune
            // 
            marriageManCommune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManCommune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManCommune.DropDownWidth = 340;
            marriageManCommune.FormattingEnabled = true;
            marriageManCommune.Location = new System.Drawing.Point(0, 54);
            marriageManCommune.Name = "marriageManCommune";
            marriageManCommune.Size = new System.Drawing.Size(345, 21);
            marriageManCommune.Sorted = true;
            marriageManCommune.TabIndex = 2;
            marriageManCommune.SelectedIndexChanged += new System.EventHandler(this.marriageManCommune_SelectedIndexChanged);
            marriageManCommune.DropDownClosed += new System.EventHandler(this.marriageManCommune_DropDownClosed);
            // 
            // marriageManVoivodship
            // 
            marriageManVoivodship.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManVoivodship.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManVoivodship.FormattingEnabled = true;
            marriageManVoivodship.Location = new System.Drawing.Point(0, 0);
            marriageManVoivodship.Name = "marriageManVoivodship";
            marriageManVoivodship.Size = new System.Drawing.Size(165, 21);
            marriageManVoivodship.Sorted = true;
            marriageManVoivodship.TabIndex = 0;
            marriageManVoivodship.SelectedIndexChanged += new System.EventHandler(this.marriageManVoivodship_SelectedIndexChanged);
            marriageManVoivodship.DropDownClosed += new System.EventHandler(this.marriageManVoivodship_DropDownClosed);
            // 
            // marriageManLocality
            // 
            marriageManLocality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManLocality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManLocality.FormattingEnabled = true;
            marriageManLocality.Location = new System.Drawing.Point(0, 81);
            marriageManLocality.Name = "marriageManLocality";
            marriageManLocality.Size = new System.Drawing.Size(345, 21);
            marriageManLocality.Sorted = true;
            marriageManLocality.TabIndex = 3;
            // 
            // marriageManPoviat
            // 
            marriageManPoviat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManPoviat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManPoviat.FormattingEnabled = true;
            marriageManPoviat.Location = new System.Drawing.Point(0, 27);
            marriageManPoviat.Name = "marriageManPoviat";
            marriageManPoviat.Size = new System.Drawing.Size(165, 21);
            marriageManPoviat.Sorted = true;
            marriageManPoviat.TabIndex = 1;
            marriageManPoviat.SelectedIndexChanged += new System.EventHandler(this.marriageManPoviat_SelectedIndexChanged);
            marriageManPoviat.DropDownClosed += new System.EventHandler(this.marriageManPoviat_DropDownClosed);
            // 
            // marriageManWhichMarriage
            // 
            marriageManWhichMarriage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManWhichMarriage.Location = new System.Drawing.Point(6, 156);
            marriageManWhichMarriage.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            marriageManWhichMarriage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            marriageManWhichMarriage.Name = "marriageManWhichMarriage";
            marriageManWhichMarriage.Size = new System.Drawing.Size(45, 20);
            marriageManWhichMarriage.TabIndex = 5;
            marriageManWhichMarriage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // marriageManLastMarriageEndYear
            // 
            marriageManLastMarriageEndYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManLastMarriageEndYear.Location = new System.Drawing.Point(6, 130);
            marriageManLastMarriageEndYear.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            marriageManLastMarriageEndYear.Minimum = new decimal(new int[] { 1800, 0, 0, 0 });
            marriageManLastMarriageEndYear.Name = "marriageManLastMarriageEndYear";
            marriageManLastMarriageEndYear.Size = new System.Drawing.Size(60, 20);
            marriageManLastMarriageEndYear.TabIndex = 4;
            marriageManLastMarriageEndYear.Value = new decimal(new int[] { 1800, 0, 0, 0 });
            // 
            // marriageManMaritalStatus
            // 
            marriageManMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageManMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManMaritalStatus.FormattingEnabled = true;
            marriageManMaritalStatus.Location = new System.Drawing.Point(6, 103);
            marriageManMaritalStatus.Name = "marriageManMaritalStatus";
            marriageManMaritalStatus.Size = new System.Drawing.Size(125, 21);
            marriageManMaritalStatus.TabIndex = 3;
            marriageManMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.marriageManMaritalStatus_SelectedIndexChanged);
            // 
            // marriageManPeselUnknown
            // 
            marriageManPeselUnknown.AutoSize = true;
            marriageManPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManPeselUnknown.Location = new System.Drawing.Point(210, 51);
            marriageManPeselUnknown.Name = "marriageManPeselUnknown";
            marriageManPeselUnknown.Size = new System.Drawing.Size(78, 17);
            marriageManPeselUnknown.TabIndex = 2;
            marriageManPeselUnknown.Text = "Nieznany";
            marriageManPeselUnknown.UseVisualStyleBackColor = true;
            marriageManPeselUnknown.CheckedChanged += new System.EventHandler(this.marriageManPeselUnknown_CheckedChanged);
            // 
            // marriageManPesel
            // 
            marriageManPesel.Controls.Add(marriageManPesel2Text);
            marriageManPesel.Controls.Add(marriageManPesel1);
            marriageManPesel.Controls.Add(marriageManPesel3);
            marriageManPesel.Controls.Add(marriageManPesel4);
            marriageManPesel.Location = new System.Drawing.Point(6, 51);
            marriageManPesel.Name = "marriageManPesel";
            marriageManPesel.Size = new System.Drawing.Size(193, 21);
            marriageManPesel.TabIndex = 1;
            // 
            // marriageManPesel2Text
            // 
            marriageManPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageManPesel2Text.Location = new System.Drawing.Point(66, 0);
            marriageManPesel2Text.MaxLength = 3;
            marriageManPesel2Text.Name = "marriageManPesel2Text";
            marriageManPesel2Text.Size = new System.Drawing.Size(50, 20);
            marriageManPesel2Text.TabIndex = 1;
            marriageManPesel2Text.Leave += new System.EventHandler(this.marriageManPesel2Text_Leave);
            marriageManPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marriageManPesel2Text_KeyPress);
            // 
            // marriageManPesel1
            // 
            marriageManPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManPesel1.Location = new System.Drawing.Point(0, 0);
            marriageManPesel1.Name = "marriageManPesel1";
            marriageManPesel1.ReadOnly = true;
            marriageManPesel1.Size = new System.Drawing.Size(60, 20);
            marriageManPesel1.TabIndex = 0;
            marriageManPesel1.TextChanged += new System.EventHandler(this.marriageManPesel1_TextChanged);
            // 
            // marriageManPesel3
            // 
            marriageManPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageManPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManPesel3.FormattingEnabled = true;
            marriageManPesel3.Items.AddRange(new object[] { "1", "3", "5", "7", "9" });
            marriageManPesel3.Location = new System.Drawing.Point(122, 0);
            marriageManPesel3.Name = "marriageManPesel3";
            marriageManPesel3.Size = new System.Drawing.Size(40, 21);
            marriageManPesel3.TabIndex = 2;
            marriageManPesel3.SelectedIndexChanged += new System.EventHandler(this.marriageManPesel3_SelectedIndexChanged);
            // 
            // marriageManPesel4
            // 
            marriageManPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManPesel4.Location = new System.Drawing.Point(168, 0);
            marriageManPesel4.Name = "marriageManPesel4";
            marriageManPesel4.ReadOnly = true;
            marriageManPesel4.Size = new System.Drawing.Size(25, 20);
            marriageManPesel4.TabIndex = 3;
            // 
            // marriageManCountry
            // 
            marriageManCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManCountry.DropDownWidth = 355;
            marriageManCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManCountry.FormattingEnabled = true;
            marriageManCountry.Location = new System.Drawing.Point(6, 311);
            marriageManCountry.Name = "marriageManCountry";
            marriageManCountry.Size = new System.Drawing.Size(345, 21);
            marriageManCountry.Sorted = true;
            marriageManCountry.TabIndex = 8;
            marriageManCountry.SelectedIndexChanged += new System.EventHandler(this.marriageManCountry_SelectedIndexChanged);
            marriageManCountry.DropDownClosed += new System.EventHandler(this.marriageManCountry_DropDownClosed);
            // 
            // marriageManNationality
            // 
            marriageManNationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManNationality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManNationality.DropDownWidth = 355;
            marriageManNationality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManNationality.FormattingEnabled = true;
            marriageManNationality.Location = new System.Drawing.Point(6, 494);
            marriageManNationality.Name = "marriageManNationality";
            marriageManNationality.Size = new System.Drawing.Size(345, 21);
            marriageManNationality.Sorted = true;
            marriageManNationality.TabIndex = 10;
            // 
            // marriageManIncomeSource
            // 
            marriageManIncomeSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageManIncomeSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageManIncomeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageManIncomeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManIncomeSource.FormattingEnabled = true;
            marriageManIncomeSource.Location = new System.Drawing.Point(6, 234);
            marriageManIncomeSource.Name = "marriageManIncomeSource";
            marriageManIncomeSource.Size = new System.Drawing.Size(345, 21);
            marriageManIncomeSource.TabIndex = 7;
            // 
            // marriageManEducation
            // 
            marriageManEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageManEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManEducation.FormattingEnabled = true;
            marriageManEducation.Location = new System.Drawing.Point(6, 207);
            marriageManEducation.Name = "marriageManEducation";
            marriageManEducation.Size = new System.Drawing.Size(180, 21);
            marriageManEducation.TabIndex = 6;
            // 
            // marriageManBirthDate
            // 
            marriageManBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            marriageManBirthDate.Location = new System.Drawing.Point(6, 25);
            marriageManBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            marriageManBirthDate.Name = "marriageManBirthDate";
            marriageManBirthDate.Size = new System.Drawing.Size(160, 20);
            marriageManBirthDate.TabIndex = 0;
            marriageManBirthDate.ValueChanged += new System.EventHandler(this.marriageManBirthDate_ValueChanged);
            // 
            // marriageCoupleEducationLabel
            // 
            marriageCoupleEducationLabel.AutoSize = true;
            marriageCoupleEducationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            marriageCoupleEducationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            marriageCoupleEducationLabel.Location = new System.Drawing.Point(6, 235);
            marriageCoupleEducationLabel.Name = "marriageCoupleEducationLabel";
            marriageCoupleEducationLabel.Size = new System.Drawing.Size(78, 13);
            marriageCoupleEducationLabel.TabIndex = 1;
            marriageCoupleEducationLabel.Text = "Wykształcenie";
            // 
            // marriageCoupleBirthDateLabel
            // 
            marriageCoupleBirthDateLabel.AutoSize = true;
            marriageCoupleBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            marriageCoupleBirthDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            marriageCoupleBirthDateLabel.Location = new System.Drawing.Point(6, 54);
            marriageCoupleBirthDateLabel.Name = "marriageCoupleBirthDateLabel";
            marriageCoupleBirthDateLabel.Size = new System.Drawing.Size(79, 13);
            marriageCoupleBirthDateLabel.TabIndex = 0;
            marriageCoupleBirthDateLabel.Text = "Data urodzenia";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(marriageSystemProvider);
            groupBox3.Controls.Add(marriageFaithLabel);
            groupBox3.Controls.Add(marriageMarriageDateLabel);
            groupBox3.Controls.Add(marriageFaith);
            groupBox3.Controls.Add(marriageMarriageDate);
            groupBox3.Controls.Add(marriageRegistDateLabel);
            groupBox3.Controls.Add(marriageRegistDate);
            groupBox3.Controls.Add(marriageDocNumber);
            groupBox3.Controls.Add(marriageDocYear);
            groupBox3.Controls.Add(marriageDistrict);
            groupBox3.Controls.Add(marriageSignatureLabel);
            groupBox3.Controls.Add(marriageRegistCountryLabel);
            groupBox3.Controls.Add(marriageRegistCountry);
            groupBox3.Controls.Add(marriageRegistReasonLabel);
            groupBox3.Controls.Add(marriageRegistReason);
            groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupBox3.Location = new System.Drawing.Point(3, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(886, 244);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Text = "Dane podstawowe";
            // 
            // marriageSystemProvider
            // 
            marriageSystemProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageSystemProvider.Location = new System.Drawing.Point(540, 25);
            marriageSystemProvider.Name = "marriageSystemProvider";
            marriageSystemProvider.ReadOnly = true;
            marriageSystemProvider.Size = new System.Drawing.Size(100, 20);
            marriageSystemProvider.TabIndex = 39;
            marriageSystemProvider.Visible = false;
            // 
            // marriageFaithLabel
            // 
            marriageFaithLabel.AutoSize = true;
            marriageFaithLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageFaithLabel.Location = new System.Drawing.Point(6, 210);
            marriageFaithLabel.Name = "marriageFaithLabel";
            marriageFaithLabel.Size = new System.Drawing.Size(68, 13);
            marriageFaithLabel.TabIndex = 38;
            marriageFaithLabel.Text = "Rodzaj ślubu";
            // 
            // marriageMarriageDateLabel
            // 
            marriageMarriageDateLabel.AutoSize = true;
            marriageMarriageDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageMarriageDateLabel.Location = new System.Drawing.Point(6, 185);
            marriageMarriageDateLabel.Name = "marriageMarriageDateLabel";
            marriageMarriageDateLabel.Size = new System.Drawing.Size(135, 13);
            marriageMarriageDateLabel.TabIndex = 37;
            marriageMarriageDateLabel.Text = "Data zawarcia małżeństwa";
            // 
            // marriageFaith
            // 
            marriageFaith.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageFaith.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageFaith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageFaith.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageFaith.FormattingEnabled = true;
            marriageFaith.Location = new System.Drawing.Point(277, 207);
            marriageFaith.Name = "marriageFaith";
            marriageFaith.Size = new System.Drawing.Size(315, 21);
            marriageFaith.TabIndex = 7;
            // 
            // marriageMarriageDate
            // 
            marriageMarriageDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageMarriageDate.Location = new System.Drawing.Point(277, 181);
            marriageMarriageDate.Name = "marriageMarriageDate";
            marriageMarriageDate.Size = new System.Drawing.Size(160, 20);
            marriageMarriageDate.TabIndex = 6;
            // 
            // marriageRegistDateLabel
            // 
            marriageRegistDateLabel.AutoSize = true;
            marriageRegistDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistDateLabel.Location = new System.Drawing.Point(6, 134);
            marriageRegistDateLabel.Name = "marriageRegistDateLabel";
            marriageRegistDateLabel.Size = new System.Drawing.Size(104, 13);
            marriageRegistDateLabel.TabIndex = 34;
            marriageRegistDateLabel.Text = "Data rejestracji  aktu";
            // 
            // marriageRegistDate
            // 
            marriageRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistDate.Location = new System.Drawing.Point(277, 130);
            marriageRegistDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            marriageRegistDate.Name = "marriageRegistDate";
            marriageRegistDate.Size = new System.Drawing.Size(160, 20);
            marriageRegistDate.TabIndex = 5;
            marriageRegistDate.ValueChanged += new System.EventHandler(this.marriageRegistDate_ValueChanged);
            // 
            // marriageDocNumber
            // 
            marriageDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageDocNumber.Location = new System.Drawing.Point(277, 25);
            marriageDocNumber.Name = "marriageDocNumber";
            marriageDocNumber.ReadOnly = true;
            marriageDocNumber.Size = new System.Drawing.Size(50, 20);
            marriageDocNumber.TabIndex = 2;
            // 
            // marriageDocYear
            // 
            marriageDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageDocYear.Location = new System.Drawing.Point(333, 25);
            marriageDocYear.Name = "marriageDocYear";
            marriageDocYear.ReadOnly = true;
            marriageDocYear.Size = new System.Drawing.Size(45, 20);
            marriageDocYear.TabIndex = 1;
            // 
            // marriageDistrict
            // 
            marriageDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageDistrict.Location = new System.Drawing.Point(384, 25);
            marriageDistrict.Name = "marriageDistrict";
            marriageDistrict.ReadOnly = true;
            marriageDistrict.Size = new System.Drawing.Size(150, 20);
            marriageDistrict.TabIndex = 0;
            // 
            // marriageSignatureLabel
            // 
            marriageSignatureLabel.AutoSize = true;
            marriageSignatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageSignatureLabel.Location = new System.Drawing.Point(6, 28);
            marriageSignatureLabel.Name = "marriageSignatureLabel";
            marriageSignatureLabel.Size = new System.Drawing.Size(200, 13);
            marriageSignatureLabel.TabIndex = 9;
            marriageSignatureLabel.Text = "Numer aktu małżeństwa / rok / dzielnica";
            // 
            // marriageRegistCountryLabel
            // 
            marriageRegistCountryLabel.AutoSize = true;
            marriageRegistCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistCountryLabel.Location = new System.Drawing.Point(6, 106);
            marriageRegistCountryLabel.Name = "marriageRegistCountryLabel";
            marriageRegistCountryLabel.Size = new System.Drawing.Size(111, 13);
            marriageRegistCountryLabel.TabIndex = 3;
            marriageRegistCountryLabel.Text = "Kraj miejsca zdarzenia";
            // 
            // marriageRegistCountry
            // 
            marriageRegistCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marriageRegistCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marriageRegistCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistCountry.FormattingEnabled = true;
            marriageRegistCountry.Location = new System.Drawing.Point(277, 103);
            marriageRegistCountry.Name = "marriageRegistCountry";
            marriageRegistCountry.Size = new System.Drawing.Size(355, 21);
            marriageRegistCountry.Sorted = true;
            marriageRegistCountry.TabIndex = 4;
            // 
            // marriageRegistReasonLabel
            // 
            marriageRegistReasonLabel.AutoSize = true;
            marriageRegistReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistReasonLabel.Location = new System.Drawing.Point(6, 79);
            marriageRegistReasonLabel.Name = "marriageRegistReasonLabel";
            marriageRegistReasonLabel.Size = new System.Drawing.Size(129, 13);
            marriageRegistReasonLabel.TabIndex = 1;
            marriageRegistReasonLabel.Text = "Powód sporządzenia aktu";
            // 
            // marriageRegistReason
            // 
            marriageRegistReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marriageRegistReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            marriageRegistReason.FormattingEnabled = true;
            marriageRegistReason.Location = new System.Drawing.Point(277, 76);
            marriageRegistReason.Name = "marriageRegistReason";
            marriageRegistReason.Size = new System.Drawing.Size(350, 21);
            marriageRegistReason.TabIndex = 3;
            marriageRegistReason.SelectedIndexChanged += new System.EventHandler(this.marriageRegistReason_SelectedIndexChanged);
            // 
            // deathHeadDocNumber
            // 
            deathHeadDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathHeadDocNumber.Location = new System.Drawing.Point(147, 50);
            deathHeadDocNumber.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            deathHeadDocNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathHeadDocNumber.Name = "deathHeadDocNumber";
            deathHeadDocNumber.Size = new System.Drawing.Size(65, 20);
            deathHeadDocNumber.TabIndex = 0;
            deathHeadDocNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // deathHeadDocYear
            // 
            deathHeadDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathHeadDocYear.Location = new System.Drawing.Point(218, 50);
            deathHeadDocYear.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            deathHeadDocYear.Minimum = new decimal(new int[] { 1800, 0, 0, 0 });
            deathHeadDocYear.Name = "deathHeadDocYear";
            deathHeadDocYear.Size = new System.Drawing.Size(60, 20);
            deathHeadDocYear.TabIndex = 1;
            deathHeadDocYear.Value = new decimal(new int[] { 1800, 0, 0, 0 });
            // 
            // deathParentsMarriageYear
            // 
            deathParentsMarriageYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathParentsMarriageYear.Location = new System.Drawing.Point(277, 365);
            deathParentsMarriageYear.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            deathParentsMarriageYear.Minimum = new decimal(new int[] { 1800, 0, 0, 0 });
            deathParentsMarriageYear.Name = "deathParentsMarriageYear";
            deathParentsMarriageYear.Size = new System.Drawing.Size(60, 20);
            deathParentsMarriageYear.TabIndex = 10;
            deathParentsMarriageYear.Value = new decimal(new int[] { 1800, 0, 0, 0 });
            // 
            // deathMarriageYear
            // 
            deathMarriageYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathMarriageYear.Location = new System.Drawing.Point(277, 339);
            deathMarriageYear.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            deathMarriageYear.Minimum = new decimal(new int[] { 1800, 0, 0, 0 });
            deathMarriageYear.Name = "deathMarriageYear";
            deathMarriageYear.Size = new System.Drawing.Size(60, 20);
            deathMarriageYear.TabIndex = 8;
            deathMarriageYear.Value = new decimal(new int[] { 1800, 0, 0, 0 });
            // 
            // deathBirthDocYear
            // 
            deathBirthDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathBirthDocYear.Location = new System.Drawing.Point(0, 53);
            deathBirthDocYear.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            deathBirthDocYear.Minimum = new decimal(new int[] { 1800, 0, 0, 0 });
            deathBirthDocYear.Name = "deathBirthDocYear";
            deathBirthDocYear.Size = new System.Drawing.Size(60, 20);
            deathBirthDocYear.TabIndex = 2;
            deathBirthDocYear.Value = new decimal(new int[] { 1800, 0, 0, 0 });
            // 
            // deathBirthDocNumber
            // 
            deathBirthDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathBirthDocNumber.Location = new System.Drawing.Point(0, 79);
            deathBirthDocNumber.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            deathBirthDocNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathBirthDocNumber.Name = "deathBirthDocNumber";
            deathBirthDocNumber.Size = new System.Drawing.Size(65, 20);
            deathBirthDocNumber.TabIndex = 3;
            deathBirthDocNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // deathPregnancyPeriod
            // 
            deathPregnancyPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathPregnancyPeriod.Location = new System.Drawing.Point(277, 340);
            deathPregnancyPeriod.Maximum = new decimal(new int[] { 49, 0, 0, 0 });
            deathPregnancyPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathPregnancyPeriod.Name = "deathPregnancyPeriod";
            deathPregnancyPeriod.Size = new System.Drawing.Size(45, 20);
            deathPregnancyPeriod.TabIndex = 19;
            deathPregnancyPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // deathChildLength
            // 
            deathChildLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathChildLength.Location = new System.Drawing.Point(277, 314);
            deathChildLength.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            deathChildLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathChildLength.Name = "deathChildLength";
            deathChildLength.Size = new System.Drawing.Size(45, 20);
            deathChildLength.TabIndex = 17;
            deathChildLength.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // deathChildWeight
            // 
            deathChildWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathChildWeight.Location = new System.Drawing.Point(277, 288);
            deathChildWeight.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            deathChildWeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathChildWeight.Name = "deathChildWeight";
            deathChildWeight.Size = new System.Drawing.Size(60, 20);
            deathChildWeight.TabIndex = 15;
            deathChildWeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // deathChildBirthOrder
            // 
            deathChildBirthOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathChildBirthOrder.Location = new System.Drawing.Point(277, 262);
            deathChildBirthOrder.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            deathChildBirthOrder.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            deathChildBirthOrder.Name = "deathChildBirthOrder";
            deathChildBirthOrder.Size = new System.Drawing.Size(45, 20);
            deathChildBirthOrder.TabIndex = 13;
            deathChildBirthOrder.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(918, 666);
            Controls.Add(tabControl1);
            Controls.Add(menuStrip1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(this.Form1_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel1.PerformLayout();
            splitContainer3.Panel2.ResumeLayout(false);
            splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)deathDGV).EndInit();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            deathLocation.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)deathPesel2).EndInit();
            deathBirthDocSignature.ResumeLayout(false);
            deathBirthDocSignature.PerformLayout();
            deathPesel.ResumeLayout(false);
            deathPesel.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            tabPage4.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel1.PerformLayout();
            splitContainer4.Panel2.ResumeLayout(false);
            splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reportHeadDocNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)reportHeadDocYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)reportDeathDGV).EndInit();
            ((System.ComponentModel.ISupportInitialize)reportMarriageDGV).EndInit();
            ((System.ComponentModel.ISupportInitialize)reportBirthDGV).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)birthHeadDocNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthHeadDocYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthDGV).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)birthMotherPesel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthChildPesel2).EndInit();
            birthMotherPesel.ResumeLayout(false);
            birthMotherPesel.PerformLayout();
            birthMotherLocation.ResumeLayout(false);
            birthChildPesel.ResumeLayout(false);
            birthChildPesel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)birthChildLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthChildWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthMarriageBirthOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthGeneralBirthOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthLiveBirthOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)birthPregnancyPeriod).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)birthFatherPesel2).EndInit();
            birthFatherLocation.ResumeLayout(false);
            birthFatherPesel.ResumeLayout(false);
            birthFatherPesel.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)marriageHeadDocNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)marriageHeadDocYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)marriageDGV).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)marriageWomanPesel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)marriageWomanWhichMarriage).EndInit();
            ((System.ComponentModel.ISupportInitialize)marriageWomanLastMarriageEndYear).EndInit();
            marriageWomanPesel.ResumeLayout(false);
            marriageWomanPesel.PerformLayout();
            marriageWomanLocation.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)marriageManPesel2).EndInit();
            marriageManLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)marriageManWhichMarriage).EndInit();
            ((System.ComponentModel.ISupportInitialize)marriageManLastMarriageEndYear).EndInit();
            marriageManPesel.ResumeLayout(false);
            marriageManPesel.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)deathHeadDocNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathHeadDocYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathParentsMarriageYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathMarriageYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathBirthDocYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathBirthDocNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathPregnancyPeriod).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathChildLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathChildWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)deathChildBirthOrder).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
