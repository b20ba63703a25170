/*
 * Drives the print-options dialog through its controls: it is shown with a prepared options
 * object, checked to display that object's values, edited, and confirmed with OK, after which the
 * same options object must carry the edits.
 */
using System.Windows.Forms;
using ixrotia;
using Xunit;

namespace tests
{
    public class IxrotiaTests
    {
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void PrintDialogWritesTheEditedOptionsBack(int report)
        {
            var options = new classes.PrintoutOptions { iReport = report, iAantaljr = 7, sOnderlegger = "/tmp/onder.pdf" };
            using (var dialog = new CYNEFENPrintDialog { cynefenSettings = options })
            {
                dialog.Show();
                // DoEvents lets the shown form process its pending messages, so the controls hold
                // the option values before they are read.
                Application.DoEvents();
                Assert.Equal("/tmp/onder.pdf", Helpers.Field<Label>(dialog, "tOpslaanOnderlegger").Text);
                Assert.Equal(options.iStartjaar, (int)Helpers.Field<NumericUpDown>(dialog, "np1Eerstehalfjaar").Value);

                Helpers.Field<NumericUpDown>(dialog, "np1Eerstehalfjaar").Value = 2030;
                Helpers.Field<CheckBox>(dialog, "cbDieptestaatsel").Checked = true;
                Helpers.Field<CheckBox>(dialog, "cbSeperatedPages").Checked = true;
                Helpers.Field<Button>(dialog, "buttonOK").PerformClick();

                Assert.True(dialog.bOK);
            }
            Assert.Equal(2030, options.iStartjaar);
            Assert.True(options.bSeperated);
            Assert.True(options.bOpslagen);
            // The report index decides which one of the three year fields takes the edited value
            // 7; the other two are expected at 20, 50 or 10, so report 1 expects 20, 7 and 10.
            Assert.Equal(report == 0 ? 7 : 20, options.iJaar20);
            Assert.Equal(report == 1 ? 7 : 50, options.iJaar50);
            Assert.Equal(report == 2 ? 7 : 10, options.SecondaryYears);
        }
    }
}
