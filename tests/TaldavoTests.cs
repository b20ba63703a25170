/*
 * Checks the distinct-value lookup of AutoMArtikel against seeded m218 rows: one customer's values
 * come back once each with trailing spaces trimmed, and a column argument that is not a plain
 * identifier yields an empty result.
 */
using taldavo;
using Xunit;

namespace tests
{
    public class TaldavoTests
    {
        [Fact]
        public void OmschrijvingGivesTheUniqueValuesOfOneCustomer()
        {
            Helpers.Sql("DELETE FROM m218 WHERE i400code IN ('TAL1', 'TAL2')");
            Helpers.Sql("INSERT INTO m218 (i400code, fysnaam) VALUES ('TAL1', 'Dak  '), ('TAL1', 'Dak'), ('TAL1', 'Gevel'), ('TAL2', 'Kelder')");

            var values = new AutoMArtikel()._Omschrijving1("TAL1", Helpers.Odbc, "fysnaam");

            Assert.Equal(new[] { "Dak", "Gevel" }, System.Linq.Enumerable.OrderBy(values, v => v));
        }

        [Fact]
        public void OmschrijvingRefusesAColumnThatIsNoPlainIdentifier()
        {
            Assert.Empty(new AutoMArtikel()._Omschrijving1("TAL1", Helpers.Odbc, "fysnaam FROM m218; DELETE"));
        }
    }
}
