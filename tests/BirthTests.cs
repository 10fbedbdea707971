/*
 * Tests for the birth card: NewBirth builds a card with fixed parents and fixed details, and each
 * test varies only the card number, plurality code, birth orders, the child's birth time and the
 * child's PESEL. The first test takes one card through saving, reading back, listing,
 * verification, export as XML and deletion. The twins test checks that two saved cards keep their
 * own data but the same parents. Another test checks the child counts given for plurality codes.
 * The last test checks which field an error is reported under, and the listed status of a saved
 * faulty card.
 */
using System;
using System.Data;
using Xunit;

namespace DRADALIX.Tests
{
    public class BirthTests
    {
        /// <summary>
        /// Has a time of day, so the round trip must keep 14:30 and the export must show it as
        /// godz_ur; the twins test adds 12 minutes to it for the second child.
        /// </summary>
        private static readonly DateTime ChildBirth = new DateTime(2014, 3, 10, 14, 30, 0);
        private static readonly DateTime MotherBirth = new DateTime(1988, 5, 20);
        private static readonly DateTime FatherBirth = new DateTime(1985, 11, 2);

        /// <summary>
        /// A card as the birth tab builds it: this office, district Centrum, a live-born boy of a married
        /// mother living in Dobczyn and a father living in Germany.
        /// </summary>
        private static Birth NewBirth(Database db, Dictionaries dict, int number, string plurality, int generalOrder, int liveOrder,
            DateTime childBirth, PersonalInfo.Pesel childPesel)
        {
            // Built with no value, unlike the other UnknownObject arguments, which carry numbers
            // or dates.
            UnknownObject<int?> unknownInt = new UnknownObject<int?>();
            // The year 2014 and the number are what the tests later pass to SelectDataFromDb and
            // DeleteDataFromDb, and the date 2014-03-14 is the value read.RegistDate is expected
            // to equal.
            return new Birth(dict, OfficeBMD.GetOffice(db, "1434031"), District.GetDistrict(db, "CENTRUM"), 2014, number,
                "DRADALIX", 1, "admin", new DateTime(2014, 3, 14), DateTime.Now,
                dict.GetElement("RegistReason", "0"), Location.Country.Local,
                dict.GetElement("Liveliness", "1"), dict.GetElement("Plurality", plurality), new UnknownObject<int?>(39),
                dict.GetElement("BirthPlace", "1"), new UnknownObject<int?>(generalOrder), new UnknownObject<int?>(liveOrder),
                unknownInt, new UnknownObject<DateTime?>(), null, dict.GetElement("EmbryoDeath", "N"),
                new UnknownObject<int?>(3400), new UnknownObject<int?>(54), new UnknownObject<DateTime?>(new DateTime(2012, 6, 16)),
                new UnknownObject<DateTime?>(childBirth), childPesel, Location.Country.Local, dict.GetElement("ChildGender", "1"),
                new UnknownObject<DateTime?>(MotherBirth), TestDb.Pesel(MotherBirth, "456", '8'), LocationInfo.Create("NNN", "1434062", "682318"),
                dict.GetElement("BirthWomanMaritalStatus", "2"), dict.GetElement("Education", "1"), dict.GetElement("BirthIncomeSource", "A1"),
                new UnknownObject<DateTime?>(FatherBirth), TestDb.Pesel(FatherBirth, "789", '1'), LocationInfo.Create("276", DBNull.Value, DBNull.Value),
                dict.GetElement("BirthManMaritalStatus", "2"), dict.GetElement("Education", "3"), dict.GetElement("BirthIncomeSource", "B1"));
        }

        [Fact]
        public void BirthCardIsSavedReadListedVerifiedSentAndDeleted()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            District centrum = District.GetDistrict(db, "CENTRUM");
            // Single plurality, both orders 1 and a PESEL built from the same birth moment:
            // nothing should be flagged, and the last test breaks exactly one of these to get one
            // error.
            Birth birth = NewBirth(db, dict, 7, "1", 1, 1, ChildBirth, TestDb.Pesel(ChildBirth, "123", '3'));
            Assert.Empty(birth.Errors);
            Assert.Empty(birth.AcceptableErrors);
            birth.InsertOrUpdateDataInDb(db);

            Birth read = Birth.SelectDataFromDb(db, dict, office, centrum, 2014, 7);
            Assert.Empty(read.Errors);
            Assert.Equal(ChildBirth, read.ChildInfo.BirthDate.Value);
            Assert.Equal(birth.ChildInfo.PersonPesel.ToString(), read.ChildInfo.PersonPesel.ToString());
            Assert.True(read.BirthInfo.MarriageBirthOrder.IsUnknown);
            Assert.Equal(3400, read.BirthInfo.ChildWeight.Value);
            Assert.Equal("1434062", read.MotherInfo.LocationInfo.LocationStr);
            Assert.Equal("NIEMCY", read.FatherInfo.LocationInfo.ForeignCountry.Name);
            Assert.Equal("A1", read.MotherInfo.IncomeSource.Code);
            Assert.Equal(new DateTime(2014, 3, 14), read.RegistDate);

            // The filter gives the office, year 2014 and the date 2014-03-01 and leaves the other
            // two null; the single row's sygn is number/year/district, here "7/2014/Centrum".
            DataTable list = new BirthTable(office, null, 2014, null, new DateTime(2014, 3, 1)).GetTable(db);
            Assert.Equal("7/2014/Centrum", Assert.Single(list.Select())["sygn"]);
            Assert.Equal("Poprawny", list.Rows[0]["status_dok"]);

