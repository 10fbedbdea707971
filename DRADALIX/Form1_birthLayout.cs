/*
 * Sets positions, fonts, tab order and event handlers for the birth form's child, father and
 * basic-data controls.
 */
using System.Windows.Forms;

namespace DRADALIX {
    /// <summary>
    /// Formularz główny do wprowadzania nowych aktów urodzeń.
    /// </summary>
    public partial class Form1 : Form {
        /// <summary>
        /// Each PESEL panel combines two read-only text boxes, an editable three-character box and
        /// a dropdown.
        /// </summary>
        private void InitializeComponentPart4() {
            // 
            // birthChildWeightUnknown
            // 
            this.birthChildWeightUnknown.TabIndex = 13;
            this.birthChildWeightUnknown.Text = "Nieznana";
            this.birthChildWeightUnknown.UseVisualStyleBackColor = true;
            this.birthChildWeightUnknown.CheckedChanged += new System.EventHandler(this.birthChildWeightUnknown_CheckedChanged);
            // 
            // birthChildNationalityUnknown
            // 
            this.birthChildNationalityUnknown.AutoSize = true;
            this.birthChildNationalityUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildNationalityUnknown.Location = new System.Drawing.Point(643, 370);
            this.birthChildNationalityUnknown.Name = "birthChildNationalityUnknown";
            this.birthChildNationalityUnknown.Size = new System.Drawing.Size(79, 17);
            this.birthChildNationalityUnknown.TabIndex = 10;
            this.birthChildNationalityUnknown.Text = "Nieznane";
            this.birthChildNationalityUnknown.UseVisualStyleBackColor = true;
            this.birthChildNationalityUnknown.CheckedChanged += new System.EventHandler(this.birthChildNationalityUnknown_CheckedChanged);
            // 
            // birthChildPeselUnknown
            // 
            this.birthChildPeselUnknown.AutoSize = true;
            this.birthChildPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildPeselUnknown.Location = new System.Drawing.Point(481, 343);
            this.birthChildPeselUnknown.Name = "birthChildPeselUnknown";
            this.birthChildPeselUnknown.Size = new System.Drawing.Size(78, 17);
            this.birthChildPeselUnknown.TabIndex = 8;
            this.birthChildPeselUnknown.Text = "Nieznany";
            this.birthChildPeselUnknown.UseVisualStyleBackColor = true;
            this.birthChildPeselUnknown.CheckedChanged += new System.EventHandler(this.birthChildPeselUnknown_CheckedChanged);
            // 
            // birthChildGenderLabel
            // 
            this.birthChildGenderLabel.AutoSize = true;
            this.birthChildGenderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildGenderLabel.Location = new System.Drawing.Point(6, 317);
            this.birthChildGenderLabel.Name = "birthChildGenderLabel";
            this.birthChildGenderLabel.Size = new System.Drawing.Size(70, 13);
            this.birthChildGenderLabel.TabIndex = 52;
            this.birthChildGenderLabel.Text = "Płeć dziecka";
            // 
            // birthChildGender
            // 
            this.birthChildGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthChildGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildGender.FormattingEnabled = true;
            this.birthChildGender.Location = new System.Drawing.Point(277, 314);
            this.birthChildGender.Name = "birthChildGender";
            this.birthChildGender.Size = new System.Drawing.Size(130, 21);
            this.birthChildGender.TabIndex = 11;
            this.birthChildGender.SelectedIndexChanged += new System.EventHandler(this.birthChildGender_SelectedIndexChanged);
            // 
            // birthChildNationalityLabel
            // 
            this.birthChildNationalityLabel.AutoSize = true;
            this.birthChildNationalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildNationalityLabel.Location = new System.Drawing.Point(6, 371);
            this.birthChildNationalityLabel.Name = "birthChildNationalityLabel";
            this.birthChildNationalityLabel.Size = new System.Drawing.Size(129, 13);
            this.birthChildNationalityLabel.TabIndex = 50;
            this.birthChildNationalityLabel.Text = "Obywatelstwo noworodka";
            // 
            // birthChildNationality
            // 
            this.birthChildNationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthChildNationality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthChildNationality.DropDownWidth = 355;
            this.birthChildNationality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildNationality.FormattingEnabled = true;
            this.birthChildNationality.Location = new System.Drawing.Point(277, 368);
            this.birthChildNationality.Name = "birthChildNationality";
            this.birthChildNationality.Size = new System.Drawing.Size(355, 21);
            this.birthChildNationality.Sorted = true;
            this.birthChildNationality.TabIndex = 9;
            // 
            // birthChildPeselLabel
            // 
            this.birthChildPeselLabel.AutoSize = true;
            this.birthChildPeselLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildPeselLabel.Location = new System.Drawing.Point(6, 344);
            this.birthChildPeselLabel.Name = "birthChildPeselLabel";
            this.birthChildPeselLabel.Size = new System.Drawing.Size(156, 13);
            this.birthChildPeselLabel.TabIndex = 48;
            this.birthChildPeselLabel.Text = "Nr ewidencyjny PESEL dziecka";
            // 
            // birthChildPesel
            // 
            this.birthChildPesel.Controls.Add(this.birthChildPesel2Text);
            this.birthChildPesel.Controls.Add(this.birthChildPesel1);
            this.birthChildPesel.Controls.Add(this.birthChildPesel4);
            this.birthChildPesel.Controls.Add(this.birthChildPesel3);
            this.birthChildPesel.Location = new System.Drawing.Point(277, 341);
            this.birthChildPesel.Name = "birthChildPesel";
            this.birthChildPesel.Size = new System.Drawing.Size(193, 21);
            this.birthChildPesel.TabIndex = 7;
            // 
            // birthChildPesel2Text
            // 
            this.birthChildPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildPesel2Text.Location = new System.Drawing.Point(66, 0);
            this.birthChildPesel2Text.MaxLength = 3;
            this.birthChildPesel2Text.Name = "birthChildPesel2Text";
            this.birthChildPesel2Text.Size = new System.Drawing.Size(50, 20);
            this.birthChildPesel2Text.TabIndex = 1;
            this.birthChildPesel2Text.Leave += new System.EventHandler(this.birthChildPesel2Text_Leave);
            this.birthChildPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.birthChildPesel2Text_KeyPress);
            // 
            // birthChildPesel1
            // 
            this.birthChildPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildPesel1.Location = new System.Drawing.Point(0, 0);
            this.birthChildPesel1.Name = "birthChildPesel1";
            this.birthChildPesel1.ReadOnly = true;
            this.birthChildPesel1.Size = new System.Drawing.Size(60, 20);
            this.birthChildPesel1.TabIndex = 0;
            this.birthChildPesel1.TextChanged += new System.EventHandler(this.birthChildPesel1_TextChanged);
            // 
            // birthChildPesel4
            // 
            this.birthChildPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildPesel4.Location = new System.Drawing.Point(168, 0);
            this.birthChildPesel4.Name = "birthChildPesel4";
            this.birthChildPesel4.ReadOnly = true;
            this.birthChildPesel4.Size = new System.Drawing.Size(25, 20);
            this.birthChildPesel4.TabIndex = 3;
            // 
            // birthChildPesel3
            // 
            this.birthChildPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthChildPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthChildPesel3.FormattingEnabled = true;
            this.birthChildPesel3.Location = new System.Drawing.Point(122, 0);
            this.birthChildPesel3.Name = "birthChildPesel3";
            this.birthChildPesel3.Size = new System.Drawing.Size(40, 21);
            this.birthChildPesel3.TabIndex = 2;
            this.birthChildPesel3.SelectedIndexChanged += new System.EventHandler(this.birthChildPesel3_SelectedIndexChanged);
            // 
            // birthChildBirthDateLabel
            // 
            this.birthChildBirthDateLabel.AutoSize = true;
            this.birthChildBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildBirthDateLabel.Location = new System.Drawing.Point(6, 292);
            this.birthChildBirthDateLabel.Name = "birthChildBirthDateLabel";
            this.birthChildBirthDateLabel.Size = new System.Drawing.Size(119, 13);
            this.birthChildBirthDateLabel.TabIndex = 46;
            this.birthChildBirthDateLabel.Text = "Data urodzenia dziecka";
            // 
            // birthChildBirthDate
            // 
            this.birthChildBirthDate.CustomFormat = "dd MMMM yyyy          HH:mm";
            this.birthChildBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.birthChildBirthDate.Location = new System.Drawing.Point(277, 288);
            this.birthChildBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthChildBirthDate.Name = "birthChildBirthDate";
            this.birthChildBirthDate.Size = new System.Drawing.Size(230, 20);
            this.birthChildBirthDate.TabIndex = 6;
            this.birthChildBirthDate.ValueChanged += new System.EventHandler(this.birthChildBirthDate_ValueChanged);
            // 
            // birthChildLengthLabel
            // 
            this.birthChildLengthLabel.AutoSize = true;
            this.birthChildLengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildLengthLabel.Location = new System.Drawing.Point(6, 448);
            this.birthChildLengthLabel.Name = "birthChildLengthLabel";
            this.birthChildLengthLabel.Size = new System.Drawing.Size(172, 13);
            this.birthChildLengthLabel.TabIndex = 42;
            this.birthChildLengthLabel.Text = "Długość dziecka (w centymetrach)";
            // 
            // birthChildWeightLabel
            // 
            this.birthChildWeightLabel.AutoSize = true;
            this.birthChildWeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildWeightLabel.Location = new System.Drawing.Point(6, 422);
            this.birthChildWeightLabel.Name = "birthChildWeightLabel";
            this.birthChildWeightLabel.Size = new System.Drawing.Size(137, 13);
            this.birthChildWeightLabel.TabIndex = 41;
            this.birthChildWeightLabel.Text = "Waga dziecka (w gramach)";
            // 
            // birthChildLength
            // 
            this.birthChildLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildLength.Location = new System.Drawing.Point(277, 446);
            this.birthChildLength.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.birthChildLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthChildLength.Name = "birthChildLength";
            this.birthChildLength.Size = new System.Drawing.Size(45, 20);
            this.birthChildLength.TabIndex = 14;
            this.birthChildLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthChildWeight
            // 
            this.birthChildWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthChildWeight.Location = new System.Drawing.Point(277, 420);
            this.birthChildWeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.birthChildWeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthChildWeight.Name = "birthChildWeight";
            this.birthChildWeight.Size = new System.Drawing.Size(60, 20);
            this.birthChildWeight.TabIndex = 12;
            this.birthChildWeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthEmbryoDeathLabel
            // 
            this.birthEmbryoDeathLabel.AutoSize = true;
            this.birthEmbryoDeathLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthEmbryoDeathLabel.Location = new System.Drawing.Point(6, 836);
            this.birthEmbryoDeathLabel.Name = "birthEmbryoDeathLabel";
            this.birthEmbryoDeathLabel.Size = new System.Drawing.Size(222, 13);
            this.birthEmbryoDeathLabel.TabIndex = 38;
            this.birthEmbryoDeathLabel.Text = "Zgon (dla zgłoszenia martwo urodz.) nastąpił:";
            // 
            // birthEmbryoDeath
            // 
            this.birthEmbryoDeath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthEmbryoDeath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthEmbryoDeath.FormattingEnabled = true;
            this.birthEmbryoDeath.Location = new System.Drawing.Point(277, 833);
            this.birthEmbryoDeath.Name = "birthEmbryoDeath";
            this.birthEmbryoDeath.Size = new System.Drawing.Size(150, 21);
            this.birthEmbryoDeath.TabIndex = 28;
            // 
            // birthLastBirthLivelinessLabel
            // 
            this.birthLastBirthLivelinessLabel.AutoSize = true;
            this.birthLastBirthLivelinessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLastBirthLivelinessLabel.Location = new System.Drawing.Point(31, 784);
            this.birthLastBirthLivelinessLabel.Name = "birthLastBirthLivelinessLabel";
            this.birthLastBirthLivelinessLabel.Size = new System.Drawing.Size(90, 13);
            this.birthLastBirthLivelinessLabel.TabIndex = 36;
            this.birthLastBirthLivelinessLabel.Text = "Było to urodzenie";
            // 
            // birthLastBirthDateLabel
            // 
            this.birthLastBirthDateLabel.AutoSize = true;
            this.birthLastBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLastBirthDateLabel.Location = new System.Drawing.Point(31, 759);
            this.birthLastBirthDateLabel.Name = "birthLastBirthDateLabel";
            this.birthLastBirthDateLabel.Size = new System.Drawing.Size(133, 13);
            this.birthLastBirthDateLabel.TabIndex = 35;
            this.birthLastBirthDateLabel.Text = "Data poprzedniego porodu";
            // 
            // birthLastBirthLiveliness
            // 
            this.birthLastBirthLiveliness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthLastBirthLiveliness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLastBirthLiveliness.FormattingEnabled = true;
            this.birthLastBirthLiveliness.Location = new System.Drawing.Point(277, 781);
            this.birthLastBirthLiveliness.Name = "birthLastBirthLiveliness";
            this.birthLastBirthLiveliness.Size = new System.Drawing.Size(110, 21);
            this.birthLastBirthLiveliness.TabIndex = 27;
            // 
            // birthLastBirthLabel
            // 
            this.birthLastBirthLabel.AutoSize = true;
            this.birthLastBirthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLastBirthLabel.Location = new System.Drawing.Point(6, 734);
            this.birthLastBirthLabel.Name = "birthLastBirthLabel";
            this.birthLastBirthLabel.Size = new System.Drawing.Size(84, 13);
            this.birthLastBirthLabel.TabIndex = 33;
            this.birthLastBirthLabel.Text = "Poprzedni poród";
            // 
            // birthLastBirthDate
            // 
            this.birthLastBirthDate.CustomFormat = "\'   Nieznana\'";
            this.birthLastBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLastBirthDate.Location = new System.Drawing.Point(277, 755);
            this.birthLastBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthLastBirthDate.Name = "birthLastBirthDate";
            this.birthLastBirthDate.ShowCheckBox = true;
            this.birthLastBirthDate.Size = new System.Drawing.Size(170, 20);
            this.birthLastBirthDate.TabIndex = 26;
            this.birthLastBirthDate.ValueChanged += new System.EventHandler(this.birthLastBirthDate_ValueChanged);
            // 
            // birthMarriageBirthOrder
            // 
            this.birthMarriageBirthOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthMarriageBirthOrder.Location = new System.Drawing.Point(277, 679);
            this.birthMarriageBirthOrder.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.birthMarriageBirthOrder.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthMarriageBirthOrder.Name = "birthMarriageBirthOrder";
            this.birthMarriageBirthOrder.Size = new System.Drawing.Size(45, 20);
            this.birthMarriageBirthOrder.TabIndex = 24;
            this.birthMarriageBirthOrder.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthGeneralBirthOrder
            // 
            this.birthGeneralBirthOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthGeneralBirthOrder.Location = new System.Drawing.Point(277, 627);
            this.birthGeneralBirthOrder.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.birthGeneralBirthOrder.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthGeneralBirthOrder.Name = "birthGeneralBirthOrder";
            this.birthGeneralBirthOrder.Size = new System.Drawing.Size(45, 20);
            this.birthGeneralBirthOrder.TabIndex = 20;
            this.birthGeneralBirthOrder.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthLiveBirthOrder
            // 
            this.birthLiveBirthOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLiveBirthOrder.Location = new System.Drawing.Point(277, 653);
            this.birthLiveBirthOrder.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.birthLiveBirthOrder.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthLiveBirthOrder.Name = "birthLiveBirthOrder";
            this.birthLiveBirthOrder.Size = new System.Drawing.Size(45, 20);
            this.birthLiveBirthOrder.TabIndex = 22;
            this.birthLiveBirthOrder.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthMarriageBirthOrderLabel
            // 
            this.birthMarriageBirthOrderLabel.AutoSize = true;
            this.birthMarriageBirthOrderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthMarriageBirthOrderLabel.Location = new System.Drawing.Point(31, 681);
            this.birthMarriageBirthOrderLabel.Name = "birthMarriageBirthOrderLabel";
            this.birthMarriageBirthOrderLabel.Size = new System.Drawing.Size(225, 13);
            this.birthMarriageBirthOrderLabel.TabIndex = 27;
            this.birthMarriageBirthOrderLabel.Text = "W akt. trwającym małż. (żywo i martwo urodz.)";
            // 
            // birthLiveBirthOrderLabel
            // 
            this.birthLiveBirthOrderLabel.AutoSize = true;
            this.birthLiveBirthOrderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthLiveBirthOrderLabel.Location = new System.Drawing.Point(31, 655);
            this.birthLiveBirthOrderLabel.Name = "birthLiveBirthOrderLabel";
            this.birthLiveBirthOrderLabel.Size = new System.Drawing.Size(167, 13);
            this.birthLiveBirthOrderLabel.TabIndex = 26;
            this.birthLiveBirthOrderLabel.Text = "W tym kolejne z żywo urodzonych";
            // 
            // birthGeneralBirthOrderLabel
            // 
            this.birthGeneralBirthOrderLabel.AutoSize = true;
            this.birthGeneralBirthOrderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthGeneralBirthOrderLabel.Location = new System.Drawing.Point(31, 629);
            this.birthGeneralBirthOrderLabel.Name = "birthGeneralBirthOrderLabel";
            this.birthGeneralBirthOrderLabel.Size = new System.Drawing.Size(178, 13);
            this.birthGeneralBirthOrderLabel.TabIndex = 25;
            this.birthGeneralBirthOrderLabel.Text = "Ogółem (żywo i martwo urodzonych)";
            // 
            // birthBirthOrderLabel
            // 
            this.birthBirthOrderLabel.AutoSize = true;
            this.birthBirthOrderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthBirthOrderLabel.Location = new System.Drawing.Point(6, 604);
            this.birthBirthOrderLabel.Name = "birthBirthOrderLabel";
            this.birthBirthOrderLabel.Size = new System.Drawing.Size(392, 13);
            this.birthBirthOrderLabel.TabIndex = 22;
            this.birthBirthOrderLabel.Text = "Liczba wszystkich dzieci urodzonych przez matkę (łącznie z aktualnie urodzonym)";
            // 
            // birthBirthPlace
            // 
            this.birthBirthPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthBirthPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthBirthPlace.FormattingEnabled = true;
            this.birthBirthPlace.Location = new System.Drawing.Point(277, 550);
            this.birthBirthPlace.Name = "birthBirthPlace";
            this.birthBirthPlace.Size = new System.Drawing.Size(270, 21);
            this.birthBirthPlace.TabIndex = 19;
            // 
            // birthBirthPlaceLabel
            // 
            this.birthBirthPlaceLabel.AutoSize = true;
            this.birthBirthPlaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthBirthPlaceLabel.Location = new System.Drawing.Point(6, 553);
            this.birthBirthPlaceLabel.Name = "birthBirthPlaceLabel";
            this.birthBirthPlaceLabel.Size = new System.Drawing.Size(79, 13);
            this.birthBirthPlaceLabel.TabIndex = 19;
            this.birthBirthPlaceLabel.Text = "Miejsce porodu";
            // 
            // birthPregnancyPeriodLabel
            // 
            this.birthPregnancyPeriodLabel.AutoSize = true;
            this.birthPregnancyPeriodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthPregnancyPeriodLabel.Location = new System.Drawing.Point(6, 526);
            this.birthPregnancyPeriodLabel.Name = "birthPregnancyPeriodLabel";
            this.birthPregnancyPeriodLabel.Size = new System.Drawing.Size(171, 13);
            this.birthPregnancyPeriodLabel.TabIndex = 18;
            this.birthPregnancyPeriodLabel.Text = "Okres trwania ciąży (w tygodniach)";
            // 
            // birthPregnancyPeriod
            // 
            this.birthPregnancyPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthPregnancyPeriod.Location = new System.Drawing.Point(277, 524);
            this.birthPregnancyPeriod.Maximum = new decimal(new int[] {
            49,
            0,
            0,
            0});
            this.birthPregnancyPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.birthPregnancyPeriod.Name = "birthPregnancyPeriod";
            this.birthPregnancyPeriod.Size = new System.Drawing.Size(45, 20);
            this.birthPregnancyPeriod.TabIndex = 17;
            this.birthPregnancyPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // birthPluralityLabel
            // 
            this.birthPluralityLabel.AutoSize = true;
            this.birthPluralityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthPluralityLabel.Location = new System.Drawing.Point(6, 500);
            this.birthPluralityLabel.Name = "birthPluralityLabel";
            this.birthPluralityLabel.Size = new System.Drawing.Size(123, 13);
            this.birthPluralityLabel.TabIndex = 16;
            this.birthPluralityLabel.Text = "Wielorakość - poród był:";
            // 
            // birthPlurality
            // 
            this.birthPlurality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthPlurality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthPlurality.FormattingEnabled = true;
            this.birthPlurality.Location = new System.Drawing.Point(277, 497);
            this.birthPlurality.Name = "birthPlurality";
            this.birthPlurality.Size = new System.Drawing.Size(270, 21);
            this.birthPlurality.TabIndex = 16;
            this.birthPlurality.SelectedIndexChanged += new System.EventHandler(this.birthPlurality_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 1588);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 75);
            this.panel1.TabIndex = 17;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.birthFatherIncomeSourceLabel);
            this.groupBox2.Controls.Add(this.birthFatherPesel2);
            this.groupBox2.Controls.Add(this.birthFatherEducationLabel);
            this.groupBox2.Controls.Add(this.birthFatherIncomeSource);
            this.groupBox2.Controls.Add(this.birthMotherIncomeSource);
            this.groupBox2.Controls.Add(this.birthFatherEducation);
            this.groupBox2.Controls.Add(this.birthFatherMaritalStatusLabel);
            this.groupBox2.Controls.Add(this.birthMotherEducation);
            this.groupBox2.Controls.Add(this.birthFatherLocationUnknown);
            this.groupBox2.Controls.Add(this.birthFatherMaritalStatus);
            this.groupBox2.Controls.Add(this.birthFatherLocation);
            this.groupBox2.Controls.Add(this.birthMotherMaritalStatus);
            this.groupBox2.Controls.Add(this.birthMotherMaritalStatusLabel);
            this.groupBox2.Controls.Add(this.birthFatherCountry);
            this.groupBox2.Controls.Add(this.birthFatherPeselLabel);
            this.groupBox2.Controls.Add(this.birthFatherPeselUnknown);
            this.groupBox2.Controls.Add(this.birthFatherLocalityLabel);
            this.groupBox2.Controls.Add(this.birthFatherPesel);
            this.groupBox2.Controls.Add(this.birthFatherCommuneLabel);
            this.groupBox2.Controls.Add(this.birthFatherPoviatLabel);
            this.groupBox2.Controls.Add(this.birthFatherVoivodshipLabel);
            this.groupBox2.Controls.Add(this.birthFatherCountryLabel);
            this.groupBox2.Controls.Add(this.birthMotherIncomeSourceLabel);
            this.groupBox2.Controls.Add(this.birthFatherBirthDate);
            this.groupBox2.Controls.Add(this.birthFatherLocationLabel);
            this.groupBox2.Controls.Add(this.birthMotherEducationLabel);
            this.groupBox2.Controls.Add(this.birthFatherBirthDateLabel);
            this.groupBox2.Controls.Add(this.birthMarriageDate);
            this.groupBox2.Controls.Add(this.birthMarriageDateLabel);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(3, 1078);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(886, 510);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dział II";
            // 
            // birthFatherIncomeSourceLabel
            // 
            this.birthFatherIncomeSourceLabel.AutoSize = true;
            this.birthFatherIncomeSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherIncomeSourceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherIncomeSourceLabel.Location = new System.Drawing.Point(6, 477);
            this.birthFatherIncomeSourceLabel.Name = "birthFatherIncomeSourceLabel";
            this.birthFatherIncomeSourceLabel.Size = new System.Drawing.Size(115, 13);
            this.birthFatherIncomeSourceLabel.TabIndex = 50;
            this.birthFatherIncomeSourceLabel.Text = "Źródło utrzymania ojca";
            // 
            // birthFatherPesel2
            // 
            this.birthFatherPesel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherPesel2.IntegerPlaces = 3;
            this.birthFatherPesel2.InvalidValuesMax = 0;
            this.birthFatherPesel2.InvalidValuesMin = 0;
            this.birthFatherPesel2.Location = new System.Drawing.Point(577, 52);
            this.birthFatherPesel2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.birthFatherPesel2.MaxLength = 3;
            this.birthFatherPesel2.MinMaxJump = false;
            this.birthFatherPesel2.Name = "birthFatherPesel2";
            this.birthFatherPesel2.Size = new System.Drawing.Size(50, 20);
            this.birthFatherPesel2.TabIndex = 1;
            this.birthFatherPesel2.UseInvalidValues = false;
            this.birthFatherPesel2.Visible = false;
            this.birthFatherPesel2.ValueChanged += new System.EventHandler(this.birthFatherPesel2_ValueChanged);
            // 
            // birthFatherEducationLabel
            // 
            this.birthFatherEducationLabel.AutoSize = true;
            this.birthFatherEducationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherEducationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherEducationLabel.Location = new System.Drawing.Point(6, 423);
            this.birthFatherEducationLabel.Name = "birthFatherEducationLabel";
            this.birthFatherEducationLabel.Size = new System.Drawing.Size(101, 13);
            this.birthFatherEducationLabel.TabIndex = 49;
            this.birthFatherEducationLabel.Text = "Wykształcenie ojca";
            // 
            // birthFatherIncomeSource
            // 
            this.birthFatherIncomeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthFatherIncomeSource.DropDownWidth = 400;
            this.birthFatherIncomeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherIncomeSource.FormattingEnabled = true;
            this.birthFatherIncomeSource.Location = new System.Drawing.Point(277, 474);
            this.birthFatherIncomeSource.Name = "birthFatherIncomeSource";
            this.birthFatherIncomeSource.Size = new System.Drawing.Size(400, 21);
            this.birthFatherIncomeSource.TabIndex = 12;
            // 
            // birthMotherIncomeSource
            // 
            this.birthMotherIncomeSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthMotherIncomeSource.DropDownWidth = 400;
            this.birthMotherIncomeSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherIncomeSource.FormattingEnabled = true;
            this.birthMotherIncomeSource.Location = new System.Drawing.Point(277, 447);
            this.birthMotherIncomeSource.Name = "birthMotherIncomeSource";
            this.birthMotherIncomeSource.Size = new System.Drawing.Size(400, 21);
            this.birthMotherIncomeSource.TabIndex = 11;
            // 
            // birthFatherEducation
            // 
            this.birthFatherEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthFatherEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherEducation.FormattingEnabled = true;
            this.birthFatherEducation.Location = new System.Drawing.Point(277, 420);
            this.birthFatherEducation.Name = "birthFatherEducation";
            this.birthFatherEducation.Size = new System.Drawing.Size(180, 21);
            this.birthFatherEducation.TabIndex = 10;
            // 
            // birthFatherMaritalStatusLabel
            // 
            this.birthFatherMaritalStatusLabel.AutoSize = true;
            this.birthFatherMaritalStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherMaritalStatusLabel.Location = new System.Drawing.Point(6, 318);
            this.birthFatherMaritalStatusLabel.Name = "birthFatherMaritalStatusLabel";
            this.birthFatherMaritalStatusLabel.Size = new System.Drawing.Size(89, 13);
            this.birthFatherMaritalStatusLabel.TabIndex = 48;
            this.birthFatherMaritalStatusLabel.Text = "Stan cywilny ojca";
            // 
            // birthMotherEducation
            // 
            this.birthMotherEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthMotherEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherEducation.FormattingEnabled = true;
            this.birthMotherEducation.Location = new System.Drawing.Point(277, 393);
            this.birthMotherEducation.Name = "birthMotherEducation";
            this.birthMotherEducation.Size = new System.Drawing.Size(180, 21);
            this.birthMotherEducation.TabIndex = 9;
            // 
            // birthFatherLocationUnknown
            // 
            this.birthFatherLocationUnknown.AutoSize = true;
            this.birthFatherLocationUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherLocationUnknown.Location = new System.Drawing.Point(277, 105);
            this.birthFatherLocationUnknown.Name = "birthFatherLocationUnknown";
            this.birthFatherLocationUnknown.Size = new System.Drawing.Size(124, 17);
            this.birthFatherLocationUnknown.TabIndex = 3;
            this.birthFatherLocationUnknown.Text = "Miejsce nieznane";
            this.birthFatherLocationUnknown.UseVisualStyleBackColor = true;
            this.birthFatherLocationUnknown.CheckedChanged += new System.EventHandler(this.birthFatherLocationUnknown_CheckedChanged);
            // 
            // birthFatherMaritalStatus
            // 
            this.birthFatherMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthFatherMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherMaritalStatus.FormattingEnabled = true;
            this.birthFatherMaritalStatus.Location = new System.Drawing.Point(277, 315);
            this.birthFatherMaritalStatus.Name = "birthFatherMaritalStatus";
            this.birthFatherMaritalStatus.Size = new System.Drawing.Size(125, 21);
            this.birthFatherMaritalStatus.TabIndex = 7;
            // 
            // birthFatherLocation
            // 
            this.birthFatherLocation.Controls.Add(this.birthFatherCommune);
            this.birthFatherLocation.Controls.Add(this.birthFatherVoivodship);
            this.birthFatherLocation.Controls.Add(this.birthFatherLocality);
            this.birthFatherLocation.Controls.Add(this.birthFatherPoviat);
            this.birthFatherLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherLocation.Location = new System.Drawing.Point(277, 155);
            this.birthFatherLocation.Name = "birthFatherLocation";
            this.birthFatherLocation.Size = new System.Drawing.Size(355, 102);
            this.birthFatherLocation.TabIndex = 5;
            // 
            // birthFatherCommune
            // 
            this.birthFatherCommune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthFatherCommune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthFatherCommune.DropDownWidth = 340;
            this.birthFatherCommune.FormattingEnabled = true;
            this.birthFatherCommune.Location = new System.Drawing.Point(0, 54);
            this.birthFatherCommune.Name = "birthFatherCommune";
            this.birthFatherCommune.Size = new System.Drawing.Size(355, 21);
            this.birthFatherCommune.Sorted = true;
            this.birthFatherCommune.TabIndex = 2;
            this.birthFatherCommune.SelectedIndexChanged += new System.EventHandler(this.birthFatherCommune_SelectedIndexChanged);
            this.birthFatherCommune.DropDownClosed += new System.EventHandler(this.birthFatherCommune_DropDownClosed);
            // 
            // birthFatherVoivodship
            // 
            this.birthFatherVoivodship.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthFatherVoivodship.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthFatherVoivodship.FormattingEnabled = true;
            this.birthFatherVoivodship.Location = new System.Drawing.Point(0, 0);
            this.birthFatherVoivodship.Name = "birthFatherVoivodship";
            this.birthFatherVoivodship.Size = new System.Drawing.Size(165, 21);
            this.birthFatherVoivodship.Sorted = true;
            this.birthFatherVoivodship.TabIndex = 0;
            this.birthFatherVoivodship.SelectedIndexChanged += new System.EventHandler(this.birthFatherVoivodship_SelectedIndexChanged);
            this.birthFatherVoivodship.DropDownClosed += new System.EventHandler(this.birthFatherVoivodship_DropDownClosed);
            // 
            // birthFatherLocality
            // 
            this.birthFatherLocality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthFatherLocality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthFatherLocality.FormattingEnabled = true;
            this.birthFatherLocality.Location = new System.Drawing.Point(0, 81);
            this.birthFatherLocality.Name = "birthFatherLocality";
            this.birthFatherLocality.Size = new System.Drawing.Size(355, 21);
            this.birthFatherLocality.Sorted = true;
            this.birthFatherLocality.TabIndex = 3;
            // 
            // birthFatherPoviat
            // 
            this.birthFatherPoviat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthFatherPoviat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthFatherPoviat.FormattingEnabled = true;
            this.birthFatherPoviat.Location = new System.Drawing.Point(0, 27);
            this.birthFatherPoviat.Name = "birthFatherPoviat";
            this.birthFatherPoviat.Size = new System.Drawing.Size(165, 21);
            this.birthFatherPoviat.Sorted = true;
            this.birthFatherPoviat.TabIndex = 1;
            this.birthFatherPoviat.SelectedIndexChanged += new System.EventHandler(this.birthFatherPoviat_SelectedIndexChanged);
            this.birthFatherPoviat.DropDownClosed += new System.EventHandler(this.birthFatherPoviat_DropDownClosed);
            // 
            // birthMotherMaritalStatus
            // 
            this.birthMotherMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthMotherMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthMotherMaritalStatus.FormattingEnabled = true;
            this.birthMotherMaritalStatus.Location = new System.Drawing.Point(277, 288);
            this.birthMotherMaritalStatus.Name = "birthMotherMaritalStatus";
            this.birthMotherMaritalStatus.Size = new System.Drawing.Size(125, 21);
            this.birthMotherMaritalStatus.TabIndex = 6;
            this.birthMotherMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.birthMotherMaritalStatus_SelectedIndexChanged);
            // 
            // birthMotherMaritalStatusLabel
            // 
            this.birthMotherMaritalStatusLabel.AutoSize = true;
            this.birthMotherMaritalStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherMaritalStatusLabel.Location = new System.Drawing.Point(6, 291);
            this.birthMotherMaritalStatusLabel.Name = "birthMotherMaritalStatusLabel";
            this.birthMotherMaritalStatusLabel.Size = new System.Drawing.Size(94, 13);
            this.birthMotherMaritalStatusLabel.TabIndex = 16;
            this.birthMotherMaritalStatusLabel.Text = "Stan cywilny matki";
            // 
            // birthFatherCountry
            // 
            this.birthFatherCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.birthFatherCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.birthFatherCountry.DropDownWidth = 355;
            this.birthFatherCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherCountry.FormattingEnabled = true;
            this.birthFatherCountry.Location = new System.Drawing.Point(277, 128);
            this.birthFatherCountry.Name = "birthFatherCountry";
            this.birthFatherCountry.Size = new System.Drawing.Size(355, 21);
            this.birthFatherCountry.Sorted = true;
            this.birthFatherCountry.TabIndex = 4;
            this.birthFatherCountry.SelectedIndexChanged += new System.EventHandler(this.birthFatherCountry_SelectedIndexChanged);
            this.birthFatherCountry.DropDownClosed += new System.EventHandler(this.birthFatherCountry_DropDownClosed);
            // 
            // birthFatherPeselLabel
            // 
            this.birthFatherPeselLabel.AutoSize = true;
            this.birthFatherPeselLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherPeselLabel.Location = new System.Drawing.Point(6, 54);
            this.birthFatherPeselLabel.Name = "birthFatherPeselLabel";
            this.birthFatherPeselLabel.Size = new System.Drawing.Size(139, 13);
            this.birthFatherPeselLabel.TabIndex = 15;
            this.birthFatherPeselLabel.Text = "Nr ewidencyjny PESEL ojca";
            // 
            // birthFatherPeselUnknown
            // 
            this.birthFatherPeselUnknown.AutoSize = true;
            this.birthFatherPeselUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherPeselUnknown.Location = new System.Drawing.Point(481, 53);
            this.birthFatherPeselUnknown.Name = "birthFatherPeselUnknown";
            this.birthFatherPeselUnknown.Size = new System.Drawing.Size(78, 17);
            this.birthFatherPeselUnknown.TabIndex = 2;
            this.birthFatherPeselUnknown.Text = "Nieznany";
            this.birthFatherPeselUnknown.UseVisualStyleBackColor = true;
            this.birthFatherPeselUnknown.CheckedChanged += new System.EventHandler(this.birthFatherPeselUnknown_CheckedChanged);
            // 
            // birthFatherLocalityLabel
            // 
            this.birthFatherLocalityLabel.AutoSize = true;
            this.birthFatherLocalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherLocalityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherLocalityLabel.Location = new System.Drawing.Point(31, 239);
            this.birthFatherLocalityLabel.Name = "birthFatherLocalityLabel";
            this.birthFatherLocalityLabel.Size = new System.Drawing.Size(68, 13);
            this.birthFatherLocalityLabel.TabIndex = 14;
            this.birthFatherLocalityLabel.Text = "Miejscowość";
            // 
            // birthFatherPesel
            // 
            this.birthFatherPesel.Controls.Add(this.birthFatherPesel2Text);
            this.birthFatherPesel.Controls.Add(this.birthFatherPesel1);
            this.birthFatherPesel.Controls.Add(this.birthFatherPesel3);
            this.birthFatherPesel.Controls.Add(this.birthFatherPesel4);
            this.birthFatherPesel.Location = new System.Drawing.Point(277, 51);
            this.birthFatherPesel.Name = "birthFatherPesel";
            this.birthFatherPesel.Size = new System.Drawing.Size(193, 21);
            this.birthFatherPesel.TabIndex = 1;
            // 
            // birthFatherPesel2Text
            // 
            this.birthFatherPesel2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthFatherPesel2Text.Location = new System.Drawing.Point(66, 0);
            this.birthFatherPesel2Text.MaxLength = 3;
            this.birthFatherPesel2Text.Name = "birthFatherPesel2Text";
            this.birthFatherPesel2Text.Size = new System.Drawing.Size(50, 20);
            this.birthFatherPesel2Text.TabIndex = 1;
            this.birthFatherPesel2Text.Leave += new System.EventHandler(this.birthFatherPesel2Text_Leave);
            this.birthFatherPesel2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.birthFatherPesel2Text_KeyPress);
            // 
            // birthFatherPesel1
            // 
            this.birthFatherPesel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherPesel1.Location = new System.Drawing.Point(0, 0);
            this.birthFatherPesel1.Name = "birthFatherPesel1";
            this.birthFatherPesel1.ReadOnly = true;
            this.birthFatherPesel1.Size = new System.Drawing.Size(60, 20);
            this.birthFatherPesel1.TabIndex = 0;
            this.birthFatherPesel1.TextChanged += new System.EventHandler(this.birthFatherPesel1_TextChanged);
            // 
            // birthFatherPesel3
            // 
            this.birthFatherPesel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthFatherPesel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherPesel3.FormattingEnabled = true;
            this.birthFatherPesel3.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "7",
            "9"});
            this.birthFatherPesel3.Location = new System.Drawing.Point(122, 0);
            this.birthFatherPesel3.Name = "birthFatherPesel3";
            this.birthFatherPesel3.Size = new System.Drawing.Size(40, 21);
            this.birthFatherPesel3.TabIndex = 2;
            this.birthFatherPesel3.SelectedIndexChanged += new System.EventHandler(this.birthFatherPesel3_SelectedIndexChanged);
            // 
            // birthFatherPesel4
            // 
            this.birthFatherPesel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherPesel4.Location = new System.Drawing.Point(168, 0);
            this.birthFatherPesel4.Name = "birthFatherPesel4";
            this.birthFatherPesel4.ReadOnly = true;
            this.birthFatherPesel4.Size = new System.Drawing.Size(25, 20);
            this.birthFatherPesel4.TabIndex = 3;
            // 
            // birthFatherCommuneLabel
            // 
            this.birthFatherCommuneLabel.AutoSize = true;
            this.birthFatherCommuneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherCommuneLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherCommuneLabel.Location = new System.Drawing.Point(31, 212);
            this.birthFatherCommuneLabel.Name = "birthFatherCommuneLabel";
            this.birthFatherCommuneLabel.Size = new System.Drawing.Size(37, 13);
            this.birthFatherCommuneLabel.TabIndex = 13;
            this.birthFatherCommuneLabel.Text = "Gmina";
            // 
            // birthFatherPoviatLabel
            // 
            this.birthFatherPoviatLabel.AutoSize = true;
            this.birthFatherPoviatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherPoviatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherPoviatLabel.Location = new System.Drawing.Point(31, 185);
            this.birthFatherPoviatLabel.Name = "birthFatherPoviatLabel";
            this.birthFatherPoviatLabel.Size = new System.Drawing.Size(39, 13);
            this.birthFatherPoviatLabel.TabIndex = 12;
            this.birthFatherPoviatLabel.Text = "Powiat";
            // 
            // birthFatherVoivodshipLabel
            // 
            this.birthFatherVoivodshipLabel.AutoSize = true;
            this.birthFatherVoivodshipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherVoivodshipLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherVoivodshipLabel.Location = new System.Drawing.Point(31, 158);
            this.birthFatherVoivodshipLabel.Name = "birthFatherVoivodshipLabel";
            this.birthFatherVoivodshipLabel.Size = new System.Drawing.Size(74, 13);
            this.birthFatherVoivodshipLabel.TabIndex = 11;
            this.birthFatherVoivodshipLabel.Text = "Województwo";
            // 
            // birthFatherCountryLabel
            // 
            this.birthFatherCountryLabel.AutoSize = true;
            this.birthFatherCountryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherCountryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherCountryLabel.Location = new System.Drawing.Point(31, 131);
            this.birthFatherCountryLabel.Name = "birthFatherCountryLabel";
            this.birthFatherCountryLabel.Size = new System.Drawing.Size(25, 13);
            this.birthFatherCountryLabel.TabIndex = 10;
            this.birthFatherCountryLabel.Text = "Kraj";
            // 
            // birthMotherIncomeSourceLabel
            // 
            this.birthMotherIncomeSourceLabel.AutoSize = true;
            this.birthMotherIncomeSourceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherIncomeSourceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherIncomeSourceLabel.Location = new System.Drawing.Point(6, 450);
            this.birthMotherIncomeSourceLabel.Name = "birthMotherIncomeSourceLabel";
            this.birthMotherIncomeSourceLabel.Size = new System.Drawing.Size(120, 13);
            this.birthMotherIncomeSourceLabel.TabIndex = 8;
            this.birthMotherIncomeSourceLabel.Text = "Źródło utrzymania matki";
            // 
            // birthFatherBirthDate
            // 
            this.birthFatherBirthDate.CustomFormat = "\'   Nieznana\'";
            this.birthFatherBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.birthFatherBirthDate.Location = new System.Drawing.Point(277, 25);
            this.birthFatherBirthDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthFatherBirthDate.Name = "birthFatherBirthDate";
            this.birthFatherBirthDate.ShowCheckBox = true;
            this.birthFatherBirthDate.Size = new System.Drawing.Size(170, 20);
            this.birthFatherBirthDate.TabIndex = 0;
            this.birthFatherBirthDate.ValueChanged += new System.EventHandler(this.birthFatherBirthDate_ValueChanged);
            // 
            // birthFatherLocationLabel
            // 
            this.birthFatherLocationLabel.AutoSize = true;
            this.birthFatherLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherLocationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherLocationLabel.Location = new System.Drawing.Point(6, 106);
            this.birthFatherLocationLabel.Name = "birthFatherLocationLabel";
            this.birthFatherLocationLabel.Size = new System.Drawing.Size(132, 13);
            this.birthFatherLocationLabel.TabIndex = 3;
            this.birthFatherLocationLabel.Text = "Miejsce zamieszkania ojca";
            // 
            // birthMotherEducationLabel
            // 
            this.birthMotherEducationLabel.AutoSize = true;
            this.birthMotherEducationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthMotherEducationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthMotherEducationLabel.Location = new System.Drawing.Point(6, 396);
            this.birthMotherEducationLabel.Name = "birthMotherEducationLabel";
            this.birthMotherEducationLabel.Size = new System.Drawing.Size(106, 13);
            this.birthMotherEducationLabel.TabIndex = 1;
            this.birthMotherEducationLabel.Text = "Wykształcenie matki";
            // 
            // birthFatherBirthDateLabel
            // 
            this.birthFatherBirthDateLabel.AutoSize = true;
            this.birthFatherBirthDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.birthFatherBirthDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.birthFatherBirthDateLabel.Location = new System.Drawing.Point(6, 29);
            this.birthFatherBirthDateLabel.Name = "birthFatherBirthDateLabel";
            this.birthFatherBirthDateLabel.Size = new System.Drawing.Size(102, 13);
            this.birthFatherBirthDateLabel.TabIndex = 0;
            this.birthFatherBirthDateLabel.Text = "Data urodzenia ojca";
            // 
            // birthMarriageDate
            // 
            this.birthMarriageDate.CustomFormat = "\'   Nieznana\'";
            this.birthMarriageDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthMarriageDate.Location = new System.Drawing.Point(277, 342);
            this.birthMarriageDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthMarriageDate.Name = "birthMarriageDate";
            this.birthMarriageDate.ShowCheckBox = true;
            this.birthMarriageDate.Size = new System.Drawing.Size(170, 20);
            this.birthMarriageDate.TabIndex = 8;
            this.birthMarriageDate.ValueChanged += new System.EventHandler(this.birthMarriageDate_ValueChanged);
            // 
            // birthMarriageDateLabel
            // 
            this.birthMarriageDateLabel.AutoSize = true;
            this.birthMarriageDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthMarriageDateLabel.Location = new System.Drawing.Point(6, 346);
            this.birthMarriageDateLabel.Name = "birthMarriageDateLabel";
            this.birthMarriageDateLabel.Size = new System.Drawing.Size(135, 13);
            this.birthMarriageDateLabel.TabIndex = 44;
            this.birthMarriageDateLabel.Text = "Data zawarcia małżeństwa";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.birthSystemProvider);
            this.groupBox1.Controls.Add(this.birthRegistDateLabel);
            this.groupBox1.Controls.Add(this.birthRegistDate);
            this.groupBox1.Controls.Add(this.birthDocNumber);
            this.groupBox1.Controls.Add(this.birthDocYear);
            this.groupBox1.Controls.Add(this.birthDistrict);
            this.groupBox1.Controls.Add(this.birthSignatureLabel);
            this.groupBox1.Controls.Add(this.birthRegistCountryLabel);
            this.groupBox1.Controls.Add(this.birthRegistCountry);
            this.groupBox1.Controls.Add(this.birthRegistReasonLabel);
            this.groupBox1.Controls.Add(this.birthRegistReason);
            this.groupBox1.Controls.Add(this.birthLiveliness);
            this.groupBox1.Controls.Add(this.birthLivelinessLabel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(886, 193);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane podstawowe";
            // 
            // birthSystemProvider
            // 
            this.birthSystemProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthSystemProvider.Location = new System.Drawing.Point(540, 25);
            this.birthSystemProvider.Name = "birthSystemProvider";
            this.birthSystemProvider.ReadOnly = true;
            this.birthSystemProvider.Size = new System.Drawing.Size(100, 20);
            this.birthSystemProvider.TabIndex = 36;
            this.birthSystemProvider.Visible = false;
            // 
            // birthRegistDateLabel
            // 
            this.birthRegistDateLabel.AutoSize = true;
            this.birthRegistDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistDateLabel.Location = new System.Drawing.Point(6, 134);
            this.birthRegistDateLabel.Name = "birthRegistDateLabel";
            this.birthRegistDateLabel.Size = new System.Drawing.Size(104, 13);
            this.birthRegistDateLabel.TabIndex = 34;
            this.birthRegistDateLabel.Text = "Data rejestracji  aktu";
            // 
            // birthRegistDate
            // 
            this.birthRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthRegistDate.Location = new System.Drawing.Point(277, 130);
            this.birthRegistDate.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.birthRegistDate.Name = "birthRegistDate";
            this.birthRegistDate.Size = new System.Drawing.Size(160, 20);
            this.birthRegistDate.TabIndex = 5;
            this.birthRegistDate.ValueChanged += new System.EventHandler(this.birthRegistDate_ValueChanged);
            // 
            // birthDocNumber
            // 
            this.birthDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthDocNumber.Location = new System.Drawing.Point(277, 25);
            this.birthDocNumber.Name = "birthDocNumber";
            this.birthDocNumber.ReadOnly = true;
            this.birthDocNumber.Size = new System.Drawing.Size(50, 20);
            this.birthDocNumber.TabIndex = 2;
            // 
            // birthDocYear
            // 
            this.birthDocYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthDocYear.Location = new System.Drawing.Point(333, 25);
            this.birthDocYear.Name = "birthDocYear";
            this.birthDocYear.ReadOnly = true;
            this.birthDocYear.Size = new System.Drawing.Size(45, 20);
            this.birthDocYear.TabIndex = 1;
            // 
            // birthDistrict
            // 
            this.birthDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.birthDistrict.Location = new System.Drawing.Point(384, 25);
            this.birthDistrict.Name = "birthDistrict";
        }
    }
}
