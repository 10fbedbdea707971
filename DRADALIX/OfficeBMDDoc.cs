using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Odbc;
using System.Xml;

namespace DRADALIX
{
    /// <summary>
    /// Karta statystyczna urzędu stanu cywilnego (urodzenie, małżeństwo, zgon): klucz idusc, dz, rk, nr,
    /// dane rejestracji, błędy walidacji, zapis w bazie, dziennik wysyłki i dokument XML.
    /// </summary>
    public abstract class OfficeBMDDoc
    {
        /// <summary>
        /// Zamienia nazwę dostawcy systemu zapisaną w karcie na nazwę tego programu (Form1.GetSystemProvider).
        /// </summary>
        public delegate string SystemProviderConverter(string otherProvider);

        /// <summary>
        /// Składa komunikaty błędów karty danego typu (Form1.GetErrorMessages).
        /// </summary>
        public delegate string ErrorMessagesGetter(Collection<ErrorMessage> errors, Type docType);

        protected const string DATE_FORMAT = "yyyy-MM-dd";
        private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        protected const string HOUR_FORMAT = "HH:mm";

        private const string SELECT_COMMAND = "SELECT * FROM {0} WHERE idusc=? AND dz=? AND rk=? AND nr=?";
        private const string DELETE_COMMAND = "DELETE FROM {0} WHERE idusc=? AND dz=? AND rk=? AND nr=?";
        private const string KEYS_SELECT_COMMAND = "SELECT idusc,dz,rk,nr,dzpl,data_rej,idmr_kiedys,idmr_kto,status_dok FROM {0} WHERE {1} ORDER BY idusc,dz,rk,nr";
        private const string STATUS_COMMAND = "UPDATE {0} SET status_dok=? WHERE idusc=? AND dz=? AND rk=? AND nr=?";
        private const string LOG_COMMAND = "INSERT INTO gus_dradalix2_log (rodz_aktu,idusc,dz,rk,nr,dzpl,data_rej,idmr_kiedys,idmr_kto,idout_kiedys,opis,status) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";

        private readonly Collection<ErrorMessage> errors = new Collection<ErrorMessage>();
        private readonly Collection<ErrorMessage> acceptableErrors = new Collection<ErrorMessage>();
        private readonly Collection<ErrorMessage> corrections = new Collection<ErrorMessage>();

        protected OfficeBMDDoc(IDictionaries dict, OfficeBMD office, District district, int docYear, int docNumber,
            string systemProvider, int version, string userId, DateTime? registDate, DateTime modifyDate,
            IDictionaryElement registReason, Location.Country registCountry)
        {
            if (office == null) throw new ArgumentNullException("office");
            if (district == null) throw new ArgumentNullException("district");
            Dictionaries = dict;
            Office = office;
            District = district;
            DocYear = docYear;
            DocNumber = docNumber;
            SystemProvider = systemProvider;
            Version = version;
            UserId = userId;
            RegistDate = registDate;
            ModifyDate = modifyDate;
            RegistReason = registReason;
            RegistCountry = registCountry;
        }

        #region Properties

        protected IDictionaries Dictionaries { get; private set; }
        public OfficeBMD Office { get; private set; }
        public District District { get; private set; }
        public int DocYear { get; private set; }
        public int DocNumber { get; private set; }
        public string SystemProvider { get; set; }
        public int Version { get; private set; }
        public string UserId { get; set; }
        public DateTime? RegistDate { get; private set; }
        public DateTime ModifyDate { get; set; }
        public IDictionaryElement RegistReason { get; private set; }
        public Location.Country RegistCountry { get; private set; }

        /// <summary>
        /// Błędy blokujące: karta zapisana z nimi ma status 2 i nie jest wysyłana.
        /// </summary>
        public Collection<ErrorMessage> Errors
        {
            get { return errors; }
        }

        /// <summary>
        /// Błędy uznaniowe: użytkownik może zapisać kartę mimo nich.
        /// </summary>
        public Collection<ErrorMessage> AcceptableErrors
        {
            get { return acceptableErrors; }
        }

        /// <summary>
        /// Korekty wykonane automatycznie.
        /// </summary>
        public Collection<ErrorMessage> Corrections
        {
            get { return corrections; }
        }

        /// <summary>
        /// Karta jako dokument XML wysyłany do GUS.
        /// </summary>
        public XmlDocument XmlDocument
        {
            get
            {
                XmlDocument xml = new XmlDocument();
                XmlElement root = xml.CreateElement(XmlRootName);
                xml.AppendChild(root);
                AppendElement(root, "idusc", Office.Symbol);
                AppendElement(root, "sygnatura", DocNumber + "/" + DocYear + "/" + District.Text);
                AppendElement(root, "dz", District.Name);
                AppendElement(root, "rk", DocYear.ToString());
                AppendElement(root, "nr", DocNumber.ToString());
                AppendElement(root, "data_rej", RegistDate.HasValue ? RegistDate.Value.ToString(DATE_FORMAT) : null);
                AppendElement(root, "dostawca", SystemProvider);
                foreach (KeyValuePair<string, string> field in GetFieldValues())
                    AppendElement(root, field.Key, field.Value);
                return xml;
            }
        }

