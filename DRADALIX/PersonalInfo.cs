using System;

namespace DRADALIX {
	/// <summary>
	/// Podstawowe informacje personalne.
	/// </summary>
	public class PersonalInfo {
		
		public Pesel PersonPesel { get; set; }
		public UnknownObject<DateTime?> BirthDate { get; set; }
		public DateTime? DeathDate { get; set; }
		public IDictionaryElement Gender { get; set; }
		public IDictionaryElement MaritalStatus { get; set; }
		public IDictionaryElement Education { get; set; }
		public IDictionaryElement IncomeSource { get; set; }
		public LocationInfo LocationInfo { get; set; }
		public Location.Country Nationality { get; set; }

		/// <summary>
		/// Numer PESEL.
		/// </summary>
		public class Pesel {

			#region Zmienne

			private bool isUnknown, isForeign; // PESEL nieznany (NNNNNNNNNNN), PESEL cudzoziemca (ZZZZZZZZZZZ)
			private string birthDate; // RRMMDD
			private string series;
			private char gender; // Cyfra płci: nieparzysta dla mężczyzn, parzysta dla kobiet
			private char controlCode;

			#endregion

			#region Konstruktory

			/// <summary>
			/// Tworzy obiekt reprezentujący podany prawidłowy, istniejący PESEL (pełny, podano wszystkie informacje).
			/// </summary>
			/// <exception cref="ArgumentNullException">Argumenty nie mogą być nullami.</exception>
			/// <exception cref="ArgumentException">Niepoprawny argument lub zestaw argumentów.</exception>
			public Pesel(string birthDate, string series, char gender, char controlCode) {
				CheckBirthDate(birthDate);
				CheckSeries(series);
				if(char.IsDigit(gender) == false) {
					throw new ArgumentException("gender");
				}
				if(char.IsDigit(controlCode) == false) {
					throw new ArgumentException("controlCode");
				}
				// This runs only after all four parts are checked as digits, because
				// GetControlCode does not check its characters.
				char controlChar = GetControlCode(birthDate, series, gender);
				if(controlCode.Equals(controlChar) == false) {
					throw new ArgumentException("controlCode");
				}
				this.birthDate = birthDate;
				this.series = series;
				this.gender = gender;
				this.controlCode = controlCode;
				this.isUnknown = false;
				this.isForeign = false;
			}

			/// <summary>
			/// Tworzy obiekt pustego PESEL.
			/// Pusty PESEL oznacza brak PESELu.
			/// </summary>
			public Pesel() {
				// The date, series and digit fields stay unset, and ToString returns the marker
				// instead.
				this.isUnknown = true;
				this.isForeign = false;
			}

			/// <summary>
			/// Tworzy obiekt reprezentujący PESEL cudzoziemca lub obcokrajowca.
			/// </summary>
			public Pesel(bool isForeign) {
				this.isForeign = isForeign;
				// Passing false gives an unknown PESEL, not a normal one, so exactly one of the
				// two flags is set.
				this.isUnknown = !isForeign;
			}

			#endregion

			#region Właściwości

			public static string[] ManGenderCodes {
				get { return MAN_GENDER_CODES; }
			}

			public static string[] WomanGenderCodes {
				get { return WOMAN_GENDER_CODES; }
			}

			public string BirthDate {
				get { return this.birthDate; }
			}

			public string Series {
				get { return this.series; }
			}

			/// <summary>
			/// Cyfra płci.
			/// </summary>
			public char Gender {
				get { return this.gender; }
			}

			public char ControlCode {
				get { return this.controlCode; }
			}

			/// <summary>
			/// Zwraca, czy PESEL jest pusty.
			/// </summary>
			public bool IsUnknown {
				get { return this.isUnknown; }
			}

			/// <summary>
			/// Zwraca, czy PESEL jest cudzoziemca lub obcokrajowca.
			/// </summary>
			public bool IsForeign {
				get { return this.isForeign; }
			}

			/// <summary>
			/// Zwraca, czy PESEL należy do mężczyzny.
			/// </summary>
			public bool IsMan {
				get {
					// Unknown and foreign PESELs are neither man nor woman.
					if(this.isUnknown == true || this.isForeign == true)
						return false;
					switch(gender) {
						case '1':
						case '3':
						case '5':
						case '7':
						case '9':
							return true;
						default:
							return false;
					}
				}
			}

