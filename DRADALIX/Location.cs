using System;
using System.Data;

namespace DRADALIX
{
    /// <summary>
    /// All lookups go through the static Database, which must be set before any helper class is
    /// used, or those calls throw.
    /// </summary>
    public abstract class Location
    {
        private static IDatabase database;

        #region Helper classes

        /// <summary>
        /// Helper class to store information about countries and nationalities.
        /// </summary>
        public class Country
        {
            /// <summary>
            /// Helper enum to identify type of returned countries.
            /// </summary>
            public enum CountryType
            {
                /// <summary>
                /// Info about countries.
                /// </summary>
                Country,

                /// <summary>
                /// Info about nationalities.
                /// </summary>
                Nationality,

                /// <summary>
                /// Info about local country.
                /// </summary>
                Local
            }

            #region Query strings

            private static readonly string SELECT_COMMAND = "SELECT symbol, nazwa FROM kraje";
            private static readonly string COUNTRIES_SELECT_COMMAND = SELECT_COMMAND + " WHERE symbol<>'997'";
            /// <summary>
            /// Nationalities leave out names ending in an asterisk.
            /// </summary>
            private static readonly string NATIONALITIES_SELECT_COMMAND = SELECT_COMMAND + " WHERE nazwa NOT LIKE '%*'";
            private static readonly string LOCALS_SELECT_COMMAND = SELECT_COMMAND + " WHERE symbol='616'";

            #endregion

            #region Content variables

            /// <summary>
            /// Lists are cached after the first query and never refreshed while the process runs.
            /// </summary>
            private static Country[] countries = null;
            private static Country[] nationalities = null;
            private static Country local = null;
            /// <summary>
            /// Unknown is built in code, never read from the database. Its empty name avoids the
            /// TrimEnd call failing on null.
            /// </summary>
            private static Country unknown = new Country("NNN", string.Empty);

            #endregion

            #region Internal storage for results

            private string symbol;
            private string name;

            #endregion

            private Country(string symbol, string name)
            {
                this.symbol = symbol;
                // The name must not be null, or TrimEnd throws. A NULL "nazwa" column reaches this
                // point as null.
                this.name = name.TrimEnd();
            }

            #region Properties

            /// <summary>
            /// Gets array of countries.
            /// </summary>
            public static Country[] Countries
            {
                get
                {
                    if (countries == null)
                    {
                        countries = GetCountries(CountryType.Country);
                    }
                    return countries;
                }
            }

            /// <summary>
            /// Gets array of nationalities.
            /// </summary>
            public static Country[] Nationalities
            {
                get
                {
                    if (nationalities == null)
                    {
                        nationalities = GetCountries(CountryType.Nationality);
                    }
                    return nationalities;
                }
            }

            /// <summary>
            /// Gets sole local country instance.
            /// </summary>
            public static Country Local
            {
                get
                {
                    if (local == null)
                    {
                        // If no row is found, local stays null and the query runs again on the
                        // next call.
                        Country[] found = GetCountries(CountryType.Local);
                        if (found.Length > 0)
                        {
                            Country.local = found[0];
                        }
                    }
                    return Country.local;
                }
            }

            /// <summary>
            /// Gets sole country with unknown country marking.
            /// </summary>
            public static Country Unknown
            {
                get
                {
                    return Country.unknown;
                }
            }

            /// <summary>
            /// Gets symbol of country.
            /// </summary>
            public string Symbol
            {
                get { return symbol; }
            }

            /// <summary>
            /// Gets name of country.
            /// </summary>
            public string Name
            {
                get { return name; }
            }

            /// <summary>
            /// Gets nationality symbol of this country instance.
            /// </summary>
            public string NationalitySymbol
            {
                get
                {
                    // "N" means unknown, "1" means the local country, and "2" means any other
                    // country. Local is read through its property, which loads it on first use.
                    if (Equals(unknown))
                    {
                        return "N";
                    }
                    if (Equals(Local))
                    {
                        return "1";
                    }
                    return "2";
                }
            }

            #endregion

