using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using IbvUsr;

namespace cynefen
{
    /// <summary>
    /// The surface the shell (cyvavel's mainmodule) uses to host the planning, and the helpers and
    /// handlers that the other parts call or wire and whose bodies the delivered source does not hold.
    /// </summary>
    public partial class MainForm
    {
        public delegate void Send_SelectieChanged();

        /// <summary>The project the shell sets; the form reads it as Project.</summary>
        public cProject cPrj { get { return Project; } set { Project = value; } }

        public void _tabPagesHide()
        {
            this.tabControl.Visible = false;
        }

        /// <summary>Selects the objects the shell hands in: object code (i600) and sub-code (i500) in the first two columns.</summary>
        public void _TObjectenShow(List<clObject> clList, int iTabBlad)
        {
            this.tabControl.Visible = true;
            this.listView.SelectedItems.Clear();
            foreach (clObject o in clList)
                foreach (ListViewItem item in this.listView.Items)
                    if (item.SubItems[columnHeader004.Index].Text == o.sI600 && item.SubItems[columnHeader005.Index].Text == o.sI500)
                    {
                        item.Selected = item.Focused = true;
                        item.EnsureVisible();
                    }
        }

        public List<clObject> _TObjectenSelected()
        {
            List<clObject> selected = new List<clObject>();
            foreach (ListViewItem item in this.listView.SelectedItems)
                selected.Add(new clObject { sI600 = item.SubItems[columnHeader004.Index].Text, sI500 = item.SubItems[columnHeader005.Index].Text });
            return selected;
        }

        /// <summary>The measures of a card can be changed only while the project may be changed.</summary>
        public void _Muteerbaar()
        {
            this.measureControl.Enabled = this.Project == null || this.Project.bMuteer;
        }

        public void _Contracten_Show()
        {
            // Body missing from the delivered source.
        }

        public void _Opmaken()
        {
            // Body missing from the delivered source.
        }

        public void _i640Reload()
        {
            // Body missing from the delivered source.
        }

        public void Cynefen_Standaardregels()
        {
            // Body missing from the delivered source.
        }

        public void Cynefen_Liftenimport()
        {
            // Body missing from the delivered source.
        }

        private static void SortOnColumn(ListView list, ListViewColumnSorter sorter, int column)
        {
            if (sorter.SortColumn == column && sorter.Order == SortOrder.Ascending)
                sorter.Order = SortOrder.Descending;
            else
            {
                sorter.SortColumn = column;
                sorter.Order = SortOrder.Ascending;
            }
            list.ListViewItemSorter = sorter;
            list.Sort();
        }

        /// <summary>A password as the connection file stores it.</summary>
        private string DecodeValue(string value)
        {
            return IBVcommon.Encryption._DeCodeer(value);
        }

        private OdbcDataAdapter CreateAdapter(string sql, OdbcConnection connection)
        {
            return new OdbcDataAdapter(sql, connection);
        }

        private void ExecuteCommand(string sql, OdbcConnection connection)
        {
            new OdbcCommand(sql, connection).ExecuteNonQuery();
        }

        /// <summary>The end of the start-up load: the shell is told the module has loaded.</summary>
        private void CompleteLoading()
        {
            loadedHandler?.Invoke();
        }

        private bool CheckMutationGroup(string group)
        {
            // Body missing from the delivered source.
            return false;
        }

        private void RunIndexing(string command)
        {
            // Body missing from the delivered source.
        }

        private void LoadUserPermissions()
        {
            // Body missing from the delivered source.
        }

        private void FillFilterLists(OdbcConnection connection)
        {
            // Body missing from the delivered source.
        }

        private void LoadOverview(string sql, OdbcConnection connection)
        {
            // Body missing from the delivered source.
        }

        private void RefreshView()
        {
            // Body missing from the delivered source.
        }

        private void ApplyUserLevel(bool isClientUser)
        {
            // Body missing from the delivered source.
        }

        private void RefreshDetails(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void RestoreLayout()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureNew()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureChange()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureDelete()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureStandard()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureChart()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureCopy()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureText()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasurePart()
        {
            // Body missing from the delivered source.
        }

        private void OnMeasureIndexing()
        {
            // Body missing from the delivered source.
        }

        /// <summary>The list's selection changed: the shell is told.</summary>
        private void beq(object sender, EventArgs e)
        {
            selectionChangedHandler?.Invoke();
        }

        private void bes(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bez(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfa(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfb(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfs(object sender, ColumnClickEventArgs e)
        {
            SortOnColumn(detailListView, columnSorter2 ?? (columnSorter2 = new ListViewColumnSorter()), e.Column);
        }

        private void bft(object sender, ColumnClickEventArgs e)
        {
            SortOnColumn(oakListView03, columnSorter3 ?? (columnSorter3 = new ListViewColumnSorter()), e.Column);
        }

        /// <summary>A click on a column of the list sorts on it; a second click reverses the order.</summary>
        private void bfu(object sender, ColumnClickEventArgs e)
        {
            SortOnColumn(listView, columnSorter ?? (columnSorter = new ListViewColumnSorter()), e.Column);
        }

        private void bfv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfx(object sender, KeyEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bfz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgd(object sender, KeyEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bge(object sender, MouseEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgf(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgg(object sender, MouseEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgh(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgl(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgm(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bgo(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        /// <summary>Closing the form tidies it up as the shell's close does.</summary>
        private void bgr(object sender, FormClosingEventArgs e)
        {
            _Opmaken();
        }

        private void bha(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhe(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhi(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhr(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhs(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bht(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhu(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bhz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bia(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bib(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bif(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bih(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bii(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bij(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bik(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bil(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bim(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bio(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void biq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bir(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bis(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bit(object sender, MouseEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void biu(object sender, KeyEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void biv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void biw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bix(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void biz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bja(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjc(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjd(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bje(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjf(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Body missing from the delivered source.
        }

        /// <summary>The background load is done: the wait window goes and the list can be used.</summary>
        private void bjh(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (loadingWindow.Visible)
                loadingWindow.Close();
            listView.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void bji(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjj(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjl(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjn(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjo(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjr(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bjz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bka(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkb(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bke(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkg(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkh(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bki(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkj(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkl(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkn(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkt(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bku(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkx(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bky(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bkz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bla(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blb(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bld(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void ble(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blf(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blg(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blh(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bli(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blj(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bln(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blr(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bls(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blt(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blu(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void blz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bma(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmb(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmd(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bme(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmf(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmg(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmi(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmj(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmn(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmo(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmp(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bms(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmu(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmx(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bmy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnb(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bng(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bni(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnj(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnl(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bno(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnr(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bns(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnt(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnv(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnx(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bny(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bnz(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void boa(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bob(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void boc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bod(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void boe(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bof(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bop(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void boq(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bor(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bos(object sender, KeyEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bot(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bov(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bow(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void box(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void boy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpb(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpc(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpm(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpo(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpp(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpr(object sender, ComponentOwl.BetterListView.BetterListViewLabelEditCancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpt(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpu(object sender, KeyPressEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpv(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpw(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpx(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bpy(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bqa(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bqe(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bqf(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private void bqg(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }
    }
}
