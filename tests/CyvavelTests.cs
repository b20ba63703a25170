/*
 * Tests drive the login screen, the shell (mainmodule), its object module, log-out and the licence
 * dialog through their private fields and methods, using the reflection helpers. Shell() builds
 * the shell the way the login would, with a user, parameters and a project, and shows it. Before
 * showing it, Shell() detaches the licence check that runs on Shown. After showing it, Shell()
 * puts in the selection list that Shown would otherwise create. The module tests then call
 * subInitializingModule on that shell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using cyvavel;
using cyvavel.view;
using IbvUsr;
using Xunit;

namespace tests
{
    public class CyvavelTests
    {
        [Fact]
        public void LoginReadsItsStartArguments()
        {
            // The first argument is read as database@server and the second as user,customer,
            // giving enterprise, localhost, tester and KL1; the user and customer also fill the
            // text box and the combo box.
            using (var login = new ViewInlogScherm(new[] { "enterprise@localhost,", "tester,KL1" }))
            {
                Assert.Equal(new[] { "enterprise", "localhost", "tester", "KL1" }, new[] { login.sDatabase, login.sServer, login.sGebruiker, login.sKlant });
                Assert.Equal("tester", Helpers.Field<TextBox>(login, "txtGebruiker").Text);
                Assert.Equal("KL1", Helpers.Field<ComboBox>(login, "cmbKlant").Text);
            }
        }

        /// <summary>
        /// The shell as the login creates it, shown; its Shown handler (the licence check, which
        /// refuses here) is taken off first. The database library cannot be opened here, its connection
        /// file's name being hidden.
        /// </summary>
        static mainmodule Shell()
        {
            var shell = new mainmodule
            {
                CurUser = new User { sUsrName = "TESTER", iUsrId = 7, sMuteren = "J", sNiveau = "1", sMeerklant = "J" },
                cParms = new cParameters { sConnection = Helpers.Odbc, sKlantCode = "ob1", sGebruiker = "TESTER", sDatabase = "enterprise", sServer = "localhost" },
                cPrj = new cProject { sProject = "P1", bMuteer = true, sDecimal = "," },
            };
            // CreateDelegate makes a delegate with the same target and method as the one attached
            // to Shown, so -= finds and removes it; a new lambda would match nothing.
            shell.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), shell, "mainmodule_Shown");
            shell.Show();
            // Shown creates the selection list after the licence check.
            Helpers.Set(shell, "getGeselecteerden", new List<clObject>());
            return shell;
        }

        [Fact]
        public void ObjectenOpensDockedAndItsSelectionReachesTheShell()
        {
            using (var shell = Shell())
            {
                // The wait window dly is up before any module has been loaded.
                Assert.True(Helpers.Field<Form>(shell, "dly").Visible);
                Helpers.Call(shell, "subInitializingModule");
                // Pumps messages for roughly 400 ms, so the module's loading and the shell's
                // handling of its messages run before the checks below.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                var objecten = Helpers.Field<objecten.objecten>(shell, "objectenForm");
                Assert.Contains(objecten, Helpers.Field<Panel>(shell, "pnlMaster").Controls.Cast<Control>());
                Assert.True(objecten.Visible);
                Assert.Equal(DockStyle.Fill, objecten.Dock);
                // The module loaded and said so: the wait window went.
                Assert.False(Helpers.Field<Form>(shell, "dly").Visible);

                var list = Helpers.Field<BetterListView>(objecten, "mainList");
                // The new item gets one empty subitem per column, so the name and code columns can
                // be indexed whatever their position.
                var item = list.Items.Add("");
                for (int i = 1; i < list.Columns.Count; i++) item.SubItems.Add("");
                item.SubItems[Helpers.Field<BetterListViewColumnHeader>(objecten, "NameColumn").Index].Text = "12";
                item.SubItems[Helpers.Field<BetterListViewColumnHeader>(objecten, "CodeColumn").Index].Text = "3";
                // Showing the record needs the hidden SQL; the shell hears of the selection first.
                try { item.Selected = item.Focused = true; } catch (System.Data.Odbc.OdbcException) { }
                // Reads the name column into sI600 and the code column into sI500, so the one
                // selected object must give 12/3.
                Helpers.Call(shell, "subGetSelectedObjects");
                var selected = Assert.Single(Helpers.Field<List<clObject>>(shell, "getGeselecteerden"));
                Assert.Equal("12/3", selected.sI600 + "/" + selected.sI500);
            }
        }

        [Fact]
        public void LogOutButtonClosesTheModulesAndSetsBLogout()
        {
            var shell = Shell();
            Helpers.Call(shell, "subInitializingModule");
            var objecten = Helpers.Field<objecten.objecten>(shell, "objectenForm");
            // In the stub ribbon, PerformClick raises Click only when the button has no drop-down
            // items; otherwise it would open a menu, and bLogout would stay unset.
            Helpers.Field<RibbonButton>(shell, "btnLogUit").PerformClick();
            Assert.True(shell.bLogout);
            Assert.True(objecten.IsDisposed);
        }

        [Fact]
        public void LicenceDialogRefusesANameAndNumberAndStaysOpen()
        {
            // The dialog opens with a customer name and number; the number is then changed to 9999
            // before OK is pressed.
            using (var dialog = new licentie { cParms = new cParameters { sConnection = Helpers.Odbc }, LicenseName = "Klant", sNummer = "1234" })
            {
                dialog.Show();
                Application.DoEvents();
                Assert.Equal("Klant", Helpers.Field<TextBox>(dialog, "txtLicenseName").Text);
                Helpers.Field<TextBox>(dialog, "txtLicenseNumber").Text = "9999";
                // No answer is given, so each message box the OK button raises is closed; the
                // dialog must then still be visible with bContinue false.
                Helpers.AnsweringBoxes(() => Helpers.Field<Button>(dialog, "btnOk").PerformClick());
                Assert.False(dialog.bContinue);
                Assert.True(dialog.Visible);
            }
        }
    }
}