			/// <summary>
			/// Zwraca, czy PESEL należy do kobiety.
			/// </summary>
			public bool IsWoman {
				get {
					if(this.isUnknown == true || this.isForeign == true)
						return false;
					switch(gender) {
						case '0':
						case '2':
						case '4':
						case '6':
						case '8':
							return true;
						default:
							return false;
					}
				}
			}

			#endregion

			#region Metody statyczne

			/// <summary>
			/// Zwraca odpowiednik wartości całkowitej dla znaku.
			/// </summary>
			/// <param name="c">Znak dla którego nastąpi konwersja.</param>
			private static int CharToInt(char c) {
				// This assumes a digit character. Any other character gives a value outside 0..9
				// without an error.
				return Convert.ToInt32(c) - Convert.ToInt32('0');
			}

			/// <summary>
			/// Zwraca znak odpowiadający wartości całkowitej.
			/// </summary>
			/// <param name="n">Wartość całkowita dla której nastąpi konwersja.</param>
			private static char IntToChar(int n) {
				if(n < 0 || n > 9)
					throw new ArgumentOutOfRangeException("n");
				return Convert.ToChar(n + Convert.ToInt32('0'));
			}

			/// <summary>
			/// Sprawdza, czy dostarczona data urodzenia jest prawidłowa.
			/// </summary>
			private static void CheckBirthDate(string birthDate) {
				if(string.IsNullOrEmpty(birthDate) == true) {
					throw new ArgumentNullException("birthDate");
				}
				if(birthDate.Length != 6) {
					throw new ArgumentException("birthDate");
				}
				foreach(char c in birthDate) {
					if(char.IsDigit(c) == false) {
						throw new ArgumentException("birthDate");
					}
				}
				int year = Convert.ToInt32(birthDate.Substring(0, 2));
				int month = Convert.ToInt32(birthDate.Substring(2, 2));
				int day = Convert.ToInt32(birthDate.Substring(4, 2));
				int actualYear, actualMonth;
				// The month field also encodes the century. Adding 80 means the 1800s, 0 the
				// 1900s, 20 the 2000s, 40 the 2100s and 60 the 2200s. The checks must run from the
				// highest offset down, or a month such as 85 would match an earlier branch. For
				// example, "052312" decodes to 12 March 2005.
				if(month >= 80) {
					actualYear = 1800 + year;
					actualMonth = month - 80;
				}
				else if(month >= 60) {
					actualYear = 2200 + year;
					actualMonth = month - 60;
				}
				else if(month >= 40) {
					actualYear = 2100 + year;
					actualMonth = month - 40;
				}
				else if(month >= 20) {
					actualYear = 2000 + year;
					actualMonth = month - 20;
				}
				else {
					actualYear = 1900 + year;
					actualMonth = month;
				}
				// DateTime rejects day or month values that do not exist, such as month 0 or 30
				// February. The error is rethrown as ArgumentException so callers catch one type.
				try {
					new DateTime(actualYear, actualMonth, day);
				}
				catch(ArgumentOutOfRangeException) {
					throw new ArgumentException("birthDate");
				}
			}

			/// <summary>
			/// Sprawdza, czy dostarczona seria jest prawidłowa.
			/// </summary>
			private static void CheckSeries(string series) {
				if(string.IsNullOrEmpty(series) == true) {
					throw new ArgumentNullException("series");
				}
				if(series.Length != 3) {
					throw new ArgumentException("series");
				}
				foreach(char c in series) {
					if(char.IsDigit(c) == false) {
						throw new ArgumentException("series");
					}
				}
			}

			/// <summary>
			/// Zwraca obiekt opakowujący PESEL odczytany z bazy danych.
			/// </summary>
			public static Pesel ParseDb(object o) {
				if(o == null || o.Equals(DBNull.Value) == true) {
					// Sytuacja niemożliwa, ale na wszelki wypadek
					return null;
				}
				string s = o.ToString();
				if(s == null || s.Length != 11) {
					return null;
				}
				// Marker comparison ignores case.
				if(s.ToUpper().Equals("NNNNNNNNNNN") == true) {
					// PESEL pusty
					return new Pesel();
				}
				else if(s.ToUpper().Equals("ZZZZZZZZZZZ") == true) {
					// PESEL cudzoziemca
					return new Pesel(true);
				}
				// Obiekt opakowujący prawdziwy, normalny PESEL
				try {
					// This splits the text as date (6), series (3), gender digit (1) and control
					// digit (1).
					return new Pesel(s.Substring(0, 6), s.Substring(6, 3), s[9], s[10]);
				}
				catch(ArgumentException) {
					// Invalid content returns null, just like a database null or a wrong length.
					return null;
				}
			}

