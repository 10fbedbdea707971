/*
 * Loads coded lookup lists (a code plus a display name) from the database and serves them by list
 * name. The constructor runs one query per list group through IDatabase.GetTables and turns each
 * result into a private Dictionary of DictionaryElement values. It then adds three fixed lists
 * built in code and stores everything in a static table shared by every instance. GetElements and
 * GetElement look lists up by name, and IDictionaryElement.GetDbStr renders an element's code as
 * an SQL literal.
 */
using System;
using System.Collections;
using System.Data;

namespace DRADALIX
{
    public abstract class IDictionaryElement
    {
        public abstract string Code { get; }
        
        /// <summary>
        /// Returns the text NULL for a null element, otherwise the code in single quotes with each
        /// quote doubled, so a code O'B becomes 'O''B'.
        /// </summary>
        public static string GetDbStr(IDictionaryElement elem)
        {
            if (elem == null) return "NULL";
            else return "'" + (elem.Code ?? string.Empty).Replace("'", "''") + "'";
        }
    }
    
    public class Dictionaries : IDictionaries
    {
        /// <summary>
        /// {0} is filled with the numeric group id of each list; rows come back ordered by
        /// kod_nume, and that order becomes the element order.
        /// </summary>
        private const string SELECT_COMMAND = "SELECT kod_znak, nazwa FROM kody WHERE grupa={0} ORDER BY kod_nume";
        /// <summary>
        /// Static, so each construction replaces the lists for all instances; until one
        /// Dictionaries has been built it is null and the lookup methods fail on ContainsKey.
        /// </summary>
        private static Hashtable dictionaries;
        
        public Dictionaries(IDatabase db)
        {
            string[][] kody = new string[][] {
                new string[] { "BirthIncomeSource", String.Format(SELECT_COMMAND, 1000) },
                new string[] { "Education", String.Format(SELECT_COMMAND, 1003) },
                new string[] { "BirthWomanMaritalStatus", String.Format(SELECT_COMMAND, 1006) },
                new string[] { "BirthManMaritalStatus", String.Format(SELECT_COMMAND, 1007) },
                new string[] { "RegistReason", String.Format(SELECT_COMMAND, 1009) },
                new string[] { "Liveliness", String.Format(SELECT_COMMAND, 1012) },
                new string[] { "Plurality", String.Format(SELECT_COMMAND, 1013) },
                new string[] { "BirthPlace", String.Format(SELECT_COMMAND, 1014) },
                new string[] { "EmbryoDeath", String.Format(SELECT_COMMAND, 1015) },
                new string[] { "ChildGender", String.Format(SELECT_COMMAND, 1016) },
                new string[] { "Faith", String.Format(SELECT_COMMAND, 1002) },
                new string[] { "MarriageManMaritalStatus", String.Format(SELECT_COMMAND, 1004) },
                new string[] { "MarriageWomanMaritalStatus", String.Format(SELECT_COMMAND, 1005) },
                new string[] { "MarriageIncomeSource", String.Format(SELECT_COMMAND, 1010) },
                new string[] { "DeathCardType", String.Format(SELECT_COMMAND, 1017) },
                new string[] { "Gender", String.Format(SELECT_COMMAND, 1018) },
                new string[] { "DeathPlace", String.Format(SELECT_COMMAND, 1019) },
                new string[] { "DeceaseAscertainer", String.Format(SELECT_COMMAND, 1020) },
                new string[] { "DeathIncomeSource", String.Format(SELECT_COMMAND, 1011) },
                new string[] { "DeathMaritalStatus", String.Format(SELECT_COMMAND, 1008) },
                new string[] { "DeathPlurality", String.Format(SELECT_COMMAND, 1021) },
            };
            // Queries are passed in the same order as kody, and the loop below pairs table dt[i]
            // with list name kody[i][0] by that index.
            string[] komendy = new string[kody.Length];
            for (int i = 0; i < komendy.Length; ++i) komendy[i] = kody[i][1];
            DataTable[] dt = db.GetTables(komendy);
            Hashtable ht = new Hashtable();
            for (int i = 0; i < kody.Length; ++i)
                {
                    DataTable t = dt[i];
                    // A list with no rows aborts construction with an exception naming the list.
                    if (t.Rows.Count == 0) throw new NullReferenceException("Brak słownika '" + kody[i][0] + "'.");
                    Dictionary d = new Dictionary(t.Rows.Count);
                    for (int j = 0; j < t.Rows.Count; ++j)
                        {
                            // A row with an empty code, a blank name or a code already used
                            // earlier in the same list makes this throw, which also aborts
                            // construction.
                            d.SetElementAtIndex(j, Convert.ToString(t.Rows[j]["kod_znak"]), Convert.ToString(t.Rows[j]["nazwa"]));
                        }
                    ht.Add(kody[i][0], d);
                }
            // Assigned before the fixed lists are added, so they go into the same shared table;
            // the Add calls would throw if a queried list had the same name.
            dictionaries = ht;
            // These three lists do not come from the database; their entries are fixed here.
            Dictionary DeathCause = new Dictionary(1);
            DeathCause.SetElementAtIndex(0, "NNNNN", "N - nieznana");
            dictionaries.Add("DeathCause", DeathCause);
            // Each control code is its own display name, so ToString shows just the code.
            Dictionary PluralityControlCode = new Dictionary(6);
            PluralityControlCode.SetElementAtIndex(0, "1", "1");
            PluralityControlCode.SetElementAtIndex(1, "2", "2");
            PluralityControlCode.SetElementAtIndex(2, "3", "3");
            PluralityControlCode.SetElementAtIndex(3, "4", "4");
            PluralityControlCode.SetElementAtIndex(4, "N", "N");
            PluralityControlCode.SetElementAtIndex(5, "Z", "Z");
            dictionaries.Add("PluralityControlCode", PluralityControlCode);
            Dictionary DocExistence = new Dictionary(3);
            DocExistence.SetElementAtIndex(0, "0", "0 - istnieje");
            DocExistence.SetElementAtIndex(1, "1", "1 - brak aktu urodzenia");
            DocExistence.SetElementAtIndex(2, "2", "2 - nie dotyczy");
            dictionaries.Add("DocExistence", DocExistence);
        }
        
