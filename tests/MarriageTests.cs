/*
 * Integration tests that run marriage registration cards through a freshly reset test database.
 * Each test builds cards with Card, checks the field-keyed errors, saves them, and then reads,
 * lists, validates, logs or deletes them through the static Marriage and table methods. Every test
 * starts with TestDb.Reset, so no test sees another's rows. The card number is the key that Status
 * and the raw SQL updates use to find a row. Across the tests, status_dok reads "1" after a passed
 * validation, "2" for a card saved with errors, "3" after acceptance and "4" after rejection.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace DRADALIX.Tests
{
    public class MarriageTests
    {
        /// <summary>
        /// A current registration: a bachelor from Ząbki and a divorced German woman, married 2014-06-14.
        /// </summary>
        private static Marriage Card(Database db, Dictionaries dict, int number, DateTime marriageDate,
            PersonalInfo.Pesel manPesel = null, DateTime? womanBirthDate = null)
        {
            // The same date feeds both the woman's PESEL and her birth date. Changing
            // womanBirthDate therefore moves both together, and only the age rules are tested,
            // never a PESEL mismatch for her.
            DateTime womanBorn = womanBirthDate ?? new DateTime(1987, 11, 2);
            // The card is filed under office "1434031", district CENTRUM and year 2014, which
            // gives signatures such as "12/2014/Centrum". The registration date 2014-06-20 is the
            // limit the late-marriage case exceeds. The man's default PESEL matches his birth date
            // of 1985-03-12, so overriding only manPesel creates a mismatch.
            return new Marriage(dict, OfficeBMD.GetOffice(db, "1434031"), District.GetDistrict(db, "CENTRUM"), 2014, number,
                "DRADALIX 2", 1, "jan", new DateTime(2014, 6, 20), DateTime.Now,
                dict.GetElement("RegistReason", "0"), Location.Country.Local,
                marriageDate, dict.GetElement("Faith", "001"),
                manPesel ?? TestDb.Pesel(new DateTime(1985, 3, 12), "123", '5'), TestDb.Pesel(womanBorn, "456", '4'),
                new UnknownObject<DateTime?>(new DateTime(1985, 3, 12)), new UnknownObject<DateTime?>(womanBorn),
                dict.GetElement("MarriageManMaritalStatus", "1"), dict.GetElement("MarriageWomanMaritalStatus", "3"),
                new UnknownObject<int?>(0), new UnknownObject<int?>(2010),
                new UnknownObject<int?>(0), new UnknownObject<int?>(2),
                dict.GetElement("Education", "1"), dict.GetElement("Education", "3"),
                dict.GetElement("MarriageIncomeSource", "A1"), dict.GetElement("MarriageIncomeSource", "B1"),
                LocationInfo.Create("NNN", "1434031", "921410"), new LocationInfo("276"),
                Location.Country.Local, Location.Country.GetCountry("276", Location.Country.CountryType.Nationality));
        }

        /// <summary>
        /// Reads the first row with that number and fails if there is none. A NULL status_dok comes
        /// back as an empty string through DBNull.ToString, and the last check of the validation
        /// test relies on this.
        /// </summary>
        private static string Status(Database db, int number)
        {
            return db.GetTable("SELECT status_dok FROM gus_m WHERE nr=" + number).Rows[0][0].ToString();
        }

        [Fact]
        public void SavedCardReadsBackIsListedAndDeleted()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            District centrum = District.GetDistrict(db, "CENTRUM");
            Marriage card = Card(db, dict, 12, new DateTime(2014, 6, 14));
            Assert.Empty(card.Errors);
            Assert.Empty(card.AcceptableErrors);
            // The card has no errors, so it is stored as valid and appears as "Poprawny" in the
            // list below.
            card.InsertOrUpdateDataInDb(db);

            Marriage read = Marriage.SelectDataFromDb(db, dict, office, centrum, 2014, 12);
            Assert.Empty(read.Errors);
            // The rebuilt XML must equal the saved card's XML exactly, so any field lost on the
            // way through the database fails here.
            Assert.Equal(card.XmlDocument.InnerXml, read.XmlDocument.InnerXml);
            Assert.Equal("malzenstwo", read.XmlDocument.DocumentElement.Name);
            Assert.Equal("2014-06-14", read.XmlDocument.DocumentElement["data_sl"].InnerText);
            Assert.Equal("12/2014/Centrum", read.XmlDocument.DocumentElement["sygnatura"].InnerText);
            Assert.Equal("0", read.RegistReason.Code);
            Assert.Equal(new DateTime(2014, 6, 20), read.RegistDate);
            Assert.Equal(card.ManInfo.PersonPesel.ToString(), read.ManInfo.PersonPesel.ToString());
            Assert.Equal(new DateTime(1987, 11, 2), read.WomanInfo.BirthDate.Value);
            Assert.Equal(0, read.MarriageInfo.ManLastMarriageEndYear.Value);
            Assert.Equal(2, read.MarriageInfo.WomanWhichMarriage.Value);
            Assert.Equal("Ząbki", read.ManInfo.LocationInfo.Locality.ToString());
            Assert.Equal("NIEMCY", read.WomanInfo.LocationInfo.ForeignCountry.Name);
            Assert.Equal("276", read.WomanInfo.Nationality.Symbol);
            Assert.Equal("3", read.WomanInfo.MaritalStatus.Code);

            // Assert.Single holds because Reset left no other marriage rows for this office,
            // district and year.
            DataTable list = new MarriageTable(office, centrum, 2014, null, null).GetTable(db);
            DataRow row = Assert.Single(list.Rows.Cast<DataRow>());
            Assert.Equal("Poprawny", row["status_dok"]);
            Assert.Equal("12/2014/Centrum", row["sygn"]);

            // The delete is keyed by the list row's idusc, dz, rk and nr columns and returns the
            // number of rows removed, 1 here. Reading the card again then throws
            // RowNotInTableException.
            Assert.Equal(1, Marriage.DeleteDataFromDb(db, row["idusc"], row["dz"], row["rk"], row["nr"]));
            Assert.Throws<RowNotInTableException>(() => Marriage.SelectDataFromDb(db, dict, office, centrum, 2014, 12));
        }

        [Fact]
        public void FaultsAreReportedUnderTheirFieldsAndSavedAsIncorrect()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);

            // PESEL of 1985-03-13 for a man born 1985-03-12.
            Marriage wrongPesel = Card(db, dict, 1, new DateTime(2014, 6, 14), TestDb.Pesel(new DateTime(1985, 3, 13), "123", '5'));
            // A PESEL one day off from the birth date gives exactly one error, filed under
            // manPesel, and nothing else.
            Assert.Equal(new[] { "manPesel" }, wrongPesel.Errors.Select(e => e.FieldName));

            // Married after the registration date (2014-06-20).
            Marriage late = Card(db, dict, 2, new DateTime(2014, 6, 21));
            // 2014-06-21 is one day after the registration date.
            Assert.Equal(new[] { "marriageDate" }, late.Errors.Select(e => e.FieldName));

            // A bride of 17 may be saved anyway; one of 15 may not.
            Marriage young = Card(db, dict, 3, new DateTime(2014, 6, 14), null, new DateTime(1997, 1, 5));
            // Born 1997-01-05, the bride is 17 on 2014-06-14, which raises only an acceptable
            // error. Born 1999-01-05, she is 15, which raises a blocking error.
            Assert.Empty(young.Errors);
            Assert.Equal("womanBirthDate", Assert.Single(young.AcceptableErrors).FieldName);
            Marriage child = Card(db, dict, 4, new DateTime(2014, 6, 14), null, new DateTime(1999, 1, 5));
            Assert.Equal("womanBirthDate", Assert.Single(child.Errors).FieldName);

            // A card with errors can still be saved. It gets status "2", and the same error is
            // rebuilt when the card is read back.
            wrongPesel.InsertOrUpdateDataInDb(db);
            Assert.Equal("2", Status(db, 1));
            Assert.Equal("manPesel", Assert.Single(Marriage.SelectDataFromDb(db, dict, wrongPesel.Office, wrongPesel.District, 2014, 1).Errors).FieldName);
        }

        [Fact]
        public void ValidateDocStoresStatusAndAddsMissingDistrict()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Card(db, dict, 12, new DateTime(2014, 6, 14)).InsertOrUpdateDataInDb(db);
            Card(db, dict, 13, new DateTime(2014, 6, 14)).InsertOrUpdateDataInDb(db);
            // Cards written by another system: one in a district this program does not know, one of an unknown office.
            db.ExecuteCommand("UPDATE gus_m SET dz='MOKOTÓW', dzpl='Mokotów', status_dok=NULL, dostawca='INNY' WHERE nr=12");
            db.ExecuteCommand("UPDATE gus_m SET idusc='9999999', status_dok=NULL WHERE nr=13");

            DataTable docs = Marriage.GetUnvalidatedDocs(db);
            Assert.Equal(2, docs.Rows.Count);
            int validated = 0, added = 0;
            foreach (DataRow row in docs.Rows)
            {
                bool correct;
                int addingDistrict;
                // The lambda builds the new supplier from the stored one, so "INNY" becomes
                // "DRADALIX 2 (INNY)". "kontroler" is written to idmr_kto. addingDistrict reports
                // how many districts the call added.
                if (Marriage.ValidateDoc(row, db, dict, p => "DRADALIX 2 (" + p + ")", "kontroler", out correct, null, out addingDistrict))
                {
                    validated++;
                    Assert.True(correct);
                }
                added += addingDistrict;
            }
            // Only card 12 validates, and adding MOKOTÓW is what makes that possible. Card 13,
            // with its unknown office, keeps its NULL status.
            Assert.Equal(1, validated);
            Assert.Equal(1, added);
            Assert.Equal("Mokotów", District.GetDistrict(db, "MOKOTÓW").Text);
            DataRow stored = db.GetTable("SELECT status_dok, dostawca, idmr_kto FROM gus_m WHERE nr=12").Rows[0];
            Assert.Equal("1", stored["status_dok"]);
            Assert.Equal("DRADALIX 2 (INNY)", stored["dostawca"]);
            Assert.Equal("kontroler", stored["idmr_kto"]);
            Assert.Equal(string.Empty, Status(db, 13));
        }

        [Fact]
        public void WriteLogMovesCardToAcceptedOrRejectedAndTheReportListsIt()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Card(db, dict, 12, new DateTime(2014, 6, 14)).InsertOrUpdateDataInDb(db);
            Card(db, dict, 13, new DateTime(2014, 6, 14)).InsertOrUpdateDataInDb(db);

            DataTable toSend = Marriage.GetDataToSend(db);
            Assert.Equal(2, toSend.Rows.Count);
            // The status checks below expect row 0 to be card 12 and row 1 to be card 13.
            Marriage accepted = Marriage.GetDataToSend(toSend.Rows[0], db, dict);
            Marriage rejected = Marriage.GetDataToSend(toSend.Rows[1], db, dict);
            // Code 1 marks a card accepted (status "3") and code 0 marks it rejected (status "4").
            // The message becomes the report's opis, and neither card is pending afterwards.
            accepted.WriteLog(db, 1, "Zaakceptowano.");
            rejected.WriteLog(db, 0, "Brak elementu data_sl.");
            Assert.Equal("3", Status(db, 12));
            Assert.Equal("4", Status(db, 13));
            Assert.Empty(Marriage.GetDataToSend(db).Rows);

            // A sent card deleted afterwards (DeleteSentData) stays in the report through its log row.
            accepted.DeleteDataFromDb(db, dict);
            DataTable report = new MarriageSendTable(accepted.Office, null, 2014, null, null).GetTable(db);
            // The report lines are sorted before comparing, so the order the report returns them
            // in does not matter.
            Assert.Equal(new[] { "12/2014/Centrum Zaakceptowany przez GUS Zaakceptowano.", "13/2014/Centrum Odrzucony przez GUS Brak elementu data_sl." },
                report.Rows.Cast<DataRow>().Select(r => r["sygn"] + " " + r["status_dok"] + " " + r["opis"]).OrderBy(s => s));
        }
    }
}
