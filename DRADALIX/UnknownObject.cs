/*
 * Wraps a value read from the database in a three-state holder: unknown, null, or a concrete
 * value. The static ToNull* factories classify the raw field through CheckValue. Null, DBNull and
 * empty text count as null, and text made only of the letter N in any case counts as unknown.
 * Whatever remains is converted, falling back to null when conversion fails. The GetDbValue
 * overloads reverse this, writing unknown as a run of N characters and a value in a fixed text
 * form, and GetDbStr turns that result into an SQL literal or the keyword NULL through Quote.
 */
using System;

namespace DRADALIX
{
	public class UnknownObject<T>
	{
        private T       value;
        private bool    isUnknown;

        /// <summary>
        /// The parameterless constructor is the only way to reach the unknown state; Value then
        /// stays at default(T).
        /// </summary>
        public UnknownObject()
        {
            isUnknown = true;
        }

        public UnknownObject(T value)
        {
            this.value  = value;
            isUnknown   = false;
        }

        public T Value
        {
            get { return value; }
        }

        public bool IsUnknown
        {
            get { return isUnknown; }
        }

        public bool IsNull
        {
            // An unknown holder never reports IsNull, even though its Value is default(T), which
            // is null for nullable types.
            get { return !isUnknown && (value == null); }
        }

        public bool IsNullOrUnknown
        {
            get { return isUnknown || (value == null); }
        }

        private static void CheckValue(object value, out bool isNull, out bool isUnknown)
        {
            isNull = isUnknown = false;

            if (value == null || value.Equals(System.DBNull.Value))
            {
                isNull = true;
            }
            else
            {
                // Upper-casing makes "nn" and "NN" both count as unknown; a single non-N character
                // returns early with both flags false, meaning a real value.
                string s = value.ToString().ToUpper();

                if (string.IsNullOrEmpty(s))
                {
                    isNull = true;
                }
                else
                {
                    foreach (char c in s)
                    {
                        if (!c.Equals('N'))
                        {
                            return;
                        }
                    }

                    isUnknown = true;
                }
            }
        }

        public static UnknownObject<bool?> ToNullBool(object value)
        {
            bool isNull, isUnknown;

            CheckValue(value, out isNull, out isUnknown);

            if (isNull)
            {
                return new UnknownObject<bool?>(null);
            }

            if (isUnknown)
            {
                return new UnknownObject<bool?>();
            }

            // Only the trimmed texts "0" and "1" map to a boolean; anything else, such as "2" or a
            // blank " ", yields null rather than unknown.
            switch (value.ToString().Trim())
            {
                case "0":
                    return new UnknownObject<bool?>(false);
                case "1":
                    return new UnknownObject<bool?>(true);
                default:
                    return new UnknownObject<bool?>(null);
            }
        }

        public static UnknownObject<int?> ToNullInt(object value)
        {
            bool isNull, isUnknown;

            CheckValue(value, out isNull, out isUnknown);

            if (isNull)
            {
                return new UnknownObject<int?>(null);
            }

            if (isUnknown)
            {
                return new UnknownObject<int?>();
            }

		    try
		    {
                // Conversion failures of the three caught kinds turn into a null value instead of
                // propagating.
                return new UnknownObject<int?>(Convert.ToInt32(value));
		    }
            catch (InvalidCastException)
		    {
                return new UnknownObject<int?>(null);
		    }
            catch (FormatException)
            {
                return new UnknownObject<int?>(null);
            }
            catch (OverflowException)
            {
                return new UnknownObject<int?>(null);
            }
        }

        public static UnknownObject<DateTime?> ToNullDateTime(object value)
        {
            bool isNull, isUnknown;

            CheckValue(value, out isNull, out isUnknown);

            if (isNull)
            {
                return new UnknownObject<DateTime?>(null);
            }

            if (isUnknown)
            {
                return new UnknownObject<DateTime?>();
            }

            try
            {
                return new UnknownObject<DateTime?>(Convert.ToDateTime(value));
            }
            catch (InvalidCastException)
            {
                return new UnknownObject<DateTime?>(null);
            }
            catch (FormatException)
            {
                return new UnknownObject<DateTime?>(null);
            }
        }

        public static string GetDbStr(UnknownObject<bool?> value)
		{
			return Quote(GetDbValue(value));
		}

        /// <summary>
        /// Wartość do zapisu w bazie bez cudzysłowów: "N" dla nieznanej, null dla braku wartości.
        /// </summary>
        public static string GetDbValue(UnknownObject<bool?> value)
		{
			if (value.IsUnknown)
			{
				return "N";
			}
			else
			{
                if (value.Value == null)
                {
                    return null;
                }
                else
                {
                    return value.Value.Value ? "1" : "0";
                }
			}
		}

		private static string Quote(string dbValue)
		{
			// Null becomes the bare SQL keyword NULL; any other value is wrapped in single quotes,
			// e.g. "1" becomes '1'.
			return dbValue == null ? "NULL" : "'" + dbValue + "'";
		}

		public static string GetDbStr(UnknownObject<int?> value, int length)
		{
			return Quote(GetDbValue(value, length));
		}

		public static string GetDbValue(UnknownObject<int?> value, int length)
		{
			if (value.IsUnknown)
			{
				// Unknown fills the column width with N, e.g. length 3 gives "NNN", which
				// CheckValue reads back as unknown.
				return String.Empty.PadRight(length, 'N');
			}
			else
			{
                if (value.Value == null)
                {
                    return null;
                }
                else
                {
                    // Builds a zero-padded custom format: length 3 gives the pattern "{0:000}", so
                    // 7 is written as "007"; a number with more digits than length is written in
                    // full.
                    return String.Format("{0:".PadRight(3 + length, '0') + "}", value.Value.Value);
                }
			}
		}

		public static string GetDbStr(UnknownObject<DateTime?> value, string format)
		{
			return Quote(GetDbValue(value, format));
		}

		public static string GetDbValue(UnknownObject<DateTime?> value, string format)
		{
			if (value.IsUnknown)
			{
				// The unknown marker is as long as the format string, e.g. "yyyyMMdd" gives eight
				// N characters.
				return String.Empty.PadRight(format.Length, 'N');
			}
			else
			{
                if (value.Value == null)
                {
                    return null;
                }
                else
                {
                    return value.Value.Value.ToString(format);
                }
			}
		}
	}
}