            /// <summary>
            /// Gets array of countries according to specified type.
            /// </summary>
            /// <param name="type">Type of country, for query string construction.</param>
            /// <returns>Array of countries.</returns>
            private static Country[] GetCountries(CountryType type)
            {
                string queryString;
                switch (type)
                {
                    case CountryType.Country:
                        queryString = COUNTRIES_SELECT_COMMAND;
                        break;
                    case CountryType.Nationality:
                        queryString = NATIONALITIES_SELECT_COMMAND;
                        break;
                    case CountryType.Local:
                        queryString = LOCALS_SELECT_COMMAND;
                        break;
                    default:
                        queryString = SELECT_COMMAND;
                        break;
                }
                DataTable table = database.GetTable(queryString);
                Country[] results = new Country[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    results[i] = new Country(table.Rows[i]["symbol"] as string, table.Rows[i]["nazwa"] as string);
                }
                return results;
            }

            /// <summary>
            /// Gets country or nationality object with specified symbol.
            /// </summary>
            /// <param name="symbol">Symbol of the country.</param>
            /// <param name="type">Type of the country to search in.</param>
            /// <returns><b>Country</b> object with specified symbol or null if none found.</returns>
            public static Country GetCountry(string symbol, CountryType type)
            {
                if (unknown.symbol.Equals(symbol))
                {
                    return Unknown;
                }
                // This throws NullReferenceException when Local found no row. It comes before the
                // type switch, so the local country is returned even for the Local type.
                if (Local.symbol.Equals(symbol))
                {
                    return local;
                }
                Country[] toSearch;
                switch (type)
                {
                    case CountryType.Country:
                        toSearch = Countries;
                        break;
                    case CountryType.Nationality:
                        toSearch = Nationalities;
                        break;
                    // The Local type, or any other value, is not searched and gives null unless
                    // the symbol matched above.
                    default:
                        return null;
                }
                foreach (Country c in toSearch)
                {
                    if (c.Symbol.Equals(symbol))
                    {
                        return c;
                    }
                }
                return null;
            }

            #region Interesting methods

            /// <summary>
            /// Gets database string representation of specified country.
            /// </summary>
            /// <param name="c">Country to transform.</param>
            /// <returns>Database string with information about country or <b>NULL</b> if param is null.</returns>
            public static string GetDbStr(Country c)
            {
                if (null == c)
                {
                    return "NULL";
                }
                return "'" + c.symbol + "'";
            }

            /// <summary>
            /// Gets database string representation of specified country's nationality symbol.
            /// </summary>
            /// <param name="c">Country to transform.</param>
            /// <returns>Database string with validated nationality symbol or <b>NULL</b> if param is null.</returns>
            public static string GetNationalitySymbolDbStr(Country c)
            {
                if (null == c)
                {
                    return "NULL";
                }
                return "'" + c.NationalitySymbol + "'";
            }

            /// <summary>
            /// Gets country object from specified db field value.
            /// </summary>
            /// <param name="o">Database field value.</param>
            /// <param name="type">Type of the country to search in.</param>
            /// <returns>Matching <b>Country</b> object or null if none matching.</returns>
            public static Country GetFromDb(object o, CountryType type)
            {
                // Database NULL and a null reference both give no country.
                if (null == o || o.Equals(DBNull.Value))
                {
                    return null;
                }
                return GetCountry(o.ToString(), type);
            }

            #endregion

            #region Object class overrides

            public override bool Equals(object obj)
            {
                if (!(obj is Country))
                {
                    return base.Equals(obj);
                }
                Country other = obj as Country;
                // Equality is by symbol alone, but GetHashCode stays reference-based. Equal
                // instances can therefore hash differently and must not be used as keys in hashed
                // collections.
                return symbol.Equals(other.symbol);
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return name + "  (" + symbol + ")";
            }

            #endregion
        }

        /// <summary>
        /// Helper class to store information about voivodship.
        /// </summary>
        public class Voivodship
        {
            #region Query strings

            /// <summary>
            /// Voivodship rows are the ones with a nonzero voivodship number and a poviat number of
            /// 0, counting current or unflagged rows only.
            /// </summary>
            private static readonly string SELECT_COMMAND = "SELECT nr_woj, gminapl FROM usc_gs_gmi WHERE nr_woj<>0 AND nr_pow=0 AND (aktualny IS NULL OR aktualny=1)";

            #endregion

            private static Voivodship[] voivodships = null;

            private int code;
            private string name;

            private Voivodship(int code, string name)
            {
                this.code = code;
                this.name = name.Trim();
            }

            #region Properties

