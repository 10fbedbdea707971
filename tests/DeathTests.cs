using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using Xunit;

namespace DRADALIX.Tests
{
    public class DeathTests
    {
        /// <summary>
        /// A child's death card (type 1, current report, so with the birth card's signature).
        /// </summary>
        private static Death ChildCard(Database db, Dictionaries dict, DateTime birthDate, DateTime deathDate, string gender, string maritalStatus)
        {
            char genderDigit = gender == "1" ? '5' : '4';
            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            return new Death(dict, office, District.GetDistrict(db, "CENTRUM"), 2014, 5, "DRADALIX 2", 1, "admin",
                new DateTime(2014, 3, 12), DateTime.Now, dict.GetElement("RegistReason", "0"), Location.Country.Local,
                dict.GetElement("DeathCardType", "1"), deathDate, new UnknownObject<DateTime?>(deathDate.AddHours(14.5)),
                new UnknownObject<DateTime?>(birthDate), new UnknownObject<DateTime?>(birthDate.AddHours(6)),
                dict.GetElement("Gender", gender),
                TestDb.Pesel(birthDate, "012", genderDigit),
                dict.GetElement("DeathCause", "NNNNN"), string.Empty, string.Empty, string.Empty,
                dict.GetElement("DeathPlace", "1"), dict.GetElement("DeceaseAscertainer", "2"),
                dict.GetElement("DeathPlurality", "1"), new UnknownObject<int?>(1), new UnknownObject<int?>(3200),
                new UnknownObject<int?>(52), new UnknownObject<int?>(39),
                office, "Centrum", 2014, 12,
                dict.GetElement("DeathMaritalStatus", maritalStatus), dict.GetElement("Education", "N"),
                dict.GetElement("DeathIncomeSource", "D1"), LocationInfo.Create("NNN", "1434062", "682318"),
                new UnknownObject<DateTime?>(), new UnknownObject<int?>(), new UnknownObject<int?>(0),
                new UnknownObject<DateTime?>(new DateTime(1985, 4, 2)));
        }

        [Fact]
        public void DeathCardIsSavedReadListedSentAndDeleted()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Death card = ChildCard(db, dict, new DateTime(2014, 3, 1), new DateTime(2014, 3, 10), "1", "01");
            Assert.Empty(card.Errors);
            Assert.Empty(card.AcceptableErrors);
            card.InsertOrUpdateDataInDb(db);

            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            Death read = Death.SelectDataFromDb(db, dict, office, District.GetDistrict(db, "CENTRUM"), 2014, 5);
            Assert.Empty(read.Errors);
            Assert.Equal("1", read.DeathInfo.CardType.Code);
            Assert.Equal(new DateTime(2014, 3, 10), read.DeathInfo.DeathDate);
            Assert.Equal(new TimeSpan(14, 30, 0), read.DeathInfo.DeathHour.Value.Value.TimeOfDay);
            Assert.True(read.DeathInfo.MarriageYear.IsUnknown);
            Assert.Equal(office, read.BirthInfo.BirthDocOffice);
            Assert.Equal(12, read.BirthInfo.BirthDocNumber);
            Assert.Equal(0, read.BirthInfo.ParentsMarriageYear.Value);
            Assert.Equal(3200, read.BirthInfo.ChildWeight.Value);
            Assert.Equal(card.PersonInfo.PersonPesel.ToString(), read.PersonInfo.PersonPesel.ToString());
            Assert.Equal("Dobczyn", read.PersonInfo.LocationInfo.Locality.ToString());
            Assert.Equal(Location.Country.Local, read.RegistCountry);
            Assert.Equal("zgon", read.XmlDocument.DocumentElement.Name);
            Assert.Equal("2014-03-10", read.XmlDocument.DocumentElement["data_zg"].InnerText);

            DataTable listed = new DeathTable(office, null, 2014, null, null).GetTable(db);
            Assert.Equal("5/2014/Centrum", listed.Rows[0]["sygn"]);
            Assert.Equal("Poprawny", listed.Rows[0]["status_dok"]);

            DataTable toSend = Death.GetDataToSend(db);
            Death.GetDataToSend(toSend.Rows[0], db, dict).WriteLog(db, 1, "Zaakceptowano.");
            Assert.Equal("Zaakceptowany przez GUS", new DeathTable(office, null, 2014, 5, null).GetTable(db).Rows[0]["status_dok"]);
            Assert.Equal("Z", db.GetTable("SELECT rodz_aktu FROM gus_dradalix2_log").Rows[0][0]);
            Assert.Empty(Death.GetDataToSend(db).Rows);

            Assert.Equal(1, Death.DeleteDataFromDb(db, listed.Rows[0]["idusc"], listed.Rows[0]["dz"], listed.Rows[0]["rk"], listed.Rows[0]["nr"]));
            Assert.Throws<RowNotInTableException>(() => Death.SelectDataFromDb(db, dict, office, District.GetDistrict(db, "CENTRUM"), 2014, 5));
        }

        [Fact]
        public void ImpossibleDatesAndMaritalStatusAreReportedUnderTheirFields()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Death diedBeforeBirth = ChildCard(db, dict, new DateTime(2014, 3, 5), new DateTime(2014, 3, 1), "1", "01");
            Assert.Equal(new[] { "deathDate" }, diedBeforeBirth.Errors.Select(e => e.FieldName));

            Death marriedGirl = ChildCard(db, dict, new DateTime(2014, 3, 1), new DateTime(2014, 3, 10), "2", "01");
            Assert.Equal(new[] { "maritalStatus" }, marriedGirl.Errors.Select(e => e.FieldName));
        }

        [Fact]
        public void CardsFromAnotherSystemAreValidatedOrLeftWhenUnreadable()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            ChildCard(db, dict, new DateTime(2014, 3, 1), new DateTime(2014, 3, 10), "1", "01").InsertOrUpdateDataInDb(db);
            db.ExecuteCommand("UPDATE gus_z SET status_dok=NULL, dostawca=?, data_zg=?",
                new OdbcParameter("dostawca", OdbcType.NVarChar) { Value = "INNY" }, new OdbcParameter("data_zg", OdbcType.NVarChar) { Value = "2014-02-01" });

            bool correct;
            int addingDistrict;
            Assert.True(Death.ValidateDoc(Death.GetUnvalidatedDocs(db).Rows[0], db, dict, p => "DRADALIX 2 (" + p + ")", "kontroler",
                out correct, null, out addingDistrict));
            Assert.False(correct);
            DataRow stored = db.GetTable("SELECT status_dok, dostawca, idmr_kto FROM gus_z").Rows[0];
            Assert.Equal(new object[] { "2", "DRADALIX 2 (INNY)", "kontroler" }, stored.ItemArray);

            db.ExecuteCommand("UPDATE gus_z SET status_dok=NULL, idusc=?", new OdbcParameter("idusc", OdbcType.NVarChar) { Value = "9999999" });
            Assert.False(Death.ValidateDoc(Death.GetUnvalidatedDocs(db).Rows[0], db, dict, p => p, "kontroler",
                out correct, null, out addingDistrict));
            Assert.Single(Death.GetUnvalidatedDocs(db).Rows);
        }
    }
}
