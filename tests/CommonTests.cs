/*
 * Tests run against the database named by Helpers.Odbc. GenericDbConnector has to bind parameters,
 * select and modify rows, and suppress errors only when asked. The connection string built by
 * ConnectionStringBuilder has to open a connection. Encryption has to read back the base64 form it
 * stores and hash passwords with SHA2.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Text;
using ExterneProgs;
using Gdbc;
using IBVcommon;
using Xunit;

namespace tests
{
    public class CommonTests
    {
        static GenericDbConnector Connector() =>
            new GenericDbConnector(GenericDbConnector.ProviderTypes.oledb) { ConnectionString = Helpers.Odbc };

        [Fact]
        public void ConnectorBindsValuesSelectsAndModifies()
        {
            var db = Connector();
            // Deletes the GDBC rows a previous run may have left, so that the insert below affects
            // exactly one row and the counts after it are 1.
            var delete = db.NewCommand("DELETE FROM m260 WHERE i400code = ?");
            delete.Parameters.Add(db.NewParameter("i400code", "GDBC"));
            db.DBmodify(delete);

            var insert = db.NewCommand();
            insert.CommandText = "INSERT INTO m260 (i400code, code, omschr) VALUES (?, ?, ?)";
            insert.Parameters.Add(db.NewParameter("i400code", "GDBC"));
            insert.Parameters.Add(db.NewParameter("code", "1"));
            // The apostrophe must go through as a bound parameter; spliced into the SQL text it
            // would end the string literal and the insert would fail.
            insert.Parameters.Add(db.NewParameter("omschr", "O'Brien"));
            Assert.Equal(1, db.DBmodify(insert));

            var select = db.NewCommand("SELECT omschr FROM m260 WHERE i400code = ? AND code = ?");
            select.Parameters.Add(db.NewParameter("i400code", "GDBC"));
            select.Parameters.Add(db.NewParameter("code", "1"));
            Assert.Equal("O'Brien", db.DBselect(select).Rows[0][0]);
            Assert.Equal(1, db.DBselect("SELECT code FROM m260 WHERE i400code = 'GDBC'").Rows.Count);
            // With no error, DBselectChk returns the same rows as DBselect; it differs only in the
            // error case tested below.
            Assert.Equal(1, db.DBselectChk("SELECT code FROM m260 WHERE i400code = 'GDBC'").Rows.Count);
        }

        [Fact]
        public void ConnectorSuppressesErrorsOnlyWhenAsked()
        {
            var db = Connector();
            Assert.Throws<OdbcException>(() => db.DBselect("SELECT * FROM geen_tabel"));
            Assert.Throws<OdbcException>(() => db.DBmodify(db.NewCommand("DELETE FROM geen_tabel")));

            // From here on, a failing select gives an empty table and a failing modify gives 0
            // rather than an exception, but DBselectChk still throws.
            db.OnderdrukExceptions = true;
            Assert.Equal(0, db.DBselect("SELECT * FROM geen_tabel").Rows.Count);
            Assert.Equal(0, db.DBmodify(db.NewCommand("DELETE FROM geen_tabel")));
            Assert.Throws<OdbcException>(() => db.DBselectChk("SELECT * FROM geen_tabel"));
        }

        [Fact]
        public void ConnectionStringBuilderOpensMariaDb()
        {
            var builder = new ConnectionStringBuilder
            {
                DatabaseName = "enterprise", Server = "ol_enterprise", IpAdress = "localhost", Port = "",
                Protocol = "onsoctcp", UserId = "enterprise",
                Password = Encryption._DeCodeer(Convert.ToBase64String(Encoding.UTF8.GetBytes("enterprise"))),
            };
            using (var connection = new OdbcConnection(builder.ConnectionString))
            {
                connection.Open();
                Assert.Equal(ConnectionState.Open, connection.State);
            }
        }

        [Fact]
        public void EncryptionReadsBackItsStoredForm()
        {
            string stored = Convert.ToBase64String(Encoding.UTF8.GetBytes("Wachtwoord;{é}"));
            Assert.Equal("Wachtwoord;{é}", Encryption._DeCodeer(stored));
            // Pins the hash for a fixed password and salt, so any change in how HashPasswordSHA2
            // combines or encodes them makes the test fail.
            Assert.Equal("438f5ce380b5bf6a893cdbee72aeef51dd2c2cb7e0d708d21759b0656d0a5b40", Encryption.HashPasswordSHA2("geheim", "zout"));
        }
    }
}