            public static Voivodship[] Voivodships
            {
                get
                {
                    if (voivodships != null)
                    {
                        return voivodships;
                    }
                    // Loaded once and cached, with no lock, so concurrent first calls may each
                    // query the database. The list is cached only once every row is built.
                    DataTable table = database.GetTable(SELECT_COMMAND);
                    Voivodship[] loaded = new Voivodship[table.Rows.Count];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        loaded[i] = new Voivodship(Convert.ToInt32(table.Rows[i]["nr_woj"]), (table.Rows[i]["gminapl"] as string).Trim());
                    }
                    voivodships = loaded;
                    return voivodships;
                }
            }

            /// <summary>
            /// Gets number of voivodship.
            /// </summary>
            public int Code
            {
                get { return code; }
            }

            #endregion

            /// <summary>
            /// Gets voivodship with specified code.
            /// </summary>
            /// <param name="code">Code of the voivodship.</param>
            /// <returns><b>Voivodship</b> object or null if none matching.</returns>
            public static Voivodship GetVoivodship(int code)
            {
                foreach (Voivodship voivodship in Voivodships)
                {
                    if (voivodship.Code == code)
                    {
                        return voivodship;
                    }
                }
                return null;
            }

            #region Object class overrides

            public override string ToString()
            {
                return name;
            }

            #endregion

        }

        /// <summary>
        /// Helper class to store information about poviat.
        /// </summary>
        public class Poviat
        {
            #region Query variables

            /// <summary>
            /// Poviat rows are the ones with nonzero nr_pow and nr_gmi equal to 0. The caller adds
            /// the voivodship filter.
            /// </summary>
            private static readonly string SELECT_COMMAND = "SELECT nr_pow, gminapl FROM usc_gs_gmi WHERE nr_pow<>0 AND nr_gmi=0 AND (aktualny IS NULL OR aktualny=1)";

            #endregion

            #region Internal storage for results

            private Voivodship voivodship;

            private int code;
            private string name;

            #endregion

            private Poviat(Voivodship voivodship, int code, string name)
            {
                this.voivodship = voivodship;
                this.code = code;
                this.name = name.Trim();
            }

            #region Properties

            /// <summary>
            /// Gets voivodship where poviat is located.
            /// </summary>
            public Voivodship Voivodship
            {
                get { return voivodship; }
            }

            /// <summary>
            /// Gets number of poviat.
            /// </summary>
            public int Code
            {
                get { return code; }
            }

            #endregion

            /// <summary>
            /// Gets array of all poviats in specified voivodship.
            /// </summary>
            /// <param name="voivodship">The voivodship where we take poviats from.</param>
            /// <returns>Array of poviats.</returns>
            public static Poviat[] GetPoviats(Voivodship voivodship)
            {
                if (null == voivodship)
                {
                    return null;
                }
                // Returns null for a null voivodship, and an empty array when nothing matches.
                DataTable table = database.GetTable(SELECT_COMMAND + " AND nr_woj = " + voivodship.Code);
                Poviat[] poviats = new Poviat[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    poviats[i] = new Poviat(voivodship, Convert.ToInt32(table.Rows[i]["nr_pow"]), table.Rows[i]["gminapl"] as string);
                }
                return poviats;
            }

            /// <summary>
            /// Gets poviat object with specified number in specified voivodship.
            /// </summary>
            /// <param name="voivodship">The voivodship to search in.</param>
            /// <param name="code">The poviat code to find.</param>
            /// <returns><b>Poviat</b> object or null if match not found.</returns>
            public static Poviat GetPoviat(Voivodship voivodship, int code)
            {
                if (voivodship == null)
                {
                    return null;
                }
                // Each call queries the database and returns a new instance. Equals compares
                // voivodship and code, so repeated lookups still compare as equal.
                DataTable table = database.GetTable(SELECT_COMMAND + " AND nr_woj=" + voivodship.Code + " AND nr_pow=" + code);
                if (table.Rows.Count < 1)
                {
                    return null;
                }
                return new Poviat(voivodship, code, table.Rows[0]["gminapl"] as string);
            }

            #region Object class overrides

            public override bool Equals(object obj)
            {
                if (!(obj is Poviat))
                {
                    return base.Equals(obj);
                }
                Poviat other = obj as Poviat;
                // Depends on Voivodship.Equals, which is not overridden, so two voivodships are
                // equal only when they are the same cached instance.
                return other.voivodship.Equals(voivodship) && other.code == code;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return name;
            }

