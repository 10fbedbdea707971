namespace DRADALIX
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Positions the death-record and report tab controls and attaches their change handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // deathBirthExtramarital
            // 
            this.deathBirthExtramarital.Location = new System.Drawing.Point(437, 366);
            this.deathBirthExtramarital.Name = "deathBirthExtramarital";
            this.deathBirthExtramarital.Size = new System.Drawing.Size(167, 17);
            this.deathBirthExtramarital.TabIndex = 12;
            this.deathBirthExtramarital.Text = "Dziecko pozamałżeńskie";
            this.deathBirthExtramarital.UseVisualStyleBackColor = true;
            this.deathBirthExtramarital.CheckedChanged += new System.EventHandler(this.deathBirthExtramarital_CheckedChanged);
            // 
            // deathParentsMarriageYearUnknown
            // 
            this.deathParentsMarriageYearUnknown.AutoSize = true;
            this.deathParentsMarriageYearUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathParentsMarriageYearUnknown.Location = new System.Drawing.Point(348, 366);
            this.deathParentsMarriageYearUnknown.Name = "deathParentsMarriageYearUnknown";
            this.deathParentsMarriageYearUnknown.Size = new System.Drawing.Size(78, 17);
            this.deathParentsMarriageYearUnknown.TabIndex = 11;
            this.deathParentsMarriageYearUnknown.Text = "Nieznany";
            this.deathParentsMarriageYearUnknown.UseVisualStyleBackColor = true;
            this.deathParentsMarriageYearUnknown.CheckedChanged += new System.EventHandler(this.deathParentsMarriageYearUnknown_CheckedChanged);
            // 
            // deathMarriageYearUnknown
            // 
            this.deathMarriageYearUnknown.AutoSize = true;
            this.deathMarriageYearUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathMarriageYearUnknown.Location = new System.Drawing.Point(348, 340);
            this.deathMarriageYearUnknown.Name = "deathMarriageYearUnknown";
            this.deathMarriageYearUnknown.Size = new System.Drawing.Size(78, 17);
            this.deathMarriageYearUnknown.TabIndex = 9;
            this.deathMarriageYearUnknown.Text = "Nieznany";
            this.deathMarriageYearUnknown.UseVisualStyleBackColor = true;
            this.deathMarriageYearUnknown.CheckedChanged += new System.EventHandler(this.deathMarriageYearUnknown_CheckedChanged);
            // 
            // deathChildMotherBirthDateLabel
            // 
            this.deathChildMotherBirthDateLabel.AutoSize = true;
            this.deathChildMotherBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathChildMotherBirthDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathChildMotherBirthDateLabel.Location = new System.Drawing.Point(6, 395);
            this.deathChildMotherBirthDateLabel.Name = "deathChildMotherBirthDateLabel";
            this.deathChildMotherBirthDateLabel.Size = new System.Drawing.Size(147, 13);
            this.deathChildMotherBirthDateLabel.TabIndex = 112;
            this.deathChildMotherBirthDateLabel.Text = "Data urodzenia matki dziecka";
            // 
            // deathChildMotherBirthDate
            // 
            this.deathChildMotherBirthDate.CustomFormat = "\'   Nieznana\'";
            this.deathChildMotherBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildMotherBirthDate.Location = new System.Drawing.Point(277, 391);
            this.deathChildMotherBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathChildMotherBirthDate.Name = "deathChildMotherBirthDate";
            this.deathChildMotherBirthDate.ShowCheckBox = true;
            this.deathChildMotherBirthDate.Size = new System.Drawing.Size(170, 20);
            this.deathChildMotherBirthDate.TabIndex = 13;
            this.deathChildMotherBirthDate.ValueChanged += new System.EventHandler(this.deathChildMotherBirthDate_ValueChanged);
            // 
            // deathParentsMarriageYearLabel
            // 
            this.deathParentsMarriageYearLabel.AutoSize = true;
            this.deathParentsMarriageYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathParentsMarriageYearLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathParentsMarriageYearLabel.Location = new System.Drawing.Point(6, 367);
            this.deathParentsMarriageYearLabel.Name = "deathParentsMarriageYearLabel";
            this.deathParentsMarriageYearLabel.Size = new System.Drawing.Size(217, 13);
            this.deathParentsMarriageYearLabel.TabIndex = 110;
            this.deathParentsMarriageYearLabel.Text = "Rok zawarcia małżeństwa rodziców dziecka";
            // 
            // deathMarriageYearLabel
            // 
            this.deathMarriageYearLabel.AutoSize = true;
            this.deathMarriageYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathMarriageYearLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathMarriageYearLabel.Location = new System.Drawing.Point(6, 341);
            this.deathMarriageYearLabel.Name = "deathMarriageYearLabel";
            this.deathMarriageYearLabel.Size = new System.Drawing.Size(132, 13);
            this.deathMarriageYearLabel.TabIndex = 108;
            this.deathMarriageYearLabel.Text = "Rok zawarcia małżeństwa";
            // 
            // deathWidowBirthDateLabel
            // 
            this.deathWidowBirthDateLabel.AutoSize = true;
            this.deathWidowBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathWidowBirthDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathWidowBirthDateLabel.Location = new System.Drawing.Point(6, 317);
            this.deathWidowBirthDateLabel.Name = "deathWidowBirthDateLabel";
            this.deathWidowBirthDateLabel.Size = new System.Drawing.Size(160, 13);
            this.deathWidowBirthDateLabel.TabIndex = 105;
            this.deathWidowBirthDateLabel.Text = "Data urodzenia wdowca/wdowy";
            // 
            // deathWidowBirthDate
            // 
            this.deathWidowBirthDate.CustomFormat = "\'   Nieznana\'";
            this.deathWidowBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathWidowBirthDate.Location = new System.Drawing.Point(277, 313);
            this.deathWidowBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathWidowBirthDate.Name = "deathWidowBirthDate";
            this.deathWidowBirthDate.ShowCheckBox = true;
            this.deathWidowBirthDate.Size = new System.Drawing.Size(170, 20);
            this.deathWidowBirthDate.TabIndex = 6;
            this.deathWidowBirthDate.ValueChanged += new System.EventHandler(this.deathWidowBirthDate_ValueChanged);
            // 
            // deathLocalityLabel
            // 
            this.deathLocalityLabel.AutoSize = true;
            this.deathLocalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathLocalityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathLocalityLabel.Location = new System.Drawing.Point(31, 264);
            this.deathLocalityLabel.Name = "deathLocalityLabel";
            this.deathLocalityLabel.Size = new System.Drawing.Size(68, 13);
            this.deathLocalityLabel.TabIndex = 103;
            this.deathLocalityLabel.Text = "Miejscowość";
            // 
            // deathCommuneLabel
            // 
            this.deathCommuneLabel.AutoSize = true;
            this.deathCommuneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathCommuneLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathCommuneLabel.Location = new System.Drawing.Point(31, 237);
            this.deathCommuneLabel.Name = "deathCommuneLabel";
            this.deathCommuneLabel.Size = new System.Drawing.Size(37, 13);
            this.deathCommuneLabel.TabIndex = 102;
            this.deathCommuneLabel.Text = "Gmina";
            // 
            // deathPoviatLabel
            // 
            this.deathPoviatLabel.AutoSize = true;
            this.deathPoviatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathPoviatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathPoviatLabel.Location = new System.Drawing.Point(31, 210);
            this.deathPoviatLabel.Name = "deathPoviatLabel";
            this.deathPoviatLabel.Size = new System.Drawing.Size(39, 13);
            this.deathPoviatLabel.TabIndex = 101;
            this.deathPoviatLabel.Text = "Powiat";
            // 
            // deathVoivodshipLabel
            // 
            this.deathVoivodshipLabel.AutoSize = true;
            this.deathVoivodshipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathVoivodshipLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathVoivodshipLabel.Location = new System.Drawing.Point(31, 183);
            this.deathVoivodshipLabel.Name = "deathVoivodshipLabel";
            this.deathVoivodshipLabel.Size = new System.Drawing.Size(74, 13);
            this.deathVoivodshipLabel.TabIndex = 100;
            this.deathVoivodshipLabel.Text = "Województwo";
            // 
            // deathCountryLabel
            // 
            this.deathCountryLabel.AutoSize = true;
            this.deathCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathCountryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathCountryLabel.Location = new System.Drawing.Point(31, 156);
            this.deathCountryLabel.Name = "deathCountryLabel";
            this.deathCountryLabel.Size = new System.Drawing.Size(25, 13);
            this.deathCountryLabel.TabIndex = 99;
            this.deathCountryLabel.Text = "Kraj";
            // 
            // deathLocationLabel
            // 
            this.deathLocationLabel.AutoSize = true;
            this.deathLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathLocationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathLocationLabel.Location = new System.Drawing.Point(6, 131);
            this.deathLocationLabel.Name = "deathLocationLabel";
            this.deathLocationLabel.Size = new System.Drawing.Size(177, 13);
            this.deathLocationLabel.TabIndex = 98;
            this.deathLocationLabel.Text = "Miejsce zamieszkania osoby zmarłej";
            // 
            // deathLocationUnknown
            // 
            this.deathLocationUnknown.AutoSize = true;
            this.deathLocationUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathLocationUnknown.Location = new System.Drawing.Point(277, 130);
            this.deathLocationUnknown.Name = "deathLocationUnknown";
            this.deathLocationUnknown.Size = new System.Drawing.Size(124, 17);
            this.deathLocationUnknown.TabIndex = 3;
            this.deathLocationUnknown.Text = "Miejsce nieznane";
            this.deathLocationUnknown.UseVisualStyleBackColor = true;
            this.deathLocationUnknown.CheckedChanged += new System.EventHandler(this.deathLocationUnknown_CheckedChanged);
            // 
            // deathCountry
            // 
            this.deathCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathCountry.DropDownWidth = 355;
            this.deathCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathCountry.FormattingEnabled = true;
            this.deathCountry.Location = new System.Drawing.Point(277, 153);
            this.deathCountry.Name = "deathCountry";
            this.deathCountry.Size = new System.Drawing.Size(355, 21);
            this.deathCountry.Sorted = true;
            this.deathCountry.TabIndex = 4;
            this.deathCountry.SelectedIndexChanged += new System.EventHandler(this.deathCountry_SelectedIndexChanged);
            this.deathCountry.DropDownClosed += new System.EventHandler(this.deathCountry_DropDownClosed);
            // 
            // deathLocation
            // 
            this.deathLocation.Controls.Add(this.deathCommune);
            this.deathLocation.Controls.Add(this.deathVoivodship);
            this.deathLocation.Controls.Add(this.deathLocality);
            this.deathLocation.Controls.Add(this.deathPoviat);
            this.deathLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathLocation.Location = new System.Drawing.Point(277, 180);
            this.deathLocation.Name = "deathLocation";
            this.deathLocation.Size = new System.Drawing.Size(355, 102);
            this.deathLocation.TabIndex = 5;
            // 
            // deathCommune
            // 
            this.deathCommune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathCommune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathCommune.DropDownWidth = 340;
            this.deathCommune.FormattingEnabled = true;
            this.deathCommune.Location = new System.Drawing.Point(0, 54);
            this.deathCommune.Name = "deathCommune";
            this.deathCommune.Size = new System.Drawing.Size(355, 21);
            this.deathCommune.Sorted = true;
            this.deathCommune.TabIndex = 2;
            this.deathCommune.SelectedIndexChanged += new System.EventHandler(this.deathCommune_SelectedIndexChanged);
            this.deathCommune.DropDownClosed += new System.EventHandler(this.deathCommune_DropDownClosed);
            // 
            // deathVoivodship
            // 
            this.deathVoivodship.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathVoivodship.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathVoivodship.FormattingEnabled = true;
            this.deathVoivodship.Location = new System.Drawing.Point(0, 0);
            this.deathVoivodship.Name = "deathVoivodship";
            this.deathVoivodship.Size = new System.Drawing.Size(165, 21);
            this.deathVoivodship.Sorted = true;
            this.deathVoivodship.TabIndex = 0;
            this.deathVoivodship.SelectedIndexChanged += new System.EventHandler(this.deathVoivodship_SelectedIndexChanged);
            this.deathVoivodship.DropDownClosed += new System.EventHandler(this.deathVoivodship_DropDownClosed);
            // 
            // deathLocality
            // 
            this.deathLocality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathLocality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathLocality.FormattingEnabled = true;
            this.deathLocality.Location = new System.Drawing.Point(0, 81);
            this.deathLocality.Name = "deathLocality";
            this.deathLocality.Size = new System.Drawing.Size(355, 21);
            this.deathLocality.Sorted = true;
            this.deathLocality.TabIndex = 3;
            // 
            // deathPoviat
            // 
            this.deathPoviat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathPoviat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathPoviat.FormattingEnabled = true;
            this.deathPoviat.Location = new System.Drawing.Point(0, 27);
            this.deathPoviat.Name = "deathPoviat";
            this.deathPoviat.Size = new System.Drawing.Size(165, 21);
            this.deathPoviat.Sorted = true;
            this.deathPoviat.TabIndex = 1;
            this.deathPoviat.SelectedIndexChanged += new System.EventHandler(this.deathPoviat_SelectedIndexChanged);
            this.deathPoviat.DropDownClosed += new System.EventHandler(this.deathPoviat_DropDownClosed);
            // 
            // deathMaritalStatus
            // 
            this.deathMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathMaritalStatus.FormattingEnabled = true;
            this.deathMaritalStatus.Location = new System.Drawing.Point(277, 24);
            this.deathMaritalStatus.Name = "deathMaritalStatus";
            this.deathMaritalStatus.Size = new System.Drawing.Size(130, 21);
            this.deathMaritalStatus.TabIndex = 0;
            this.deathMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.deathMaritalStatus_SelectedIndexChanged);
            // 
            // deathEducationLabel
            // 
            this.deathEducationLabel.AutoSize = true;
            this.deathEducationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathEducationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathEducationLabel.Location = new System.Drawing.Point(6, 54);
            this.deathEducationLabel.Name = "deathEducationLabel";
            this.deathEducationLabel.Size = new System.Drawing.Size(78, 13);
            this.deathEducationLabel.TabIndex = 89;
            this.deathEducationLabel.Text = "Wykształcenie";
            // 
            // deathEducation
            // 
            this.deathEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathEducation.FormattingEnabled = true;
            this.deathEducation.Location = new System.Drawing.Point(277, 51);
            this.deathEducation.Name = "deathEducation";
            this.deathEducation.Size = new System.Drawing.Size(180, 21);
            this.deathEducation.TabIndex = 1;
            // 
            // deathIncomeSource
            // 
            this.deathIncomeSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathIncomeSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathIncomeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathIncomeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathIncomeSource.FormattingEnabled = true;
            this.deathIncomeSource.Location = new System.Drawing.Point(277, 78);
            this.deathIncomeSource.Name = "deathIncomeSource";
            this.deathIncomeSource.Size = new System.Drawing.Size(360, 21);
            this.deathIncomeSource.TabIndex = 2;
            // 
            // deathIncomeSourceLabel
            // 
            this.deathIncomeSourceLabel.AutoSize = true;
            this.deathIncomeSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathIncomeSourceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathIncomeSourceLabel.Location = new System.Drawing.Point(6, 81);
            this.deathIncomeSourceLabel.Name = "deathIncomeSourceLabel";
            this.deathIncomeSourceLabel.Size = new System.Drawing.Size(92, 13);
            this.deathIncomeSourceLabel.TabIndex = 92;
            this.deathIncomeSourceLabel.Text = "Źródło utrzymania";
            // 
            // deathMaritalStatusLabel
            // 
            this.deathMaritalStatusLabel.AutoSize = true;
            this.deathMaritalStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deathMaritalStatusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deathMaritalStatusLabel.Location = new System.Drawing.Point(6, 27);
            this.deathMaritalStatusLabel.Name = "deathMaritalStatusLabel";
            this.deathMaritalStatusLabel.Size = new System.Drawing.Size(66, 13);
            this.deathMaritalStatusLabel.TabIndex = 93;
            this.deathMaritalStatusLabel.Text = "Stan cywilny";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.deathBirthDocDistrictLabel);
            this.groupBox9.Controls.Add(this.deathPesel2);
            this.groupBox9.Controls.Add(this.deathBirthDocOfficeLabel);
            this.groupBox9.Controls.Add(this.deathBirthDocNumberLabel);
            this.groupBox9.Controls.Add(this.deathBirthDocYearLabel);
            this.groupBox9.Controls.Add(this.deathBirthDocSignature);
            this.groupBox9.Controls.Add(this.deathPregnancyPeriodUnknown);
            this.groupBox9.Controls.Add(this.deathChildLengthUnknown);
            this.groupBox9.Controls.Add(this.deathChildWeightUnknown);
            this.groupBox9.Controls.Add(this.deathChildBirthOrderUnknown);
            this.groupBox9.Controls.Add(this.deathBirthHour);
            this.groupBox9.Controls.Add(this.deathDeathHour);
            this.groupBox9.Controls.Add(this.deathDeathDate);
            this.groupBox9.Controls.Add(this.deathBirthDate);
            this.groupBox9.Controls.Add(this.deathBirthDocLabel);
            this.groupBox9.Controls.Add(this.deathPregnancyPeriodLabel);
            this.groupBox9.Controls.Add(this.deathPregnancyPeriod);
            this.groupBox9.Controls.Add(this.deathChildLengthLabel);
            this.groupBox9.Controls.Add(this.deathChildLength);
            this.groupBox9.Controls.Add(this.deathChildWeightLabel);
            this.groupBox9.Controls.Add(this.deathChildWeight);
            this.groupBox9.Controls.Add(this.deathChildBirthOrderLabel);
            this.groupBox9.Controls.Add(this.deathChildBirthOrder);
            this.groupBox9.Controls.Add(this.deathChildBirthPluralityLabel);
            this.groupBox9.Controls.Add(this.deathChildBirthPlurality);
            this.groupBox9.Controls.Add(this.deathDeceaseAscertainerLabel);
            this.groupBox9.Controls.Add(this.deathDeceaseAscertainer);
            this.groupBox9.Controls.Add(this.deathDeathPlaceLabel);
            this.groupBox9.Controls.Add(this.deathDeathPlace);
            this.groupBox9.Controls.Add(this.deathPeselUnknown);
            this.groupBox9.Controls.Add(this.deathPeselLabel);
            this.groupBox9.Controls.Add(this.deathPesel);
            this.groupBox9.Controls.Add(this.deathGenderLabel);
            this.groupBox9.Controls.Add(this.deathGender);
            this.groupBox9.Controls.Add(this.deathBirthDateLabel);
            this.groupBox9.Controls.Add(this.deathDeathDateLabel);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox9.Location = new System.Drawing.Point(3, 202);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(886, 533);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Dział I";
            // 
            // deathBirthDocDistrictLabel
            // 
            this.deathBirthDocDistrictLabel.AutoSize = true;
            this.deathBirthDocDistrictLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocDistrictLabel.Location = new System.Drawing.Point(31, 449);
            this.deathBirthDocDistrictLabel.Name = "deathBirthDocDistrictLabel";
            this.deathBirthDocDistrictLabel.Size = new System.Drawing.Size(50, 13);
            this.deathBirthDocDistrictLabel.TabIndex = 84;
            this.deathBirthDocDistrictLabel.Text = "Dzielnica";
            // 
            // deathPesel2
            // 
            this.deathPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathPesel2.IntegerPlaces = 3;
            this.deathPesel2.InvalidValuesMax = 0;
            this.deathPesel2.InvalidValuesMin = 0;
            this.deathPesel2.Location = new System.Drawing.Point(582, 104);
            this.deathPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.deathPesel2.MaxLength = 3;
            this.deathPesel2.MinMaxJump = false;
            this.deathPesel2.Name = "deathPesel2";
            this.deathPesel2.Size = new System.Drawing.Size(50, 20);
            this.deathPesel2.TabIndex = 1;
            this.deathPesel2.UseInvalidValues = false;
            this.deathPesel2.Visible = false;
            this.deathPesel2.ValueChanged += new System.EventHandler(this.deathPesel2_ValueChanged);
            // 
            // deathBirthDocOfficeLabel
            // 
            this.deathBirthDocOfficeLabel.AutoSize = true;
            this.deathBirthDocOfficeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocOfficeLabel.Location = new System.Drawing.Point(31, 422);
            this.deathBirthDocOfficeLabel.Name = "deathBirthDocOfficeLabel";
            this.deathBirthDocOfficeLabel.Size = new System.Drawing.Size(29, 13);
            this.deathBirthDocOfficeLabel.TabIndex = 82;
            this.deathBirthDocOfficeLabel.Text = "USC";
            // 
            // deathBirthDocNumberLabel
            // 
            this.deathBirthDocNumberLabel.AutoSize = true;
            this.deathBirthDocNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocNumberLabel.Location = new System.Drawing.Point(31, 500);
            this.deathBirthDocNumberLabel.Name = "deathBirthDocNumberLabel";
            this.deathBirthDocNumberLabel.Size = new System.Drawing.Size(38, 13);
            this.deathBirthDocNumberLabel.TabIndex = 88;
            this.deathBirthDocNumberLabel.Text = "Numer";
            // 
            // deathBirthDocYearLabel
            // 
            this.deathBirthDocYearLabel.AutoSize = true;
            this.deathBirthDocYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocYearLabel.Location = new System.Drawing.Point(31, 474);
            this.deathBirthDocYearLabel.Name = "deathBirthDocYearLabel";
            this.deathBirthDocYearLabel.Size = new System.Drawing.Size(27, 13);
            this.deathBirthDocYearLabel.TabIndex = 87;
            this.deathBirthDocYearLabel.Text = "Rok";
            // 
            // deathBirthDocSignature
            // 
            this.deathBirthDocSignature.Controls.Add(this.deathBirthDocDistrict);
            this.deathBirthDocSignature.Controls.Add(this.deathBirthDocOffice);
            this.deathBirthDocSignature.Controls.Add(this.deathBirthDocYear);
            this.deathBirthDocSignature.Controls.Add(this.deathBirthDocNumber);
            this.deathBirthDocSignature.Location = new System.Drawing.Point(277, 419);
            this.deathBirthDocSignature.Name = "deathBirthDocSignature";
            this.deathBirthDocSignature.Size = new System.Drawing.Size(295, 99);
            this.deathBirthDocSignature.TabIndex = 22;
            // 
            // deathBirthDocDistrict
            // 
            this.deathBirthDocDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocDistrict.Location = new System.Drawing.Point(0, 27);
            this.deathBirthDocDistrict.MaxLength = 20;
            this.deathBirthDocDistrict.Name = "deathBirthDocDistrict";
            this.deathBirthDocDistrict.Size = new System.Drawing.Size(255, 20);
            this.deathBirthDocDistrict.TabIndex = 1;
            // 
            // deathBirthDocOffice
            // 
            this.deathBirthDocOffice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathBirthDocOffice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathBirthDocOffice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocOffice.FormattingEnabled = true;
            this.deathBirthDocOffice.Location = new System.Drawing.Point(0, 0);
            this.deathBirthDocOffice.Name = "deathBirthDocOffice";
            this.deathBirthDocOffice.Size = new System.Drawing.Size(295, 21);
            this.deathBirthDocOffice.Sorted = true;
            this.deathBirthDocOffice.TabIndex = 0;
            // 
            // deathPregnancyPeriodUnknown
            // 
            this.deathPregnancyPeriodUnknown.AutoSize = true;
            this.deathPregnancyPeriodUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathPregnancyPeriodUnknown.Location = new System.Drawing.Point(333, 341);
            this.deathPregnancyPeriodUnknown.Name = "deathPregnancyPeriodUnknown";
            this.deathPregnancyPeriodUnknown.Size = new System.Drawing.Size(78, 17);
            this.deathPregnancyPeriodUnknown.TabIndex = 20;
            this.deathPregnancyPeriodUnknown.Text = "Nieznany";
            this.deathPregnancyPeriodUnknown.UseVisualStyleBackColor = true;
            this.deathPregnancyPeriodUnknown.CheckedChanged += new System.EventHandler(this.deathPregnancyPeriodUnknown_CheckedChanged);
            // 
            // deathChildLengthUnknown
            // 
            this.deathChildLengthUnknown.AutoSize = true;
            this.deathChildLengthUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildLengthUnknown.Location = new System.Drawing.Point(333, 315);
            this.deathChildLengthUnknown.Name = "deathChildLengthUnknown";
            this.deathChildLengthUnknown.Size = new System.Drawing.Size(79, 17);
            this.deathChildLengthUnknown.TabIndex = 18;
            this.deathChildLengthUnknown.Text = "Nieznana";
            this.deathChildLengthUnknown.UseVisualStyleBackColor = true;
            this.deathChildLengthUnknown.CheckedChanged += new System.EventHandler(this.deathChildLengthUnknown_CheckedChanged);
            // 
            // deathChildWeightUnknown
            // 
            this.deathChildWeightUnknown.AutoSize = true;
            this.deathChildWeightUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildWeightUnknown.Location = new System.Drawing.Point(348, 289);
            this.deathChildWeightUnknown.Name = "deathChildWeightUnknown";
            this.deathChildWeightUnknown.Size = new System.Drawing.Size(79, 17);
            this.deathChildWeightUnknown.TabIndex = 16;
            this.deathChildWeightUnknown.Text = "Nieznana";
            this.deathChildWeightUnknown.UseVisualStyleBackColor = true;
            this.deathChildWeightUnknown.CheckedChanged += new System.EventHandler(this.deathChildWeightUnknown_CheckedChanged);
            // 
            // deathChildBirthOrderUnknown
            // 
            this.deathChildBirthOrderUnknown.AutoSize = true;
            this.deathChildBirthOrderUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildBirthOrderUnknown.Location = new System.Drawing.Point(333, 263);
            this.deathChildBirthOrderUnknown.Name = "deathChildBirthOrderUnknown";
            this.deathChildBirthOrderUnknown.Size = new System.Drawing.Size(79, 17);
            this.deathChildBirthOrderUnknown.TabIndex = 14;
            this.deathChildBirthOrderUnknown.Text = "Nieznana";
            this.deathChildBirthOrderUnknown.UseVisualStyleBackColor = true;
            this.deathChildBirthOrderUnknown.CheckedChanged += new System.EventHandler(this.deathChildBirthOrderUnknown_CheckedChanged);
            // 
            // deathBirthHour
            // 
            this.deathBirthHour.CustomFormat = "HH : mm";
            this.deathBirthHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.deathBirthHour.Location = new System.Drawing.Point(458, 51);
            this.deathBirthHour.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathBirthHour.Name = "deathBirthHour";
            this.deathBirthHour.ShowUpDown = true;
            this.deathBirthHour.Size = new System.Drawing.Size(75, 20);
            this.deathBirthHour.TabIndex = 3;
            // 
            // deathDeathHour
            // 
            this.deathDeathHour.CustomFormat = "HH : mm";
            this.deathDeathHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeathHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.deathDeathHour.Location = new System.Drawing.Point(448, 25);
            this.deathDeathHour.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathDeathHour.Name = "deathDeathHour";
            this.deathDeathHour.ShowUpDown = true;
            this.deathDeathHour.Size = new System.Drawing.Size(75, 20);
            this.deathDeathHour.TabIndex = 1;
            // 
            // deathDeathDate
            // 
            this.deathDeathDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeathDate.Location = new System.Drawing.Point(277, 25);
            this.deathDeathDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathDeathDate.Name = "deathDeathDate";
            this.deathDeathDate.Size = new System.Drawing.Size(160, 20);
            this.deathDeathDate.TabIndex = 0;
            // 
            // deathBirthDate
            // 
            this.deathBirthDate.CustomFormat = "\'   Nieznana\'";
            this.deathBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDate.Location = new System.Drawing.Point(277, 51);
            this.deathBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.deathBirthDate.Name = "deathBirthDate";
            this.deathBirthDate.ShowCheckBox = true;
            this.deathBirthDate.Size = new System.Drawing.Size(170, 20);
            this.deathBirthDate.TabIndex = 2;
            this.deathBirthDate.ValueChanged += new System.EventHandler(this.deathBirthDate_ValueChanged);
            // 
            // deathBirthDocLabel
            // 
            this.deathBirthDocLabel.AutoSize = true;
            this.deathBirthDocLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDocLabel.Location = new System.Drawing.Point(6, 393);
            this.deathBirthDocLabel.Name = "deathBirthDocLabel";
            this.deathBirthDocLabel.Size = new System.Drawing.Size(112, 13);
            this.deathBirthDocLabel.TabIndex = 81;
            this.deathBirthDocLabel.Text = "Akt urodzenia dziecka";
            // 
            // deathPregnancyPeriodLabel
            // 
            this.deathPregnancyPeriodLabel.AutoSize = true;
            this.deathPregnancyPeriodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathPregnancyPeriodLabel.Location = new System.Drawing.Point(6, 342);
            this.deathPregnancyPeriodLabel.Name = "deathPregnancyPeriodLabel";
            this.deathPregnancyPeriodLabel.Size = new System.Drawing.Size(171, 13);
            this.deathPregnancyPeriodLabel.TabIndex = 78;
            this.deathPregnancyPeriodLabel.Text = "Okres trwania ciąży (w tygodniach)";
            // 
            // deathChildLengthLabel
            // 
            this.deathChildLengthLabel.AutoSize = true;
            this.deathChildLengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildLengthLabel.Location = new System.Drawing.Point(6, 316);
            this.deathChildLengthLabel.Name = "deathChildLengthLabel";
            this.deathChildLengthLabel.Size = new System.Drawing.Size(172, 13);
            this.deathChildLengthLabel.TabIndex = 76;
            this.deathChildLengthLabel.Text = "Długość dziecka (w centymetrach)";
            // 
            // deathChildWeightLabel
            // 
            this.deathChildWeightLabel.AutoSize = true;
            this.deathChildWeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildWeightLabel.Location = new System.Drawing.Point(6, 290);
            this.deathChildWeightLabel.Name = "deathChildWeightLabel";
            this.deathChildWeightLabel.Size = new System.Drawing.Size(137, 13);
            this.deathChildWeightLabel.TabIndex = 74;
            this.deathChildWeightLabel.Text = "Waga dziecka (w gramach)";
            // 
            // deathChildBirthOrderLabel
            // 
            this.deathChildBirthOrderLabel.AutoSize = true;
            this.deathChildBirthOrderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildBirthOrderLabel.Location = new System.Drawing.Point(6, 264);
            this.deathChildBirthOrderLabel.Name = "deathChildBirthOrderLabel";
            this.deathChildBirthOrderLabel.Size = new System.Drawing.Size(235, 13);
            this.deathChildBirthOrderLabel.TabIndex = 72;
            this.deathChildBirthOrderLabel.Text = "Które dziecko z kolejno urodzonych przez matkę";
            // 
            // deathChildBirthPluralityLabel
            // 
            this.deathChildBirthPluralityLabel.AutoSize = true;
            this.deathChildBirthPluralityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildBirthPluralityLabel.Location = new System.Drawing.Point(6, 238);
            this.deathChildBirthPluralityLabel.Name = "deathChildBirthPluralityLabel";
            this.deathChildBirthPluralityLabel.Size = new System.Drawing.Size(66, 13);
            this.deathChildBirthPluralityLabel.TabIndex = 70;
            this.deathChildBirthPluralityLabel.Text = "Wielorakość";
            // 
            // deathChildBirthPlurality
            // 
            this.deathChildBirthPlurality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathChildBirthPlurality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathChildBirthPlurality.FormattingEnabled = true;
            this.deathChildBirthPlurality.Location = new System.Drawing.Point(277, 235);
            this.deathChildBirthPlurality.Name = "deathChildBirthPlurality";
            this.deathChildBirthPlurality.Size = new System.Drawing.Size(270, 21);
            this.deathChildBirthPlurality.TabIndex = 12;
            // 
            // deathDeceaseAscertainerLabel
            // 
            this.deathDeceaseAscertainerLabel.AutoSize = true;
            this.deathDeceaseAscertainerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeceaseAscertainerLabel.Location = new System.Drawing.Point(6, 186);
            this.deathDeceaseAscertainerLabel.Name = "deathDeceaseAscertainerLabel";
            this.deathDeceaseAscertainerLabel.Size = new System.Drawing.Size(187, 13);
            this.deathDeceaseAscertainerLabel.TabIndex = 68;
            this.deathDeceaseAscertainerLabel.Text = "Osoba stwierdzająca przyczynę zgonu";
            // 
            // deathDeceaseAscertainer
            // 
            this.deathDeceaseAscertainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathDeceaseAscertainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeceaseAscertainer.FormattingEnabled = true;
            this.deathDeceaseAscertainer.Location = new System.Drawing.Point(277, 183);
            this.deathDeceaseAscertainer.Name = "deathDeceaseAscertainer";
            this.deathDeceaseAscertainer.Size = new System.Drawing.Size(260, 21);
            this.deathDeceaseAscertainer.TabIndex = 11;
            // 
            // deathDeathPlaceLabel
            // 
            this.deathDeathPlaceLabel.AutoSize = true;
            this.deathDeathPlaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeathPlaceLabel.Location = new System.Drawing.Point(6, 159);
            this.deathDeathPlaceLabel.Name = "deathDeathPlaceLabel";
            this.deathDeathPlaceLabel.Size = new System.Drawing.Size(75, 13);
            this.deathDeathPlaceLabel.TabIndex = 66;
            this.deathDeathPlaceLabel.Text = "Miejsce zgonu";
            // 
            // deathDeathPlace
            // 
            this.deathDeathPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathDeathPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeathPlace.FormattingEnabled = true;
            this.deathDeathPlace.Location = new System.Drawing.Point(277, 156);
            this.deathDeathPlace.Name = "deathDeathPlace";
            this.deathDeathPlace.Size = new System.Drawing.Size(210, 21);
            this.deathDeathPlace.TabIndex = 10;
            // 
            // deathPeselUnknown
            // 
            this.deathPeselUnknown.AutoSize = true;
            this.deathPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathPeselUnknown.Location = new System.Drawing.Point(481, 106);
            this.deathPeselUnknown.Name = "deathPeselUnknown";
            this.deathPeselUnknown.Size = new System.Drawing.Size(78, 17);
            this.deathPeselUnknown.TabIndex = 6;
            this.deathPeselUnknown.Text = "Nieznany";
            this.deathPeselUnknown.UseVisualStyleBackColor = true;
            this.deathPeselUnknown.CheckedChanged += new System.EventHandler(this.deathPeselUnknown_CheckedChanged);
            // 
            // deathPeselLabel
            // 
            this.deathPeselLabel.AutoSize = true;
            this.deathPeselLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathPeselLabel.Location = new System.Drawing.Point(6, 107);
            this.deathPeselLabel.Name = "deathPeselLabel";
            this.deathPeselLabel.Size = new System.Drawing.Size(116, 13);
            this.deathPeselLabel.TabIndex = 55;
            this.deathPeselLabel.Text = "Nr ewidencyjny PESEL";
            // 
            // deathPesel
            // 
            this.deathPesel.Controls.Add(this.deathPesel2Text);
            this.deathPesel.Controls.Add(this.deathPesel1);
            this.deathPesel.Controls.Add(this.deathPesel4);
            this.deathPesel.Controls.Add(this.deathPesel3);
            this.deathPesel.Location = new System.Drawing.Point(277, 104);
            this.deathPesel.Name = "deathPesel";
            this.deathPesel.Size = new System.Drawing.Size(193, 21);
            this.deathPesel.TabIndex = 5;
            // 
            // deathPesel2Text
            // 
            this.deathPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathPesel2Text.Location = new System.Drawing.Point(65, 0);
            this.deathPesel2Text.MaxLength = 3;
            this.deathPesel2Text.Name = "deathPesel2Text";
            this.deathPesel2Text.Size = new System.Drawing.Size(50, 20);
            this.deathPesel2Text.TabIndex = 1;
            this.deathPesel2Text.Leave += new System.EventHandler(this.deathPesel2Text_Leave);
            this.deathPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deathPesel2Text_KeyPress);
            // 
            // deathPesel1
            // 
            this.deathPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathPesel1.Location = new System.Drawing.Point(0, 0);
            this.deathPesel1.Name = "deathPesel1";
            this.deathPesel1.ReadOnly = true;
            this.deathPesel1.Size = new System.Drawing.Size(60, 20);
            this.deathPesel1.TabIndex = 0;
            this.deathPesel1.TextChanged += new System.EventHandler(this.deathPesel1_TextChanged);
            // 
            // deathPesel4
            // 
            this.deathPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathPesel4.Location = new System.Drawing.Point(168, 0);
            this.deathPesel4.Name = "deathPesel4";
            this.deathPesel4.ReadOnly = true;
            this.deathPesel4.Size = new System.Drawing.Size(25, 20);
            this.deathPesel4.TabIndex = 3;
            // 
            // deathPesel3
            // 
            this.deathPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.deathPesel3.FormattingEnabled = true;
            this.deathPesel3.Location = new System.Drawing.Point(122, 0);
            this.deathPesel3.Name = "deathPesel3";
            this.deathPesel3.Size = new System.Drawing.Size(40, 21);
            this.deathPesel3.TabIndex = 2;
            this.deathPesel3.SelectedIndexChanged += new System.EventHandler(this.deathPesel3_SelectedIndexChanged);
            // 
            // deathGenderLabel
            // 
            this.deathGenderLabel.AutoSize = true;
            this.deathGenderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathGenderLabel.Location = new System.Drawing.Point(6, 80);
            this.deathGenderLabel.Name = "deathGenderLabel";
            this.deathGenderLabel.Size = new System.Drawing.Size(30, 13);
            this.deathGenderLabel.TabIndex = 48;
            this.deathGenderLabel.Text = "Płeć";
            // 
            // deathGender
            // 
            this.deathGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathGender.FormattingEnabled = true;
            this.deathGender.Location = new System.Drawing.Point(277, 77);
            this.deathGender.Name = "deathGender";
            this.deathGender.Size = new System.Drawing.Size(115, 21);
            this.deathGender.TabIndex = 4;
            this.deathGender.SelectedIndexChanged += new System.EventHandler(this.deathGender_SelectedIndexChanged);
            // 
            // deathBirthDateLabel
            // 
            this.deathBirthDateLabel.AutoSize = true;
            this.deathBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathBirthDateLabel.Location = new System.Drawing.Point(6, 55);
            this.deathBirthDateLabel.Name = "deathBirthDateLabel";
            this.deathBirthDateLabel.Size = new System.Drawing.Size(79, 13);
            this.deathBirthDateLabel.TabIndex = 37;
            this.deathBirthDateLabel.Text = "Data urodzenia";
            // 
            // deathDeathDateLabel
            // 
            this.deathDeathDateLabel.AutoSize = true;
            this.deathDeathDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDeathDateLabel.Location = new System.Drawing.Point(6, 29);
            this.deathDeathDateLabel.Name = "deathDeathDateLabel";
            this.deathDeathDateLabel.Size = new System.Drawing.Size(65, 13);
            this.deathDeathDateLabel.TabIndex = 35;
            this.deathDeathDateLabel.Text = "Data zgonu ";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.deathSystemProvider);
            this.groupBox8.Controls.Add(this.deathRegistDateLabel);
            this.groupBox8.Controls.Add(this.deathRegistDate);
            this.groupBox8.Controls.Add(this.deathDocNumber);
            this.groupBox8.Controls.Add(this.deathDocYear);
            this.groupBox8.Controls.Add(this.deathDistrict);
            this.groupBox8.Controls.Add(this.deathSignatureLabel);
            this.groupBox8.Controls.Add(this.deathRegistCountryLabel);
            this.groupBox8.Controls.Add(this.deathRegistCountry);
            this.groupBox8.Controls.Add(this.deathRegistReasonLabel);
            this.groupBox8.Controls.Add(this.deathRegistReason);
            this.groupBox8.Controls.Add(this.deathCardType);
            this.groupBox8.Controls.Add(this.deathCardTypeLabel);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(886, 193);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Dane podstawowe";
            // 
            // deathSystemProvider
            // 
            this.deathSystemProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathSystemProvider.Location = new System.Drawing.Point(540, 25);
            this.deathSystemProvider.Name = "deathSystemProvider";
            this.deathSystemProvider.ReadOnly = true;
            this.deathSystemProvider.Size = new System.Drawing.Size(100, 20);
            this.deathSystemProvider.TabIndex = 35;
            this.deathSystemProvider.Visible = false;
            // 
            // deathRegistDateLabel
            // 
            this.deathRegistDateLabel.AutoSize = true;
            this.deathRegistDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistDateLabel.Location = new System.Drawing.Point(6, 134);
            this.deathRegistDateLabel.Name = "deathRegistDateLabel";
            this.deathRegistDateLabel.Size = new System.Drawing.Size(104, 13);
            this.deathRegistDateLabel.TabIndex = 34;
            this.deathRegistDateLabel.Text = "Data rejestracji  aktu";
            // 
            // deathRegistDate
            // 
            this.deathRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistDate.Location = new System.Drawing.Point(277, 130);
            this.deathRegistDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.deathRegistDate.Name = "deathRegistDate";
            this.deathRegistDate.Size = new System.Drawing.Size(160, 20);
            this.deathRegistDate.TabIndex = 5;
            this.deathRegistDate.ValueChanged += new System.EventHandler(this.deathRegistDate_ValueChanged);
            // 
            // deathDocNumber
            // 
            this.deathDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDocNumber.Location = new System.Drawing.Point(277, 25);
            this.deathDocNumber.Name = "deathDocNumber";
            this.deathDocNumber.ReadOnly = true;
            this.deathDocNumber.Size = new System.Drawing.Size(50, 20);
            this.deathDocNumber.TabIndex = 2;
            // 
            // deathDocYear
            // 
            this.deathDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDocYear.Location = new System.Drawing.Point(333, 25);
            this.deathDocYear.Name = "deathDocYear";
            this.deathDocYear.ReadOnly = true;
            this.deathDocYear.Size = new System.Drawing.Size(45, 20);
            this.deathDocYear.TabIndex = 1;
            // 
            // deathDistrict
            // 
            this.deathDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathDistrict.Location = new System.Drawing.Point(384, 25);
            this.deathDistrict.Name = "deathDistrict";
            this.deathDistrict.ReadOnly = true;
            this.deathDistrict.Size = new System.Drawing.Size(150, 20);
            this.deathDistrict.TabIndex = 0;
            // 
            // deathSignatureLabel
            // 
            this.deathSignatureLabel.AutoSize = true;
            this.deathSignatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathSignatureLabel.Location = new System.Drawing.Point(6, 28);
            this.deathSignatureLabel.Name = "deathSignatureLabel";
            this.deathSignatureLabel.Size = new System.Drawing.Size(172, 13);
            this.deathSignatureLabel.TabIndex = 9;
            this.deathSignatureLabel.Text = "Numer aktu zgonu / rok / dzielnica";
            // 
            // deathRegistCountryLabel
            // 
            this.deathRegistCountryLabel.AutoSize = true;
            this.deathRegistCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistCountryLabel.Location = new System.Drawing.Point(6, 106);
            this.deathRegistCountryLabel.Name = "deathRegistCountryLabel";
            this.deathRegistCountryLabel.Size = new System.Drawing.Size(111, 13);
            this.deathRegistCountryLabel.TabIndex = 3;
            this.deathRegistCountryLabel.Text = "Kraj miejsca zdarzenia";
            // 
            // deathRegistCountry
            // 
            this.deathRegistCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deathRegistCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deathRegistCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistCountry.FormattingEnabled = true;
            this.deathRegistCountry.Location = new System.Drawing.Point(277, 103);
            this.deathRegistCountry.Name = "deathRegistCountry";
            this.deathRegistCountry.Size = new System.Drawing.Size(355, 21);
            this.deathRegistCountry.Sorted = true;
            this.deathRegistCountry.TabIndex = 4;
            // 
            // deathRegistReasonLabel
            // 
            this.deathRegistReasonLabel.AutoSize = true;
            this.deathRegistReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistReasonLabel.Location = new System.Drawing.Point(6, 79);
            this.deathRegistReasonLabel.Name = "deathRegistReasonLabel";
            this.deathRegistReasonLabel.Size = new System.Drawing.Size(129, 13);
            this.deathRegistReasonLabel.TabIndex = 1;
            this.deathRegistReasonLabel.Text = "Powód sporządzenia aktu";
            // 
            // deathRegistReason
            // 
            this.deathRegistReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathRegistReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathRegistReason.FormattingEnabled = true;
            this.deathRegistReason.Location = new System.Drawing.Point(277, 76);
            this.deathRegistReason.Name = "deathRegistReason";
            this.deathRegistReason.Size = new System.Drawing.Size(350, 21);
            this.deathRegistReason.TabIndex = 3;
            this.deathRegistReason.SelectedIndexChanged += new System.EventHandler(this.deathRegistReason_SelectedIndexChanged);
            // 
            // deathCardType
            // 
            this.deathCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deathCardType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathCardType.FormattingEnabled = true;
            this.deathCardType.Location = new System.Drawing.Point(277, 156);
            this.deathCardType.Name = "deathCardType";
            this.deathCardType.Size = new System.Drawing.Size(165, 21);
            this.deathCardType.TabIndex = 6;
            this.deathCardType.SelectedIndexChanged += new System.EventHandler(this.deathCardType_SelectedIndexChanged);
            // 
            // deathCardTypeLabel
            // 
            this.deathCardTypeLabel.AutoSize = true;
            this.deathCardTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deathCardTypeLabel.Location = new System.Drawing.Point(6, 159);
            this.deathCardTypeLabel.Name = "deathCardTypeLabel";
            this.deathCardTypeLabel.Size = new System.Drawing.Size(66, 13);
            this.deathCardTypeLabel.TabIndex = 14;
            this.deathCardTypeLabel.Text = "Rodzaj karty";
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add(this.splitContainer4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(910, 616);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Raport wysyłki";
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Panel1.Controls.Add(this.reportPrint);
            this.splitContainer4.Panel1.Controls.Add(this.reportGenerate);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadRegistDateLabel);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadRegistDate);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocTypeLabel);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocType);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocNumberLabel);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocNumber);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocYearLabel);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDocYear);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDistrictLabel);
            this.splitContainer4.Panel1.Controls.Add(this.reportHeadDistrict);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.AutoScroll = true;
            this.splitContainer4.Panel2.Controls.Add(this.reportDeathDGV);
            this.splitContainer4.Panel2.Controls.Add(this.reportMarriageDGV);
            this.splitContainer4.Panel2.Controls.Add(this.reportBirthDGV);
            this.splitContainer4.Size = new System.Drawing.Size(910, 616);
            this.splitContainer4.SplitterDistance = 125;
            this.splitContainer4.TabIndex = 0;
            // 
            // reportPrint
            // 
            this.reportPrint.Location = new System.Drawing.Point(631, 79);
            this.reportPrint.Name = "reportPrint";
            this.reportPrint.Size = new System.Drawing.Size(100, 23);
            this.reportPrint.TabIndex = 6;
            this.reportPrint.Text = "Drukuj raport";
            this.reportPrint.UseVisualStyleBackColor = true;
            this.reportPrint.Visible = false;
            this.reportPrint.Click += new System.EventHandler(this.reportPrint_Click);
            // 
            // reportGenerate
            // 
            this.reportGenerate.Location = new System.Drawing.Point(631, 50);
            this.reportGenerate.Name = "reportGenerate";
            this.reportGenerate.Size = new System.Drawing.Size(100, 23);
            this.reportGenerate.TabIndex = 5;
            this.reportGenerate.Text = "Generuj raport";
            this.reportGenerate.UseVisualStyleBackColor = true;
            this.reportGenerate.Click += new System.EventHandler(this.reportGenerate_Click);
            // 
            // reportHeadRegistDateLabel
            // 
            this.reportHeadRegistDateLabel.AutoSize = true;
            this.reportHeadRegistDateLabel.Location = new System.Drawing.Point(491, 34);
            this.reportHeadRegistDateLabel.Name = "reportHeadRegistDateLabel";
            this.reportHeadRegistDateLabel.Size = new System.Drawing.Size(114, 13);
            this.reportHeadRegistDateLabel.TabIndex = 15;
            this.reportHeadRegistDateLabel.Text = "Miesiąc rejestracji aktu";
            // 
            // reportHeadRegistDate
            // 
            this.reportHeadRegistDate.CustomFormat = "MMMM yyyy";
            this.reportHeadRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportHeadRegistDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.reportHeadRegistDate.Location = new System.Drawing.Point(460, 50);
        }
    }
}