        #endregion

        #region Abstract members

        /// <summary>
        /// Tabela kart danego rodzaju (gus_u, gus_m, gus_z).
        /// </summary>
        protected abstract string TableName { get; }

        /// <summary>
        /// Rodzaj aktu w dzienniku wysyłki (U, M, Z).
        /// </summary>
        protected abstract string DocType { get; }

        /// <summary>
        /// Nazwa elementu głównego dokumentu XML.
        /// </summary>
        protected abstract string XmlRootName { get; }

        /// <summary>
        /// Pola karty (kolumna, wartość tak, jak zapisuje ją baza; null dla NULL), poza kluczem i danymi rejestracji.
        /// </summary>
        protected abstract IList<KeyValuePair<string, string>> GetFieldValues();

        #endregion

        #region Validation helpers

        protected void AddError(string fieldName, string message)
        {
            errors.Add(new ErrorMessage(fieldName, message));
        }

        protected void AddAcceptableError(string fieldName, string message)
        {
            acceptableErrors.Add(new ErrorMessage(fieldName, message));
        }

        protected static bool HasCode(IDictionaryElement element, string code)
        {
            return element != null && element.Code.Equals(code);
        }

        /// <summary>
        /// Kod pozycji słownika tak, jak zapisuje go baza; null dla braku pozycji.
        /// </summary>
        protected static string Code(IDictionaryElement element)
        {
            return element == null ? null : element.Code;
        }

        /// <summary>
        /// Liczba pełnych lat między datami (wiek w dniu <paramref name="to"/>).
        /// </summary>
        public static int YearsBetween(DateTime from, DateTime to)
        {
            int years = to.Year - from.Year;
            if (to.Month < from.Month || (to.Month == from.Month && to.Day < from.Day))
                years--;
            return years;
        }

        #endregion

        #region Database

        /// <summary>
        /// Zapisuje kartę (wstawia lub zastępuje wiersz o tym samym kluczu) ze statusem 1 (poprawna) lub 2 (błędy).
        /// </summary>
        public void InsertOrUpdateDataInDb(IDatabase db)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            values.Add(new KeyValuePair<string, string>("dzpl", District.Text));
            values.Add(new KeyValuePair<string, string>("data_rej", RegistDate.HasValue ? RegistDate.Value.ToString(DATE_FORMAT) : null));
            values.Add(new KeyValuePair<string, string>("dostawca", SystemProvider));
            values.AddRange(GetFieldValues());
            string columns = "idusc,dz,rk,nr,idmr_kiedys,idmr_kto,status_dok";
            string marks = "?,?,?,?,?,?,?";
            List<OdbcParameter> parameters = new List<OdbcParameter>(KeyParameters(Office.Symbol, District.Name, DocYear, DocNumber));
            parameters.Add(Parameter(ModifyDate.ToString(DATE_TIME_FORMAT)));
            parameters.Add(Parameter(UserId));
            parameters.Add(Parameter(errors.Count > 0 ? "2" : "1"));
            foreach (KeyValuePair<string, string> value in values)
            {
                columns += "," + value.Key;
                marks += ",?";
                parameters.Add(Parameter(value.Value));
            }
            db.ExecuteCommand(string.Format(DELETE_COMMAND, TableName), KeyParameters(Office.Symbol, District.Name, DocYear, DocNumber));
            db.ExecuteCommand("INSERT INTO " + TableName + " (" + columns + ") VALUES (" + marks + ")", parameters.ToArray());
        }

        /// <summary>
        /// Dopisuje odpowiedź GUS do dziennika wysyłki i ustawia status karty: 3 (status 1, zaakceptowana) lub 4 (odrzucona).
        /// </summary>
        public void WriteLog(IDatabase db, int status, string text)
        {
            List<OdbcParameter> parameters = new List<OdbcParameter>();
            parameters.Add(Parameter(DocType));
            parameters.AddRange(KeyParameters(Office.Symbol, District.Name, DocYear, DocNumber));
            parameters.AddRange(new OdbcParameter[] {
                Parameter(District.Text), Parameter(RegistDate.HasValue ? RegistDate.Value.ToString(DATE_FORMAT) : null),
                Parameter(ModifyDate.ToString(DATE_TIME_FORMAT)), Parameter(UserId),
                Parameter(DateTime.Now.ToString(DATE_TIME_FORMAT)), Parameter(text), Parameter(status.ToString()) });
            db.ExecuteCommand(LOG_COMMAND, parameters.ToArray());
            parameters.Clear();
            parameters.Add(Parameter(status == 1 ? "3" : "4"));
            parameters.AddRange(KeyParameters(Office.Symbol, District.Name, DocYear, DocNumber));
            db.ExecuteCommand(string.Format(STATUS_COMMAND, TableName), parameters.ToArray());
        }

        /// <summary>
        /// Usuwa kartę z bazy (jej wiersze w dzienniku wysyłki zostają).
        /// </summary>
        public void DeleteDataFromDb(IDatabase db, IDictionaries dict)
        {
            DeleteDataFromDb(db, TableName, Office.Symbol, District.Name, DocYear, DocNumber);
        }