            #endregion
        }

        /// <summary>
        /// Helper class to store information about commune.
        /// </summary>
        public class Commune
        {
            #region Query strings

            /// <summary>
            /// The type name comes from usc_kody group 13. Because the WHERE clause filters on
            /// usc_kody, the LEFT OUTER JOIN acts like an inner join.
            /// </summary>
            private static readonly string ALL_SELECT_COMMAND = "SELECT usc_gs_gmi.nr_gmi, usc_gs_gmi.typ_gmi, usc_gs_gmi.gminapl, usc_kody.kod_znak FROM usc_gs_gmi LEFT OUTER JOIN usc_kody ON (usc_gs_gmi.typ_gmi=usc_kody.kod_nume) WHERE usc_gs_gmi.nr_gmi<>0 AND (usc_gs_gmi.aktualny IS NULL OR usc_gs_gmi.aktualny=1) AND usc_kody.grupa=13";
            /// <summary>
            /// Same as ALL_SELECT_COMMAND, but limited to types 1, 2, 4, 5, 8 and 9, with extra
            /// rules for particular voivodship and poviat pairs. For example, in voivodship 12,
            /// poviat 61, type 9 is left out.
            /// </summary>
            private static readonly string SELECT_COMMAND = "SELECT usc_gs_gmi.nr_gmi, usc_gs_gmi.typ_gmi, usc_gs_gmi.gminapl, usc_kody.kod_znak FROM usc_gs_gmi LEFT OUTER JOIN usc_kody ON (usc_gs_gmi.typ_gmi=usc_kody.kod_nume) WHERE usc_gs_gmi.nr_gmi<>0 AND (usc_gs_gmi.aktualny IS NULL OR usc_gs_gmi.aktualny=1) AND usc_kody.grupa=13 AND (usc_gs_gmi.typ_gmi=1 OR usc_gs_gmi.typ_gmi=4 OR usc_gs_gmi.typ_gmi=8 OR usc_gs_gmi.typ_gmi=9 OR usc_gs_gmi.typ_gmi=2 OR usc_gs_gmi.typ_gmi=5) AND (usc_gs_gmi.nr_woj<>14 OR usc_gs_gmi.nr_pow<>65 OR usc_gs_gmi.typ_gmi=8) AND (usc_gs_gmi.nr_woj<>30 OR usc_gs_gmi.nr_pow<>64 OR usc_gs_gmi.typ_gmi=9) AND (usc_gs_gmi.nr_woj<>2 OR usc_gs_gmi.nr_pow<>64 OR usc_gs_gmi.typ_gmi=9) AND (usc_gs_gmi.nr_woj<>10 OR usc_gs_gmi.nr_pow<>61 OR usc_gs_gmi.typ_gmi=9) AND (usc_gs_gmi.nr_woj<>12 OR usc_gs_gmi.nr_pow<>61 OR usc_gs_gmi.typ_gmi<>9)";

            #endregion

            #region Internal storage for results

            private Poviat poviat;

            private int code;
            private int type;
            private string name;
            private string typeName;

            #endregion

            private Commune(Poviat poviat, int code, int type, string name, string typeName)
            {
                this.poviat = poviat;
                this.code = code;
                this.type = type;
                this.name = name.Trim();
                // typeName must not be null. Callers trim kod_znak before passing it, so a NULL
                // code throws there first.
                this.typeName = typeName.Trim();
            }

            #region Properties

            /// <summary>
            /// Gets poviat where commune is located.
            /// </summary>
            public Poviat Poviat
            {
                get
                {
                    return poviat;
                }
            }

            /// <summary>
            /// Gets number of commune.
            /// </summary>
            public int Code
            {
                get
                {
                    return code;
                }
            }

            /// <summary>
            /// Gets type of commune.
            /// </summary>
            public int Type
            {
                get
                {
                    return type;
                }
            }

            #endregion