            // A card written by another system is verified, then sent as XML with the required elements.
            db.ExecuteCommand("UPDATE gus_u SET status_dok=NULL");
            DataRow unvalidated = Assert.Single(Birth.GetUnvalidatedDocs(db).Select());
            bool correct;
            int addingDistrict;
            // Both the return value and the correct flag must be true before the card can be
            // fetched for sending.
            Assert.True(Birth.ValidateDoc(unvalidated, db, dict, p => "DRADALIX", "admin", out correct, null, out addingDistrict));
            Assert.True(correct);
            // The overload on db gives the rows ready to send; the overload on one row builds the
            // Birth that holds the XmlDocument.
            Birth toSend = Birth.GetDataToSend(Assert.Single(Birth.GetDataToSend(db).Select()), db, dict);
            System.Xml.XmlElement xml = toSend.XmlDocument.DocumentElement;
            Assert.Equal("urodzenie", xml.Name);
            Assert.Equal("2014-03-10", xml["data_ur"].InnerText);
            Assert.Equal("14:30", xml["godz_ur"].InnerText);
            Assert.Equal("1", xml["plec"].InnerText);

            // Takes office and district codes as strings and returns 1 for the one card removed;
            // reading it again then throws.
            Assert.Equal(1, Birth.DeleteDataFromDb(db, "1434031", "CENTRUM", 2014, 7));
            Assert.Throws<RowNotInTableException>(() => Birth.SelectDataFromDb(db, dict, office, centrum, 2014, 7));
        }

        [Fact]
        public void TwinsAreTwoCardsWithTheirOwnSignaturesAndSharedParents()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            District centrum = District.GetDistrict(db, "CENTRUM");
            // The second twin is born 12 minutes later and gets its own PESEL digits, so only the
            // child data differs between the cards.
            DateTime secondBirth = ChildBirth.AddMinutes(12);
            Birth first = NewBirth(db, dict, 8, "2", 1, 1, ChildBirth, TestDb.Pesel(ChildBirth, "123", '3'));
            Birth second = NewBirth(db, dict, 9, "2", 2, 2, secondBirth, TestDb.Pesel(secondBirth, "124", '5'));
            Assert.Empty(first.Errors);
            Assert.Empty(second.Errors);
            first.InsertOrUpdateDataInDb(db);
            second.InsertOrUpdateDataInDb(db);

            Birth firstRead = Birth.SelectDataFromDb(db, dict, office, centrum, 2014, 8);
            Birth secondRead = Birth.SelectDataFromDb(db, dict, office, centrum, 2014, 9);
            // Filtered by office, district and year with the other two null, the list must hold
            // exactly these two signatures in this order.
            Assert.Equal(new[] { "8/2014/Centrum", "9/2014/Centrum" },
                Array.ConvertAll(new BirthTable(office, centrum, 2014, null, null).GetTable(db).Select(), r => (string)r["sygn"]));
            // Both cards went through NewBirth with the same parent data, so the mother's PESEL
            // and the father's birth date read back equal.
            Assert.Equal(firstRead.MotherInfo.PersonPesel.ToString(), secondRead.MotherInfo.PersonPesel.ToString());
            Assert.Equal(firstRead.FatherInfo.BirthDate.Value, secondRead.FatherInfo.BirthDate.Value);
            Assert.NotEqual(firstRead.ChildInfo.PersonPesel.ToString(), secondRead.ChildInfo.PersonPesel.ToString());
            Assert.Equal(secondBirth, secondRead.ChildInfo.BirthDate.Value);
            Assert.Equal(2, secondRead.BirthInfo.GeneralBirthOrder.Value);
            Assert.Equal(2, Birth.CountPluralBirth(secondRead.BirthInfo.Plurality));
        }

        [Fact]
        public void PluralityCodesFixTheNumberOfChildrenOrNone()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            // Codes "1" to "4" give their own count and "Z" gives 1; "5" and "N" give a negative
            // number below instead of a count.
            Assert.Equal(new[] { 1, 2, 3, 4, 1 },
                Array.ConvertAll(new[] { "1", "2", "3", "4", "Z" }, c => Birth.CountPluralBirth(dict.GetElement("Plurality", c))));
            Assert.True(Birth.CountPluralBirth(dict.GetElement("Plurality", "5")) < 0);
            Assert.True(Birth.CountPluralBirth(dict.GetElement("Plurality", "N")) < 0);
        }

        [Fact]
        public void FaultsAreReportedUnderTheirFields()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            // General order 1 with live order 2 must give exactly one error, reported under
            // liveBirthOrder.
            Birth orders = NewBirth(db, dict, 10, "1", 1, 2, ChildBirth, TestDb.Pesel(ChildBirth, "123", '3'));
            Assert.Equal("liveBirthOrder", Assert.Single(orders.Errors).FieldName);

            // The PESEL is built from the day after the birth date, so it disagrees with the birth
            // date and only childPesel is flagged.
            Birth pesel = NewBirth(db, dict, 11, "1", 1, 1, ChildBirth, TestDb.Pesel(ChildBirth.AddDays(1), "123", '3'));
            Assert.Equal("childPesel", Assert.Single(pesel.Errors).FieldName);
            // A card with errors is still saved, and the list filtered by number 11 shows it with
            // status "Niepoprawny".
            pesel.InsertOrUpdateDataInDb(db);
            Assert.Equal("Niepoprawny", Assert.Single(new BirthTable(OfficeBMD.GetOffice(db, "1434031"), null, null, 11, null).GetTable(db).Select())["status_dok"]);
        }
    }
}
