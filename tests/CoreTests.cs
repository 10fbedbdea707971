using System.Data;
using Xunit;

namespace DRADALIX.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DictionariesLoadFromDatabase()
        {
            Database db = TestDb.Reset();
            Dictionaries dict = new Dictionaries(db);
            Assert.Equal("kobieta", dict.GetElement("Gender", "2").ToString());
        }
    }
}
