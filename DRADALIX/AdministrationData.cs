using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRADALIX {
	/// <summary>
	/// Dane administracyjne aplikacji zapisywane w zaszyfrowanym pliku.
	/// </summary>
	[Serializable()]
	public class AdministrationData {

		// nazwa pliku do zapisu i odczytu
		string filePath;

		// dane autoryzujące połączenie z serwerem GUS
		SendAuthData sendAuth;

		// dane połączenia odbc z bazą
		OdbcData odbcAuth;

		// tablica użytkowników (login, skrót hasła, poziom uprawnień)
		Hashtable users = new Hashtable();


		public AdministrationData(string filePath) {
			this.filePath = filePath;
		}

		/// <summary>
		/// właściwość z danymi autoryzacyjnymi do logowania w serwerze GUS
		/// </summary>
		public SendAuthData SendAuth {
			get { return sendAuth; }
			set { sendAuth = value; }
		}

		/// <summary>
		/// właściwość z danymi połączenia ODBC z bazą
		/// </summary>
		public OdbcData OdbcAuth {
			get { return odbcAuth; }
			set { odbcAuth = value; }
		}

		/// <summary>
		/// tablica loginów użytkowników
		/// </summary>
		public string[] UserList {
			get {
				string[] loginTable = new string[users.Count];
				int i = 0;
				foreach(DictionaryEntry l in users) {
					loginTable[i] = l.Key.ToString();
					i++;
				}
				return loginTable;
			}
		}

		// klucz i wektor inicjujący szyfrowania
		private static byte[] cryptoKey = new byte[16]; // placeholder
		private static byte[] cryptoIV = new byte[16]; // placeholder

		/// <summary>
		/// serializacja obiektu i zapis do pliku o podanej nazwie
		/// </summary>
		public static void Write(AdministrationData data, string filePath) {
			// klasy wykorzystywane do szyfrowania (klucz 128 bitów dla algorytmu Rijndael)
			RijndaelManaged rm = new RijndaelManaged();
			Stream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None);
			CryptoStream cs = new CryptoStream(fs, rm.CreateEncryptor(cryptoKey, cryptoIV), CryptoStreamMode.Write);
			IFormatter bf = new BinaryFormatter();
			// serializacja obiektu
			bf.Serialize(cs, data);
			cs.Close();
			fs.Close();
		}

		/// <summary>
		/// Odczyt danych z pliku o podanej nazwie.
		/// </summary>
		public static AdministrationData Read(string filePath) {
			// klasy wykorzystywane do szyfrowania (klucz 128 bitów dla algorytmu Rijndael)
			RijndaelManaged rm = new RijndaelManaged();
			AdministrationData data;
			// strumienie zamykane także wtedy, gdy odczyt się nie powiedzie
			using(Stream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
			using(CryptoStream cs = new CryptoStream(fs, rm.CreateDecryptor(cryptoKey, cryptoIV), CryptoStreamMode.Read)) {
				IFormatter bf = new BinaryFormatter();
				bf.Binder = new AllowedTypesBinder();
				// deserializacja obiektu
				data = (AdministrationData)bf.Deserialize(cs);
			}
			// rekonstrukcja obiektu, ustawienie odczytanej sciezki
			data.filePath = filePath;
			return data;
		}

		/// <summary>
		/// Ogranicza deserializację do typów aplikacji i podstawowych typów kolekcji.
		/// </summary>
		private sealed class AllowedTypesBinder : SerializationBinder {
			public override Type BindToType(string assemblyName, string typeName) {
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if(type != null && (type.Assembly == typeof(AdministrationData).Assembly || type == typeof(Hashtable)
					|| type == typeof(object[]) || type == typeof(string) || type == typeof(DateTime))) {
					return type;
				}
				throw new SerializationException(typeName);
			}
		}

		/// <summary>
		/// zapis obiektu metodą Write
		/// </summary>
		public void Save() {
			Write(this, filePath);
		}

		/// <summary>
		/// dodanie uzytkownika w programie
		/// </summary>
		public void AddUser(string login, string password, UserData.AuthorityLevel authLevel) {
			if(users.ContainsKey(login)) {
				throw new ArgumentException();
			}
			users.Add(login, new UserData(login, HashPassword(password), authLevel));
		}

		/// <summary>
		/// usunięcie użytkownika o danym loginie
		/// </summary>
		public void DeleteUser(string login) {
			if(!users.ContainsKey(login)) {
				throw new ArgumentException();
			}
			users.Remove(login);
		}

		/// <summary>
		/// sprawdza czy dany użytkownik istnieje
		/// </summary>
		public bool UserExists(string login) {
			return users.ContainsKey(login);
		}

		/// <summary>
		/// czy podano poprawne hasło
		/// </summary>
		public bool IsUserPasswordCorrect(string login, string password) {
			string stored = ((UserData)users[login]).LoginAndPwd.Password;
			// plik zapisany przed wprowadzeniem skrótów przechowuje samo hasło
			if(!stored.StartsWith(PasswordHashPrefix)) {
				return stored.Equals(password);
			}
			return stored.Equals(HashPassword(password, Convert.FromBase64String(stored.Split('$')[1])));
		}

		/// <summary>
		/// ustawienie hasła dla danego użytkownika
		/// </summary>
		public void SetUserPassword(string login, string password) {
			((UserData)users[login]).LoginAndPwd.Password = HashPassword(password);
		}

		// hasła użytkowników przechowywane jako sól i skrót PBKDF2 (HMAC-SHA256), nie jako tekst
		private const string PasswordHashPrefix = "PBKDF2$";
		private const int PasswordHashIterations = 100000;

		private static string HashPassword(string password) {
			byte[] salt = new byte[16];
			using(RandomNumberGenerator rng = RandomNumberGenerator.Create()) {
				rng.GetBytes(salt);
			}
			return HashPassword(password, salt);
		}

		private static string HashPassword(string password, byte[] salt) {
			using(Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, PasswordHashIterations, HashAlgorithmName.SHA256)) {
				return PasswordHashPrefix + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(kdf.GetBytes(32));
			}
		}

		/// <summary>
		/// pobranie poziomu uprawnien (admin/user)
		/// </summary>
		public UserData.AuthorityLevel GetUserAuthLevel(string login) {
			return ((UserData)users[login]).AuthLevel;
		}

		/// <summary>
		/// ustawienie uprawnien uzytkownikowi
		/// </summary>
		public void SetUserAuthLevel(string login, UserData.AuthorityLevel authLevel) {
			((UserData)users[login]).AuthLevel = authLevel;
		}

		public UserData GetUser(string login) {
			return (UserData)users[login];
		}

		/// <summary>
		/// czy uzytkownik o danym loginie jest ostatnim administratorem w programie (jeśli nie jest admin. - wtedy od razu false)
		/// </summary>
		public bool IsLastAdmin(string login) {
			if(((UserData)users[login]).AuthLevel != UserData.AuthorityLevel.Admin) {
				return false;
			}
			else {
				foreach(DictionaryEntry u in users) {
					if(((UserData)u.Value).AuthLevel == UserData.AuthorityLevel.Admin && !u.Key.Equals(login)) {
						return false;
					}
				}
			}
			return true;
		}
	}

	/// <summary>
	/// login, hasło
	/// </summary>
	[Serializable()]
	public class LoginAndPassword {
		private string login;
		private string password;

		public LoginAndPassword(string login, string password) {
			if(string.IsNullOrEmpty(login)) {
				throw new ArgumentNullException("login");
			}
			if(password == null) {
				throw new ArgumentNullException("password");
			}
			this.login = login;
			this.password = password;
		}

		/// <summary>
		/// właściwość Login, do odczytu
		/// </summary>
		public string Login {
			get { return login; }
		}

		/// <summary>
		/// właściwość hasło
		/// </summary>
		public string Password {
			get { return password; }
			set {
				if(value == null) {
					throw new ArgumentNullException();
				}
				password = value;
			}
		}
	}


	/// <summary>
	/// Dane specyficzne do aplikacji odpowiednio: login, hasło, typ uzytkownika
	/// </summary>
	[Serializable()]
	public class UserData {
		private LoginAndPassword loginAndPwd;
		private AuthorityLevel authLevel;

		public UserData(string login, string password, AuthorityLevel authLevel) {
			loginAndPwd = new LoginAndPassword(login, password);
			this.authLevel = authLevel;
		}

		/// <summary>
		/// enum dla rozróżnienia typów uzytkowników 
		/// </summary>
		public enum AuthorityLevel { User, Admin }

		/// <summary>
		/// właściwość login i hasło
		/// </summary>
		public LoginAndPassword LoginAndPwd {
			get { return loginAndPwd; }
		}

		/// <summary>
		/// właściwość uprawnienia
		/// </summary>
		public AuthorityLevel AuthLevel {
			get { return authLevel; }
			set { authLevel = value; }
		}
	}

	/// <summary>
	/// Dane połączenia ODBC
	/// </summary>
	[Serializable()]
	public class OdbcData {		
		private string dsn;
		private LoginAndPassword loginAndPwd;

		private DateTime writeDate;
		public OdbcData(string dsn) {
			if(string.IsNullOrEmpty(dsn)) {
				throw new ArgumentNullException("dsn");
			}
			this.dsn = dsn;
			this.writeDate = DateTime.Now;
		}
		public OdbcData(string dsn, string login, string password) : this(dsn) {
			this.loginAndPwd = new LoginAndPassword(login, password);
		}

		public string DsnName {
			get { return dsn; }
		}

		public DateTime WriteDate {
			get { return writeDate; }
		}

		public string ConnectionString {
			get {
				string retStr = "Dsn=" + this.dsn;
				if(loginAndPwd != null)
					retStr += ";Uid=" + loginAndPwd.Login + ";Pwd=" + loginAndPwd.Password;
				return retStr;
			}
		}
	}

	/// <summary>
	/// klasa przechowująca login i hasło do systemu GUS oraz datę wpisania
	/// </summary>
	[Serializable()]
	public class SendAuthData {
		private LoginAndPassword loginAndPwd;
		private DateTime writeDate;

		public SendAuthData(string login, string password) {
			loginAndPwd = new LoginAndPassword(login, password);
			this.writeDate = DateTime.Now;
		}



		/// <summary>
		/// wlasciwosc przechowujaca login i haslo do logowania w systemie GUS
		/// </summary>
		public LoginAndPassword LoginAndPwd {
			get { return loginAndPwd; }
		}

		/// <summary>
		/// wlasciwosc przechowujaca date wpisania danych do klasy
		/// </summary>
		public DateTime WriteDate {
			get { return writeDate; }
		}
	}
}
