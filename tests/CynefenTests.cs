/*
 * Tests the planning form as the shell hosts it: Hosted sets the shell's parameters, project, user
 * and filters and records the form's events in a list, and Overview puts three rows into the
 * form's private list. Each test then drives the form through its public host methods, or through
 * Helpers.Call for private handlers, and checks events, the returned selection, editability,
 * start-up messages and column sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cynefen;
using IbvUsr;
using Xunit;

namespace tests
{
    public class CynefenTests
    {
        /// <summary>The planning as mainmodule creates it, with the shell's properties and events set.</summary>
        static MainForm Hosted(List<string> events)
        {
            var form = new MainForm
            {
                cParms = new cParameters { sConnection = Helpers.Odbc, sKlantCode = "CY1", sGebruiker = "tester", sDatabase = "enterprise", sServer = "localhost" },
                cPrj = new cProject { sProject = "P1", bMuteer = false, sDecimal = ",", sDatum = "dd-MM-yyyy" },
                CurUser = new User { sUsrName = "tester", sMuteren = "J", sNiveau = "1", sWWCynefen = "", sConceptCynefen = "" },
                cFilters = new cFilterNaam(),
            };
            form.cynefenLoaded += () => events.Add("loaded");
            form._Send_SelectieChanged += () => events.Add("selection");
            return form;
        }

        /// <summary>The overview rows as the start-up load would put them in the list: object code and sub-code first.</summary>
        static ListView Overview(MainForm form)
        {
            var list = Helpers.Field<ListView>(form, "listView");
            // Reading Handle forces the native list control to be created before rows are added,
            // so the rows go into a live control.
            var handle = list.Handle;
            // The rows are added out of order, and their codes "3", "10" and "20" sort differently
            // as numbers and as text, which the sort test relies on.
            foreach (var row in new[] { new[] { "20", "02", "B" }, new[] { "10", "01", "A" }, new[] { "3", "01", "C" } })
                list.Items.Add(new ListViewItem(row));
            return list;
        }

        [Fact]
        public void HostSurfaceHandsTheSelectionBackAndRaisesItsEvents()
        {
            var events = new List<string>();
            using (var form = Hosted(events))
            {
                Overview(form);
                // Showing object 10/01 at index 0 must raise the selection event and make that
                // object the only one handed back.
                form._TObjectenShow(new List<clObject> { new clObject { sI600 = "10", sI500 = "01" } }, 0);
                Assert.Contains("selection", events);
                var selected = Assert.Single(form._TObjectenSelected());
                Assert.Equal("10/01", selected.sI600 + "/" + selected.sI500);

                // With bMuteer false the measure control must be disabled; after bMuteer is set to
                // true, a second call must enable it, so each call reads the project again.
                form._Muteerbaar();
                Assert.False(Helpers.Field<Control>(form, "measureControl").Enabled);
                form.cPrj.bMuteer = true;
                form._Muteerbaar();
                Assert.True(Helpers.Field<Control>(form, "measureControl").Enabled);
            }
        }

        /// <summary>
        /// Started on its own, without the shell's parameters: a server that the server list
        /// cannot name, and no server with no connection file, each end on one message.
        /// </summary>
        [Fact]
        public void StartingWithoutAConnectionStopsAtOneMessage()
        {
            foreach (var server in new[] { "", "enterprise@localhost" })
                using (var form = new MainForm { sPar_Server = server, sPar_User = "tester" })
                {
                    int boxes = 0;
                    // Every message box is counted and closed so the call does not block; only
                    // forms whose type name contains MessageBox are answered.
                    Helpers.Answering<Form>(box => { boxes++; box.Close(); },
                        () => Helpers.Call(form, "InitializeMainData", null, EventArgs.Empty), box => box.GetType().Name.Contains("MessageBox"));
                    Assert.Equal(1, boxes);
                }
            // Takes the quit message that the server list's Application.Exit posts.
            Application.DoEvents();
        }

        [Fact]
        public void ColumnClickSortsAndASecondClickReverses()
        {
            using (var form = Hosted(new List<string>()))
            {
                var list = Overview(form);
                Helpers.Call(form, "bfu", list, new ColumnClickEventArgs(0));
                // Ascending order 3, 10, 20 is numeric; plain text order would put "3" after "20".
                Assert.Equal(new[] { "3", "10", "20" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // A second click on the same column reverses the order.
                Helpers.Call(form, "bfu", list, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "20", "10", "3" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }
    }
}
