/*
 * Builds a twenty-year cost report for a set of objects and writes it as an XML DataSet to a
 * temporary file. On load the form restores earlier choices from the iCl* properties. The confirm
 * button then filters dtObjecten and fetches and merges each object's card lines through qlb. It
 * applies optional BTW and opslag corrections, spreads each line's amount over the years by its
 * cycle, and sums each year per code of the chosen table, adding a remainder row. The choices go
 * back into the iCl* properties and sTmpFile before the form closes, and Load must run first
 * because it creates qlb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentOwl.BetterListView;

namespace cynefen_diversen
{
    public class FilterRapport : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label12;
        private Label label11;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label lblVrij;
        private Label label2;
        private Label label1;
        private ProgressBar progressBar1;
        /// <summary>
        /// The eight radio buttons pick the table whose codes become the report rows; their order
        /// in iClKeuze is rbM200, rbM226, rbM238, rbM262, rbM214, rbM210, rbM206, rbM216 for 0 to
        /// 7.
        /// </summary>
        private RadioButton rbM216;
        private RadioButton rbM206;
        private RadioButton rbM210;
        private RadioButton rbM214;
        private RadioButton rbM262;
        private RadioButton rbM238;
        private RadioButton rbM226;
        private RadioButton rbM200;
        private Panel pnlButtons;
        private Button btnCompare;
        private Label label3;
        private NumericUpDown nupStart;
        private CheckBox chkBtw;
        private CheckBox chkOpslagen;
        private Label label7;
        private Label label8;
        private Label label9;
        private CheckBox chkActief;

        /// <summary>
        /// Supplies the connection string and klant code that FilterRapport_Load copies into qlb.
        /// </summary>
        public IbvUsr.cParameters cParms { get; set; }
        public IbvUsr.cProject cPrj { get; set; }
        public IbvUsr.User CurUser { get; set; }
        public IbvUsr.cFilterNaam cFilters { get; set; }
        /// <summary>
        /// Created in FilterRapport_Load, so button1_Click depends on the form having loaded first.
        /// </summary>
        internal sqlcommands.sqlcommands qlb { get; set; }
        public BetterListView blvObjecten { get; set; }
        /// <summary>
        /// Input rows read through the columns i600, i500, naam, m700 and act; when inactive rows
        /// are dropped, this table itself is changed, not a copy.
        /// </summary>
        public DataTable dtObjecten { get; set; }
        /// <summary>
        /// Caption for the m238 choice, shown on lblVrij and reused as that report title.
        /// </summary>
        public string sVrijTxt { get; set; }
        /// <summary>
        /// Path of the XML file written by button1_Click; it is not set when the click ends early
        /// because no objects remain.
        /// </summary>
        public string sTmpFile { get; set; }
        /// <summary>
        /// Copied into nupStart on load, so it must lie within the 2000 to 2080 range of that
        /// control, or setting Value throws.
        /// </summary>
        public int iClStart { get; set; }
        /// <summary>
        /// Index 0 to 7 of the chosen table; any other value leaves every radio button unchecked on
        /// load.
        /// </summary>
        public int iClKeuze { get; set; }
        /// <summary>
        /// iClBtw, iClOps and iClAct hold 1 when the matching check box was ticked and 0 otherwise.
        /// </summary>
        public int iClBtw { get; set; }
        public int iClOps { get; set; }
        public int iClAct { get; set; }

        public FilterRapport()
        {
            InitializeComponent();
        }

        private void FilterRapport_Load( object sender, EventArgs e )
        {
            // Sets up the query helper with the connection and klant code before any query in
            // button1_Click runs.
            qlb = new sqlcommands.sqlcommands();
            qlb.sConnection = cParms.sConnection;
            qlb.sI400 = cParms.sKlantCode;

            lblVrij.Text = sVrijTxt;
            nupStart.Value = iClStart;

            if (iClKeuze == 0)
            {
                rbM200.Checked = true;
            }
            else if (iClKeuze == 1)
            {
                rbM226.Checked = true;
            }
            else if (iClKeuze == 2)
            {
                rbM238.Checked = true;
            }
            else if (iClKeuze == 3)
            {
                rbM262.Checked = true;
            }
            else if (iClKeuze == 4)
            {
                rbM214.Checked = true;
            }
            else if (iClKeuze == 5)
            {
                rbM210.Checked = true;
            }
            else if (iClKeuze == 6)
            {
                rbM206.Checked = true;
            }
            else if (iClKeuze  == 7)
            {
                rbM216.Checked = true;
            }

            if (iClBtw == 1)
            {
                chkBtw.Checked = true;
            }
            if (iClOps == 1)
            {
                chkOpslagen.Checked = true;
            }
            // chkActief starts ticked from the designer, so iClAct 0 leaves it ticked; only the
            // BTW and opslag boxes start unticked.
            if (iClAct == 1)
            {
                chkActief.Checked = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The report covers start_jaar through start_jaar + 19, one column per year.
            int start_jaar = Convert.ToInt32( nupStart.Value );

            // Collects the tables written to XML: objecten, algemeen, tabellen and the report
            // table named m206.
            DataSet ds = new DataSet( "cynefen_voorraad_filters" );

            DataTable dtHulp = null;

            // Tabel 'objecten'
            ds.Tables.Add( "objecten" );
            ds.Tables["objecten"].Columns.Add( "i600" );
            ds.Tables["objecten"].Columns.Add( "i500" );
            ds.Tables["objecten"].Columns.Add( "naam" );
            ds.Tables["objecten"].Columns.Add( "m700" );

            // Evt. inactieve kaarten verwijderen 
            if (chkActief.Checked)
            {
                // Walks backward so deleting a row never shifts an unvisited index; AcceptChanges
                // then removes the marked rows so the Count check below sees only active ones.
                for (int i = dtObjecten.Rows.Count - 1; i >= 0; i--)
                {
                    if (dtObjecten.Rows[i]["act"].ToString() == "N")
                    {
                        dtObjecten.Rows[i].Delete();
                    }
                }
                dtObjecten.AcceptChanges();
            }

            if (dtObjecten.Rows.Count == 0)
            {
                // With no rows left the form closes without writing a file or saving the settings.
                MessageBox.Show( "Geen objecten gevonden.", "Melding" );
                Close();
                return;
            }

            // De meetkaart regels ophalen van alle objecten
            foreach (DataRow dr in dtObjecten.Rows)
            {
                // Objects without an m700 value are skipped, so they fetch no card lines and are
                // not listed in objecten.
                if (dr["m700"].ToString() == "")
                {
                    continue;
                }

                DataTable dtx = qlb._GetMeetkaart( dr["i600"].ToString(), dr["i500"].ToString(), dr["m700"].ToString() );

                if (dtx != null )
                {
                    // An object is listed in objecten only when its card lines were returned.
                    ds.Tables["objecten"].Rows.Add( new object[] { dr["i600"].ToString(), dr["i500"].ToString(), dr["naam"].ToString(), dr["m700"].ToString() } );

                    // The first result is copied so merging never alters the table qlb returned;
                    // later results are merged into that copy, matched by primary key where one is
                    // defined.
                    if (dtHulp == null)
                    {
                        dtHulp = dtx.Copy();
                    }
                    else
                    {
                        dtHulp.Merge( dtx );
                    }
                }
            }

            // De percentages BTW per tabel ophalen
            DataTable dtBtw = qlb._Btw();

            // De percentages Opslagen per tabel ophalen
            DataTable dtOpslagen = qlb._Opslagen();

            // algemeen holds a single row whose btw and ops fields are 1 or 0, telling whether
            // those corrections were applied.
            ds.Tables.Add( "algemeen" );
            ds.Tables["algemeen"].Columns.Add( "btw" );
            ds.Tables["algemeen"].Columns.Add( "ops" );
            DataRow dra = ds.Tables["algemeen"].Rows.Add( new object[] { } );

            if (chkBtw.Checked)
            {
                dra["btw"] = "1";
            }
            else
            {
                dra["btw"] = "0";
            }
            if (chkOpslagen.Checked)
            {
                dra["ops"] = "1";
            }
            else
            {
                dra["ops"] = "0";
            }
            dra.EndEdit();

            // Clean-up hulptabel
            if (dtHulp != null)
            {

                Cursor.Current = Cursors.WaitCursor;

                // dtHulp is named m720 but is not added to ds; it only stages the per-year amounts
                // that are summed into the report.
                dtHulp.TableName = "m720";
                bool bConv = true;
                double bedrag = 0;
                double bedrag1 = 0;
                double totbedrag = 0;
                int iStart = 0;
                int iLast = 0;
                int iC = 0;

                // Columns.Remove throws ArgumentException for a column that is absent, so the
                // merged card lines must carry all nine of these columns.
                dtHulp.Columns.Remove( "i200nr" );
                dtHulp.Columns.Remove( "i202nr" );
                dtHulp.Columns.Remove( "t202code" );
                dtHulp.Columns.Remove( "aantal_eh" );
                dtHulp.Columns.Remove( "aantal_eh_tot" );
                dtHulp.Columns.Remove( "mat_prijs" );
                dtHulp.Columns.Remove( "aantal_uren" );
                dtHulp.Columns.Remove( "mat_eenheid" );
                dtHulp.Columns.Remove( "tarief" );

                foreach( DataRow dr in dtHulp.Rows )
                {
                    // TryParse leaves 0 in its variable when the text is not a number, so an
                    // unreadable total counts as an empty line and is deleted below.
                    bConv = double.TryParse( dr["mat_bedrag"].ToString(), out bedrag );
                    bConv = double.TryParse( dr["uren_bedrag"].ToString(), out bedrag1 );
                    bConv = double.TryParse( dr["totbedrag"].ToString(), out totbedrag );
                    bConv = int.TryParse( dr["eerstejaar"].ToString(), out iStart );
                    iLast = _LaatsteJaar( dr );

                    // The exact double comparison only logs mismatches to the console; the row is
                    // kept and totbedrag stays the amount used.
                    if (totbedrag != (bedrag + bedrag1))
                    {
                        Console.WriteLine( "VERSCHIL: " + bedrag.ToString() + " + " + bedrag1.ToString() + " = " + totbedrag.ToString() + " ?" );
                    }

                    // Lege regels kunnen verwijderd worden.
                    if (totbedrag == 0)
                    {
                        dr.Delete();
                    }
                    // Regels buiten bereik verwijderen
                    if (iStart > start_jaar + 20)
                    {
                        // Lines starting after start_jaar + 20 are dropped; with start_jaar 2024,
                        // a line starting in 2045 goes.
                        dr.Delete();
                    }
                    if (iLast < iStart)
                    {
                        // A line whose last year comes before its first year has no active year
                        // and is dropped.
                        dr.Delete();
                    }

                    // Only rows that are still present get the BTW and opslag corrections.
                    if (dr.RowState != DataRowState.Deleted)
                    {

                        // BTW correctie toepassen indien nodig
                        try
                        {
                            if (chkBtw.Checked && dtBtw != null)
                            {
                                // The amount is read again from the row because each correction
                                // writes its result back as a two-decimal string.
                                bConv = double.TryParse( dr["totbedrag"].ToString(), out totbedrag );
                                if (bConv)
                                {
                                    // The BTW rate is chosen by the line's m200code; if the lookup
                                    // throws, the catch leaves the stored amount unchanged.
                                    totbedrag = qlb._GetBtw( totbedrag, dtBtw, dr["m200code"].ToString() );
                                    dr["totbedrag"] = totbedrag.ToString( "F2" );
                                }
                            }
                        }
                        catch { }

                        // Opslagen correctie toepassen indien nodig
                        try
                        {
                            if (chkOpslagen.Checked && dtOpslagen != null)
                            {
                                // With both boxes ticked, the opslag works on the amount already
                                // corrected for BTW, read back from the row.
                                bConv = double.TryParse( dr["totbedrag"].ToString(), out totbedrag );
                                if (bConv)
                                {
                                    totbedrag = qlb._GetOpslag( totbedrag, dtOpslagen );
                                    dr["totbedrag"] = totbedrag.ToString( "F2" );
                                }
                            }
                        }
                        catch { }
                    }
                }

                // Commits the deletions so the spreading loop and Compute below see only the kept
                // rows.
                dtHulp.AcceptChanges();

                // Uitleveren op basis van cyclus
                // Eerst de nodige kolommen toevoegen
                dtHulp.Columns.Add( "b00", typeof( Int32 ) );
                dtHulp.Columns.Add( "b01", typeof( Int32 ) );
                dtHulp.Columns.Add( "b02", typeof( Int32 ) );
                dtHulp.Columns.Add( "b03", typeof( Int32 ) );
                dtHulp.Columns.Add( "b04", typeof( Int32 ) );
                dtHulp.Columns.Add( "b05", typeof( Int32 ) );
                dtHulp.Columns.Add( "b06", typeof( Int32 ) );
                dtHulp.Columns.Add( "b07", typeof( Int32 ) );
                dtHulp.Columns.Add( "b08", typeof( Int32 ) );
                dtHulp.Columns.Add( "b09", typeof( Int32 ) );
                dtHulp.Columns.Add( "b10", typeof( Int32 ) );
                dtHulp.Columns.Add( "b11", typeof( Int32 ) );
                dtHulp.Columns.Add( "b12", typeof( Int32 ) );
                dtHulp.Columns.Add( "b13", typeof( Int32 ) );
                dtHulp.Columns.Add( "b14", typeof( Int32 ) );
                dtHulp.Columns.Add( "b15", typeof( Int32 ) );
                dtHulp.Columns.Add( "b16", typeof( Int32 ) );
                dtHulp.Columns.Add( "b17", typeof( Int32 ) );
                dtHulp.Columns.Add( "b18", typeof( Int32 ) );
                dtHulp.Columns.Add( "b19", typeof( Int32 ) );

                // btot holds one amount per report year, index 0 being start_jaar.
                double[] btot = new double[20];

                foreach( DataRow dr in dtHulp.Rows )
                {
                    for (int i = 0; i < 20; i++)
                    {
                        btot[i] = 0;
                    }
                    iLast = iStart = 3000;
                    iC = 99;
                    iLast = _LaatsteJaar( dr );
                    // TryParse writes 0 on failure, so an unreadable cyclus counts as incidental
                    // (0) and an unreadable eerstejaar as year 0.
                    bConv = int.TryParse( dr["eerstejaar"].ToString(), out iStart );
                    bConv = int.TryParse( dr["cyclus"].ToString(), out iC );

                    int curjaar = start_jaar;

                    // Example: start_jaar 2024, eerstejaar 2022, cyclus 4, no last year; (curjaar
                    // - 2022) % 4 is 0 in 2026, 2030, 2034, 2038 and 2042, so b02, b06, b10, b14
                    // and b18 get the amount and the other columns stay 0.
                    for (int i = 0; i < 20; i++)
                    {
                        bool b = true;
                        if (iStart > curjaar)
                        {
                            b = false;
                        }
                        if (iLast < curjaar)
                        {
                            b = false;
                        }
                        // Cycle 0 marks an incidental line that counts only in its first year;
                        // eerstejaar 2027 with start_jaar 2024 fills only b03.
                        if (iC == 0 && iStart != curjaar)
                        {
                            b = false;
                        }
                        if (b)
                        {
                            if (iC == 0)
                            {
                                // Incidenteel: alleen jaar van eerste begin
                                if (iStart == curjaar)
                                {
                                    bConv = double.TryParse( dr["totbedrag"].ToString(), out btot[i] );
                                }
                            }
                            else if ((curjaar - iStart) % iC == 0)
                            {
                                bConv = double.TryParse( dr["totbedrag"].ToString(), out btot[i] );
                            }
                        }
                        curjaar++;
                    }

                    // Convert.ToInt32 rounds to the nearest whole number, with halves going to
                    // even, so 1234.56 becomes 1235 and 2.5 becomes 2.
                    dr["b00"] = Convert.ToInt32( btot[0] );
                    dr["b01"] = Convert.ToInt32( btot[1] );
                    dr["b02"] = Convert.ToInt32( btot[2] );
                    dr["b03"] = Convert.ToInt32( btot[3] );
                    dr["b04"] = Convert.ToInt32( btot[4] );
                    dr["b05"] = Convert.ToInt32( btot[5] );
                    dr["b06"] = Convert.ToInt32( btot[6] );
                    dr["b07"] = Convert.ToInt32( btot[7] );
                    dr["b08"] = Convert.ToInt32( btot[8] );
                    dr["b09"] = Convert.ToInt32( btot[9] );
                    dr["b10"] = Convert.ToInt32( btot[10] );
                    dr["b11"] = Convert.ToInt32( btot[11] );
                    dr["b12"] = Convert.ToInt32( btot[12] );
                    dr["b13"] = Convert.ToInt32( btot[13] );
                    dr["b14"] = Convert.ToInt32( btot[14] );
                    dr["b15"] = Convert.ToInt32( btot[15] );
                    dr["b16"] = Convert.ToInt32( btot[16] );
                    dr["b17"] = Convert.ToInt32( btot[17] );
                    dr["b18"] = Convert.ToInt32( btot[18] );
                    dr["b19"] = Convert.ToInt32( btot[19] );
                }
            }

            // Tabel met namen vullen
            DataTable dtTabel = new DataTable( "tabellen" );
            // tabellen gets a single row with the chosen code, its title and start_jaar.
            dtTabel.Columns.Add( "code" );
            dtTabel.Columns.Add( "titel" );
            dtTabel.Columns.Add( "start", typeof( Int32 ) );
            if (rbM200.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m200", "Besteding", start_jaar } );
            }
            else if (rbM226.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m226", "Vakgroep", start_jaar } );
            }
            else if (rbM238.Checked)
            {
                // The m238 title is whatever lblVrij shows, which Load set from sVrijTxt.
                dtTabel.Rows.Add( new object[] { "m238", this.lblVrij.Text, start_jaar } );
            }
            else if (rbM262.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m262", "Status", start_jaar } );
            }
            else if (rbM214.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m214", "Planmatigheid", start_jaar } );
            }
            else if (rbM210.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m210", "Kostenplaats", start_jaar } );
            }
            else if (rbM206.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m206", "Financieel", start_jaar } );
            }
            else if (rbM216.Checked)
            {
                dtTabel.Rows.Add( new object[] { "m216", "Prioriteit", start_jaar } );
            }

            ds.Tables.Add( dtTabel );

            // Tabel aanmaken voor rapportage (gelijk aan tabellen-tabel)
            string tabelnaam = ds.Tables["tabellen"].Rows[0]["code"].ToString();
            // tabelnaam is the chosen code, such as m226; the rows returned are read through their
            // code and omschr columns.
            DataTable dtTabellen = qlb._GetTabel( tabelnaam );

            // dtRapport
            DataTable dtRapport = _CreateTable();
            // The report table is named m206 whichever code is chosen, and the remainder check
            // after the loop finds it by that name.
            dtRapport.TableName = "m206";

            progressBar1.Value = 0;
            // The bar advances one step per year column.
            progressBar1.Maximum = 20;
            progressBar1.Visible = true;

            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                // One report row per code, in the order returned, with all twenty year cells set
                // to 0 so that unfilled cells hold 0, not null.
                DataRow dr = dtRapport.Rows.Add( new object[] { } );
                dr[0] = dtTabellen.Rows[i]["code"].ToString().Trim();
                dr[1] = dtTabellen.Rows[i]["omschr"].ToString().Trim();
                for (int y = 2; y < 22; y++)
                {
                    dr[y] = 0;
                }
            }

            // Een extra rij voor "overigen" toevoegen
            DataRow dro = dtRapport.Rows.Add( new object[] { } );
            // This last row collects the amounts whose code matches none of the table's codes.
            dro[0] = "--";
            dro[1] = "- overigen -";
            for (int y = 2; y < 22; y++)
            {
                dro[y] = 0;
            }

            // Nu gaan we in de tijd-kolommen op basis van de waarden 
            // in de tabel-kolom de bedragen verdelen.

            for (int iColumn = 0; iColumn < 20; iColumn++)
            {
                progressBar1.Value += 1;
                progressBar1.Update();

                // Builds the two-digit suffix; column 7 becomes 07 and so b07.
                string colnam = iColumn.ToString();
                if (iColumn < 10)
                {
                    colnam = "0" + colnam;
                }

                int grandtotaal = 0;
                int iPerColumn = 0;

                if (dtHulp != null && dtHulp.Rows.Count > 0)
                {
                    // Totals the year over every kept line, whatever its code.
                    grandtotaal = Convert.ToInt32( dtHulp.Compute( "SUM(b" + colnam + ")", "" ) );
                }
                for (int i = 0; i < dtTabellen.Rows.Count; i++)
                {
                    int rowtotaal = 0;
                    try
                    {
                        // The filter compares the column named after the chosen table, as in
                        // m226code = 'X', with quotes doubled for the expression syntax. With no
                        // matching line SUM gives DBNull, Convert throws and the catch keeps 0,
                        // and the same happens when dtHulp is null.
                        rowtotaal = Convert.ToInt32( dtHulp.Compute( "SUM(b" + colnam + ")", tabelnaam + "code = '" + dtTabellen.Rows[i]["code"].ToString().Replace( "'", "''" ) + "'" ) );
                    }
                    catch { }

                    iPerColumn += rowtotaal;
                    dtRapport.Rows[i][iColumn + 2] = rowtotaal;
                }

                // The remainder row gets the part of the year total that no code claimed; a total
                // of 1000 with 800 spread over the codes leaves 200.
                dtRapport.Rows[dtRapport.Rows.Count - 1][iColumn + 2] = grandtotaal - iPerColumn;
                Console.WriteLine( iColumn.ToString() + ":" + grandtotaal.ToString() + " - " + iPerColumn.ToString() + " = " + (grandtotaal - iPerColumn).ToString() );
            }
            ds.Tables.Add( dtRapport );

            dtRapport.Dispose();
            if (dtHulp != null)
            {
                dtHulp.Dispose();
            }

            progressBar1.Value = 0;
            progressBar1.Visible = false;

            // The remainder row is the last row of the report; it is deleted when its twenty years
            // add up to 0.
            int i7 = ds.Tables["m206"].Rows.Count - 1;
            DataRow dra7 = ds.Tables["m206"].Rows[i7];
            int itot = 0;
            for (int x = 2; x < 22; x++)
            {
                // Int32.Parse succeeds because every year cell was set to an int above.
                itot += Int32.Parse( dra7[x].ToString() );
            }
            if (itot == 0)
            {
                dra7.Delete();
                ds.Tables["m206"].AcceptChanges();
            }

            Cursor.Current = Cursors.Default;

            // GetTempFileName creates an empty file and returns its path; WriteXml then overwrites
            // it, and WriteSchema keeps the Int32 column types when the file is read back.
            sTmpFile = System.IO.Path.GetTempFileName();
            ds.WriteXml( sTmpFile, XmlWriteMode.WriteSchema );

            // Instellingen bewaren
            iClStart = Convert.ToInt32( nupStart.Value );
            // Saves the choices using the same mappings Load reads, so a form opened with these
            // values shows the same state, apart from chkActief, which stays ticked when iClAct is
            // 0.
            if (rbM200.Checked)
            {
                iClKeuze = 0;
            }
            else if (rbM226.Checked)
            {
                iClKeuze = 1;
            }
            else if (rbM238.Checked)
            {
                iClKeuze = 2;
            }
            else if (rbM262.Checked)
            {
                iClKeuze = 3;
            }
            else if (rbM214.Checked)
            {
                iClKeuze = 4;
            }
            else if (rbM210.Checked)
            {
                iClKeuze = 5;
            }
            else if (rbM206.Checked)
            {
                iClKeuze = 6;
            }
            else if (rbM216.Checked)
            {
                iClKeuze = 7;
            }
            iClBtw = iClOps = 0;
            if (chkBtw.Checked)
            {
                iClBtw = 1;
            }
            if (chkOpslagen.Checked)
            {
                iClOps = 1;
            }
            iClAct = 0;
            if (chkActief.Checked)
            {
                iClAct = 1;
            }
            Close();
        }

        /// <summary>
        /// A missing or unreadable last year, or one before 1900, is treated as open-ended, up to
        /// 2099.
        /// </summary>
        private static int _LaatsteJaar( DataRow dr )
        {
            // A failed parse yields 0, which is below the 1900 bound: an empty value becomes 2099,
            // while 2031 is returned as it is.
            int.TryParse( dr["laatstejaar"].ToString(), out int iLast );
            return iLast < 1900 ? 2099 : iLast;
        }

        private DataTable _CreateTable()
        {
            // Column 0 holds the code, column 1 the text and columns 2 to 21 the years, which
            // matches the index loops in button1_Click.
            DataTable tabel = new DataTable();
            tabel.Columns.Add( "bcode" );
            tabel.Columns.Add( "btekst" );
            tabel.Columns.Add( "b00", typeof( Int32 ) );
            tabel.Columns.Add( "b01", typeof( Int32 ) );
            tabel.Columns.Add( "b02", typeof( Int32 ) );
            tabel.Columns.Add( "b03", typeof( Int32 ) );
            tabel.Columns.Add( "b04", typeof( Int32 ) );
            tabel.Columns.Add( "b05", typeof( Int32 ) );
            tabel.Columns.Add( "b06", typeof( Int32 ) );
            tabel.Columns.Add( "b07", typeof( Int32 ) );
            tabel.Columns.Add( "b08", typeof( Int32 ) );
            tabel.Columns.Add( "b09", typeof( Int32 ) );
            tabel.Columns.Add( "b10", typeof( Int32 ) );
            tabel.Columns.Add( "b11", typeof( Int32 ) );
            tabel.Columns.Add( "b12", typeof( Int32 ) );
            tabel.Columns.Add( "b13", typeof( Int32 ) );
            tabel.Columns.Add( "b14", typeof( Int32 ) );
            tabel.Columns.Add( "b15", typeof( Int32 ) );
            tabel.Columns.Add( "b16", typeof( Int32 ) );
            tabel.Columns.Add( "b17", typeof( Int32 ) );
            tabel.Columns.Add( "b18", typeof( Int32 ) );
            tabel.Columns.Add( "b19", typeof( Int32 ) );
            return tabel;
        }

        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: wires btnCompare to button1_Click and Load to FilterRapport_Load,
        /// limits nupStart to 2000 through 2080 and starts chkActief ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbM216 = new System.Windows.Forms.RadioButton();
            this.rbM206 = new System.Windows.Forms.RadioButton();
            this.rbM210 = new System.Windows.Forms.RadioButton();
            this.rbM214 = new System.Windows.Forms.RadioButton();
            this.rbM262 = new System.Windows.Forms.RadioButton();
            this.rbM238 = new System.Windows.Forms.RadioButton();
            this.rbM226 = new System.Windows.Forms.RadioButton();
            this.rbM200 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVrij = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCompare = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.nupStart = new System.Windows.Forms.NumericUpDown();
            this.chkBtw = new System.Windows.Forms.CheckBox();
            this.chkOpslagen = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkActief = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupStart)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add( this.rbM216 );
            this.panel1.Controls.Add( this.rbM206 );
            this.panel1.Controls.Add( this.rbM210 );
            this.panel1.Controls.Add( this.rbM214 );
            this.panel1.Controls.Add( this.rbM262 );
            this.panel1.Controls.Add( this.rbM238 );
            this.panel1.Controls.Add( this.rbM226 );
            this.panel1.Controls.Add( this.rbM200 );
            this.panel1.Controls.Add( this.label12 );
            this.panel1.Controls.Add( this.label11 );
            this.panel1.Controls.Add( this.label6 );
            this.panel1.Controls.Add( this.label5 );
            this.panel1.Controls.Add( this.label4 );
            this.panel1.Controls.Add( this.lblVrij );
            this.panel1.Controls.Add( this.label2 );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Location = new System.Drawing.Point( 18, 10 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 120, 204 );
            this.panel1.TabIndex = 0;
            // 
            // rbM216
            // 
            this.rbM216.AutoSize = true;
            this.rbM216.Location = new System.Drawing.Point( 95, 184 );
            this.rbM216.Name = "rbM216";
            this.rbM216.Size = new System.Drawing.Size( 14, 13 );
            this.rbM216.TabIndex = 29;
            this.rbM216.TabStop = true;
            this.rbM216.UseVisualStyleBackColor = true;
            // 
            // rbM206
            // 
            this.rbM206.AutoSize = true;
            this.rbM206.Location = new System.Drawing.Point( 95, 159 );
            this.rbM206.Name = "rbM206";
            this.rbM206.Size = new System.Drawing.Size( 14, 13 );
            this.rbM206.TabIndex = 28;
            this.rbM206.TabStop = true;
            this.rbM206.UseVisualStyleBackColor = true;
            // 
            // rbM210
            // 
            this.rbM210.AutoSize = true;
            this.rbM210.Location = new System.Drawing.Point( 95, 134 );
            this.rbM210.Name = "rbM210";
            this.rbM210.Size = new System.Drawing.Size( 14, 13 );
            this.rbM210.TabIndex = 27;
            this.rbM210.TabStop = true;
            this.rbM210.UseVisualStyleBackColor = true;
            // 
            // rbM214
            // 
            this.rbM214.AutoSize = true;
            this.rbM214.Location = new System.Drawing.Point( 95, 109 );
            this.rbM214.Name = "rbM214";
            this.rbM214.Size = new System.Drawing.Size( 14, 13 );
            this.rbM214.TabIndex = 26;
            this.rbM214.TabStop = true;
            this.rbM214.UseVisualStyleBackColor = true;
            // 
            // rbM262
            // 
            this.rbM262.AutoSize = true;
            this.rbM262.Location = new System.Drawing.Point( 95, 84 );
            this.rbM262.Name = "rbM262";
            this.rbM262.Size = new System.Drawing.Size( 14, 13 );
            this.rbM262.TabIndex = 25;
            this.rbM262.TabStop = true;
            this.rbM262.UseVisualStyleBackColor = true;
            // 
            // rbM238
            // 
            this.rbM238.AutoSize = true;
            this.rbM238.Location = new System.Drawing.Point( 95, 59 );
            this.rbM238.Name = "rbM238";
            this.rbM238.Size = new System.Drawing.Size( 14, 13 );
            this.rbM238.TabIndex = 24;
            this.rbM238.TabStop = true;
            this.rbM238.UseVisualStyleBackColor = true;
            // 
            // rbM226
            // 
            this.rbM226.AutoSize = true;
            this.rbM226.Location = new System.Drawing.Point( 95, 34 );
            this.rbM226.Name = "rbM226";
            this.rbM226.Size = new System.Drawing.Size( 14, 13 );
            this.rbM226.TabIndex = 23;
            this.rbM226.TabStop = true;
            this.rbM226.UseVisualStyleBackColor = true;
            // 
            // rbM200
            // 
            this.rbM200.AutoSize = true;
            this.rbM200.Location = new System.Drawing.Point( 95, 9 );
            this.rbM200.Name = "rbM200";
            this.rbM200.Size = new System.Drawing.Size( 14, 13 );
            this.rbM200.TabIndex = 22;
            this.rbM200.TabStop = true;
            this.rbM200.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point( 9, 159 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 59, 13 );
            this.label12.TabIndex = 12;
            this.label12.Text = "Financieel";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point( 9, 134 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 73, 13 );
            this.label11.TabIndex = 11;
            this.label11.Text = "Kostenplaats";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 9, 184 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 51, 13 );
            this.label6.TabIndex = 6;
            this.label6.Text = "Prioriteit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 9, 109 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 81, 13 );
            this.label5.TabIndex = 5;
            this.label5.Text = "Planmatigheid";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 9, 84 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 39, 13 );
            this.label4.TabIndex = 4;
            this.label4.Text = "Status";
            // 
            // lblVrij
            // 
            this.lblVrij.AutoSize = true;
            this.lblVrij.Location = new System.Drawing.Point( 9, 59 );
            this.lblVrij.Name = "lblVrij";
            this.lblVrij.Size = new System.Drawing.Size( 37, 13 );
            this.lblVrij.TabIndex = 3;
            this.lblVrij.Text = "lblVrij";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 9, 34 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 56, 13 );
            this.label2.TabIndex = 2;
            this.label2.Text = "Vakgroep";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 9, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 59, 13 );
            this.label1.TabIndex = 1;
            this.label1.Text = "Besteding";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right )));
            this.progressBar1.Location = new System.Drawing.Point( 6, 17 );
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size( 102, 12 );
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right )));
            this.pnlButtons.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add( this.btnCompare );
            this.pnlButtons.Controls.Add( this.progressBar1 );
            this.pnlButtons.Location = new System.Drawing.Point( -1, 336 );
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size( 161, 55 );
            this.pnlButtons.TabIndex = 39;
            // 
            // btnCompare
            // 
            this.btnCompare.Anchor = ((System.Windows.Forms.AnchorStyles)(( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right )));
            this.btnCompare.Image = global::cynefen_diversen.Properties.Resources.check2;
            this.btnCompare.Location = new System.Drawing.Point( 119, 12 );
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size( 31, 23 );
            this.btnCompare.TabIndex = 32;
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler( this.button1_Click );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 14, 222 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 50, 13 );
            this.label3.TabIndex = 30;
            this.label3.Text = "Startjaar";
            // 
            // nupStart
            // 
            this.nupStart.Location = new System.Drawing.Point( 74, 220 );
            this.nupStart.Maximum = new decimal( new int[] {
            2080,
            0,
            0,
            0} );
            this.nupStart.Minimum = new decimal( new int[] {
            2000,
            0,
            0,
            0} );
            this.nupStart.Name = "nupStart";
            this.nupStart.Size = new System.Drawing.Size( 55, 22 );
            this.nupStart.TabIndex = 40;
            this.nupStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nupStart.Value = new decimal( new int[] {
            2000,
            0,
            0,
            0} );
            // 
            // chkBtw
            // 
            this.chkBtw.AutoSize = true;
            this.chkBtw.Location = new System.Drawing.Point( 84, 247 );
            this.chkBtw.Name = "chkBtw";
            this.chkBtw.Size = new System.Drawing.Size( 15, 14 );
            this.chkBtw.TabIndex = 41;
            this.chkBtw.UseVisualStyleBackColor = true;
            // 
            // chkOpslagen
            // 
            this.chkOpslagen.AutoSize = true;
            this.chkOpslagen.Location = new System.Drawing.Point( 84, 269 );
            this.chkOpslagen.Name = "chkOpslagen";
            this.chkOpslagen.Size = new System.Drawing.Size( 15, 14 );
            this.chkOpslagen.TabIndex = 42;
            this.chkOpslagen.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point( 14, 248 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 30, 13 );
            this.label7.TabIndex = 43;
            this.label7.Text = "BTW";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point( 14, 269 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 57, 13 );
            this.label8.TabIndex = 44;
            this.label8.Text = "Opslagen";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point( 6, 300 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 119, 13 );
            this.label9.TabIndex = 46;
            this.label9.Text = "Alleen actieve kaarten";
            // 
            // chkActief
            // 
            this.chkActief.AutoSize = true;
            this.chkActief.Checked = true;
            this.chkActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActief.Location = new System.Drawing.Point( 129, 300 );
            this.chkActief.Name = "chkActief";
            this.chkActief.Size = new System.Drawing.Size( 15, 14 );
            this.chkActief.TabIndex = 45;
            this.chkActief.UseVisualStyleBackColor = true;
            // 
            // FilterRapport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 158, 390 );
            this.Controls.Add( this.label9 );
            this.Controls.Add( this.chkActief );
            this.Controls.Add( this.label8 );
            this.Controls.Add( this.label7 );
            this.Controls.Add( this.chkOpslagen );
            this.Controls.Add( this.chkBtw );
            this.Controls.Add( this.nupStart );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.pnlButtons );
            this.Controls.Add( this.panel1 );
            this.Font = new System.Drawing.Font( "Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FilterRapport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rapportage op filter";
            this.Load += new System.EventHandler( this.FilterRapport_Load );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.pnlButtons.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.nupStart ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