            /// <summary>
            /// Gets array of all communes in specified poviat.
            /// </summary>
            /// <param name="poviat">The poviat where we take communes from.</param>
            /// <returns>Array of communes.</returns>
            public static Commune[] GetCommunes(Poviat poviat)
            {
                if (poviat == null)
                {
                    return null;
                }
                // The filters name columns without a table prefix. This works only while those
                // names are not ambiguous across the join.
                DataTable table = database.GetTable(SELECT_COMMAND + " AND nr_woj = " + poviat.Voivodship.Code + " AND nr_pow = " + poviat.Code);
                Commune[] communes = new Commune[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    communes[i] = new Commune(poviat, Convert.ToInt32(table.Rows[i]["nr_gmi"]), Convert.ToInt32(table.Rows[i]["typ_gmi"]), table.Rows[i]["gminapl"] as string, (table.Rows[i]["kod_znak"] as string).Trim());
                }
                return communes;
            }

            /// <summary>
            /// Gets commune object with specified code and type.
            /// </summary>
            /// <param name="poviat">The poviat where search is done.</param>
            /// <param name="code">The commune code to find.</param>
            /// <param name="type">The type of commune.</param>
            /// <param name="selectAll">Specifies if widen search (allow selecting "hidden" types of communes).</param>
            /// <returns>Commune object or null if none matching.</returns>
            public static Commune GetCommune(Poviat poviat, int code, int type, bool selectAll)
            {
                if (poviat == null)
                {
                    return null;
                }
                string query;
                if (selectAll)
                {
                    query = ALL_SELECT_COMMAND + " AND nr_woj = " + poviat.Voivodship.Code + " AND nr_pow = " + poviat.Code + " AND nr_gmi = " + code + " AND typ_gmi = " + type;
                }
                else
                {
                    query = SELECT_COMMAND + " AND nr_woj = " + poviat.Voivodship.Code + " AND nr_pow = " + poviat.Code + " AND nr_gmi = " + code + " AND typ_gmi = " + type;
                }
                DataTable commune = database.GetTable(query);
                if (commune.Rows.Count < 1)
                {
                    // For voivodship 12, poviat 61, a failed lookup falls back to commune 1, type
                    // 1. The result then carries code 1 and type 1, not the values asked for.
                    if (poviat.Voivodship.Code == 12 && poviat.Code == 61)
                    {
                        DataTable krakowCommune = database.GetTable(ALL_SELECT_COMMAND + " AND usc_gs_gmi.nr_woj=12 AND usc_gs_gmi.nr_pow=61 AND usc_gs_gmi.nr_gmi=1 AND usc_gs_gmi.typ_gmi=1");
                        if (krakowCommune.Rows.Count < 1)
                        {
                            return null;
                        }
                        return new Commune(poviat, 1, 1, krakowCommune.Rows[0]["gminapl"] as string, (krakowCommune.Rows[0]["kod_znak"] as string).Trim());
                    }
                    return null;
                }
                return new Commune(poviat, code, type, commune.Rows[0]["gminapl"] as string, (commune.Rows[0]["kod_znak"] as string).Trim());
            }

            /// <summary>
            /// Gets commune object with specified code and type.
            /// </summary>
            /// <param name="poviat">The poviat where search is done.</param>
            /// <param name="code">The commune code to find.</param>
            /// <param name="type">The type of commune.</param>
            /// <returns>Commune object or null if none matching.</returns>
            public static Commune GetCommune(Poviat poviat, int code, int type)
            {
                // Uses the narrower SELECT_COMMAND filter.
                return GetCommune(poviat, code, type, false);
            }

            #region Object class overrides

            public override bool Equals(object obj)
            {
                if (!(obj is Commune))
                {
                    return base.Equals(obj);
                }
                Commune other = obj as Commune;
                return other.poviat.Equals(poviat) && other.code == code && other.type == type;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return name + "  (" + typeName + ")";
            }

            #endregion
        }

        /// <summary>
        /// Helper class to store information about locality.
        /// </summary>
        public class Locality
        {
            #region Query strings

            /// <summary>
            /// Only rows where nr_zal equals nr_stat are listed, one row per locality number.
            /// </summary>
            private static readonly string SELECT_COMMAND = "SELECT nr_zal, mscpl FROM usc_gs_msc WHERE (aktualny IS NULL OR aktualny=1) AND nr_zal=nr_stat";

            #endregion

            #region Internal storage for results

            private Commune commune;

            private int code;
            private string name;

            #endregion

            private Locality(Commune commune, int code, string name)
            {
                this.commune = commune;
                this.code = code;
                this.name = name.Trim();
            }

