using System.Windows.Forms;
using cyvavel.view;
using IbvUsr;
using Xunit;

namespace tests
{
    public class CyvavelTests
    {
        [Fact]
        public void LicenceDialogRefusesANameAndNumberAndStaysOpen()
        {
            using (var dialog = new licentie { cParms = new cParameters { sConnection = Helpers.Odbc }, LicenseName = "Klant", sNummer = "1234" })
            {
                dialog.Show();
                Application.DoEvents();
                Assert.Equal("Klant", Helpers.Field<TextBox>(dialog, "txtLicenseName").Text);
                Helpers.Field<TextBox>(dialog, "txtLicenseNumber").Text = "9999";
                Helpers.AnsweringBoxes(() => Helpers.Field<Button>(dialog, "btnOk").PerformClick());
                Assert.False(dialog.bContinue);
                Assert.True(dialog.Visible);
            }
        }
    }
}
