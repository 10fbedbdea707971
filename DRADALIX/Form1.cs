/*
 * Declares the state and controls of the main window of a WinForms program: the objects the form
 * works with (adminData, a Database, a string for the logged user, office data and dictionaries),
 * one SendTable per record kind, and the controls of a menu strip, a TabControl with four TabPage
 * fields, four SplitContainers and the record and report widgets. Controls fall into birth,
 * marriage, death and report sets by name prefix. Each set has header search fields, buttons and,
 * for the three record kinds, a group of record fields, a result DataGridView and two Hashtables
 * keyed by database field name. None of the fields has an initializer, so every reference starts
 * as null and must be assigned before it is used.
 */
namespace DRADALIX
{
    /// <summary>
    /// Klasa formy głównej.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Administration data for this form, read (or, on the first run, created) in Form1_Load.
        /// </summary>
        private AdministrationData adminData;
        /// <summary>
        /// Typed as the program's own Database class. Like every field in this class it has no
        /// initializer, so any call made through it before assignment throws NullReferenceException
        /// rather than failing quietly.
        /// </summary>
        private Database database;
        /// <summary>
        /// The user is kept only as a string, not as an object, so nothing in this declaration ties
        /// it to adminData or to the database. It is null until assigned, and null and an empty
        /// string are different values for any check made on it.
        /// </summary>
        private string loggedUser;
        private OfficeBMD officeBMD; // dane urzędu
        private Dictionaries dictionaries; // słowniki

        // listy wysłań
        private SendTable birthSendTable;
        /// <summary>
        /// Each record kind has its own SendTable field rather than one shared table keyed by kind.
        /// All three have the same type, so passing the marriage table where the death table is
        /// meant still compiles.
        /// </summary>
        private SendTable marriageSendTable;
        private SendTable deathSendTable;

        //wektory powiązań nazw pól bazy danych z etykietami z formularza (dla każdego rodzaju aktu)
        private System.Collections.Hashtable birthFieldLabels;
        /// <summary>
        /// Hashtable is non-generic, so its keys and values are stored as object. A label taken
        /// from it must be cast back before use, and a key of the wrong type or spelling is not
        /// caught at compile time.
        /// </summary>
        private System.Collections.Hashtable marriageFieldLabels;
        /// <summary>
        /// Reading a key that was never added through the Hashtable indexer returns null instead of
        /// throwing. A misspelt field name therefore shows up later, as a NullReferenceException
        /// where the null label is used, and not at the lookup.
        /// </summary>
        private System.Collections.Hashtable deathFieldLabels;

        //wektory powiązań nazw pól bazy danych z kontrolkami z formularza (dla każdego rodzaju aktu)
        private System.Collections.Hashtable birthFieldControls;
        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present, while the
        /// indexer setter replaces the old entry silently. Whichever of the two fills these tables
        /// decides whether a field name listed twice is an error or a quiet overwrite.
        /// </summary>
        private System.Collections.Hashtable marriageFieldControls;
        /// <summary>
        /// The death controls declared below include TextBox, DateTimePicker, ComboBoxWithOutWheel,
        /// MyNumerUpDown and CheckBox fields. If this table holds a mix of them, code reading a
        /// value from an entry has to branch on the runtime type, because a single cast fails for
        /// every other type.
        /// </summary>
        private System.Collections.Hashtable deathFieldControls;

        /// <summary>
        /// Wektor obiektów (kontrolek) odpowiedzialnych za nadmiarowe aktu urodzenia.
        /// </summary>
        private PluralBirthControl[] pluralBirthControls;