			public static string GetDbStr(Pesel p) {
				// Null becomes an unquoted SQL NULL. Any other value is quoted from its
				// 11-character ToString.
				if(p == null) return "NULL";
				return "'" + p + "'";
			}

			/// <summary>
			/// Zwraca datę urodzenia.
			/// </summary>
			/// <param name="birthDate">Data urodzenia.</param>
			public static string GetBirthDate(DateTime birthDate) {
				// This range covers exactly the five centuries the month offset can encode.
				if(birthDate.Year < 1800 || birthDate.Year >= 2300) {
					throw new ArgumentOutOfRangeException("birthDate");
				}
				int cent;
				if(birthDate.Year < 1900)
					cent = 80;
				else if(birthDate.Year < 2000)
					cent = 0;
				else if(birthDate.Year < 2100)
					cent = 20;
				else if(birthDate.Year < 2200)
					cent = 40;
				else
					cent = 60;
				// For example, 12 March 2005 gives "052312".
				return string.Format("{0:00}{1:00}{2:00}", birthDate.Year % 100, birthDate.Month + cent, birthDate.Day);
			}

			/// <summary>
			/// Określa cyfrę kontrolną.
			/// </summary>
			/// <param name="birthDate">Data urodzenia (RRMMDD).</param>
			/// <param name="gender">Cyfra kodująca płeć.</param>
			public static char GetControlCode(string birthDate, string series, char gender) {
				if(birthDate == null)
					throw new ArgumentNullException("birthDate");
				if(birthDate.Length != 6)
					throw new ArgumentException("birthDate");
				if(series == null)
					throw new ArgumentNullException("series");
				if(series.Length != 3)
					throw new ArgumentException("series");
				// Weights repeat 1, 3, 7, 9 over the first ten digits, and only the last digit of
				// the sum is kept. For example, a weighted sum of 113 gives 3, so the control
				// digit is 7.
				int sum = (CharToInt(birthDate[0]) + CharToInt(birthDate[1]) * 3 +
					CharToInt(birthDate[2]) * 7 + CharToInt(birthDate[3]) * 9 +
					CharToInt(birthDate[4]) + CharToInt(birthDate[5]) * 3 +
					CharToInt(series[0]) * 7 + CharToInt(series[1]) * 9 +
					CharToInt(series[2]) + CharToInt(gender) * 3) % 10;
				// The outer modulo maps a sum of 0 to control digit 0 rather than 10, which
				// IntToChar would reject.
				return IntToChar((10 - sum) % 10);
			}

			#endregion

			#region Metody

			/// <summary>
			/// Zwraca, czy data urodzenia w PESELu jest identyczna z podaną.
			/// </summary>
			/// <param name="d">Data urodzenia.</param>
			public bool DateFits(DateTime d) {
				// Short-circuiting means GetBirthDate, which throws outside 1800–2299, is called
				// only for a normal PESEL.
				return this.IsUnknown == false && this.IsForeign == false && this.birthDate.Equals(GetBirthDate(d));
			}

			/// <summary>
			/// Zwraca, czy płeć w PESELu jest identyczna z podaną.
			/// </summary>
			/// <param name="gender">Cyfra określająca płeć.</param>
			/// <exception cref="ArgumentNullException">Argument nie może być nullem.</exception>
			/// <exception cref="ArgumentException">Argument musi mieć jeden znak.</exception>
			public bool GenderFits(string gender) {
				// The argument is validated before the unknown and foreign checks, so a bad
				// argument throws even for those PESELs.
				if(string.IsNullOrEmpty(gender) == true)
					throw new ArgumentNullException("gender");
				if(gender.Length != 1)
					throw new ArgumentException("gender");
				return this.IsUnknown == false && this.IsForeign == false && this.gender.Equals(gender[0]);
			}

			/// <summary>
			/// 11 znaków.
			/// </summary>
			public override string ToString() {
				if(this.isUnknown == true) {
					return "NNNNNNNNNNN";
				}
				else if(this.isForeign == true) {
					return "ZZZZZZZZZZZ";
				}
				// Each part has a fixed length, giving 11 characters.
				return this.birthDate + this.series + this.gender + this.controlCode;
			}

			#endregion

			#region Stałe

			private static readonly string[] MAN_GENDER_CODES = new string[] { "1", "3", "5", "7", "9" };
			private static readonly string[] WOMAN_GENDER_CODES = new string[] { "0", "2", "4", "6", "8" };

			#endregion
		}
	}
}