            #region Properties

            /// <summary>
            /// Gets number of locality.
            /// </summary>
            public int Code
            {
                get
                {
                    return code;
                }
            }

            /// <summary>
            /// Gets commune of locality.
            /// </summary>
            public Commune Commune
            {
                get
                {
                    return commune;
                }
            }

            #endregion

            /// <summary>
            /// Gets array of localities in specified commune.
            /// </summary>
            /// <param name="commune">The commune to take localities from.</param>
            /// <returns>Array of localities.</returns>
            public static Locality[] GetLocalities(Commune commune)
            {
                if (commune == null)
                {
                    return null;
                }
                DataTable table = database.GetTable(SELECT_COMMAND + " AND nr_woj=" + commune.Poviat.Voivodship.Code + " AND nr_pow=" + commune.Poviat.Code + " AND nr_gmi=" + commune.Code + " AND typ_gmi=" + commune.Type);
                Locality[] results = new Locality[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    results[i] = new Locality(commune, Convert.ToInt32(table.Rows[i]["nr_zal"]), table.Rows[i]["mscpl"] as string);
                }
                return results;
            }

            /// <summary>
            /// Gets locality object with specified code in specified commune.
            /// </summary>
            /// <param name="commune">The commune to search in.</param>
            /// <param name="code">The locality code to find.</param>
            /// <returns><b>Locality</b> object or null if match not found.</returns>
            public static Locality GetLocality(Commune commune, int code)
            {
                if (commune == null)
                {
                    return null;
                }
                DataTable table = database.GetTable(SELECT_COMMAND + " AND nr_woj=" + commune.Poviat.Voivodship.Code + " AND nr_pow=" + commune.Poviat.Code + " AND nr_gmi=" + commune.Code + " AND typ_gmi=" + commune.Type + " AND nr_zal=" + code);
                if (table.Rows.Count < 1)
                {
                    // For commune types 8 and 9, a code that misses is retried as an nr_stat
                    // value, through the nr_zal rows that carry it.
                    if (commune.Type == 8 || commune.Type == 9)
                    {
                        table = database.GetTable(SELECT_COMMAND + " AND nr_woj=" + commune.Poviat.Voivodship.Code + " AND nr_pow=" + commune.Poviat.Code + " AND nr_gmi=" + commune.Code + " AND typ_gmi=" + commune.Type + " AND nr_zal IN (SELECT nr_zal FROM usc_gs_msc WHERE nr_stat=" + code + ")");
                    }
                    else if (commune.Poviat.Voivodship.Code == 12 && commune.Poviat.Code == 61 && commune.Code == 1 && commune.Type == 1)
                    {
                        // In voivodship 12, poviat 61, commune 1 of type 1, a code found anywhere
                        // in that poviat selects the first locality of the commune. Without such a
                        // match, the table stays empty and null is returned.
                        DataTable krakowLocality = database.GetTable(SELECT_COMMAND + " AND nr_woj=12 AND nr_pow=61 AND nr_zal IN (SELECT nr_zal FROM usc_gs_msc WHERE nr_stat=" + code + ")");
                        if (krakowLocality.Rows.Count > 0)
                        {
                            table = database.GetTable(SELECT_COMMAND + " AND nr_woj=12 AND nr_pow=61 AND nr_gmi=1 AND typ_gmi=1");
                        }
                    }

                    if (table.Rows.Count < 1)
                    {
                        return null;
                    }

                    // Fallback results take their code from the row found, which may differ from
                    // the requested code.
                    return new Locality(commune, Convert.ToInt32(table.Rows[0]["nr_zal"]), table.Rows[0]["mscpl"] as string);
                }
                return new Locality(commune, code, table.Rows[0]["mscpl"] as string);
            }

            #region Object class overrides

            public override bool Equals(object obj)
            {
                if (!(obj is Locality))
                {
                    return base.Equals(obj);
                }
                Locality other = obj as Locality;
                return other.commune.Equals(commune) && other.code == code;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                return name;
            }

            #endregion
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shared by all location helpers. Cached lists are not cleared when this is replaced.
        /// </summary>
        public static IDatabase Database
        {
            get { return database; }
            set { database = value; }
        }

        #endregion

        protected Location()
        {
        }

    }
}