        /// <summary>
        /// Declared without an access modifier, which makes it private as a class member. It is the
        /// IContainer of the form, and disposing a Container disposes every component that was
        /// added to it.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// The ToolStripMenuItem fields below are only references. An item appears in the menu only
        /// once it is added to menuStrip1.Items or to another item's DropDownItems, so declaring a
        /// field alone shows nothing.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem authDataAdminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutProgramToolStripMenuItem;
        /// <summary>
        /// The four TabPage fields are separate from this TabControl until they are added to its
        /// TabPages collection. The order of that collection, not the digit in the field name,
        /// decides which page comes first.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolStripMenuItem birthsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marriagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deathsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendReportToolStripMenuItem;
        /// <summary>
        /// Each SplitContainer has exactly two panels, Panel1 and Panel2, with a movable splitter
        /// between them. Four are declared, the same count as the TabPage fields.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        /// <summary>
        /// Header search fields for births. The number and year fields here are MyNumerUpDown,
        /// while the signature parts inside the record group (birthDocNumber, birthDocYear,
        /// birthDistrict) are plain TextBoxes. A value moved between the two sets therefore changes
        /// control type.
        /// </summary>
        private System.Windows.Forms.Label birthHeadDistrictLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthHeadDistrict;
        private ElleNia.Components.Forms.MyNumerUpDown birthHeadDocNumber;
        private System.Windows.Forms.Label birthHeadDocYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown birthHeadDocYear;
        private System.Windows.Forms.Label birthHeadDocNumberLabel;
        /// <summary>
        /// The marriage and death tabs declare the same three buttons with matching Save, Search
        /// and Add names, so the buttons of the three record kinds line up by name.
        /// </summary>
        private System.Windows.Forms.Button birthSaveButton;
        private System.Windows.Forms.Button birthSearchButton;
        private System.Windows.Forms.Button birthAddButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label birthRegistReasonLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthRegistReason;
        private System.Windows.Forms.Label birthRegistCountryLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthRegistCountry;
        /// <summary>
        /// The signature parts are TextBoxes, so they hold text, not numbers. Their Text can be
        /// empty or hold non-digit characters, and a number or year read from them has to be
        /// parsed, which can fail on either.
        /// </summary>
        private System.Windows.Forms.TextBox birthDocNumber;
        private System.Windows.Forms.TextBox birthDocYear;
	    private System.Windows.Forms.TextBox birthDistrict;
        private System.Windows.Forms.Label birthSignatureLabel;
        private System.Windows.Forms.Label birthLivelinessLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthLiveliness;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label birthFatherLocalityLabel;
        private System.Windows.Forms.Label birthFatherCommuneLabel;
        private System.Windows.Forms.Label birthFatherPoviatLabel;
        private System.Windows.Forms.Label birthFatherVoivodshipLabel;
        private System.Windows.Forms.Label birthFatherCountryLabel;
        private System.Windows.Forms.Label birthMotherIncomeSourceLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherEducation;
        private System.Windows.Forms.DateTimePicker birthFatherBirthDate;
        private System.Windows.Forms.Label birthFatherLocationLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherEducation;
        private System.Windows.Forms.Label birthMotherEducationLabel;
        private System.Windows.Forms.Label birthFatherBirthDateLabel;
        /// <summary>
        /// Each PESEL is entered across four controls: part 1 is a TextBox, part 2 a
        /// FormatNumericUpDown, part 3 a ComboBoxWithOutWheel and part 4 a TextBox. A Panel and an
        /// Unknown CheckBox with the same stem are declared nearby. The pattern repeats for the
        /// birth mother and child, the marriage woman and man and the death record, so this one has
        /// five other copies.
        /// </summary>
        private System.Windows.Forms.TextBox birthFatherPesel1;
        private FormatNumericUpDown.FormatNumericUpDown birthFatherPesel2;
        private System.Windows.Forms.Label birthFatherPeselLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherPesel3;
        private System.Windows.Forms.TextBox birthFatherPesel4;
        private System.Windows.Forms.Label birthMotherMaritalStatusLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherMaritalStatus;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherMaritalStatus;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The Panel shares its stem with the four PESEL parts. If the parts sit inside it, setting
        /// Enabled or Visible on the panel applies to all of them at once, because a child control
        /// is disabled or hidden with its container.
        /// </summary>
        private System.Windows.Forms.Panel birthFatherPesel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label birthPluralityLabel;
        /// <summary>
        /// birthPlurality shares the plural stem with the pluralBirthControls array,
        /// birthPluralBirthPanel and birthPrevNextButton. An array has a fixed length once created,
        /// so holding a different number of controls means creating a new array, not resizing the
        /// old one.
        /// </summary>
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthPlurality;
        private System.Windows.Forms.Label birthPregnancyPeriodLabel;
        private ElleNia.Components.Forms.MyNumerUpDown birthPregnancyPeriod;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthBirthPlace;
        private System.Windows.Forms.Label birthBirthPlaceLabel;
        private System.Windows.Forms.Label birthBirthOrderLabel;
        private System.Windows.Forms.Label birthMarriageBirthOrderLabel;
        private System.Windows.Forms.Label birthLiveBirthOrderLabel;
        private System.Windows.Forms.Label birthGeneralBirthOrderLabel;
        /// <summary>
        /// The three birth-order counters (marriage, live, general) each have their own Unknown
        /// CheckBox among the declarations. The flags are separate fields, so ticking one does not
        /// change the counter next to it; the counter keeps whatever value it held.
        /// </summary>
        private ElleNia.Components.Forms.MyNumerUpDown birthMarriageBirthOrder;
        private ElleNia.Components.Forms.MyNumerUpDown birthGeneralBirthOrder;
        private ElleNia.Components.Forms.MyNumerUpDown birthLiveBirthOrder;
        /// <summary>
        /// A DateTimePicker always holds a DateTime value and has no empty state unless
        /// ShowCheckBox is used. This date alone therefore cannot say that a date was not given.
        /// </summary>
        private System.Windows.Forms.DateTimePicker birthLastBirthDate;
        private System.Windows.Forms.Label birthLastBirthLivelinessLabel;
        private System.Windows.Forms.Label birthLastBirthDateLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthLastBirthLiveliness;
        private System.Windows.Forms.Label birthLastBirthLabel;
        private System.Windows.Forms.Label birthEmbryoDeathLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthEmbryoDeath;
        private System.Windows.Forms.Label birthChildLengthLabel;
        private System.Windows.Forms.Label birthChildWeightLabel;
        /// <summary>
        /// Child length and weight follow the counter pattern: each MyNumerUpDown has a separate
        /// Unknown CheckBox (birthChildLengthUnknown, birthChildWeightUnknown), as do pregnancy
        /// period and child nationality.
        /// </summary>
        private ElleNia.Components.Forms.MyNumerUpDown birthChildLength;
        private ElleNia.Components.Forms.MyNumerUpDown birthChildWeight;
        private System.Windows.Forms.Label birthMarriageDateLabel;
        private System.Windows.Forms.DateTimePicker birthMarriageDate;
        private System.Windows.Forms.Label birthChildBirthDateLabel;
        private System.Windows.Forms.DateTimePicker birthChildBirthDate;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthChildNationality;
        private System.Windows.Forms.Label birthChildNationalityLabel;
        private System.Windows.Forms.Label birthChildGenderLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthChildGender;
        private System.Windows.Forms.CheckBox birthFatherPeselUnknown;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherIncomeSource;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherIncomeSource;
        private System.Windows.Forms.Label birthRegistDateLabel;
        private System.Windows.Forms.DateTimePicker birthRegistDate;
        /// <summary>
        /// The birth...Col column fields near the end share their stem with this grid. Together
        /// with the columns of the marriage and death grids, each record grid has an edit and a
        /// delete button column followed by text columns.
        /// </summary>
        private System.Windows.Forms.DataGridView birthDGV;
        private System.Windows.Forms.CheckBox birthChildNationalityUnknown;
        private System.Windows.Forms.CheckBox birthChildLengthUnknown;
        private System.Windows.Forms.CheckBox birthChildWeightUnknown;
        private System.Windows.Forms.CheckBox birthPregnancyPeriodUnknown;
        private System.Windows.Forms.CheckBox birthMarriageBirthOrderUnknown;
        private System.Windows.Forms.CheckBox birthLiveBirthOrderUnknown;
        private System.Windows.Forms.CheckBox birthGeneralBirthOrderUnknown;
        /// <summary>
        /// The report tab filters by document type, number, year, district and registration date.
        /// Three report grids are declared side by side, one per record kind, instead of one grid
        /// that changes its columns.
        /// </summary>
        private ElleNia.Components.Forms.ComboBoxWithOutWheel reportHeadDocType;
        private System.Windows.Forms.Label reportHeadDocNumberLabel;
        /// <summary>
        /// These are MyNumerUpDown controls, like the header numbers of the record tabs; an empty
        /// box means every number or year.
        /// </summary>
        private ElleNia.Components.Forms.MyNumerUpDown reportHeadDocNumber;
        private System.Windows.Forms.Label reportHeadDocYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown reportHeadDocYear;
        private System.Windows.Forms.Label reportHeadDistrictLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel reportHeadDistrict;
        private System.Windows.Forms.Label reportHeadDocTypeLabel;
        private System.Windows.Forms.Label reportHeadRegistDateLabel;
        private System.Windows.Forms.DateTimePicker reportHeadRegistDate;
        private System.Windows.Forms.Button reportPrint;
        private System.Windows.Forms.Button reportGenerate;
        /// <summary>
        /// Each report grid's column fields include SendDate and Description columns that the
        /// record-tab grids lack. They also have an edit button column but, unlike the record
        /// grids, no delete column.
        /// </summary>
        private System.Windows.Forms.DataGridView reportBirthDGV;
        private System.Windows.Forms.DataGridView reportDeathDGV;
        private System.Windows.Forms.DataGridView reportMarriageDGV;
        private System.Windows.Forms.ToolStripMenuItem SendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyDocsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.CheckBox birthMotherLocationUnknown;
        private System.Windows.Forms.CheckBox birthMotherPeselUnknown;
        private System.Windows.Forms.Panel birthMotherPesel;
        private System.Windows.Forms.TextBox birthMotherPesel1;
        private FormatNumericUpDown.FormatNumericUpDown birthMotherPesel2;
        private System.Windows.Forms.TextBox birthMotherPesel4;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherPesel3;
        /// <summary>
        /// The mother's location is split over country, voivodship, poviat, commune and locality
        /// combo boxes, with a Panel and an Unknown CheckBox of the same stem. The same set is
        /// declared for the birth father, the marriage woman and man, and the death record.
        /// </summary>
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherCountry;
        private System.Windows.Forms.Panel birthMotherLocation;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherCommune;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherVoivodship;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherLocality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthMotherPoviat;
        private System.Windows.Forms.DateTimePicker birthMotherBirthDate;
        private System.Windows.Forms.Label birthMotherPeselLabel;
        private System.Windows.Forms.Label birthMotherLocalityLabel;
        private System.Windows.Forms.Label birthMotherCommuneLabel;
        private System.Windows.Forms.Label birthMotherPoviatLabel;
        private System.Windows.Forms.Label birthMotherVoivodshipLabel;
        private System.Windows.Forms.Label birthMotherCountryLabel;
        private System.Windows.Forms.Label birthMotherLocationLabel;
        private System.Windows.Forms.Label birthMotherBirthDateLabel;
        private System.Windows.Forms.CheckBox birthChildPeselUnknown;
        private System.Windows.Forms.Label birthChildPeselLabel;
        private System.Windows.Forms.Panel birthChildPesel;
        private System.Windows.Forms.TextBox birthChildPesel1;
        private FormatNumericUpDown.FormatNumericUpDown birthChildPesel2;
        private System.Windows.Forms.TextBox birthChildPesel4;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthChildPesel3;
        private System.Windows.Forms.CheckBox birthFatherLocationUnknown;
        private System.Windows.Forms.Panel birthFatherLocation;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherCommune;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherVoivodship;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherLocality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherPoviat;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel birthFatherCountry;
        private System.Windows.Forms.Label birthFatherMaritalStatusLabel;
        private System.Windows.Forms.Label birthFatherIncomeSourceLabel;
        private System.Windows.Forms.Label birthFatherEducationLabel;
        private System.Windows.Forms.Button marriageSaveButton;
        private System.Windows.Forms.Button marriageSearchButton;
        private System.Windows.Forms.Button marriageAddButton;
        private System.Windows.Forms.Label marriageHeadDocNumberLabel;
        private ElleNia.Components.Forms.MyNumerUpDown marriageHeadDocNumber;
        private System.Windows.Forms.Label marriageHeadDocYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown marriageHeadDocYear;
        private System.Windows.Forms.Label marriageHeadDistrictLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageHeadDistrict;
        private System.Windows.Forms.Button deathSaveButton;
        private System.Windows.Forms.Button deathSearchButton;
        private System.Windows.Forms.Button deathAddButton;
        private System.Windows.Forms.Label deathHeadDocNumberLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathHeadDocNumber;
        private System.Windows.Forms.Label deathHeadDocYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathHeadDocYear;
        private System.Windows.Forms.Label deathHeadDistrictLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathHeadDistrict;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The registration date, signature parts, registration country and registration reason
        /// repeat on each of the three record tabs under the same suffixes (RegistDate, DocNumber,
        /// DocYear, District, RegistCountry, RegistReason), with only the birth, marriage or death
        /// prefix changing.
        /// </summary>
        private System.Windows.Forms.Label marriageRegistDateLabel;
        private System.Windows.Forms.DateTimePicker marriageRegistDate;
        private System.Windows.Forms.TextBox marriageDocNumber;
        private System.Windows.Forms.TextBox marriageDocYear;
	    private System.Windows.Forms.TextBox marriageDistrict;
        private System.Windows.Forms.Label marriageSignatureLabel;
        private System.Windows.Forms.Label marriageRegistCountryLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageRegistCountry;
        private System.Windows.Forms.Label marriageRegistReasonLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageRegistReason;
        private System.Windows.Forms.Label marriageFaithLabel;
        private System.Windows.Forms.Label marriageMarriageDateLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageFaith;
        private System.Windows.Forms.DateTimePicker marriageMarriageDate;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Marriage rows use one Couple label and two controls, one with a Woman stem and one with
        /// a Man stem. A row therefore has two values but one label, and a field-to-label table
        /// keyed by field name would need both names to map to that same label.
        /// </summary>
        private System.Windows.Forms.Label marriageCoupleLocalityLabel;
        private System.Windows.Forms.Label marriageCoupleCommuneLabel;
        private System.Windows.Forms.Label marriageCouplePoviatLabel;
        private System.Windows.Forms.Label marriageCoupleVoivodshipLabel;
        private System.Windows.Forms.Label marriageCoupleCountryLabel;
        private System.Windows.Forms.Label marriageCoupleIncomeSourceLabel;
        private System.Windows.Forms.GroupBox groupBox6;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanCountry;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanNationality;
        private System.Windows.Forms.Panel marriageWomanLocation;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanCommune;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanVoivodship;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanLocality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanPoviat;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanIncomeSource;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanEducation;
        private System.Windows.Forms.DateTimePicker marriageWomanBirthDate;
        private System.Windows.Forms.Label marriageCoupleNationalityLabel;
        private System.Windows.Forms.Label marriageCoupleLocationLabel;
        private System.Windows.Forms.GroupBox groupBox7;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManCountry;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManNationality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManIncomeSource;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManEducation;
        private System.Windows.Forms.DateTimePicker marriageManBirthDate;
        private System.Windows.Forms.Label marriageCoupleEducationLabel;
        private System.Windows.Forms.Label marriageCoupleBirthDateLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox marriageWomanPeselUnknown;
        private System.Windows.Forms.Panel marriageWomanPesel;
        private System.Windows.Forms.TextBox marriageWomanPesel1;
        private FormatNumericUpDown.FormatNumericUpDown marriageWomanPesel2;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanPesel3;
        private System.Windows.Forms.TextBox marriageWomanPesel4;
        private System.Windows.Forms.CheckBox marriageManPeselUnknown;
        private System.Windows.Forms.Panel marriageManPesel;
        private System.Windows.Forms.TextBox marriageManPesel1;
        private FormatNumericUpDown.FormatNumericUpDown marriageManPesel2;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManPesel3;
        private System.Windows.Forms.TextBox marriageManPesel4;
        private System.Windows.Forms.Label marriageCouplePeselLabel;
        private System.Windows.Forms.Label marriageCoupleMaritalStatusLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageWomanMaritalStatus;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManMaritalStatus;
        private System.Windows.Forms.Label marriageCoupleLastMarriageEndYearLabel;
        /// <summary>
        /// Last-marriage end year and which-marriage are MyNumerUpDown fields for both the woman
        /// and the man, and each of the four has its own Unknown CheckBox further down.
        /// </summary>
        private ElleNia.Components.Forms.MyNumerUpDown marriageWomanLastMarriageEndYear;
        private ElleNia.Components.Forms.MyNumerUpDown marriageManLastMarriageEndYear;
        private System.Windows.Forms.Label marriageCoupleWhichMarriageLabel;
        private ElleNia.Components.Forms.MyNumerUpDown marriageWomanWhichMarriage;
        private ElleNia.Components.Forms.MyNumerUpDown marriageManWhichMarriage;
        private System.Windows.Forms.Panel marriageManLocation;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManCommune;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManVoivodship;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManLocality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel marriageManPoviat;
        private System.Windows.Forms.DataGridView marriageDGV;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label deathRegistDateLabel;
        private System.Windows.Forms.DateTimePicker deathRegistDate;
        private System.Windows.Forms.TextBox deathDocNumber;
        private System.Windows.Forms.TextBox deathDocYear;
	    private System.Windows.Forms.TextBox deathDistrict;
        private System.Windows.Forms.Label deathSignatureLabel;
        private System.Windows.Forms.Label deathRegistCountryLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathRegistCountry;
        private System.Windows.Forms.Label deathRegistReasonLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathRegistReason;
        /// <summary>
        /// The death card carries child-related fields (birth plurality and order, weight, length,
        /// pregnancy period, parents' marriage year, mother's birth date) next to adult fields such
        /// as marital status, education and income source. Every MyNumerUpDown among the child
        /// fields, and the marriage year, has its own Unknown CheckBox.
        /// </summary>
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathCardType;
        private System.Windows.Forms.Label deathCardTypeLabel;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label deathDeathDateLabel;
        private System.Windows.Forms.Label deathBirthDateLabel;
        private System.Windows.Forms.CheckBox deathPeselUnknown;
        private System.Windows.Forms.Label deathPeselLabel;
        private System.Windows.Forms.Panel deathPesel;
        private System.Windows.Forms.TextBox deathPesel1;
        private FormatNumericUpDown.FormatNumericUpDown deathPesel2;
        private System.Windows.Forms.TextBox deathPesel4;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathPesel3;
        private System.Windows.Forms.Label deathGenderLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathGender;
        private System.Windows.Forms.Label deathDeathPlaceLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathDeathPlace;
        private System.Windows.Forms.Label deathChildBirthPluralityLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathChildBirthPlurality;
        private System.Windows.Forms.Label deathDeceaseAscertainerLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathDeceaseAscertainer;
        private ElleNia.Components.Forms.MyNumerUpDown deathChildBirthOrder;
        private System.Windows.Forms.Label deathChildWeightLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathChildWeight;
        private System.Windows.Forms.Label deathChildBirthOrderLabel;
        private System.Windows.Forms.Label deathChildLengthLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathChildLength;
        private System.Windows.Forms.Label deathPregnancyPeriodLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathPregnancyPeriod;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathBirthDocOffice;
        private System.Windows.Forms.Label deathBirthDocOfficeLabel;
        private System.Windows.Forms.Label deathBirthDocLabel;
	    private System.Windows.Forms.TextBox deathBirthDocDistrict;
        private System.Windows.Forms.Label deathBirthDocDistrictLabel;
        /// <summary>
        /// The birth-document reference on a death record uses MyNumerUpDown for number and year
        /// but a TextBox for district, the same split as the header search fields. The record's own
        /// signature uses TextBoxes for all three parts.
        /// </summary>
        private ElleNia.Components.Forms.MyNumerUpDown deathBirthDocNumber;
        private ElleNia.Components.Forms.MyNumerUpDown deathBirthDocYear;
        private System.Windows.Forms.Label deathBirthDocNumberLabel;
        private System.Windows.Forms.Label deathBirthDocYearLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathMaritalStatus;
        private System.Windows.Forms.Label deathEducationLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathIncomeSource;
        private System.Windows.Forms.Label deathMaritalStatusLabel;
        private System.Windows.Forms.Label deathIncomeSourceLabel;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathEducation;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label deathLocalityLabel;
        private System.Windows.Forms.Label deathCommuneLabel;
        private System.Windows.Forms.Label deathPoviatLabel;
        private System.Windows.Forms.Label deathVoivodshipLabel;
        private System.Windows.Forms.Label deathCountryLabel;
        private System.Windows.Forms.Label deathLocationLabel;
        private System.Windows.Forms.CheckBox deathLocationUnknown;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathCountry;
        private System.Windows.Forms.Panel deathLocation;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathCommune;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathVoivodship;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathLocality;
        private ElleNia.Components.Forms.ComboBoxWithOutWheel deathPoviat;
        private System.Windows.Forms.Label deathWidowBirthDateLabel;
        private System.Windows.Forms.DateTimePicker deathWidowBirthDate;
        private System.Windows.Forms.Label deathMarriageYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathMarriageYear;
        private System.Windows.Forms.Label deathParentsMarriageYearLabel;
        private ElleNia.Components.Forms.MyNumerUpDown deathParentsMarriageYear;
        private System.Windows.Forms.Label deathChildMotherBirthDateLabel;
        private System.Windows.Forms.DateTimePicker deathChildMotherBirthDate;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Death date and death hour are separate DateTimePicker fields, and so are birth date and
        /// birth hour. Each picker holds a full DateTime, so one moment built from a pair takes the
        /// Date of the date picker and the TimeOfDay of the hour picker; the time part of the first
        /// and the day part of the second do not count.
        /// </summary>
        private System.Windows.Forms.DateTimePicker deathDeathDate;
        private System.Windows.Forms.DateTimePicker deathBirthDate;
        private System.Windows.Forms.DateTimePicker deathBirthHour;
        private System.Windows.Forms.DateTimePicker deathDeathHour;
        private System.Windows.Forms.CheckBox deathPregnancyPeriodUnknown;
        private System.Windows.Forms.CheckBox deathChildLengthUnknown;
        private System.Windows.Forms.CheckBox deathChildWeightUnknown;
        private System.Windows.Forms.CheckBox deathChildBirthOrderUnknown;
        private System.Windows.Forms.Panel deathBirthDocSignature;
        private System.Windows.Forms.CheckBox deathParentsMarriageYearUnknown;
        private System.Windows.Forms.CheckBox deathMarriageYearUnknown;
        private System.Windows.Forms.CheckBox deathBirthExtramarital;
        private System.Windows.Forms.DataGridView deathDGV;
        /// <summary>
        /// Only the marriage PESEL entries have a Foreign CheckBox as well as an Unknown one. The
        /// two are independent and can both be ticked at once, so code reading them has to decide
        /// which one wins.
        /// </summary>
        private System.Windows.Forms.CheckBox marriageWomanPeselForeign;
        private System.Windows.Forms.CheckBox marriageManPeselForeign;
        private System.Windows.Forms.CheckBox marriageWomanLastMarriageEndYearUnknown;
        private System.Windows.Forms.CheckBox marriageManLastMarriageEndYearUnknown;
        private System.Windows.Forms.CheckBox marriageWomanWhichMarriageUnknown;
        private System.Windows.Forms.CheckBox marriageManWhichMarriageUnknown;
        private System.Windows.Forms.CheckBox marriageManLocationUnknown;
        private System.Windows.Forms.CheckBox marriageWomanLocationUnknown;
        private System.Windows.Forms.CheckBox marriageManNationalityUnknown;
        private System.Windows.Forms.CheckBox marriageWomanNationalityUnknown;
        private System.Windows.Forms.Panel birthPluralBirthPanel;
        private System.Windows.Forms.Button birthPrevNextButton;
        /// <summary>
        /// Each record tab's header has a registration-date picker. Like every DateTimePicker here
        /// it always carries a date, unlike the header number and year fields.
        /// </summary>
        private System.Windows.Forms.Label birthHeadRegistDateLabel;
        private System.Windows.Forms.DateTimePicker birthHeadRegistDate;
        private System.Windows.Forms.Label marriageHeadRegistDateLabel;
        private System.Windows.Forms.DateTimePicker marriageHeadRegistDate;
        private System.Windows.Forms.Label deathHeadRegistDateLabel;
        private System.Windows.Forms.DateTimePicker deathHeadRegistDate;

