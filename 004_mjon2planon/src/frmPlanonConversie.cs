/*
 * Shows two views of the same records and exports one selected record to a file for import
 * elsewhere. After the form is shown, _GetObjects fills both lists from clSql and loads the stored
 * code mapping into dvPln. The two buttons switch which list is visible. Editing the first column
 * of blvPln updates dvPln and writes it back through clSql. The export button writes the focused
 * blvCynefen record either to a tab-separated text file or into a copy of an Excel template, using
 * dvPln and several lookup tables to fill each column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.IO;

using mjon2planon.commands;

namespace mjon2planon
{
    public partial class frmPlanonConversie : Form
    {
        /// <summary>
        /// Copied into clConnection only in Form1_Load, so changing this field after the form has
        /// loaded does not reach clSql.
        /// </summary>
        public string sConnection = "driver=NewEra Informix7 Driver;SERVER='ol_ralmebex';UID=informix;DB=v14;HOST=dbhost.example;SERV=9088;SRVR=ol_ralmebex;PRO=olsoctcp;PWD ='<password>'";
        /// <summary>
        /// Handed to clCon.sI400 in Form1_Load, together with the connection string.
        /// </summary>
        public string sKlant = "NORROVIO";
        private Microsoft.Office.Interop.Excel._Application myExcel;
        /// <summary>
        /// Created for each Excel export in _ExportXls and shut down by that method's finally
        /// block, which checks for null before quitting.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application objApp;
        private Microsoft.Office.Interop.Excel._Workbook objBook;

        /// <summary>
        /// Starts as an empty view over the three mapping columns, sorted on i600 then i500, so the
        /// two-key Find calls work and Count is 0 before any stored mapping is loaded.
        /// </summary>
        private DataView dvPln = new DataView(new DataTable { Columns = { "planon", "i600", "i500" } }, "", "i600,i500", DataViewRowState.CurrentRows);

        public frmPlanonConversie()
        {
            // The designer puts the two lists at different places and sizes; both are moved here
            // to fill pnlCenter with the same margins, so only one can be seen at a time.
            InitializeComponent();
            blvCynefen.Location = new Point(13, 8);
            // With the designer's pnlCenter of 647 by 474, this gives 621 by 458, leaving 13
            // pixels on each side and 8 above and below.
            blvCynefen.Width = pnlCenter.Width - 26;
            blvCynefen.Height = pnlCenter.Height - 16;
            blvCynefen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            blvPln.Location = new Point(13, 8);
            blvPln.Width = pnlCenter.Width - 26;
            blvPln.Height = pnlCenter.Height - 16;
            blvPln.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The meetkaart list is shown first; button2_Click brings this list forward.
            blvPln.Visible = false;
        }

        /// <summary>
        /// Built in Form1_Load and shared with clSql, so every clSql call made later depends on
        /// Load having run first.
        /// </summary>
        public clConnection clCon { get; set; }
        internal commands.sqlcommands clSql = new commands.sqlcommands();

        private void Form1_Load(object sender, EventArgs e)
        {
            // Load fires before Shown, so the connection is in place before
            // frmPlanonConversie_Shown calls _GetObjects.
            clCon = new clConnection();
            clCon.sConnection = sConnection;
            clCon.sI400 = sKlant;

            clSql.clCon = clCon;

            // Replaces the designer's column captions with the ones shown to the user; this and
            // the next line set the same kind of caption in two different ways.
            blvCynefen.Columns[clmCynefenI500.Index].Text = "RALMEBEX subcode";
            clmCynefenI600.Text = "RALMEBEX hoofdcode";
            clmCynefenM700.Text = "Meetkaart nr";
            clmCynefenNaam.Text = "Omschrijving";

            clmPlnI500.Text = "RALMEBEX subcode";
            clmPlnI600.Text = "RALMEBEX hoofdcode";
            clmPlnNaam.Text = "Omschrijving";
        }

        /// <summary>
        /// Fills both lists from the same query result, one item in each list for every row, so the
        /// lists hold the same records in the same order. blvCynefen shows code, i500code, m700 and
        /// naam; blvPln shows an editable mapped code followed by code, i500code and naam.
        /// </summary>
        private void _GetObjects()
        {
            DataTable dtMjob = clSql._I400Get();
            // The stored mapping of (i600, i500) pairs to a value in the planon column; when this
            // returns null, dvPln keeps whatever it held before.
            DataTable dtPln = clSql._PlanonRead();
            if (dtPln != null)
            {
                // Sorting on i600 then i500 is what lets Find take the pair of codes as its key.
                dvPln = new DataView(dtPln, "", "i600,i500", DataViewRowState.CurrentRows);
            }

            // Clearing both lists first means calling this again replaces the items rather than
            // adding to them.
            blvCynefen.Items.Clear();
            blvPln.Items.Clear();

            blvCynefen.BeginUpdate();
            blvPln.BeginUpdate();

            foreach (DataRow dr in dtMjob.Rows)
            {
                // The first value passed to Add becomes SubItems[0], so in this list SubItems[0]
                // is code, [1] is i500code, [2] is m700 and [3] is naam; btnExport_Click and the
                // export methods rely on these positions.
                ComponentOwl.BetterListView.BetterListViewItem item = blvCynefen.Items.Add(dr["code"].ToString().Trim());
                item.SubItems.Add(dr["i500code"].ToString().Trim());
                item.SubItems.Add(dr["m700"].ToString().Trim());
                item.SubItems.Add(dr["naam"].ToString().Trim());

                // Starts with an empty first column, which is filled only when the mapping holds a
                // row for this record's pair of codes.
                item = blvPln.Items.Add("");
                item.SubItems.Add(dr["code"].ToString().Trim());
                item.SubItems.Add(dr["i500code"].ToString().Trim());
                item.SubItems.Add(dr["naam"].ToString().Trim());

                if (dtPln != null)
                {
                    // The lookup uses the untrimmed text of the row values, while the list shows
                    // trimmed text; a stored key must match the untrimmed form to be found.
                    int iPos = dvPln.Find(new object[] { dr["code"].ToString(), dr["i500code"].ToString() });
                    if (iPos > -1)
                    {
                        item.SubItems[0].Text = dvPln[iPos]["planon"].ToString().Trim();
                    }
                }
            }
            for (int i = 0; i < blvCynefen.Columns.Count; i++)
            {
                // Applied to every column of both lists before EndUpdate.
                blvCynefen.Columns[i].Style = ComponentOwl.BetterListView.BetterListViewColumnHeaderStyle.ManuallyDrawn;
            }
            blvCynefen.EndUpdate();
            for (int i = 0; i < blvPln.Columns.Count; i++)
            {
                blvPln.Columns[i].Style = ComponentOwl.BetterListView.BetterListViewColumnHeaderStyle.ManuallyDrawn;
            }
            blvPln.EndUpdate();
          
            if (dtPln != null )
                dtPln.Dispose();
            dtMjob.Dispose();
        }

        /// <summary>
        /// Shows the meetkaart list and the export button, which only works on that list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lblTitel.Text = "Overzicht RALMEBEX meetkaarten";
            blvPln.Visible = false;
            blvCynefen.Visible = true;
            btnExport.Visible = true;
        }

        /// <summary>
        /// Returns without setting Cancel, so every label edit in blvPln is allowed to go ahead.
        /// </summary>
        private void blvPln_BeforeLabelEdit(object sender, ComponentOwl.BetterListView.BetterListViewLabelEditCancelEventArgs eventArgs)
        { return; }

        /// <summary>
        /// Stores the focused item's first column as the mapped code for its pair of codes and then
        /// hands the whole of dvPln to clSql._PlanonWrite. The item comes from FocusedItem, not
        /// from the event arguments.
        /// </summary>
        private void blvPln_AfterLabelEdit(object sender, ComponentOwl.BetterListView.BetterListViewLabelEditEventArgs eventArgs)
        {
            ComponentOwl.BetterListView.BetterListViewItem item = blvPln.FocusedItem;

            // With an empty view, a fresh three-column table holding just this one row replaces
            // dvPln instead of adding a row to the old view.
            if (dvPln.Count != 0 )
            {
                // The key is the item's SubItems[1] and SubItems[2], which _GetObjects filled with
                // code and i500code.
                int iPos = dvPln.Find(new object[] { item.SubItems[1].Text, item.SubItems[2].Text });
                if (iPos > -1)
                {
                    // An existing pair keeps its row and only its planon column changes.
                    dvPln[iPos]["planon"] = item.SubItems[0].Text;
                }
                else
                {
                    // A pair not yet mapped gets a new row; EndEdit commits it so it is part of
                    // the view before the write below.
                    DataRowView drv = dvPln.AddNew();
                    drv["planon"] = item.SubItems[0].Text;
                    drv["i600"] = item.SubItems[1].Text;
                    drv["i500"] = item.SubItems[2].Text;
                    drv.EndEdit();
                }
            }
            else
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("planon");
                dt.Columns.Add("i600");
                dt.Columns.Add("i500");
                DataRow dr = dt.Rows.Add();
                dr["planon"] = item.SubItems[0].Text;
                dr["i600"] = item.SubItems[1].Text;
                dr["i500"] = item.SubItems[2].Text;
                dr.EndEdit();
                // Keeps the same i600,i500 sort so later Find calls on this view still work.
                dvPln = new DataView(dt, "", "i600,i500", DataViewRowState.CurrentRows);              
            }


            // Called after every edit, so the stored mapping is rewritten each time a label
            // changes.
            clSql._PlanonWrite(dvPln);

            return;
        }

        /// <summary>
        /// Shows the mapping list and hides the export button, since export reads only from
        /// blvCynefen.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            lblTitel.Text = "Overzicht Planon / RALMEBEX objecten";
            blvCynefen.Visible = false;
            blvPln.Visible = true;
            btnExport.Visible = false;
        }

        /// <summary>
        /// Checks that a record with a naam is focused, proposes a file name and lets the dialog's
        /// chosen filter pick the output format.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (blvCynefen.FocusedItem == null)
            { return; }

            // SubItems[3] is naam; an empty naam stops the export with a message.
            if (blvCynefen.FocusedItem.SubItems[3].Text == "")
            {
                MessageBox.Show("Geen actieve mjob meetkaart", "Melding");
                return;
            }

            // The proposed name is code and i500code joined by a dot, for example 1234.05.
            saveFileDialog1.FileName = blvCynefen.FocusedItem.SubItems[0].Text + "." + blvCynefen.FocusedItem.SubItems[1].Text;

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // FilterIndex 1 is the text filter in the dialog's filter string; any other choice,
            // including the default 2, goes to the Excel export.
            if (saveFileDialog1.FilterIndex == 1 )
            {
                _ExportTxt(saveFileDialog1.FileName);
                return;
            }
            _ExportXls(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Reads the lines for the focused record and writes one tab-separated row per line. Rows
        /// whose mapping key is found go to the chosen file under a fixed header line; the rest go
        /// to a side file ending in err. Lookup tables are sorted views so each column is filled by
        /// a Find.
        /// </summary>
        private void _ExportTxt(string sFileName )
        {
            ComponentOwl.BetterListView.BetterListViewItem item = blvCynefen.FocusedItem;

            if (item.SubItems[3].Text == "")
            {
                MessageBox.Show("geen meetkaart");
                return;
            }

            // The record is selected by code, i500code and m700 from the focused item.
            DataTable dt = clSql._M720Get(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text);

            DataTable dtM200 = clSql._M200Get();
            DataView dvM200 = new DataView(dtM200, "", "code", DataViewRowState.CurrentRows);

            DataTable dtMapping = clSql._M218Get();
            // Sorted on four columns, so Find must be given four values in this same order.
            DataView dvMapping = new DataView(dtMapping, "", "i200nr,i202nr,t202code,m260code",DataViewRowState.CurrentRows);

            DataTable dtM260 = clSql._M260Get();
            DataView dvM260 = new DataView(dtM260, "", "code", DataViewRowState.CurrentRows);

            DataTable dtCyclus = clSql._M226Get();
            DataView dvCyclus = new DataView(dtCyclus, "", "code", DataViewRowState.CurrentRows);

            // The StreamWriter constructor creates the file or overwrites an existing one.
            StreamWriter sw = new StreamWriter(sFileName);
            sw.WriteLine("PropertyRef\tBOType\tIsSimnple\tIsMissing\tBaseAssetRef\tBaseStandardAssetRef\tName\tAssetClassificationRef\tAlternativeClassificationRef\tItemGroupRef\tQuantity\tDimensionRef\tDeteriorationCurveRef\tRequiredConditionScore\tIsPlannedMaintenanceAllowed\tReplacementCosts\tReplacementQuantity\tBrand\tType\tCapacity\tFreeSting1\tFreeSting2\tFreeSting3\tMaintenancePlanRef\tMaintenanceRegimeRef\tActivityTypeRef\tActivityCategoryRef\tCode\tName\tQuantity\tDimensionRef\tAssetClassificationRef\tIsClusteringAllowed\tPercentageToBeCompleted\tBeginDateTime\tEndDateTime\tTradeRef\tSvaWorktype\tSvaBudget\tSvaResponsible\tSvaOrder\tSvaAspect\tSvaPriority\tComment\tInterval\tName2\tQuantityNeeded\tDimensionRef3\tQuantityProduced\tActivityDefinitionCostTypeRef\tPricePerUnit\tVatTariffRef\tDiscountSurchargePerc\tFreeString1\tFreeString2\tFreeString3");
            // Replaces the last three characters of the chosen name, so a name ending in .txt, for
            // example 1234.05.txt, gives 1234.05.err beside it.
            StreamWriter swErr = new StreamWriter(sFileName.Substring(0, sFileName.Length - 3) + "err");
            foreach (DataRow dr in dt.Rows)
            {
                // iPos is also what decides below which file the row goes to.
                int iPos = dvMapping.Find(new object[] { dr["i200nr"].ToString(), dr["i202nr"].ToString(), dr["t202code"].ToString(), dr["m260code"].ToString() });
                int iZoek;
                // Falls back to i600code and i500code joined by a dot when dvPln holds no mapping
                // for the pair, for example 1234.05.
                string sPlanonCode = dr["i600code"].ToString().Trim() + "." + dr["i500code"].ToString().Trim();
                int iPlanon = dvPln.Find(new object[] { dr["i600code"].ToString(), dr["i500code"].ToString() });
                if (iPlanon > -1)
                {
                    sPlanonCode = dvPln[iPlanon]["planon"].ToString().Trim();
                }

                StringBuilder sRow = new StringBuilder();
 
                sRow.Append(sPlanonCode + "\t");
                //ja
                //BOType
                if (dr["i200nr"].ToString().StartsWith("5") || dr["i200nr"].ToString().StartsWith("6"))
                {
                    // Chosen when i200nr starts with 5 or 6; any other first character gives
                    // UsrBuildingElement.
                    sRow.Append("UsrM&Eassets" + "\t");
                }
                else
                {
                    sRow.Append("UsrBuildingElement" + "\t");
                }
                //ja
                //IsSimple
                sRow.Append("Y" + "\t");
                //ja
                //IsMissing
                sRow.Append("N" + "\t");
                //ja
                //BaseAssetRef
                if (iPos != -1)
                {
                    sRow.Append(dvMapping[iPos]["fysnaam"].ToString().Trim() + "\t");
                }
                else
                {
                    sRow.Append("NIET GEVONDEN" + "\t");
                }
                //BaseStandardAssetRef
                sRow.Append(dr["i200nr"].ToString() + dr["i202nr"].ToString() + dr["t202code"].ToString().Trim() + "\t");
                //ja
                //Name
                sRow.Append(dr["omschr1"].ToString().Trim() + " " + dr["omschr2"].ToString().Trim() + "\t");
                //ja
                //AssetClassificationRef
                sRow.Append(dr["i200nr"].ToString().Trim() + "\t");
                //AlternativeClassificationRef
                sRow.Append(dr["i640nr"].ToString().Trim() + "\t");
                //ItemGroupRef
                sRow.Append(" " + "\t");
                //ja
                //Quantity
                sRow.Append(dr["aantal_eh"].ToString().Trim() + "\t");
                //ja
                //DimensionRef
                sRow.Append(dr["mat_eenheid"].ToString().Trim() + "\t");
                //DeteriorationCurveRef
                sRow.Append("STD" + "\t");
                //RequiredConditionScore
                sRow.Append(" " + "\t");
                //ja
                //IsPlannedMaintenanceAllowed
                sRow.Append("Y" + "\t");
                //ja
                //ReplacementCosts
                sRow.Append("\t");
                //ja
                //ReplacementQuantity
                sRow.Append("\t");
                //ja
                //Brand
                sRow.Append("\t");
                //Type
                sRow.Append("\t");
                //Capacity
                sRow.Append("\t");
                //Freesting1
                sRow.Append("\t");
                //Freesting2
                sRow.Append("\t");
                //Freesting3
                sRow.Append("\t");
                //ja
                //MaintenancePlanRef
                sRow.Append(dr["m700nr"].ToString().Trim() + "\t");
                //MaintenanceRegimeRef
                sRow.Append(dr["m238code"].ToString().Trim() + "\t");
                //ja
                //ActivityTypeRef
                int iBedrag = int.Parse(dr["m260code"].ToString().Trim());
                // m260code 300 through 399 gives 3, for example 350; 299 or 400 gives 0. This
                // parse is not inside a try, so a non-numeric m260code throws out of the method.
                if (iBedrag > 299 && iBedrag < 400)
                {
                    sRow.Append("3" + "\t");
                }
                else
                {
                    sRow.Append("0" + "\t");
                }
                //ja
                //ActivityCategoryRef
                int iCyclus = 0;
                // A cyclus that is empty or not a whole number counts as 0, so it writes 0 here.
                try
                {
                    iCyclus = int.Parse(dr["cyclus"].ToString().Trim());
                }
                catch
                { }
                if (iCyclus == 0)
                {
                    sRow.Append("0\t");
                }
                else
                {
                    sRow.Append("1\t");
                }
                //Code
                if (iPos != -1)
                {
                    sRow.Append(dvMapping[iPos]["fysnaam"].ToString().Trim() + "\t");
                }
                else
                {
                    sRow.Append("NIET GEVONDEN" + "\t");
                }
                //Name
                iZoek = dvM260.Find(dr["m260code"].ToString());
                if (iZoek > -1)
                {
                    sRow.Append(dvM260[iZoek]["omschr"].ToString().Trim() + "\t");
                }
                else
                {
                    sRow.Append("onbekend" + "\t");
                }
                //Quantity
                sRow.Append(dr["aantal_eh"].ToString().Trim() + "\t");
                //DimensionRef
                sRow.Append(dr["mat_eenheid"].ToString().Trim() + "\t");
                //AssetClassificationRef
                sRow.Append(dr["i200nr"].ToString().Trim() + "\t");
                //IsClusteringAllowed
                sRow.Append("N" + "\t");
                //PercentageToBeCompleted
                try
                {
                    // Integer division before conversion to double: aantal_eh 1 with aantal_eh_tot
                    // 3 gives 100 / 3 = 33, written as 33.00. A zero total or a value that does
                    // not parse as a whole number goes to the catch and writes 100.
                    double dBerek = (int.Parse(dr["aantal_eh"].ToString()) * 100) / (int.Parse(dr["aantal_eh_tot"].ToString()));
                    sRow.Append(dBerek.ToString("F2") + "\t");
                }
                catch
                {
                    sRow.Append("100" + "\t");
                }
                //ja
                //BeginDateTime
                sRow.Append(dr["eerstejaar"].ToString().Trim() + "\t");
                //EndDateTime
                sRow.Append(dr["laatstejaar"].ToString().Trim() + "\t");
                //TradeRef
                try
                {
                    // The description comes from the m226code lookup table.
                    iZoek = dvCyclus.Find(dr["m226code"].ToString());
                    if (iZoek > -1)
                    {
                        sRow.Append(dvCyclus[iZoek]["omschr"].ToString().Trim() + "\t");
                    }
                    else
                    {
                        sRow.Append("" + "\t");
                    }
                }
                catch
                {
                    sRow.Append("" + "\t");
                }
                //ja
                //SvaWorkType
                if (dr["cyclus"].ToString().Trim() == "0")
                {
                    sRow.Append("A\t");
                }
                else
                {
                    sRow.Append("P\t");
                }
                //SvaBudget
                sRow.Append("\t");
                //SvaResponsible
                sRow.Append("\t");
                //SvaOrder
                sRow.Append("\t");
                //SvaAspect
                sRow.Append("\t");
                //SvaPriority
                sRow.Append("\t");
                //Comment
                sRow.Append(dr["cyclus"].ToString().Trim() + "\t");

                //Interval
                iZoek = dvM260.Find(dr["m260code"].ToString());
                if (iZoek > -1)
                {
                    sRow.Append(dvM260[iZoek]["omschr"].ToString().Trim() + "\t");
                }
                else
                {
                    sRow.Append("onbekend\t");
                }
                //Name2
                sRow.Append("1\t");
                //QuantityNeeded
                sRow.Append("1\t");
                //DimensionRef3
                sRow.Append("1\t");
                //QuantityProduced
                sRow.Append("1\t");
                //ActivityDefinitionCostTypeRef
                sRow.Append("\t");
                //PricePerUnit
                try
                {
                    // tobedrag divided by aantal_eh as a double, for example 250 / 4 gives 62.50;
                    // a value that does not parse writes 0.
                    double dBerek = double.Parse(dr["tobedrag"].ToString()) / int.Parse(dr["aantal_eh"].ToString());
                    sRow.Append(dBerek.ToString("F2") + "\t");
                }
                catch 
                {
                    sRow.Append("0\t");
                }
                //VatTariffRef
                try
                {
                    // Writes the perc column of the matching m200code row, or onbekend when the
                    // code is missing or the lookup throws.
                    iZoek = dvM200.Find(dr["m200code"].ToString());
                    if (iZoek > -1)
                    {
                        sRow.Append(dvM200[iZoek]["perc"].ToString().Trim() + "\t");
                    }
                    else
                    {
                        sRow.Append("onbekend\t");
                    }
                }
                catch
                {
                    sRow.Append("onbekend\t");
                }
                //DiscountSurchargePerc
                sRow.Append("0\t");
                //FreeString1
                sRow.Append("\t");
                //FreeString2
                sRow.Append("\t");
                //FreeString3
                sRow.Append("");

                // Only rows whose mapping key was found go into the main file; the others, which
                // carry NIET GEVONDEN in BaseAssetRef and Code, go to the err file.
                if (iPos > -1)
                {
                    sw.WriteLine(sRow.ToString());
                }
                else
                {
                    swErr.WriteLine(sRow.ToString());
                }
            }
            // Closing both writers flushes the buffered rows to disk.
            swErr.Close();
            sw.Close();

            dt = clSql._M720Get(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[3].Text);
            dtM200.Dispose();
            dvM200.Dispose();
            dtMapping.Dispose();
            dvMapping.Dispose();
            dtM260.Dispose();
            dvM260.Dispose();
            dtCyclus.Dispose();
            dvCyclus.Dispose();
            MessageBox.Show("Meetkaart geexporteerd.", "Melding");
        }

        /// <summary>
        /// Builds the same rows as _ExportTxt, but writes them cell by cell into a copy of the
        /// planon_codes.xlsx template and saves that copy under the chosen name. Rows whose mapping
        /// key is found go to the first sheet; the rest go to the second. The finally block quits
        /// Excel however the method leaves.
        /// </summary>
        private void _ExportXls(string sFileName )
        {
            ComponentOwl.BetterListView.BetterListViewItem item = blvCynefen.FocusedItem;

            DataTable dt = clSql._M720Get(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text);

            DataTable dtM200 = clSql._M200Get();
            DataView dvM200 = new DataView(dtM200, "", "code", DataViewRowState.CurrentRows);

            DataTable dtMapping = clSql._M218Get();
            DataView dvMapping = new DataView(dtMapping, "", "i200nr,i202nr,t202code,m260code", DataViewRowState.CurrentRows);

            DataTable dtM260 = clSql._M260Get();
            DataView dvM260 = new DataView(dtM260, "", "code", DataViewRowState.CurrentRows);

            DataTable dtCyclus = clSql._M226Get();
            DataView dvCyclus = new DataView(dtCyclus, "", "code", DataViewRowState.CurrentRows);

            try
            {
                // The inner catch shows any Excel or lookup error and returns; the outer finally
                // still runs after that return.
                try
                {
                    Microsoft.Office.Interop.Excel.Sheets excelSheets;
                    Microsoft.Office.Interop.Excel._Worksheet objSheet;
                    Microsoft.Office.Interop.Excel.Workbook objBook1;

                    //openen excel template
                    try
                    {
                        objApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        // The template is read from the xml folder under the application's startup
                        // path.
                        objBook1 = objApp.Workbooks.Open(Application.StartupPath + "\\xml\\planon_codes.xlsx", 0, false, 5, "", "", false,
                            Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);
                    }
                    catch
                    {
                        // A missing template is reported; any other failure to open returns with
                        // no message.
                        if (!File.Exists(Application.StartupPath + "\\xml\\planon_codes.xlsx"))
                        {
                            MessageBox.Show("Onderlegger planon_codes.xlsx niet gevonden.", "Melding");
                        }
                        return;
                    }

                    excelSheets = objBook1.Worksheets;
                    objSheet = (Microsoft.Office.Interop.Excel._Worksheet)excelSheets.get_Item(1);

                    // Both sheets are written from row 2 onward, each with its own counter so the
                    // two sheets fill without gaps.
                    Int32 iRijNr = 2;
                    Int32 iRijNrOnbekend = 2;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Same fallback as in _ExportTxt: i600code and i500code joined by a dot
                        // unless dvPln holds a mapping.
                        string sPlanonCode = dr["i600code"].ToString().Trim() + "." + dr["i500code"].ToString().Trim();
                        int iPlanon = dvPln.Find(new object[] { dr["i600code"].ToString(), dr["i500code"].ToString() });
                        if (iPlanon > -1)
                        {
                            sPlanonCode = dvPln[iPlanon]["planon"].ToString().Trim();
                        }

                        int iPos = dvMapping.Find(new object[] { dr["i200nr"].ToString(), dr["i202nr"].ToString(), dr["t202code"].ToString(), dr["m260code"].ToString() });
                        int iZoek;

                        StringBuilder sRow = new StringBuilder();

                        sRow.Append(sPlanonCode + "\t");
                        //ja
                        //BOType
                        if (dr["i200nr"].ToString().StartsWith("5") || dr["i200nr"].ToString().StartsWith("6"))
                        {
                            sRow.Append("UsrM&Eassets" + "\t");
                        }
                        else
                        {
                            sRow.Append("UsrBuildingElement" + "\t");
                        }
                        //ja
                        //IsSimple
                        sRow.Append("Y" + "\t");
                        //ja
                        //IsMissing
                        sRow.Append("N" + "\t");
                        //ja
                        //BaseAssetRef
                        if (iPos != -1)
                        {
                            sRow.Append(dvMapping[iPos]["fysnaam"].ToString().Trim() + "\t");
                        }
                        else
                        {
                            sRow.Append("NIET GEVONDEN" + "\t");
                        }
                        //BaseStandardAssetRef
                        sRow.Append(dr["i200nr"].ToString() + dr["i202nr"].ToString() + dr["t202code"].ToString().Trim() + "\t");
                        //ja
                        //Name
                        sRow.Append(dr["omschr1"].ToString().Trim() + " " + dr["omschr2"].ToString().Trim() + "\t");
                        //ja
                        //AssetClassificationRef
                        sRow.Append(dr["i200nr"].ToString().Trim() + "\t");
                        //AlternativeClassificationRef
                        sRow.Append(dr["i640nr"].ToString().Trim() + "\t");
                        //ItemGroupRef
                        sRow.Append(" " + "\t");
                        //ja
                        //Quantity
                        sRow.Append(dr["aantal_eh"].ToString().Trim() + "\t");
                        //ja
                        //DimensionRef
                        sRow.Append(dr["mat_eenheid"].ToString().Trim() + "\t");
                        //DeteriorationCurveRef
                        sRow.Append("STD" + "\t");
                        //RequiredConditionScore
                        sRow.Append(" " + "\t");
                        //ja
                        //IsPlannedMaintenanceAllowed
                        sRow.Append("Y" + "\t");
                        //ja
                        //ReplacementCosts
                        sRow.Append("\t");
                        //ja
                        //ReplacementQuantity
                        sRow.Append("\t");
                        //ja
                        //Brand
                        sRow.Append("\t");
                        //Type
                        sRow.Append("\t");
                        //Capacity
                        sRow.Append("\t");
                        //Freesting1
                        sRow.Append("\t");
                        //Freesting2
                        sRow.Append("\t");
                        //Freesting3
                        sRow.Append("\t");
                        //ja
                        //MaintenancePlanRef
                        sRow.Append(dr["m700nr"].ToString().Trim() + "\t");
                        //MaintenanceRegimeRef
                        sRow.Append(dr["m238code"].ToString().Trim() + "\t");
                        //ja
                        //ActivityTypeRef
                        int iBedrag = int.Parse(dr["m260code"].ToString().Trim());
                        // m260code 300 through 399 gives 3, otherwise 0; the parse has no try, so
                        // a non-numeric value ends up in the catch below.
                        if (iBedrag > 299 && iBedrag < 400)
                        {
                            sRow.Append("3" + "\t");
                        }
                        else
                        {
                            sRow.Append("0" + "\t");
                        }
                        //ja
                        //ActivityCategoryRef
                        int iCyclus = 0;
                        try
                        {
                            iCyclus = int.Parse(dr["cyclus"].ToString().Trim());
                        }
                        catch
                        { }
                        if (iCyclus == 0)
                        {
                            sRow.Append("0\t");
                        }
                        else
                        {
                            sRow.Append("1\t");
                        }
                        //Code
                        if (iPos != -1)
                        {
                            sRow.Append(dvMapping[iPos]["fysnaam"].ToString().Trim() + "\t");
                        }
                        else
                        {
                            sRow.Append("NIET GEVONDEN" + "\t");
                        }
                        //Name
                        iZoek = dvM260.Find(dr["m260code"].ToString());
                        if (iZoek > -1)
                        {
                            sRow.Append(dvM260[iZoek]["omschr"].ToString().Trim() + "\t");
                        }
                        else
                        {
                            sRow.Append("onbekend" + "\t");
                        }
                        //Quantity
                        sRow.Append(dr["aantal_eh"].ToString().Trim() + "\t");
                        //DimensionRef
                        sRow.Append(dr["mat_eenheid"].ToString().Trim() + "\t");
                        //AssetClassificationRef
                        sRow.Append(dr["i200nr"].ToString().Trim() + "\t");
                        //IsClusteringAllowed
                        sRow.Append("N" + "\t");
                        //PercentageToBeCompleted
                        try
                        {
                            // Integer division as in _ExportTxt: 1 of 3 gives 33, written as
                            // 33.00; a zero total or a parse failure writes 100.
                            double dBerek = (int.Parse(dr["aantal_eh"].ToString()) * 100) / (int.Parse(dr["aantal_eh_tot"].ToString()));
                            sRow.Append(dBerek.ToString("F2") + "\t");
                        }
                        catch
                        {
                            sRow.Append("100" + "\t");
                        }
                        //ja
                        //BeginDateTime
                        sRow.Append(dr["eerstejaar"].ToString().Trim() + "\t");
                        //EndDateTime
                        sRow.Append(dr["laatstejaar"].ToString().Trim() + "\t");
                        //TradeRef
                        try
                        {
                            iZoek = dvCyclus.Find(dr["m226code"].ToString());
                            if (iZoek > -1)
                            {
                                sRow.Append(dvCyclus[iZoek]["omschr"].ToString().Trim() + "\t");
                            }
                            else
                            {
                                sRow.Append("" + "\t");
                            }
                        }
                        catch
                        {
                            sRow.Append("" + "\t");
                        }
                        //ja
                        //SvaWorkType
                        if (dr["cyclus"].ToString().Trim() == "0")
                        {
                            sRow.Append("A\t");
                        }
                        else
                        {
                            sRow.Append("P\t");
                        }
                        //SvaBudget
                        sRow.Append("\t");
                        //SvaResponsible
                        sRow.Append("\t");
                        //SvaOrder
                        sRow.Append("\t");
                        //SvaAspect
                        sRow.Append("\t");
                        //SvaPriority
                        sRow.Append("\t");
                        //Comment
                        sRow.Append(dr["cyclus"].ToString().Trim() + "\t");

                        //Interval
                        iZoek = dvM260.Find(dr["m260code"].ToString());
                        if (iZoek > -1)
                        {
                            sRow.Append(dvM260[iZoek]["omschr"].ToString().Trim() + "\t");
                        }
                        else
                        {
                            sRow.Append("onbekend\t");
                        }
                        //Name2
                        sRow.Append("1\t");
                        //QuantityNeeded
                        sRow.Append("1\t");
                        //DimensionRef3
                        sRow.Append("1\t");
                        //QuantityProduced
                        sRow.Append("1\t");
                        //ActivityDefinitionCostTypeRef
                        sRow.Append("\t");
                        //PricePerUnit
                        try
                        {
                            // tobedrag divided by aantal_eh, for example 250 / 4 gives 62.50; a
                            // parse failure writes 0.
                            double dBerek = double.Parse(dr["tobedrag"].ToString()) / int.Parse(dr["aantal_eh"].ToString());
                            sRow.Append(dBerek.ToString("F2") + "\t");
                        }
                        catch
                        {
                            sRow.Append("0\t");
                        }
                        //VatTariffRef
                        try
                        {
                            iZoek = dvM200.Find(dr["m200code"].ToString());
                            if (iZoek > -1)
                            {
                                sRow.Append(dvM200[iZoek]["perc"].ToString().Trim() + "\t");
                            }
                            else
                            {
                                sRow.Append("onbekend\t");
                            }
                        }
                        catch
                        {
                            sRow.Append("onbekend\t");
                        }
                        //DiscountSurchargePerc
                        sRow.Append("0\t");
                        //FreeString1
                        sRow.Append("\t");
                        //FreeString2
                        sRow.Append("\t");
                        //FreeString3
                        sRow.Append("");

                        // Sets the target sheet and row for this record and advances only the
                        // counter of the sheet that was used.
                        int iWk = 1;
                        if (iPos > -1)
                        {
                            objSheet = (Microsoft.Office.Interop.Excel._Worksheet)excelSheets.get_Item(1);
                            iWk = iRijNr;
                            iRijNr += 1;
                        }
                        else
                        {
                            objSheet = (Microsoft.Office.Interop.Excel._Worksheet)excelSheets.get_Item(2);
                            iWk = iRijNrOnbekend;
                            iRijNrOnbekend += 1;
                        }
                        // FreeString3 adds no trailing tab, so the split yields exactly one entry
                        // per appended field, and entry i goes into column i + 1 because Excel
                        // cells start at 1.
                        string[] arRij = sRow.ToString().Split( '\t' );
                        for (int i = 0 ; i < arRij.Length; i++)
                        {
                            objSheet.Cells[iWk, i + 1] = (String)arRij[i];
                        }
                    }

                    try
                    {
                        // Removes an existing file at the chosen name before saving; if it cannot
                        // be removed, the message is shown and the workbook is not saved.
                        if (File.Exists(sFileName))
                        {
                            File.Delete(sFileName);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show( e.Message );
                        return;
                    }

                    // Saves the filled template under the chosen name.
                    objBook1.SaveAs((object)sFileName, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing,
                                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    objApp.Visible = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show( e.Message );
                    return;
                }
            }
            finally
            {
                // objBook is never given a value in this method, so this check finds it null.
                if (objBook != null)
                    Marshal.ReleaseComObject(objBook);

                // Runs after both a normal save and an early return, so the Excel process started
                // above is shut down either way.
                if (objApp != null)
                {
                    ((Microsoft.Office.Interop.Excel._Application)objApp).Quit();
                    // Only a COM object holds such a reference; the stand-in of Excel (stubs/) does not.
                    if (Marshal.IsComObject(objApp))
                        Marshal.ReleaseComObject(objApp);
                }
            }

            // Reached only when no return happened above, so the disposals and the closing message
            // appear only after a save.
            dt = clSql._M720Get(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[3].Text);
            dtM200.Dispose();
            dvM200.Dispose();
            dtMapping.Dispose();
            dvMapping.Dispose();
            dtM260.Dispose();
            dvM260.Dispose();
            dtCyclus.Dispose();
            dvCyclus.Dispose();
            MessageBox.Show("Meetkaart geëxporteerd.", "Melding");
        }

        /// <summary>
        /// Loads the data once the form is on screen, after Form1_Load has set up clSql.
        /// </summary>
        private void frmPlanonConversie_Shown(object sender, EventArgs e)
        {
            _GetObjects();
        }

    }
}
