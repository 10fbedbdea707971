/*
 * Loads district records from the dzieln table through IDatabase and caches them in a static array
 * headed by a built-in default district. It writes additions, renames and deletions back as
 * formatted SQL commands. Each district keeps its display text and a key derived from it by
 * GetName. Lookups match that key, and duplicate checks reject text whose text or key already
 * exists. Every write clears the shared cache, so the next GetDistricts call reloads from the
 * database.
 */
using System;
using System.Data;

namespace DRADALIX
{
	public class District
	{
        /// <summary>
        /// Null means not loaded; it is reset to null after each write so the next read reloads.
        /// </summary>
        static private District[] districts = null;
        /// <summary>
        /// A single space is not empty, so the constructor accepts it; GetName trims it to an empty
        /// string and falls back to DEFAULT_NAME, so this district's name is "=".
        /// </summary>
        static private District defaultDistrict = new District(" ");
        const string SELECT_COMMAND        = "SELECT dz,dzpl FROM dzieln ORDER BY dzpl";
        /// <summary>
        /// The dz column receives the key from GetName and dzpl the display text; later updates and
        /// deletes find rows by dzpl.
        /// </summary>
        const string INSERT_COMMAND        = "INSERT INTO dzieln(dz, dzpl) VALUES ('{0}', '{1}')";
        const string UPDATE_COMMAND        = "UPDATE dzieln SET dz='{0}', dzpl='{1}' WHERE dzpl='{2}'";
        const string DELETE_COMMAND        = "DELETE FROM dzieln WHERE dzpl='{0}'";
        const string DEFAULT_NAME          = "=";

        string name;
        string text;

        private District(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                throw new ArgumentNullException("text");
            }

            this.text = text;
            this.name = GetName(text);
        }


        static public District DefaultDistrict
        {
            get { return defaultDistrict; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Text
        {
            get { return text; }
        }


        static public District[] GetDistricts(IDatabase db)
        {
            if (districts == null)
            {
                DataTable dataTable     = db.GetTable(SELECT_COMMAND);

                // One extra slot keeps the default district at index 0, ahead of the database rows
                // in their dzpl order.
                districts               = new District[dataTable.Rows.Count + 1];
                districts[0]            = defaultDistrict;
                    
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Only dzpl is read; each name is recomputed from the text rather than taken
                    // from dz.
                    districts[i + 1]    = new District(dataTable.Rows[i]["dzpl"].ToString());
                }
            }

            return districts;
        }

        static public string GetName(string text)
        {
            // Example: " North Side " is trimmed to "North Side", loses inner spaces to become
            // "NorthSide", and ends as "NORTHSIDE".
            text    = text.Trim();
            text    = text.Replace(" ", String.Empty);
            text    = text.ToUpper();

            if (string.IsNullOrEmpty(text))
            {
                text = DEFAULT_NAME;
            }

            return text;
        }

        static public District GetDistrict(IDatabase db, string name)
        {
            District[] districts    = GetDistricts(db);

            foreach (District d in districts)
            {
                // The comparison is exact and case-sensitive, so the caller must pass a key
                // already normalized by GetName; null is returned when nothing matches.
                if (d.name.Equals(name))
                {
                    return d;
                }
            }

            return null;
        }

        static private string Escape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        static public void Remove(IDatabase db, District d)
        {
            // Equals is not overridden here, so this is a reference check against the shared
            // default instance.
            if (defaultDistrict.Equals(d))
            {
                throw new InvalidOperationException("Nie można usunąć domyślnej dzielnicy.");
            }      
                
            db.ExecuteCommand(String.Format(DELETE_COMMAND, Escape(d.text)));
            districts   = null;
         }

        static public int Add(IDatabase db, string text)
        {
            District[] districts    = GetDistricts(db);
            string name             = GetName(text);

            foreach (District d in districts)
            {
                // Comparing keys as well as texts rejects variants that differ only in spacing or
                // case, e.g. "north side" when "North Side" exists.
                if ((d.text.Equals(text)) || (d.name.Equals(name)))
                {
                    throw new ArgumentException("Dzielnica o nazwie '" + text + "' już istnieje.");
                }
            }

            int result  = db.ExecuteCommand(String.Format(INSERT_COMMAND, Escape(name), Escape(text)));
            District.districts = null;

            return result;
        }

        static public void Rename(IDatabase db, District old, string text)
        {
            if (defaultDistrict.Equals(old))
            {
                throw new ArgumentException("Nie można zmienić nazwy domyślnej dzielnicy.");
            }

            District[] districts    = GetDistricts(db);
            string name             = GetName(text);

            foreach (District d in districts)
            {
                // Skipping the district being renamed lets a rename change only the spacing or
                // case of its own text.
                if (!d.Equals(old))
                {
                    if ((d.text.Equals(text)) || (d.name.Equals(name)))
                    {
                        throw new ArgumentException("Dzielnica o nazwie '" + text + "' już istnieje.");
                    }
                }
            }

            // The row is matched by the old display text, which must still equal the stored dzpl
            // value.
            db.ExecuteCommand(String.Format(UPDATE_COMMAND, Escape(name), Escape(text), Escape(old.text)));
            District.districts = null;
        }

        public override string ToString()
        {
            return text;
        }
	}
}
