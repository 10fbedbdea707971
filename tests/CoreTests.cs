using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using Xunit;

namespace DRADALIX.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DictionariesLoadEveryListAndNameAnEmptyOne()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Assert.Equal("kobieta", dict.GetElement("Gender", "2").ToString());
            Assert.Equal("NNNNN", dict.GetElement("DeathCause", "NNNNN").Code);
            Assert.Null(dict.GetElement("Gender", DBNull.Value));
            Assert.Throws<ArgumentException>(() => dict.GetElements("NoSuchList"));

            db.ExecuteCommand("DELETE FROM kody WHERE grupa=?", new OdbcParameter("grupa", OdbcType.Int) { Value = 1012 });
            NullReferenceException ex = Assert.Throws<NullReferenceException>(() => new Dictionaries(db));
            Assert.Contains("Liveliness", ex.Message);
        }

        [Fact]
        public void DistrictsAreAddedRenamedAndRemovedWithTheirRefusals()
        {
            Database db = TestDb.Reset();
            Assert.Equal(1, District.Add(db, "Stare Miasto"));
            District added = District.GetDistrict(db, "STAREMIASTO");
            Assert.Equal("Stare Miasto", added.Text);
            Assert.Throws<ArgumentException>(() => District.Add(db, "staremiasto"));
            Assert.Throws<ArgumentException>(() => District.Rename(db, added, "Centrum"));
            Assert.Throws<ArgumentException>(() => District.Rename(db, District.DefaultDistrict, "Nowe"));
            Assert.Throws<InvalidOperationException>(() => District.Remove(db, District.DefaultDistrict));

            District.Rename(db, added, "Nowe Miasto");
            Assert.Null(District.GetDistrict(db, "STAREMIASTO"));
            District.Remove(db, District.GetDistrict(db, "NOWEMIASTO"));
            Assert.Equal(new[] { " ", "Centrum" }, Array.ConvertAll(District.GetDistricts(db), d => d.Text));
        }

        [Fact]
        public void LocationsAreReadFromTheTerritorialRegister()
        {
            TestDb.Reset();
            Location.Poviat poviat = Location.Poviat.GetPoviat(Location.Voivodship.GetVoivodship(14), 34);
            Location.Commune[] communes = Location.Commune.GetCommunes(poviat);
            Location.Commune rural = Array.Find(communes, c => c.Code == 6);
            Assert.Equal(4, Location.Locality.GetLocalities(rural).Length);

            LocationInfo village = LocationInfo.Create("NNN", "1434062", "682318");
            Assert.Equal("Dobczyn", village.Locality.ToString());
            Assert.Equal("2", village.LocationSymbol);
            Assert.Null(LocationInfo.CreateWithLocationSymbol("1", "NNN", "1434062", "682318"));
            Assert.Equal("NIEMCY", LocationInfo.CreateWithLocationSymbol("3", "276", DBNull.Value, DBNull.Value).ForeignCountry.Name);
            Assert.True(LocationInfo.Create(DBNull.Value, "NNNNNNN", DBNull.Value).IsUnknown);
            Assert.Null(LocationInfo.Create("276", "1434062", "682318"));
            Assert.Null(LocationInfo.CreateWithLocationSymbol("2", "NNN", "1434062", "68231x"));
            Assert.Null(LocationInfo.Create("NNN", "1434062", "99999999999"));

            // Kraków: a commune code missing from the city falls back to the city itself.
            Location.Poviat krakow = Location.Poviat.GetPoviat(Location.Voivodship.GetVoivodship(12), 61);
            Location.Commune city = Location.Commune.GetCommune(krakow, 2, 9);
            Assert.Equal(1, city.Code);
            Assert.Equal("Kraków", Location.Locality.GetLocality(city, 950470).ToString());
        }

        [Fact]
        public void PeselChecksItsControlDigitAndParsesStoredValues()
        {
            Assert.Equal('8', PersonalInfo.Pesel.GetControlCode("440514", "014", '5'));
            Assert.Equal("442514", PersonalInfo.Pesel.GetBirthDate(new DateTime(2044, 5, 14)));
            PersonalInfo.Pesel pesel = PersonalInfo.Pesel.ParseDb("44051401458");
            Assert.True(pesel.IsMan);
            Assert.True(pesel.DateFits(new DateTime(1944, 5, 14)));
            Assert.Null(PersonalInfo.Pesel.ParseDb("44051401459"));
            Assert.True(PersonalInfo.Pesel.ParseDb("NNNNNNNNNNN").IsUnknown);
            Assert.True(PersonalInfo.Pesel.ParseDb("ZZZZZZZZZZZ").IsForeign);
            Assert.Throws<ArgumentException>(() => new PersonalInfo.Pesel("441314", "014", '5', '8'));
        }

        [Fact]
        public void UnknownObjectsConvertStoredValues()
        {
            Assert.True(UnknownObject<int?>.ToNullInt("NNN").IsUnknown);
            Assert.Equal(42, UnknownObject<int?>.ToNullInt("042").Value);
            Assert.True(UnknownObject<int?>.ToNullInt("4x").IsNull);
            Assert.Equal("'042'", UnknownObject<int?>.GetDbStr(new UnknownObject<int?>(42), 3));
            Assert.Equal("'NNN'", UnknownObject<int?>.GetDbStr(new UnknownObject<int?>(), 3));
            Assert.Equal("NULL", UnknownObject<DateTime?>.GetDbStr(UnknownObject<DateTime?>.ToNullDateTime(DBNull.Value), "yyyy"));
            Assert.Equal("'N'", UnknownObject<bool?>.GetDbStr(UnknownObject<bool?>.ToNullBool("n")));
            Assert.True(UnknownObject<bool?>.ToNullBool("1").Value.Value);
        }

        [Fact]
        public void AdministrationDataRoundTripsThroughItsFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                AdministrationData data = new AdministrationData(path);
                data.AddUser("admin", "tajne", UserData.AuthorityLevel.Admin);
                data.AddUser("jan", "haslo", UserData.AuthorityLevel.User);
                data.OdbcAuth = new OdbcData("dradalix", "dradalix", "dradalix");
                data.SendAuth = new SendAuthData("usc", "gus");
                data.Save();

                AdministrationData read = AdministrationData.Read(path);
                Assert.True(read.IsUserPasswordCorrect("jan", "haslo"));
                Assert.False(read.IsUserPasswordCorrect("admin", "haslo"));
                Assert.DoesNotContain("haslo", read.GetUser("jan").LoginAndPwd.Password);
                // A file written before passwords were hashed holds the password itself.
                read.GetUser("jan").LoginAndPwd.Password = "stare";
                Assert.True(read.IsUserPasswordCorrect("jan", "stare"));
                Assert.True(read.IsLastAdmin("admin"));
                Assert.False(read.IsLastAdmin("jan"));
                Assert.Equal("Dsn=dradalix;Uid=dradalix;Pwd=dradalix", read.OdbcAuth.ConnectionString);
                Assert.Equal("usc", read.SendAuth.LoginAndPwd.Login);
                Assert.Throws<ArgumentException>(() => read.AddUser("jan", "x", UserData.AuthorityLevel.User));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DocAndSendTablesFilterStoredRows()
        {
            Database db = TestDb.Reset();
            db.ExecuteCommand("INSERT INTO gus_m (idusc,dz,rk,nr,dzpl,data_rej,status_dok) VALUES " +
                "('1434031','CENTRUM',2026,1,'Centrum','2026-03-02',1), ('1434031','CENTRUM',2026,2,'Centrum','2026-04-01',NULL), " +
                "('1434031','=',2025,1,' ','2025-03-09',2), ('1434011','CENTRUM',2026,1,'Centrum','2026-03-02',1)");
            db.ExecuteCommand("INSERT INTO gus_dradalix2_log (rodz_aktu,idusc,dz,rk,nr,dzpl,data_rej,idout_kiedys,opis,status) VALUES " +
                "('M','1434031','CENTRUM',2026,1,'Centrum','2026-03-02',to_char(now(), 'YYYY-MM-DD HH24:MI:SS'),'Zaakceptowano.','1'), " +
                "('M','1434031','CENTRUM',2026,7,'Centrum','2026-03-20',to_char(now(), 'YYYY-MM-DD HH24:MI:SS'),'Brak daty','0'), " +
                "('U','1434031','CENTRUM',2026,1,'Centrum','2026-03-02',to_char(now(), 'YYYY-MM-DD HH24:MI:SS'),'Zaakceptowano.','1')");
            OfficeBMD office = OfficeBMD.GetOffice(db, "1434031");
            District centrum = District.GetDistrict(db, "CENTRUM");

            DataTable docs = new MarriageTable(office, centrum, 2026, null, null).GetTable(db);
            Assert.Equal(new object[] { "1/2026/Centrum", "2/2026/Centrum" }, Array.ConvertAll(docs.Select(), r => r["sygn"]));
            Assert.Equal("Niezwalidowany", docs.Rows[1]["status_dok"]);
            Assert.Equal(3, new MarriageTable(office, District.DefaultDistrict, null, null, null).GetTable(db).Rows.Count);
            Assert.Single(new MarriageTable(office, null, null, null, new DateTime(2025, 3, 1)).GetTable(db).Rows);

            DataTable sent = new MarriageSendTable(office, centrum, null, null, new DateTime(2026, 3, 1)).GetTable(db);
            Assert.Equal(2, sent.Rows.Count);
            Assert.Equal("Poprawny", sent.Rows[0]["status_dok"]);
            Assert.Equal("7/2026/Centrum", sent.Rows[1]["sygn"]);
            Assert.Equal("Odrzucony przez GUS", sent.Rows[1]["status_dok"]);
            Assert.Equal("Nie wysłano.", new MarriageSendTable(office, null, 2026, 2, null).GetTable(db).Rows[0]["idout_kiedys"]);
        }
    }
}