        /// <summary>
        /// Usuwa kartę o kluczu z wiersza listy kart (idusc, dz, rk, nr); zwraca liczbę usuniętych wierszy.
        /// </summary>
        protected static int DeleteDataFromDb(IDatabase db, string tableName, object office, object district, object docYear, object docNumber)
        {
            return db.ExecuteCommand(string.Format(DELETE_COMMAND, tableName), KeyParameters(office, district, docYear, docNumber));
        }

        /// <summary>
        /// Wiersz karty o podanym kluczu.
        /// </summary>
        /// <exception cref="RowNotInTableException">Karty nie ma w bazie.</exception>
        protected static DataRow SelectRow(IDatabase db, string tableName, OfficeBMD office, District district, int docYear, int docNumber)
        {
            DataTable table = db.GetTable(string.Format(SELECT_COMMAND, tableName), KeyParameters(office.Symbol, district.Name, docYear, docNumber));
            if (table.Rows.Count == 0)
                throw new RowNotInTableException();
            return table.Rows[0];
        }

        /// <summary>
        /// Klucze kart niezwalidowanych (status inny niż 1-4).
        /// </summary>
        protected static DataTable GetUnvalidatedDocs(IDatabase db, string tableName)
        {
            return db.GetTable(string.Format(KEYS_SELECT_COMMAND, tableName, "status_dok IS NULL OR status_dok NOT IN ('1','2','3','4')"));
        }

        /// <summary>
        /// Klucze kart poprawnych, gotowych do wysyłki (status 1).
        /// </summary>
        protected static DataTable GetDataToSend(IDatabase db, string tableName)
        {
            return db.GetTable(string.Format(KEYS_SELECT_COMMAND, tableName, "status_dok='1'"));
        }

        /// <summary>
        /// Urząd i dzielnica karty z wiersza kluczy; dzielnica spoza tabeli dzieln jest dopisywana.
        /// </summary>
        protected static District GetDistrict(DataRow row, IDatabase db, out int addingDistrict)
        {
            addingDistrict = 0;
            string name = row["dz"].ToString();
            District district = District.GetDistrict(db, name);
            if (district == null)
            {
                string text = row["dzpl"] == DBNull.Value || string.IsNullOrEmpty(row["dzpl"].ToString().Trim()) ? name : row["dzpl"].ToString();
                District.Add(db, text);
                addingDistrict = 1;
                district = District.GetDistrict(db, District.GetName(text));
            }
            return district;
        }

        /// <summary>
        /// Wczytuje kartę wskazaną wierszem kluczy, ustawia dostawcę systemu i użytkownika, zapisuje ją ze statusem
        /// 1 lub 2. Zwraca false, gdy karty nie da się odczytać (pozostaje niezwalidowana).
        /// </summary>
        protected static bool ValidateDoc(DataRow row, IDatabase db, SystemProviderConverter getProviderFunc, string userId,
            out bool correct, ErrorMessagesGetter getErrorMsg, out int addingDistrict, Func<District, OfficeBMDDoc> read)
        {
            correct = false;
            addingDistrict = 0;
            OfficeBMDDoc doc;
            try
            {
                District district = GetDistrict(row, db, out addingDistrict);
                doc = read(district);
            }
            catch (Exception ex)
            {
                if (ex is Database.DbException || ex is RowNotInTableException || ex is ArgumentException
                    || ex is FormatException || ex is InvalidCastException || ex is NullReferenceException)
                    return false;
                throw;
            }
            doc.SystemProvider = getProviderFunc(doc.SystemProvider);
            doc.UserId = userId;
            doc.ModifyDate = DateTime.Now;
            doc.InsertOrUpdateDataInDb(db);
            correct = doc.Errors.Count == 0;
            if (!correct && getErrorMsg != null)
                new MessageFile(DRADALIX.Properties.Settings.Default.LogDir + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + "_gus_dradalix2.log")
                    .Write("Karta " + doc.DocNumber + "/" + doc.DocYear + "/" + doc.District.Text + " zawiera błędy:" + Environment.NewLine + getErrorMsg(doc.Errors, doc.GetType()));
            return true;
        }

        /// <summary>
        /// Parametry klucza karty: idusc, dz, rk, nr.
        /// </summary>
        private static OdbcParameter[] KeyParameters(object office, object district, object docYear, object docNumber)
        {
            return new OdbcParameter[] {
                Parameter(Convert.ToString(office)), Parameter(Convert.ToString(district)),
                new OdbcParameter("rk", OdbcType.Int) { Value = Convert.ToInt32(docYear) }, new OdbcParameter("nr", OdbcType.Int) { Value = Convert.ToInt32(docNumber) } };
        }

        protected static OdbcParameter Parameter(string value)
        {
            return new OdbcParameter(null, OdbcType.NVarChar) { Value = (object)value ?? DBNull.Value };
        }

        #endregion

        private static void AppendElement(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            if (value != null)
                element.InnerText = value;
            parent.AppendChild(element);
        }
    }
}
