namespace DRADALIX {
    using System;
    
    
    public partial class Form1 : System.Windows.Forms.Form {
        
        private void InitializeComponent() {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            birthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            marriagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sendReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            verifyDocsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SendStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            SendCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            authDataAdminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AboutProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            tabPage3 = new System.Windows.Forms.TabPage();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            deathHeadRegistDateLabel = new System.Windows.Forms.Label();
            deathHeadRegistDate = new System.Windows.Forms.DateTimePicker();
            deathSaveButton = new System.Windows.Forms.Button();
            deathSearchButton = new System.Windows.Forms.Button();
            deathAddButton = new System.Windows.Forms.Button();
            deathHeadDocNumberLabel = new System.Windows.Forms.Label();
            deathHeadDocYearLabel = new System.Windows.Forms.Label();
            deathHeadDistrictLabel = new System.Windows.Forms.Label();
            deathHeadDistrict = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathDGV = new System.Windows.Forms.DataGridView();
            deathEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            deathDeleteCol = new System.Windows.Forms.DataGridViewButtonColumn();
            deathOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deathModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel5 = new System.Windows.Forms.Panel();
            groupBox10 = new System.Windows.Forms.GroupBox();
            deathBirthExtramarital = new System.Windows.Forms.CheckBox();
            deathParentsMarriageYearUnknown = new System.Windows.Forms.CheckBox();
            deathMarriageYearUnknown = new System.Windows.Forms.CheckBox();
            deathChildMotherBirthDateLabel = new System.Windows.Forms.Label();
            deathChildMotherBirthDate = new System.Windows.Forms.DateTimePicker();
            deathParentsMarriageYearLabel = new System.Windows.Forms.Label();
            deathMarriageYearLabel = new System.Windows.Forms.Label();
            deathWidowBirthDateLabel = new System.Windows.Forms.Label();
            deathWidowBirthDate = new System.Windows.Forms.DateTimePicker();
            deathLocalityLabel = new System.Windows.Forms.Label();
            deathCommuneLabel = new System.Windows.Forms.Label();
            deathPoviatLabel = new System.Windows.Forms.Label();
            deathVoivodshipLabel = new System.Windows.Forms.Label();
            deathCountryLabel = new System.Windows.Forms.Label();
            deathLocationLabel = new System.Windows.Forms.Label();
            deathLocationUnknown = new System.Windows.Forms.CheckBox();
            deathCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathLocation = new System.Windows.Forms.Panel();
            deathCommune = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathVoivodship = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathLocality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathPoviat = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathMaritalStatus = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathEducationLabel = new System.Windows.Forms.Label();
            deathEducation = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathIncomeSource = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathIncomeSourceLabel = new System.Windows.Forms.Label();
            deathMaritalStatusLabel = new System.Windows.Forms.Label();
            groupBox9 = new System.Windows.Forms.GroupBox();
            deathBirthDocDistrictLabel = new System.Windows.Forms.Label();
            deathPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            deathBirthDocOfficeLabel = new System.Windows.Forms.Label();
            deathBirthDocNumberLabel = new System.Windows.Forms.Label();
            deathBirthDocYearLabel = new System.Windows.Forms.Label();
            deathBirthDocSignature = new System.Windows.Forms.Panel();
            deathBirthDocDistrict = new System.Windows.Forms.TextBox();
            deathBirthDocOffice = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathPregnancyPeriodUnknown = new System.Windows.Forms.CheckBox();
            deathChildLengthUnknown = new System.Windows.Forms.CheckBox();
            deathChildWeightUnknown = new System.Windows.Forms.CheckBox();
            deathChildBirthOrderUnknown = new System.Windows.Forms.CheckBox();
            deathBirthHour = new System.Windows.Forms.DateTimePicker();
            deathDeathHour = new System.Windows.Forms.DateTimePicker();
            deathDeathDate = new System.Windows.Forms.DateTimePicker();
            deathBirthDate = new System.Windows.Forms.DateTimePicker();
            deathBirthDocLabel = new System.Windows.Forms.Label();
            deathPregnancyPeriodLabel = new System.Windows.Forms.Label();
            deathChildLengthLabel = new System.Windows.Forms.Label();
            deathChildWeightLabel = new System.Windows.Forms.Label();
            deathChildBirthOrderLabel = new System.Windows.Forms.Label();
            deathChildBirthPluralityLabel = new System.Windows.Forms.Label();
            deathChildBirthPlurality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathDeceaseAscertainerLabel = new System.Windows.Forms.Label();
            deathDeceaseAscertainer = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathDeathPlaceLabel = new System.Windows.Forms.Label();
            deathDeathPlace = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathPeselUnknown = new System.Windows.Forms.CheckBox();
            deathPeselLabel = new System.Windows.Forms.Label();
            deathPesel = new System.Windows.Forms.Panel();
            deathPesel2Text = new System.Windows.Forms.TextBox();
            deathPesel1 = new System.Windows.Forms.TextBox();
            deathPesel4 = new System.Windows.Forms.TextBox();
            deathPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathGenderLabel = new System.Windows.Forms.Label();
            deathGender = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathBirthDateLabel = new System.Windows.Forms.Label();
            deathDeathDateLabel = new System.Windows.Forms.Label();
            groupBox8 = new System.Windows.Forms.GroupBox();
            deathSystemProvider = new System.Windows.Forms.TextBox();
            deathRegistDateLabel = new System.Windows.Forms.Label();
            deathRegistDate = new System.Windows.Forms.DateTimePicker();
            deathDocNumber = new System.Windows.Forms.TextBox();
            deathDocYear = new System.Windows.Forms.TextBox();
            deathDistrict = new System.Windows.Forms.TextBox();
            deathSignatureLabel = new System.Windows.Forms.Label();
            deathRegistCountryLabel = new System.Windows.Forms.Label();
            deathRegistCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathRegistReasonLabel = new System.Windows.Forms.Label();
            deathRegistReason = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathCardType = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathCardTypeLabel = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            splitContainer4 = new System.Windows.Forms.SplitContainer();
            reportPrint = new System.Windows.Forms.Button();
            reportGenerate = new System.Windows.Forms.Button();
            reportHeadRegistDateLabel = new System.Windows.Forms.Label();
            reportHeadRegistDate = new System.Windows.Forms.DateTimePicker();
            reportHeadDocTypeLabel = new System.Windows.Forms.Label();
            reportHeadDocType = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            reportHeadDocNumberLabel = new System.Windows.Forms.Label();
            reportHeadDocNumber = new ElleNia.Components.Forms.MyNumerUpDown();
            reportHeadDocYearLabel = new System.Windows.Forms.Label();
            reportHeadDocYear = new ElleNia.Components.Forms.MyNumerUpDown();
            reportHeadDistrictLabel = new System.Windows.Forms.Label();
            reportHeadDistrict = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            reportDeathDGV = new System.Windows.Forms.DataGridView();
            reportDeathEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            reportDeathOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathSendDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportDeathDescriptionCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageDGV = new System.Windows.Forms.DataGridView();
            reportMarriageEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            reportMarriageOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageSendDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportMarriageDescriptionCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthDGV = new System.Windows.Forms.DataGridView();
            reportBirthEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            reportBirthOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthSendDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reportBirthDescriptionCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            birthHeadRegistDateLabel = new System.Windows.Forms.Label();
            birthHeadRegistDate = new System.Windows.Forms.DateTimePicker();
            birthPrevNextButton = new System.Windows.Forms.Button();
            birthSaveButton = new System.Windows.Forms.Button();
            birthSearchButton = new System.Windows.Forms.Button();
            birthAddButton = new System.Windows.Forms.Button();
            birthHeadDocNumberLabel = new System.Windows.Forms.Label();
            birthHeadDocNumber = new ElleNia.Components.Forms.MyNumerUpDown();
            birthHeadDocYearLabel = new System.Windows.Forms.Label();
            birthHeadDocYear = new ElleNia.Components.Forms.MyNumerUpDown();
            birthHeadDistrictLabel = new System.Windows.Forms.Label();
            birthHeadDistrict = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthPluralBirthPanel = new System.Windows.Forms.Panel();
            birthDGV = new System.Windows.Forms.DataGridView();
            birthEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            birthDeleteCol = new System.Windows.Forms.DataGridViewButtonColumn();
            birthOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            birthModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox5 = new System.Windows.Forms.GroupBox();
            birthMotherPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            birthChildPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            birthMotherPeselLabel = new System.Windows.Forms.Label();
            birthMotherLocalityLabel = new System.Windows.Forms.Label();
            birthMotherCommuneLabel = new System.Windows.Forms.Label();
            birthMotherPoviatLabel = new System.Windows.Forms.Label();
            birthMotherVoivodshipLabel = new System.Windows.Forms.Label();
            birthMotherCountryLabel = new System.Windows.Forms.Label();
            birthMotherLocationLabel = new System.Windows.Forms.Label();
            birthMotherBirthDateLabel = new System.Windows.Forms.Label();
            birthMotherLocationUnknown = new System.Windows.Forms.CheckBox();
            birthMotherPeselUnknown = new System.Windows.Forms.CheckBox();
            birthMotherPesel = new System.Windows.Forms.Panel();
            birthMotherPesel2Text = new System.Windows.Forms.TextBox();
            birthMotherPesel1 = new System.Windows.Forms.TextBox();
            birthMotherPesel4 = new System.Windows.Forms.TextBox();
            birthMotherPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherLocation = new System.Windows.Forms.Panel();
            birthMotherCommune = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherVoivodship = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherLocality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherPoviat = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherBirthDate = new System.Windows.Forms.DateTimePicker();
            birthMarriageBirthOrderUnknown = new System.Windows.Forms.CheckBox();
            birthLiveBirthOrderUnknown = new System.Windows.Forms.CheckBox();
            birthGeneralBirthOrderUnknown = new System.Windows.Forms.CheckBox();
            birthPregnancyPeriodUnknown = new System.Windows.Forms.CheckBox();
            birthChildLengthUnknown = new System.Windows.Forms.CheckBox();
            birthChildWeightUnknown = new System.Windows.Forms.CheckBox();
            birthChildNationalityUnknown = new System.Windows.Forms.CheckBox();
            birthChildPeselUnknown = new System.Windows.Forms.CheckBox();
            birthChildGenderLabel = new System.Windows.Forms.Label();
            birthChildGender = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthChildNationalityLabel = new System.Windows.Forms.Label();
            birthChildNationality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthChildPeselLabel = new System.Windows.Forms.Label();
            birthChildPesel = new System.Windows.Forms.Panel();
            birthChildPesel2Text = new System.Windows.Forms.TextBox();
            birthChildPesel1 = new System.Windows.Forms.TextBox();
            birthChildPesel4 = new System.Windows.Forms.TextBox();
            birthChildPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthChildBirthDateLabel = new System.Windows.Forms.Label();
            birthChildBirthDate = new System.Windows.Forms.DateTimePicker();
            birthChildLengthLabel = new System.Windows.Forms.Label();
            birthChildWeightLabel = new System.Windows.Forms.Label();
            birthChildLength = new ElleNia.Components.Forms.MyNumerUpDown();
            birthChildWeight = new ElleNia.Components.Forms.MyNumerUpDown();
            birthEmbryoDeathLabel = new System.Windows.Forms.Label();
            birthEmbryoDeath = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthLastBirthLivelinessLabel = new System.Windows.Forms.Label();
            birthLastBirthDateLabel = new System.Windows.Forms.Label();
            birthLastBirthLiveliness = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthLastBirthLabel = new System.Windows.Forms.Label();
            birthLastBirthDate = new System.Windows.Forms.DateTimePicker();
            birthMarriageBirthOrder = new ElleNia.Components.Forms.MyNumerUpDown();
            birthGeneralBirthOrder = new ElleNia.Components.Forms.MyNumerUpDown();
            birthLiveBirthOrder = new ElleNia.Components.Forms.MyNumerUpDown();
            birthMarriageBirthOrderLabel = new System.Windows.Forms.Label();
            birthLiveBirthOrderLabel = new System.Windows.Forms.Label();
            birthGeneralBirthOrderLabel = new System.Windows.Forms.Label();
            birthBirthOrderLabel = new System.Windows.Forms.Label();
            birthBirthPlace = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthBirthPlaceLabel = new System.Windows.Forms.Label();
            birthPregnancyPeriodLabel = new System.Windows.Forms.Label();
            birthPregnancyPeriod = new ElleNia.Components.Forms.MyNumerUpDown();
            birthPluralityLabel = new System.Windows.Forms.Label();
            birthPlurality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            panel1 = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            birthFatherIncomeSourceLabel = new System.Windows.Forms.Label();
            birthFatherPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            birthFatherEducationLabel = new System.Windows.Forms.Label();
            birthFatherIncomeSource = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherIncomeSource = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherEducation = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherMaritalStatusLabel = new System.Windows.Forms.Label();
            birthMotherEducation = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherLocationUnknown = new System.Windows.Forms.CheckBox();
            birthFatherMaritalStatus = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherLocation = new System.Windows.Forms.Panel();
            birthFatherCommune = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherVoivodship = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherLocality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherPoviat = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherMaritalStatus = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthMotherMaritalStatusLabel = new System.Windows.Forms.Label();
            birthFatherCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherPeselLabel = new System.Windows.Forms.Label();
            birthFatherPeselUnknown = new System.Windows.Forms.CheckBox();
            birthFatherLocalityLabel = new System.Windows.Forms.Label();
            birthFatherPesel = new System.Windows.Forms.Panel();
            birthFatherPesel2Text = new System.Windows.Forms.TextBox();
            birthFatherPesel1 = new System.Windows.Forms.TextBox();
            birthFatherPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthFatherPesel4 = new System.Windows.Forms.TextBox();
            birthFatherCommuneLabel = new System.Windows.Forms.Label();
            birthFatherPoviatLabel = new System.Windows.Forms.Label();
            birthFatherVoivodshipLabel = new System.Windows.Forms.Label();
            birthFatherCountryLabel = new System.Windows.Forms.Label();
            birthMotherIncomeSourceLabel = new System.Windows.Forms.Label();
            birthFatherBirthDate = new System.Windows.Forms.DateTimePicker();
            birthFatherLocationLabel = new System.Windows.Forms.Label();
            birthMotherEducationLabel = new System.Windows.Forms.Label();
            birthFatherBirthDateLabel = new System.Windows.Forms.Label();
            birthMarriageDate = new System.Windows.Forms.DateTimePicker();
            birthMarriageDateLabel = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            birthSystemProvider = new System.Windows.Forms.TextBox();
            birthRegistDateLabel = new System.Windows.Forms.Label();
            birthRegistDate = new System.Windows.Forms.DateTimePicker();
            birthDocNumber = new System.Windows.Forms.TextBox();
            birthDocYear = new System.Windows.Forms.TextBox();
            birthDistrict = new System.Windows.Forms.TextBox();
            birthSignatureLabel = new System.Windows.Forms.Label();
            birthRegistCountryLabel = new System.Windows.Forms.Label();
            birthRegistCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthRegistReasonLabel = new System.Windows.Forms.Label();
            birthRegistReason = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthLiveliness = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            birthLivelinessLabel = new System.Windows.Forms.Label();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            marriageHeadRegistDateLabel = new System.Windows.Forms.Label();
            marriageHeadRegistDate = new System.Windows.Forms.DateTimePicker();
            marriageSaveButton = new System.Windows.Forms.Button();
            marriageSearchButton = new System.Windows.Forms.Button();
            marriageAddButton = new System.Windows.Forms.Button();
            marriageHeadDocNumberLabel = new System.Windows.Forms.Label();
            marriageHeadDocNumber = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageHeadDocYearLabel = new System.Windows.Forms.Label();
            marriageHeadDocYear = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageHeadDistrictLabel = new System.Windows.Forms.Label();
            marriageHeadDistrict = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageDGV = new System.Windows.Forms.DataGridView();
            marriageEditCol = new System.Windows.Forms.DataGridViewButtonColumn();
            marriageDeleteCol = new System.Windows.Forms.DataGridViewButtonColumn();
            marriageOfficeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageDistrictCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageDocYearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageDocNumberCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageSignatureCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageRegistDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageUpdateDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            marriageModifyAuthorCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2 = new System.Windows.Forms.Panel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            marriageCoupleWhichMarriageLabel = new System.Windows.Forms.Label();
            marriageCoupleLastMarriageEndYearLabel = new System.Windows.Forms.Label();
            marriageCoupleMaritalStatusLabel = new System.Windows.Forms.Label();
            marriageCouplePeselLabel = new System.Windows.Forms.Label();
            marriageCoupleLocalityLabel = new System.Windows.Forms.Label();
            marriageCoupleCommuneLabel = new System.Windows.Forms.Label();
            marriageCouplePoviatLabel = new System.Windows.Forms.Label();
            marriageCoupleVoivodshipLabel = new System.Windows.Forms.Label();
            marriageCoupleCountryLabel = new System.Windows.Forms.Label();
            marriageCoupleIncomeSourceLabel = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            K_Label_Nieznana = new System.Windows.Forms.Label();
            marriageWomanPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            K_DataUrodzenia_Nieznany = new System.Windows.Forms.CheckBox();
            marriageWomanNationalityUnknown = new System.Windows.Forms.CheckBox();
            marriageWomanLocationUnknown = new System.Windows.Forms.CheckBox();
            marriageWomanWhichMarriageUnknown = new System.Windows.Forms.CheckBox();
            marriageWomanLastMarriageEndYearUnknown = new System.Windows.Forms.CheckBox();
            marriageWomanPeselForeign = new System.Windows.Forms.CheckBox();
            marriageWomanWhichMarriage = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageWomanLastMarriageEndYear = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageWomanMaritalStatus = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanPeselUnknown = new System.Windows.Forms.CheckBox();
            marriageWomanPesel = new System.Windows.Forms.Panel();
            marriageWomanPesel2Text = new System.Windows.Forms.TextBox();
            marriageWomanPesel1 = new System.Windows.Forms.TextBox();
            marriageWomanPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanPesel4 = new System.Windows.Forms.TextBox();
            marriageWomanCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanNationality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanLocation = new System.Windows.Forms.Panel();
            marriageWomanCommune = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanVoivodship = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanLocality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanPoviat = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanIncomeSource = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanEducation = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageWomanBirthDate = new System.Windows.Forms.DateTimePicker();
            marriageCoupleNationalityLabel = new System.Windows.Forms.Label();
            marriageCoupleLocationLabel = new System.Windows.Forms.Label();
            groupBox7 = new System.Windows.Forms.GroupBox();
            M_Label_Nieznana = new System.Windows.Forms.Label();
            marriageManPesel2 = new FormatNumericUpDown.FormatNumericUpDown();
            M_DataUrodzenia_Nieznany = new System.Windows.Forms.CheckBox();
            marriageManNationalityUnknown = new System.Windows.Forms.CheckBox();
            marriageManLocationUnknown = new System.Windows.Forms.CheckBox();
            marriageManWhichMarriageUnknown = new System.Windows.Forms.CheckBox();
            marriageManLastMarriageEndYearUnknown = new System.Windows.Forms.CheckBox();
            marriageManPeselForeign = new System.Windows.Forms.CheckBox();
            marriageManLocation = new System.Windows.Forms.Panel();
            marriageManCommune = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManVoivodship = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManLocality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManPoviat = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManWhichMarriage = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageManLastMarriageEndYear = new ElleNia.Components.Forms.MyNumerUpDown();
            marriageManMaritalStatus = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManPeselUnknown = new System.Windows.Forms.CheckBox();
            marriageManPesel = new System.Windows.Forms.Panel();
            marriageManPesel2Text = new System.Windows.Forms.TextBox();
            marriageManPesel1 = new System.Windows.Forms.TextBox();
            marriageManPesel3 = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManPesel4 = new System.Windows.Forms.TextBox();
            marriageManCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManNationality = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManIncomeSource = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManEducation = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageManBirthDate = new System.Windows.Forms.DateTimePicker();
            marriageCoupleEducationLabel = new System.Windows.Forms.Label();
            marriageCoupleBirthDateLabel = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            marriageSystemProvider = new System.Windows.Forms.TextBox();
            marriageFaithLabel = new System.Windows.Forms.Label();
            marriageMarriageDateLabel = new System.Windows.Forms.Label();
            marriageFaith = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageMarriageDate = new System.Windows.Forms.DateTimePicker();
            marriageRegistDateLabel = new System.Windows.Forms.Label();
            marriageRegistDate = new System.Windows.Forms.DateTimePicker();
            marriageDocNumber = new System.Windows.Forms.TextBox();
            marriageDocYear = new System.Windows.Forms.TextBox();
            marriageDistrict = new System.Windows.Forms.TextBox();
            marriageSignatureLabel = new System.Windows.Forms.Label();
            marriageRegistCountryLabel = new System.Windows.Forms.Label();
            marriageRegistCountry = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            marriageRegistReasonLabel = new System.Windows.Forms.Label();
            marriageRegistReason = new ElleNia.Components.Forms.ComboBoxWithOutWheel();
            deathHeadDocNumber = new ElleNia.Components.Forms.MyNumerUpDown();
            deathHeadDocYear = new ElleNia.Components.Forms.MyNumerUpDown();
            deathParentsMarriageYear = new ElleNia.Components.Forms.MyNumerUpDown();
            deathMarriageYear = new ElleNia.Components.Forms.MyNumerUpDown();
            deathBirthDocYear = new ElleNia.Components.Forms.MyNumerUpDown();
            deathBirthDocNumber = new ElleNia.Components.Forms.MyNumerUpDown();
            deathPregnancyPeriod = new ElleNia.Components.Forms.MyNumerUpDown();
            deathChildLength = new ElleNia.Components.Forms.MyNumerUpDown();
            deathChildWeight = new ElleNia.Components.Forms.MyNumerUpDown();
            deathChildBirthOrder = new ElleNia.Components.Forms.MyNumerUpDown();
            menuStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deathDGV)).BeginInit();
            groupBox10.SuspendLayout();
            deathLocation.SuspendLayout();
            groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deathPesel2)).BeginInit();
            deathBirthDocSignature.SuspendLayout();
            deathPesel.SuspendLayout();
            groupBox8.SuspendLayout();
            tabPage4.SuspendLayout();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(reportHeadDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reportHeadDocYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reportDeathDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reportMarriageDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reportBirthDGV)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(birthHeadDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthHeadDocYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthDGV)).BeginInit();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(birthMotherPesel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthChildPesel2)).BeginInit();
            birthMotherPesel.SuspendLayout();
            birthMotherLocation.SuspendLayout();
            birthChildPesel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(birthChildLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthChildWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthMarriageBirthOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthGeneralBirthOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthLiveBirthOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(birthPregnancyPeriod)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(birthFatherPesel2)).BeginInit();
            birthFatherLocation.SuspendLayout();
            birthFatherPesel.SuspendLayout();
            groupBox1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(marriageHeadDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marriageHeadDocYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marriageDGV)).BeginInit();
            groupBox4.SuspendLayout();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(marriageWomanPesel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marriageWomanWhichMarriage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marriageWomanLastMarriageEndYear)).BeginInit();
            marriageWomanPesel.SuspendLayout();
            marriageWomanLocation.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(marriageManPesel2)).BeginInit();
            marriageManLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(marriageManWhichMarriage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(marriageManLastMarriageEndYear)).BeginInit();
            marriageManPesel.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deathHeadDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathHeadDocYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathParentsMarriageYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathMarriageYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathBirthDocYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathBirthDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathPregnancyPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathChildLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathChildWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deathChildBirthOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                fileToolStripMenuItem,
                SendToolStripMenuItem,
                administrationToolStripMenuItem,
                helpToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            menuStrip1.Size = new System.Drawing.Size(918, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                birthsToolStripMenuItem,
                marriagesToolStripMenuItem,
                deathsToolStripMenuItem,
                sendReportToolStripMenuItem,
                toolStripSeparator1,
                closeToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
            fileToolStripMenuItem.Text = "Plik";
            // 
            // birthsToolStripMenuItem
            // 
            birthsToolStripMenuItem.Name = "birthsToolStripMenuItem";
            birthsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt;
            birthsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            birthsToolStripMenuItem.Text = "Urodzenia";
            birthsToolStripMenuItem.Click += new System.EventHandler(birthsToolStripMenuItem_Click);
            // 
            // marriagesToolStripMenuItem
            // 
            marriagesToolStripMenuItem.Name = "marriagesToolStripMenuItem";
            marriagesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt;
            marriagesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            marriagesToolStripMenuItem.Text = "Małżeństwa";
            marriagesToolStripMenuItem.Click += new System.EventHandler(marriagesToolStripMenuItem_Click);
            // 
            // deathsToolStripMenuItem
            // 
            deathsToolStripMenuItem.Name = "deathsToolStripMenuItem";
            deathsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt;
            deathsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            deathsToolStripMenuItem.Text = "Zgony";
            deathsToolStripMenuItem.Click += new System.EventHandler(deathsToolStripMenuItem_Click);
            // 
            // sendReportToolStripMenuItem
            // 
            sendReportToolStripMenuItem.Name = "sendReportToolStripMenuItem";
            sendReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt;
            sendReportToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            sendReportToolStripMenuItem.Text = "Raport wysyłki";
            sendReportToolStripMenuItem.Click += new System.EventHandler(sendReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // closeToolStripMenuItem
            // 
            closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            closeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt;
            closeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            closeToolStripMenuItem.Text = "Zamknij";
            closeToolStripMenuItem.Click += new System.EventHandler(zamknijToolStripMenuItem_Click);
            // 
            // SendToolStripMenuItem
            // 
            SendToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                verifyDocsToolStripMenuItem,
                SendStartToolStripMenuItem,
                toolStripSeparator2,
                SendCheckToolStripMenuItem});
            SendToolStripMenuItem.Name = "SendToolStripMenuItem";
            SendToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            SendToolStripMenuItem.Text = "Wysyłka";
            // 
            // verifyDocsToolStripMenuItem
            // 
            verifyDocsToolStripMenuItem.Name = "verifyDocsToolStripMenuItem";
            verifyDocsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt;
            verifyDocsToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            verifyDocsToolStripMenuItem.Text = "Weryfikuj dokumenty";
            verifyDocsToolStripMenuItem.Click += new System.EventHandler(sprawdźDaneToolStripMenuItem_Click);
            // 
            // SendStartToolStripMenuItem
            // 
            SendStartToolStripMenuItem.Name = "SendStartToolStripMenuItem";
            SendStartToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt;
            SendStartToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            SendStartToolStripMenuItem.Text = "Uruchom wysyłkę";
            SendStartToolStripMenuItem.Click += new System.EventHandler(SendStartToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // SendCheckToolStripMenuItem
            // 
            SendCheckToolStripMenuItem.Name = "SendCheckToolStripMenuItem";
            SendCheckToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt;
            SendCheckToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            SendCheckToolStripMenuItem.Text = "Sprawdź połączenie z GUS";
            SendCheckToolStripMenuItem.Click += new System.EventHandler(SendCheckToolStripMenuItem_Click);
            // 
            // administrationToolStripMenuItem
            // 
            administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                authDataAdminToolStripMenuItem});
            administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            administrationToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            administrationToolStripMenuItem.Text = "Administracja";
            // 
            // authDataAdminToolStripMenuItem
            // 
            authDataAdminToolStripMenuItem.Name = "authDataAdminToolStripMenuItem";
            authDataAdminToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt;
            authDataAdminToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            authDataAdminToolStripMenuItem.Text = "Administracja";
            authDataAdminToolStripMenuItem.Click += new System.EventHandler(authDataAdminToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                AboutProgramToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            helpToolStripMenuItem.Text = "Pomoc";
            // 
            // AboutProgramToolStripMenuItem
            // 
            AboutProgramToolStripMenuItem.Name = "AboutProgramToolStripMenuItem";
            AboutProgramToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            AboutProgramToolStripMenuItem.Text = "O programie";
            AboutProgramToolStripMenuItem.Click += new System.EventHandler(oProgramieToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 24);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(918, 642);
            tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            tabPage1.Controls.Add(splitContainer1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(910, 616);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Urodzenia";
            // 
            // tabPage2
            // 
            tabPage2.AutoScroll = true;
            tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            tabPage2.Controls.Add(splitContainer2);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(910, 616);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Małżeństwa";
            // 
            // tabPage3
            // 
            tabPage3.AutoScroll = true;
            tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            tabPage3.Controls.Add(splitContainer3);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(910, 616);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Zgony";
            // 
            // splitContainer3
            // 
            splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer3.Location = new System.Drawing.Point(0, 0);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer3.Panel1.AutoScroll = true;
            splitContainer3.Panel1.Controls.Add(deathHeadRegistDateLabel);
            splitContainer3.Panel1.Controls.Add(deathHeadRegistDate);
            splitContainer3.Panel1.Controls.Add(deathSaveButton);
            splitContainer3.Panel1.Controls.Add(deathSearchButton);
            splitContainer3.Panel1.Controls.Add(deathAddButton);
            splitContainer3.Panel1.Controls.Add(deathHeadDocNumberLabel);
            splitContainer3.Panel1.Controls.Add(deathHeadDocNumber);
            splitContainer3.Panel1.Controls.Add(deathHeadDocYearLabel);
            splitContainer3.Panel1.Controls.Add(deathHeadDocYear);
            splitContainer3.Panel1.Controls.Add(deathHeadDistrictLabel);
            splitContainer3.Panel1.Controls.Add(deathHeadDistrict);
            splitContainer3.Panel2.AutoScroll = true;
            splitContainer3.Panel2.Controls.Add(deathDGV);
            splitContainer3.Panel2.Controls.Add(panel5);
            splitContainer3.Panel2.Controls.Add(groupBox10);
            splitContainer3.Panel2.Controls.Add(groupBox9);
            splitContainer3.Panel2.Controls.Add(groupBox8);
            splitContainer3.Size = new System.Drawing.Size(910, 616);
            splitContainer3.SplitterDistance = 125;
            splitContainer3.TabIndex = 0;
            // 
            // deathHeadRegistDateLabel
            // 
            deathHeadRegistDateLabel.AutoSize = true;
            deathHeadRegistDateLabel.Location = new System.Drawing.Point(441, 34);
            deathHeadRegistDateLabel.Name = "deathHeadRegistDateLabel";
            deathHeadRegistDateLabel.Size = new System.Drawing.Size(114, 13);
            deathHeadRegistDateLabel.TabIndex = 25;
            deathHeadRegistDateLabel.Text = "Miesiąc rejestracji aktu";
            // 
            // deathHeadRegistDate
            // 
            deathHeadRegistDate.Checked = false;
            deathHeadRegistDate.CustomFormat = "MMMM yyyy";
            deathHeadRegistDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathHeadRegistDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            deathHeadRegistDate.Location = new System.Drawing.Point(410, 50);
            deathHeadRegistDate.Name = "deathHeadRegistDate";
            deathHeadRegistDate.ShowCheckBox = true;
            deathHeadRegistDate.ShowUpDown = true;
            deathHeadRegistDate.Size = new System.Drawing.Size(145, 20);
            deathHeadRegistDate.TabIndex = 3;
            // 
            // deathSaveButton
            // 
            deathSaveButton.Location = new System.Drawing.Point(581, 79);
            deathSaveButton.Name = "deathSaveButton";
            deathSaveButton.Size = new System.Drawing.Size(75, 23);
            deathSaveButton.TabIndex = 6;
            deathSaveButton.Text = "Zapisz";
            deathSaveButton.UseVisualStyleBackColor = true;
            deathSaveButton.Visible = false;
            deathSaveButton.Click += new System.EventHandler(deathSaveButton_Click);
            // 
            // deathSearchButton
            // 
            deathSearchButton.Location = new System.Drawing.Point(581, 50);
            deathSearchButton.Name = "deathSearchButton";
            deathSearchButton.Size = new System.Drawing.Size(75, 23);
            deathSearchButton.TabIndex = 5;
            deathSearchButton.Text = "Szukaj";
            deathSearchButton.UseVisualStyleBackColor = true;
            deathSearchButton.Click += new System.EventHandler(deathSearchButton_Click);
            // 
            // deathAddButton
            // 
            deathAddButton.Enabled = false;
            deathAddButton.Location = new System.Drawing.Point(581, 21);
            deathAddButton.Name = "deathAddButton";
            deathAddButton.Size = new System.Drawing.Size(75, 23);
            deathAddButton.TabIndex = 4;
            deathAddButton.Text = "Dodaj nowy";
            deathAddButton.UseVisualStyleBackColor = true;
            deathAddButton.Click += new System.EventHandler(deathAddButton_Click);
            // 
            // deathHeadDocNumberLabel
            // 
            deathHeadDocNumberLabel.AutoSize = true;
            deathHeadDocNumberLabel.Location = new System.Drawing.Point(150, 34);
            deathHeadDocNumberLabel.Name = "deathHeadDocNumberLabel";
            deathHeadDocNumberLabel.Size = new System.Drawing.Size(62, 13);
            deathHeadDocNumberLabel.TabIndex = 23;
            deathHeadDocNumberLabel.Text = "Numer aktu";
            // 
            // deathHeadDocYearLabel
            // 
            deathHeadDocYearLabel.AutoSize = true;
            deathHeadDocYearLabel.Location = new System.Drawing.Point(227, 34);
            deathHeadDocYearLabel.Name = "deathHeadDocYearLabel";
            deathHeadDocYearLabel.Size = new System.Drawing.Size(51, 13);
            deathHeadDocYearLabel.TabIndex = 21;
            deathHeadDocYearLabel.Text = "Rok aktu";
            // 
            // deathHeadDistrictLabel
            // 
            deathHeadDistrictLabel.AutoSize = true;
            deathHeadDistrictLabel.Location = new System.Drawing.Point(330, 34);
            deathHeadDistrictLabel.Name = "deathHeadDistrictLabel";
            deathHeadDistrictLabel.Size = new System.Drawing.Size(74, 13);
            deathHeadDistrictLabel.TabIndex = 19;
            deathHeadDistrictLabel.Text = "Dzielnica aktu";
            // 
            // deathHeadDistrict
            // 
            deathHeadDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            deathHeadDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            deathHeadDistrict.FormattingEnabled = true;
            deathHeadDistrict.Location = new System.Drawing.Point(284, 50);
            deathHeadDistrict.Name = "deathHeadDistrict";
            deathHeadDistrict.Size = new System.Drawing.Size(120, 21);
            deathHeadDistrict.TabIndex = 2;
            // 
            // deathDGV
            // 
            deathDGV.AllowUserToAddRows = false;
            deathDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            deathDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            deathDGV.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            deathDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            deathDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                deathEditCol,
                deathDeleteCol,
                deathOfficeCol,
                deathDistrictCol,
                deathDocYearCol,
                deathDocNumberCol,
                deathSignatureCol,
                deathRegistDateCol,
                deathUpdateDateCol,
                deathModifyAuthorCol,
                dataGridViewTextBoxColumn2});
            deathDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            deathDGV.Location = new System.Drawing.Point(0, 0);
            deathDGV.Name = "deathDGV";
            deathDGV.RowHeadersVisible = false;
            deathDGV.Size = new System.Drawing.Size(23, 28);
            deathDGV.TabIndex = 38;
            deathDGV.Visible = false;
            deathDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(deathDGV_CellContentClick);
            // 
            // deathEditCol
            // 
            deathEditCol.HeaderText = "";
            deathEditCol.Name = "deathEditCol";
            deathEditCol.Text = "Edytuj";
            deathEditCol.UseColumnTextForButtonValue = true;
            deathEditCol.Width = 5;
            // 
            // deathDeleteCol
            // 
            deathDeleteCol.HeaderText = "";
            deathDeleteCol.Name = "deathDeleteCol";
            deathDeleteCol.Text = "Usuń";
            deathDeleteCol.UseColumnTextForButtonValue = true;
            deathDeleteCol.Width = 5;
            // 
            // deathOfficeCol
            // 
            deathOfficeCol.DataPropertyName = "idusc";
            deathOfficeCol.HeaderText = "";
            deathOfficeCol.Name = "deathOfficeCol";
            deathOfficeCol.Visible = false;
            deathOfficeCol.Width = 5;
            // 
            // deathDistrictCol
            // 
            deathDistrictCol.DataPropertyName = "dz";
            deathDistrictCol.HeaderText = "";
            deathDistrictCol.Name = "deathDistrictCol";
            deathDistrictCol.Visible = false;
            deathDistrictCol.Width = 5;
            // 
            // deathDocYearCol
            // 
            deathDocYearCol.DataPropertyName = "rk";
            deathDocYearCol.HeaderText = "";
            deathDocYearCol.Name = "deathDocYearCol";
            deathDocYearCol.Visible = false;
            deathDocYearCol.Width = 5;
            // 
            // deathDocNumberCol
            // 
            deathDocNumberCol.DataPropertyName = "nr";
            deathDocNumberCol.HeaderText = "";
            deathDocNumberCol.Name = "deathDocNumberCol";
            deathDocNumberCol.Visible = false;
            deathDocNumberCol.Width = 5;
            // 
            // deathSignatureCol
            // 
            deathSignatureCol.DataPropertyName = "sygn";
            deathSignatureCol.HeaderText = "Numer aktu";
            deathSignatureCol.Name = "deathSignatureCol";
            deathSignatureCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            deathSignatureCol.Width = 87;
            // 
            // deathRegistDateCol
            // 
            deathRegistDateCol.DataPropertyName = "data_rej";
            deathRegistDateCol.HeaderText = "Data rejestracji";
            deathRegistDateCol.Name = "deathRegistDateCol";
            deathRegistDateCol.Width = 102;
            // 
            // deathUpdateDateCol
            // 
            deathUpdateDateCol.DataPropertyName = "idmr_kiedys";
            deathUpdateDateCol.HeaderText = "Data modyfikacji";
            deathUpdateDateCol.Name = "deathUpdateDateCol";
            deathUpdateDateCol.Width = 101;
            // 
            // deathModifyAuthorCol
            // 
            deathModifyAuthorCol.DataPropertyName = "idmr_kto";
            deathModifyAuthorCol.HeaderText = "Autor modyfikacji";
            deathModifyAuthorCol.Name = "deathModifyAuthorCol";
            deathModifyAuthorCol.Width = 103;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "status_dok";
            dataGridViewTextBoxColumn2.HeaderText = "Status";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.Width = 62;
            // 
            // panel5
            // 
            panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(0, 1168);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(892, 75);
            panel5.TabIndex = 19;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(deathBirthExtramarital);
            groupBox10.Controls.Add(deathParentsMarriageYearUnknown);
            groupBox10.Controls.Add(deathMarriageYearUnknown);
            groupBox10.Controls.Add(deathChildMotherBirthDateLabel);
            groupBox10.Controls.Add(deathChildMotherBirthDate);
            groupBox10.Controls.Add(deathParentsMarriageYearLabel);
            groupBox10.Controls.Add(deathParentsMarriageYear);
            groupBox10.Controls.Add(deathMarriageYearLabel);
            groupBox10.Controls.Add(deathMarriageYear);
            groupBox10.Controls.Add(deathWidowBirthDateLabel);
            groupBox10.Controls.Add(deathWidowBirthDate);
            groupBox10.Controls.Add(deathLocalityLabel);
            groupBox10.Controls.Add(deathCommuneLabel);
            groupBox10.Controls.Add(deathPoviatLabel);
            groupBox10.Controls.Add(deathVoivodshipLabel);
            groupBox10.Controls.Add(deathCountryLabel);
            groupBox10.Controls.Add(deathLocationLabel);
            groupBox10.Controls.Add(deathLocationUnknown);
            groupBox10.Controls.Add(deathCountry);
            groupBox10.Controls.Add(deathLocation);
            groupBox10.Controls.Add(deathMaritalStatus);
            groupBox10.Controls.Add(deathEducationLabel);
            groupBox10.Controls.Add(deathEducation);
            groupBox10.Controls.Add(deathIncomeSource);
            groupBox10.Controls.Add(deathIncomeSourceLabel);
            groupBox10.Controls.Add(deathMaritalStatusLabel);
            groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupBox10.Location = new System.Drawing.Point(3, 741);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(886, 427);
            groupBox10.TabIndex = 2;
            groupBox10.TabStop = false;
            groupBox10.Text = "Dział II";
            // 
            // deathBirthExtramarital
            // 
            deathBirthExtramarital.AutoSize = true;
            deathBirthExtramarital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