        /// <summary>
        /// Returns the dictionary's own array rather than a copy, so writing into it changes later
        /// lookups; an unknown name throws ArgumentException.
        /// </summary>
        public IDictionaryElement[] GetElements(string dictName)
        {
            if (!dictionaries.ContainsKey(dictName)) throw new ArgumentException("dictName");
            return (dictionaries[dictName] as Dictionary).Elements;
        }
        
        public IDictionaryElement GetElement(string dictName, object elemCode)
        {
            if (!dictionaries.ContainsKey(dictName)) throw new ArgumentException("dictName");
            // Null and DBNull.Value both mean no value and give null; anything else is matched by
            // its ToString text, so a numeric cell 5 looks up code "5", and an unknown code also
            // gives null.
            if (elemCode == null || elemCode.Equals(System.DBNull.Value)) return null;
            else return (dictionaries[dictName] as Dictionary).GetElementOfCode(elemCode.ToString());
        }
        
        /// <summary>
        /// Fixed-size array of elements indexed by position, filled slot by slot through
        /// SetElementAtIndex; slots never set stay null.
        /// </summary>
        private class Dictionary
        {
            private class DictionaryElement : IDictionaryElement
            {
                private string code;
                private string name;
                private readonly string displayFormat;
                
                public DictionaryElement(string code, string name, string displayFormat)
                {
                    if (name == null) throw new ArgumentNullException();
                    this.code = code;
                    this.name = name.Trim();
                    // Only the name is trimmed, so a whitespace-only name fails here while the
                    // code is kept exactly as given.
                    if (string.IsNullOrEmpty(this.code) || string.IsNullOrEmpty(this.name)) throw new ArgumentException();
                    this.displayFormat = displayFormat;
                }
                
                public override string Code
                {
                    get { return code; }
                }
                
                public string Name
                {
                    get { return name; }
                }
                
                /// <summary>
                /// Same quoting rule as IDictionaryElement.GetDbStr, taking the concrete element
                /// type.
                /// </summary>
                public static string GetDbString(DictionaryElement de)
                {
                    if (de == null) return "NULL";
                    else return "'" + (de.code ?? string.Empty).Replace("'", "''") + "'";
                }
                
                public override string ToString()
                {
                    // {0} is the code and {1} the name; with the default format "{1}", the element
                    // with code "0" displays as 0 - istnieje.
                    return string.Format(displayFormat, code, name);
                }
            }
            
            private DictionaryElement[] elements;
            /// <summary>
            /// Default used whenever a constructor does not supply a usable format; the initializer
            /// runs before either constructor body.
            /// </summary>
            private readonly string displayFormat = "{1}";
            
            public Dictionary(int count, string displayFormat)
            {
                elements = new DictionaryElement[count];
                try
                {
                    // Trial format with two empty arguments: a null format or one referring to {2}
                    // or beyond throws, is caught, and leaves "{1}" in place; "{0} - {1}" passes
                    // and is kept.
                    string.Format(displayFormat, string.Empty, string.Empty);
                    this.displayFormat = displayFormat;
                }
                catch (ArgumentNullException) {}
                catch (FormatException) {}
            }
            
            public Dictionary(int count)
            {
                elements = new DictionaryElement[count];
            }
            
            public IDictionaryElement[] Elements
            {
                get { return elements; }
            }
            
            public IDictionaryElement GetElementOfCode(string code)
            {
                // Linear, case-sensitive scan that skips unfilled slots; returns null when no
                // element has the code.
                foreach (DictionaryElement e in elements)
                    if (e != null && e.Code.Equals(code)) return e;
                return null;
            }
            
            public void SetElementAtIndex(int index, string code, string name)
            {
                if (index < 0 || index >= elements.Length) throw new ArgumentOutOfRangeException();
                // Codes must be unique within a list, but a filled slot may be overwritten with a
                // new code, since only the code is checked.
                if (GetElementOfCode(code) != null) throw new ArgumentException();
                elements[index] = new DictionaryElement(code, name, displayFormat);
            }
        }
    }
}