        /// <summary>
        /// There is one SystemProvider TextBox per record tab. It holds free text, and nothing in
        /// the declaration limits it to a set of values.
        /// </summary>
        private System.Windows.Forms.TextBox birthSystemProvider;
        private System.Windows.Forms.TextBox marriageSystemProvider;
        private System.Windows.Forms.TextBox deathSystemProvider;

        /// <summary>
        /// A DataGridViewButtonColumn raises the grid's CellClick and CellContentClick events, not
        /// a Button Click event. An edit or delete press is therefore told apart by the column
        /// index or name, and a click on a header cell arrives with RowIndex -1, which is not a
        /// data row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn birthEditCol;
        private System.Windows.Forms.DataGridViewButtonColumn birthDeleteCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthModifyAuthorCol;
        /// <summary>
        /// The status column and dataGridViewTextBoxColumn1 to 5 break the prefix-plus-Col naming
        /// used by the other columns. Code that finds a column by name has to use these exact
        /// names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewButtonColumn marriageEditCol;
        private System.Windows.Forms.DataGridViewButtonColumn marriageDeleteCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn marriageModifyAuthorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn deathEditCol;
        private System.Windows.Forms.DataGridViewButtonColumn deathDeleteCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn deathModifyAuthorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn reportMarriageEditCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageModifyAuthorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageSendDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportMarriageDescriptionCol;
        private System.Windows.Forms.DataGridViewButtonColumn reportBirthEditCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthModifyAuthorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthSendDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportBirthDescriptionCol;
        private System.Windows.Forms.DataGridViewButtonColumn reportDeathEditCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathOfficeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathDistrictCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathDocYearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathDocNumberCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathSignatureCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathRegistDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathUpdateDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathModifyAuthorCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathSendDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDeathDescriptionCol;
        /// <summary>
        /// These two CheckBox and Label pairs use M_ and K_ prefixes instead of the birth, marriage
        /// and death stems, so a search by stem does not turn them up.
        /// </summary>
        private System.Windows.Forms.CheckBox M_DataUrodzenia_Nieznany;
        private System.Windows.Forms.Label M_Label_Nieznana;
        private System.Windows.Forms.Label K_Label_Nieznana;
        private System.Windows.Forms.CheckBox K_DataUrodzenia_Nieznany;
        /// <summary>
        /// Text boxes over the series part (Pesel2) of each PESEL panel; leaving one puts its three
        /// digits into that part.
        /// </summary>
        private System.Windows.Forms.TextBox birthMotherPesel2Text;
        /// <summary>
        /// There is one Pesel2Text TextBox per PESEL entry, six in all, matching the six
        /// FormatNumericUpDown Pesel2 fields. A TextBox and an up-down control keep separate
        /// values, so the two stay in step only when one is copied into the other.
        /// </summary>
        private System.Windows.Forms.TextBox marriageWomanPesel2Text;
        private System.Windows.Forms.TextBox marriageManPesel2Text;
        private System.Windows.Forms.TextBox deathPesel2Text;
        private System.Windows.Forms.TextBox birthChildPesel2Text;
        private System.Windows.Forms.TextBox birthFatherPesel2Text;
    }
}
