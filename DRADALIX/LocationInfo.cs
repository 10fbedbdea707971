using System;

namespace DRADALIX
{
    /// <summary>
    /// Informacja o lokalizacji: kraj zagraniczny lub miejscowość na terytorium Polski
    /// </summary>
    public class LocationInfo
    {
        private Location.Country foreignCountry;
        private Location.Voivodship voivodship;
        private Location.Poviat poviat;
        private Location.Commune commune;
        private Location.Locality locality;
        private bool isUnknown;

        /// <summary>
        /// Tworzy informację o lokalizacji na terytorium kraju
        /// </summary>
        /// <param name="voivodship">Województwo w systemie TERYT</param>
        /// <param name="poviat">Powiat w systemie TERYT</param>
        /// <param name="commune">Gmina w systemie TERYT</param>
        /// <param name="locality">Miejscowość w systemie TERYT</param>
        /// <exception cref="ArgumentNullException">Jeśli voivodship, poviat, commune lub locality jest null</exception>
        /// <exception cref="ArgumentException">Jeśli lokalizacja jest nieprawidłowa (powiat nie należy do województwa, gmina nie należy do powiatu, miejscowość nie należy do gminy)</exception>
        public LocationInfo(Location.Voivodship voivodship, Location.Poviat poviat, Location.Commune commune, Location.Locality locality)
        {
            if (voivodship == null)
                throw new ArgumentNullException("voivodship");
            if (poviat == null)
                throw new ArgumentNullException("poviat");
            if (commune == null)
                throw new ArgumentNullException("commune");
            if (locality == null)
                throw new ArgumentNullException("locality");

            // Each level must belong to the one above it, so a locality from another commune is
            // rejected even when all four objects are non-null.
            if (!poviat.Voivodship.Equals(voivodship))
                throw new ArgumentException("poviat");
            if (!commune.Poviat.Equals(poviat))
                throw new ArgumentException("commune");
            if (!locality.Commune.Equals(commune))
                throw new ArgumentException("locality");

            this.voivodship = voivodship;
            this.poviat = poviat;
            this.commune = commune;
            this.locality = locality;

            // A Polish location keeps Country.Unknown rather than null, because IsLocal tests
            // foreignCountry with Equals and would throw on null.
            foreignCountry = Location.Country.Unknown;
            isUnknown = false;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na terytorium kraju
        /// </summary>
        /// <param name="voivodshipCode">Kod dwucyfrowy województwa w systemie TERYT</param>
        /// <param name="poviatCode">Kod dwucyfrowy powiatu w systemie TERYT</param>
        /// <param name="communeCode">Kod dwucyfrowy gminy w systemie TERYT</param>
        /// <param name="communeType">Kod jednocyfrowy typu gminy w systemie TERYT</param>
        /// <param name="localityCode">Kod siedmiocyfrowy miejscowości w systemie TERYT</param>
        /// <param name="allCommunes">Czy pobrać gminę, jeżeli typ jest nieprawidłowy</param>
        /// <exception cref="ArgumentException">Jeśli jeden z parametrów jest nieprawidłowy</exception>
        public LocationInfo(int voivodshipCode, int poviatCode, int communeCode, int communeType, int localityCode, bool allCommunes)
        {
            // Each lookup depends on the object found one step earlier, so the order voivodship,
            // poviat, commune, locality cannot change; the first lookup to return null decides
            // which parameter name the exception carries.
            voivodship = Location.Voivodship.GetVoivodship(voivodshipCode);
            if (voivodship == null)
                throw new ArgumentException("voivodshipCode");
            poviat = Location.Poviat.GetPoviat(voivodship, poviatCode);
            if (poviat == null)
                throw new ArgumentException("poviatCode");
            // allCommunes is passed straight to GetCommune; the three-code-plus-type overload
            // always passes false.
            commune = Location.Commune.GetCommune(poviat, communeCode, communeType, allCommunes);
            if (commune == null)
                throw new ArgumentException("communeCode");
            locality = Location.Locality.GetLocality(commune, localityCode);
            if (locality == null)
                throw new ArgumentException("localityCode");

            foreignCountry = Location.Country.Unknown;
            isUnknown = false;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na terytorium kraju
        /// </summary>
        /// <param name="voivodshipCode">Kod dwucyfrowy województwa w systemie TERYT</param>
        /// <param name="poviatCode">Kod dwucyfrowy powiatu w systemie TERYT</param>
        /// <param name="communeCode">Kod dwucyfrowy gminy w systemie TERYT</param>
        /// <param name="communeType">Kod jednocyfrowy typu gminy w systemie TERYT</param>
        /// <param name="localityCode">Kod siedmiocyfrowy miejscowości w systemie TERYT</param>
        /// <exception cref="ArgumentException">Jeśli jeden z parametrów jest nieprawidłowy</exception>
        public LocationInfo(int voivodshipCode, int poviatCode, int communeCode, int communeType, int localityCode)
            : this(voivodshipCode, poviatCode, communeCode, communeType, localityCode, false)
        { }

        /// <summary>
        /// Tworzy informację o lokalizacji na terytorium kraju zagranicznego
        /// </summary>
        /// <param name="country">Kraj zagraniczny</param>
        /// <exception cref="ArgumentNullException">Jeśli country == null</exception>
        /// <exception cref="ArgumentException">Jeśli country == Location.Country.Local lub Unknown</exception>
        public LocationInfo(Location.Country country)
        {
            if (country == null)
                throw new ArgumentNullException("country");

            // Local and Unknown are not foreign countries, so accepting them would make IsLocal
            // report a foreign location as Polish.
            if (country.Equals(Location.Country.Local))
                throw new ArgumentException("country");
            if (country.Equals(Location.Country.Unknown))
                throw new ArgumentException("country");

            foreignCountry = country;
            isUnknown = false;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na terytorium kraju zagranicznego
        /// </summary>
        /// <param name="countryCode">Kod kraju</param>
        /// <exception cref="ArgumentException">Jeśli countryCode == Location.Country.Local.Symbol lub Unknown.Symbol</exception>
        public LocationInfo(string countryCode)
            : this(Location.Country.GetCountry(countryCode, Location.Country.CountryType.Country))
        { }

        /// <summary>
        /// Tworzy nową informację o lokalizacji niedokładnej
        /// </summary>
        public LocationInfo()
        { isUnknown = true; }

        /// <summary>
        /// Obiekt Location.Country zagranicznego kraju, dla którego utworzona została informacja; Location.Country.Unknown, jeżeli lokalizacja jest w Polsce; null, jeżeli lokalizacja jest niedokładna
        /// </summary>
        public Location.Country ForeignCountry { get { return foreignCountry; } }
        /// <summary>
        /// Obiekt Location.Voivodship województwa, dla którego utworzona została informacja; null, jeżeli lokalizacja jest za granicą lub niedokładna
        /// </summary>
        public Location.Voivodship Voivodship { get { return voivodship; } }
        /// <summary>
        /// Obiekt Location.Poviat powiatu, dla którego utworzona została informacja; null, jeżeli lokalizacja jest za granicą lub niedokładna
        /// </summary>
        public Location.Poviat Poviat { get { return poviat; } }
        /// <summary>
        /// Obiekt Location.Commune gminy, dla której utworzona została informacja; null, jeżeli lokalizacja jest za granicą lub niedokładna
        /// </summary>
        public Location.Commune Commune { get { return commune; } }
        /// <summary>
        /// Obiekt Location.Locality miejscowości, dla której utworzona została informacja; null, jeżeli lokalizacja jest za granicą lub niedokładna
        /// </summary>
        public Location.Locality Locality { get { return locality; } }

        /// <summary>
        /// Pokazuje, czy lokalizacja jest niedokładna
        /// </summary>
        public bool IsUnknown { get { return isUnknown; } }
        /// <summary>
        /// Pokazuje, czy lokalizacja jest w Polsce
        /// </summary>
        public bool IsLocal { get { return !isUnknown && foreignCountry.Equals(Location.Country.Unknown); } }

        /// <summary>
        /// Kod lokalizacji, format: 7 cyfr: 2-cyfrowy kod województwa, 2-cyfrowy kod powiatu, 2-cyfrowy kod gminy i 1-cyfrowy typ gminy; tylko dla lokalizacji w Polsce.
        /// </summary>
        public string LocationStr { get { return string.Format("{0:00}{1:00}{2:00}{3}", voivodship.Code, poviat.Code, commune.Code, commune.Type); } }
        /// <summary>
        /// Symbol lokalizacji wg wzoru na karcie meldunkowej: 1 - miasta; 2 - wieś; 3 - zagranica; N - lokalizacja niedokładna
        /// </summary>
        public string LocationSymbol
        {
            get
            {
                // The unknown check must come first, because IsLocal and commune.Type are not
                // usable when isUnknown is true.
                if (isUnknown)
                    return "N";
                if (IsLocal)
                {
                    switch (commune.Type)
                    {
                        // Commune types 1, 4, 8 and 9 give symbol "1" (town); every other type
                        // gives "2" (village).
                        case 1:
                        case 4:
                        case 8:
                        case 9:
                            return "1";
                        default: /* wieś */
                            return "2";
                    }
                }
                return "3";
            }
        }

        /// <summary>
        /// Tworzy łańcuch ustawiający wartość dla pola informującego o zagranicznych krajach w zapytaniu INSERT lub UPDATE w bazie danych MS SQL
        /// </summary>
        /// <param name="info">Informacja o lokalizacji</param>
        /// <returns>Dla niedokładnej lokalizacji: 'NNN'; dla pozostałych: wartość pola informującego o kraju; dla null: "NULL"</returns>
        public static string GetForeignCountryDbStr(LocationInfo info)
        {
            return Quote(GetForeignCountryDbValue(info));
        }

        /// <summary>
        /// Wartość pola kraju bez cudzysłowów: 'NNN' dla niedokładnej lokalizacji, symbol kraju (NNN dla Polski), null dla null
        /// </summary>
        public static string GetForeignCountryDbValue(LocationInfo info)
        {
            if (info == null)
                return null;
            if (info.isUnknown)
                return "NNN";
            return info.foreignCountry.Symbol;
        }

        private static string Quote(string dbValue)
        {
            return dbValue == null ? "NULL" : "'" + dbValue + "'";
        }

        /// <summary>
        /// Tworzy łańcuch ustawiający wartość dla pola informującego o kodzie lokalizacji w zapytaniu INSERT lub UPDATE w bazie danych MS SQL
        /// </summary>
        /// <param name="info">Informacja o lokalizacji</param>
        /// <returns>Dla krajowej lokalizacji: wartość pola informującego o lokalizacji; dla niedokładnej lokalizacji: 'NNNNNNN';  dla zagranicznej lub null: "NULL"</returns>
        public static string GetLocationDbStr(LocationInfo info)
        {
            return Quote(GetLocationDbValue(info));
        }

        public static string GetLocationDbValue(LocationInfo info)
        {
            if (info == null)
                return null;
            if (info.isUnknown)
                return "NNNNNNN";
            // Any location that is neither unknown nor local is foreign, so its Polish location
            // code column is written as NULL.
            if (!info.IsLocal)
                return null;
            return info.LocationStr;
        }

        /// <summary>
        /// Tworzy łańcuch ustawiający wartość dla pola informującego o symbolu lokalizacji (jednoznakowym) w zapytaniu INSERT lub UPDATE w bazie danych MS SQL
        /// </summary>
        /// <param name="info">Informacja o lokalizacji</param>
        /// <returns>Dla krajowej lokalizacji: '1' lub '2'; dla zagranicznej lokalizacji: '3'; dla niedokładnej lokalizacji: 'N';  dla null: "NULL"</returns>
        public static string GetLocationSymbolDbStr(LocationInfo info)
        {
            return Quote(GetLocationSymbolDbValue(info));
        }

        public static string GetLocationSymbolDbValue(LocationInfo info)
        {
            if (info == null)
                return null;
            return info.LocationSymbol;
        }

        /// <summary>
        /// Tworzy łańcuch ustawiający wartość dla pola informującego o kodzie miejscowości w zapytaniu INSERT lub UPDATE w bazie danych MS SQL
        /// </summary>
        /// <param name="info">Informacja o lokalizacji</param>
        /// <returns>Dla krajowej lokalizacji: wartość pola informującego o miejscowości; dla niedokładnej lokalizacji: 'NNNNNNN';  dla zagranicznej lub null: "NULL"</returns>
        public static string GetLocalityDbStr(LocationInfo info)
        {
            return Quote(GetLocalityDbValue(info));
        }

        public static string GetLocalityDbValue(LocationInfo info)
        {
            if (info == null)
                return null;
            if (info.isUnknown)
                return "NNNNNNN";
            if (!info.IsLocal)
                return null;
            // The locality code is written as it is, with no padding; a code shorter than seven
            // digits is written shorter.
            return info.locality.Code.ToString();
        }

        /// <summary>
        /// Tworzy łańcuch ustawiający wartość dla pola informującego niedokładnej lokalizacji w zapytaniu INSERT lub UPDATE w bazie danych MS SQL
        /// </summary>
        /// <param name="info">Informacja o lokalizacji</param>
        /// <returns>Dla niedokładnej informacji o lokalizacji: '1'; dla dokładnej lokalizacji: '0'; dla null: "NULL"</returns>
        public static string GetIsUnknownDbStr(LocationInfo info)
        {
            return Quote(GetIsUnknownDbValue(info));
        }

        public static string GetIsUnknownDbValue(LocationInfo info)
        {
            if (info == null)
                return null;
            return info.isUnknown ? "1" : "0";
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na podstawie danych z bazy MS SQL
        /// </summary>
        /// <param name="dbCountry">Dane o lokalizacji zagranicznej</param>
        /// <param name="dbLocation">Dane o lokalizacji krajowej</param>
        /// <param name="dbLocality">Dane o miejscowości</param>
        /// <returns>
        /// Utworzona informacja o lokalizacji;
        /// null, jeżeli dane są niepoprawne
        /// </returns>
        public static LocationInfo Create(object dbCountry, object dbLocation, object dbLocality)
        {
            // This is the unknown-location pattern: the country is missing, "NNN" or the local
            // symbol, the location is exactly "NNNNNNN", and the locality is missing or "NNNNNNN".
            // A null or DBNull location does not match this pattern.
            if ((dbCountry == null || dbCountry.Equals(System.DBNull.Value) || dbCountry.Equals("NNN") || dbCountry.Equals(Location.Country.Local.Symbol))
                && dbLocation != null && dbLocation.Equals("NNNNNNN")
                && (dbLocality == null || dbLocality.Equals(System.DBNull.Value) || dbLocality.Equals("NNNNNNN")))
                return new LocationInfo();

            Location.Country c;
            if (dbCountry != null && !dbCountry.Equals(System.DBNull.Value))
            {
                c = Location.Country.GetCountry(dbCountry.ToString(), Location.Country.CountryType.Country);
                // A code that maps to Local or Unknown falls through to the Polish branch, so a
                // local country symbol together with real codes still gives a Polish location.
                if (c != null && !c.Equals(Location.Country.Local) && !c.Equals(Location.Country.Unknown))
                {
                    // A foreign country together with any real Polish location or locality value
                    // counts as conflicting data, so null is returned instead of choosing one of
                    // them.
                    if ((dbLocation != null && !dbLocation.Equals(System.DBNull.Value) && !dbLocation.Equals("NNNNNNN")) || (dbLocality != null && !dbLocality.Equals(System.DBNull.Value) && !dbLocality.Equals("NNNNNNN")))
                        return null;
                    try
                    {
                        return new LocationInfo(dbCountry.ToString());
                    }
                    catch (ArgumentException)
                    {
                        return null;
                    }
                }
            }

            // A Polish location needs both values filled in; a single placeholder or missing value
            // leads to null.
            if (dbLocation != null && !dbLocation.Equals(System.DBNull.Value) && !dbLocation.Equals("NNNNNNN") && dbLocality != null && !dbLocality.Equals(System.DBNull.Value) && !dbLocality.Equals("NNNNNNN"))
            {
                string location = dbLocation.ToString();
                // Only the first seven characters are checked and used, so any characters after
                // them are ignored. Example: "1465011" gives voivodship 14, poviat 65, commune 01
                // and type 1.
                if (location == null || location.Length < 7)
                    return null;
                for (int i = 0; i < 7; ++i)
                    if (!char.IsDigit(location[i]))
                        return null;
                try
                {
                    // A locality that is not numeric, or too large, is invalid data like any other.
                    return new LocationInfo(Convert.ToInt32(location.Substring(0, 2)), Convert.ToInt32(location.Substring(2, 2)), Convert.ToInt32(location.Substring(4, 2)), Convert.ToInt32(location.Substring(6, 1)), Convert.ToInt32(dbLocality.ToString()));
                }
                catch (ArgumentException)
                {
                    return null;
                }
                catch (FormatException)
                {
                    return null;
                }
                catch (OverflowException)
                {
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na podstawie danych z bazy MS SQL; lokalizacja niedokładna oznaczana '1' w osobnym polu
        /// </summary>
        /// <param name="dbIsUnknown">Dane o niedokładnej lokalizacji (równe "1" - niedokładna)</param>
        /// <param name="dbCountry">Dane o lokalizacji zagranicznej</param>
        /// <param name="dbLocation">Dane o lokalizacji krajowej</param>
        /// <param name="dbLocality">Dane o miejscowości</param>
        /// <returns>
        /// Utworzona informacja o lokalizacji;
        /// null, jeżeli dane są niepoprawne
        /// </returns>
        public static LocationInfo CreateWithUnknownSymbol(object dbIsUnknown, object dbCountry, object dbLocation, object dbLocality)
        {
            // Only the string "1" marks an unknown location; any other value, including DBNull,
            // goes on to the normal parsing.
            if (dbIsUnknown != null && dbIsUnknown.Equals("1"))
            {
                // A location marked unknown must not carry a real foreign country, location code
                // or locality; any such value makes the record contradictory.
                if (((dbCountry != null && !dbCountry.Equals(System.DBNull.Value) && !dbCountry.Equals("NNN") && !dbCountry.Equals(Location.Country.Local.Symbol)) || (dbLocation != null && !dbLocation.Equals(System.DBNull.Value) && !dbLocation.Equals("NNNNNNN") || (dbLocality != null && !dbLocality.Equals(System.DBNull.Value) && !dbLocality.Equals("NNNNNNN")))))
                    return null;
                return new LocationInfo();
            }
            LocationInfo locationInfo = null;
            try
            {
                locationInfo = Create(dbCountry, dbLocation, dbLocality);
            }
            catch (ArgumentException)
            {
                return null;
            }
            // Unknown status must come only from the separate flag column, so the NNN placeholder
            // pattern on its own is rejected here.
            if (locationInfo != null && locationInfo.isUnknown)
                return null;
            return locationInfo;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji na podstawie danych z bazy MS SQL i sprawdza zgodność z zapisanym symbolem lokalizacji
        /// </summary>
        /// <param name="dbLocationSymbol">Symbol lokalizacji</param>
        /// <param name="dbCountry">Dane o lokalizacji zagranicznej</param>
        /// <param name="dbLocation">Dane o lokalizacji krajowej</param>
        /// <param name="dbLocality">Dane o miejscowości</param>
        /// <returns>
        /// Utworzona informacja o lokalizacji;
        /// null, jeżeli symbol jest pusty, dane są niepoprawne lub symbol nie zgadza się z lokalizacją
        /// </returns>
        public static LocationInfo CreateWithLocationSymbol(object dbLocationSymbol, object dbCountry, object dbLocation, object dbLocality)
        {
            if (dbLocationSymbol == null || dbLocationSymbol.Equals(System.DBNull.Value))
                return null;
            LocationInfo locationInfo = null;
            try
            {
                locationInfo = Create(dbCountry, dbLocation, dbLocality);
            }
            catch (ArgumentException)
            {
                return null;
            }
            // The stored symbol is compared as an object with the string from LocationSymbol, so a
            // value that is not a string, or has trailing spaces, never matches.
            if (locationInfo != null && locationInfo.LocationSymbol.Equals(dbLocationSymbol))
                return locationInfo;
            return null;
        }

        /// <summary>
        /// Tworzy informację o lokalizacji w zależności od wyboru użytkownika
        /// </summary>
        /// <param name="country">Wybrany kraj</param>
        /// <param name="voivodship">Wybrane województwo</param>
        /// <param name="poviat">Wybrany powiat</param>
        /// <param name="commune">Wybrana gmina</param>
        /// <param name="locality">Wybrana miejscowość</param>
        /// <returns>
        /// Informacja o lokalizacji;
        /// null, jeżeli kraj == null, Local lub Unknown i wskazana lokalizacja krajowa jest niepełna lub nieprawidłowa;
        /// kraj zagraniczny, jeżeli kraj != Local lub Unknown i (voivodship == null oraz poviat == null oraz commune == null oraz locality == null);
        /// wskazana lokalizacja, jeżeli kraj == null, Local lub Unknown i (voivodship != null i poviat != null i commune != null i locality != null)
        /// </returns>
        /// <exception cref="ArgumentException">Jeżeli kraj != Local lub Unknown oraz wskazane jest województwo lub powiat lub gmina lub miejscowość</exception>
        public static LocationInfo Create(Location.Country country, Location.Voivodship voivodship, Location.Poviat poviat, Location.Commune commune, Location.Locality locality)
        {
            // A null, Local or Unknown country means a Polish location is expected. An incomplete
            // or mismatched Polish selection gives null, while an ArgumentNullException from the
            // constructor is not caught.
            if (country == null || country.Equals(Location.Country.Local) || country.Equals(Location.Country.Unknown))
            {
                try
                {
                    return new LocationInfo(voivodship, poviat, commune, locality);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
            else
            {
                // With a foreign country, any Polish selection left over is a caller error and is
                // thrown, not ignored.
                if (voivodship != null)
                    throw new ArgumentException("voivodship");
                if (poviat != null)
                    throw new ArgumentException("poviat");
                if (commune != null)
                    throw new ArgumentException("commune");
                if (locality != null)
                    throw new ArgumentException("locality");
                return new LocationInfo(country);
            }
        }
    }
}
