/*
 * Shows every Vhe of a rental contract's object and sub-object in a grid, ticks those already
 * linked to that contract, and writes the ticked set back. FillOverzicht calls Overzicht, which
 * loads two tables into shared fields: dt holds the candidate Vhe rows and du holds the contract's
 * Trans_Vhe links. Grid rows are then built from dt and ticked on a VheCode match in du.
 * SlaWijzigingenOp removes the contract's links and inserts one per ticked row. The checkbox
 * column stores the strings "Checked" and "Unchecked", so every check compares against those
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ZenraDor
{
    /// <summary>
    /// Geeft een datagrid capaciteit om de vhe's te selecteren die specifiek te maken zijn met een object
    /// </summary>
    public class ControlVheOverzicht : UserControl
    {
        #region Imports
        /// <summary>
        /// Set only by the second constructor; while it is null, FillOverzicht clears the grid and
        /// returns.
        /// </summary>
        public ZenraDorConnector connector;
        /// <summary>
        /// Vhe rows from the last Overzicht call; grid row i is built from dt row i.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Trans_Vhe rows of the contract from the last Overzicht call, used only to decide which
        /// boxes start ticked.
        /// </summary>
        private DataTable du;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridViewObjecten;
        #endregion

        #region Constructors

        /// <summary>
        /// Construeert een lege uc.
        /// </summary>
        public ControlVheOverzicht()
        {
            // Leaves connector null, so the grid stays empty until a connector is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Construeert een uc met dezelfde connector die gebruikt wordt voor communicatie met de DB
        /// </summary>
        /// <param name="connector">De db connector object voor het aanroepen/wijzigen/verwijderen van records.</param>
        public ControlVheOverzicht(ZenraDorConnector connector)
        {
            InitializeComponent();
            this.connector = connector;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Maakt een tekstwaarde geschikt voor gebruik binnen een SQL-tekstliteral.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            // Doubles each single quote so the value stays inside its quoted literal, for example
            // a'b becomes a''b; null is returned as is, and concatenating null adds nothing to the
            // query.
            return waarde == null ? null : waarde.Replace("'", "''");
        }

        /// <summary>
        /// Overzicht dat alle Vhe's koppelt aan dit object en de huurcontracten/koppelingen toont.
        /// </summary>
        /// <param name="c">Het object gekoppeld aan de geselecteerde contracten.</param>
        private void Overzicht(HuurContract c)
        {
            // Filters only on client, object and sub-object, not on room or sequence number, so
            // every unit of the object is offered as a candidate.
            string s = "SELECT Leverancier, Vhe.* FROM Vhe WHERE KlantCode = '" + SqlTekst(connector.sKlantCode) + "' AND ObjectCode = '" + SqlTekst(c.sObjectCode) + "' AND SubObjectCode = '" + SqlTekst(c.sSubObjectCode) + "'";
            dt = connector.SelectQuery(s);

            // Narrows the links to this one contract by adding RuimteNr and VolgNr to the object
            // filter.
            string subContractQuery = "SELECT * FROM Trans_Vhe WHERE KlantCode = '" + SqlTekst(connector.sKlantCode) + "' AND " + "ObjectCode = '" + SqlTekst(c.sObjectCode) + "' AND " + "SubObjectCode = '" + SqlTekst(c.sSubObjectCode) + "' AND " + "RuimteNr = '" + SqlTekst(c.sRuimteNr) + "' AND " + "VolgNr = '" + SqlTekst(c.sVolgNr) + "'";
            du = connector.SelectQuery(subContractQuery);
        }

        public void SlaWijzigingenOp(HuurContract h)
        {
            // Commits a checkbox still being edited, so the user's last click is in Value before
            // the rows are read.
            dataGridViewObjecten.EndEdit();
            // Removing the existing links first makes the inserts below replace the set instead of
            // adding duplicates.
            connector.DeleteVheKoppelingen(h);

            foreach (DataGridViewRow row in dataGridViewObjecten.Rows)
            {
                // "Checked" is Select.TrueValue; cells that are null or hold "Unchecked" are
                // skipped.
                if (row.Cells[0].Value != null && row.Cells[0].Value.ToString() == "Checked")
                {
                    // Cell 1 is the Vhecode column; each new link is stored with Gekoppeld 'N'.
                    string s = "INSERT INTO Trans_Vhe (KlantCode, ObjectCode, SubObjectCode, RuimteNr, VolgNr, VheCode, Gekoppeld) VALUES('" + SqlTekst(connector.sKlantCode) + "', '" + SqlTekst(h.sObjectCode) + "', '" + SqlTekst(h.sSubObjectCode) + "', '" + SqlTekst(h.sRuimteNr) + "', '" + SqlTekst(h.sVolgNr) + "', '" + SqlTekst(row.Cells[1].Value.ToString().Trim()) + "','N')";
                    connector.ModifyQuery(s);
                }
            }
        }

        /// <summary>
        /// Als een HuurContract wijzigt gaat deze methode alle records in de datagrid af.
        /// en checkt of de vhe aan het contract gekoppeld is.
        /// Dit wordt bijgewerkt in het datagrid.
        /// </summary>
        /// <param name="h">Het huurContract waarvan de objectcode, subobjectcode, ruimte en volgnummer worden verwerkt.</param>
        public void FillOverzicht(HuurContract h)
        {
            // Clearing happens before the connector check, so a missing connector leaves an empty
            // grid rather than stale rows.
            dataGridViewObjecten.Rows.Clear();
            if (connector == null)
            {
                return;
            }
            else
            {
                Overzicht(h);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataGridViewObjecten.Rows.Add();
                    dataGridViewObjecten.Rows[i].Cells["Vhecode"].Value = dt.Rows[i]["VheCode"].ToString();
                    // When the description contains the literal text dwg["dwg_, VheDwgCode is
                    // shown in its place.
                    if (dt.Rows[i]["Omschrijving"].ToString().Contains("dwg[\"dwg_"))
                    {
                        dataGridViewObjecten.Rows[i].Cells["Omschrijving"].Value = dt.Rows[i]["VheDwgCode"].ToString();
                    }
                    else
                        dataGridViewObjecten.Rows[i].Cells["Omschrijving"].Value = dt.Rows[i]["Omschrijving"].ToString();
                    // Joins street, number and addition with single spaces; an empty addition
                    // leaves a trailing space.
                    dataGridViewObjecten.Rows[i].Cells["Adres"].Value = dt.Rows[i]["Straatnaam"].ToString().Trim() + " " + dt.Rows[i]["Huisnummer"].ToString().Trim() + " " + dt.Rows[i]["Toevoeging"].ToString().Trim();
                    dataGridViewObjecten.Rows[i].Cells["Postcode"].Value = dt.Rows[i]["Postcode"].ToString().Trim();
                    dataGridViewObjecten.Rows[i].Cells["Plaats"].Value = dt.Rows[i]["Plaats"].ToString().Trim();
                    
                    ((DataGridViewCheckBoxCell)dataGridViewObjecten.Rows[i].Cells[0]).Value = ((DataGridViewCheckBoxCell)dataGridViewObjecten.Rows[i].Cells[0]).FalseValue;
                    // Scans all links for each unit and stops at the first match. Codes are
                    // trimmed on both sides, so "A01 " matches "A01".
                    foreach (DataRow row in du.Rows)
                    {
                        if (row["VheCode"].ToString().Trim() == dt.Rows[i]["VheCode"].ToString().Trim())
                        {
                            dataGridViewObjecten.Rows[i].Cells[0].Value = ((DataGridViewCheckBoxCell)dataGridViewObjecten.Rows[i].Cells[0]).TrueValue;
                            break;
                        }
                    }
                }
                dataGridViewObjecten.AutoResizeColumns();
            }
            dataGridViewObjecten.Update();
            dataGridViewObjecten.Refresh();
        }

        /// <summary>
        /// Bij klikken op de header van de selectiekolom worden alle rijen tegengesteld aan de eerste rij aan- of uitgevinkt.
        /// </summary>
        /// <param name="sender">De datagrid waarop geklikt is.</param>
        /// <param name="e">Gegevens over de aangeklikte kolom.</param>
        private void dataGridViewObjecten_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int counter = dataGridViewObjecten.Rows.Count;
            // Only a click on the Select header of a non-empty grid changes anything.
            if (counter > 0 && dataGridViewObjecten.Columns[e.ColumnIndex].Name == "Select")
            {
                // A first cell that was never set is treated as unticked.
                if (dataGridViewObjecten.Rows[0].Cells[0].Value == null)
                {
                    dataGridViewObjecten.Rows[0].Cells[0].Value = Select.FalseValue;
                }

                // The first row alone decides the direction. If it is ticked, every row is
                // unticked; otherwise every row is ticked, whatever the other rows held.
                bool select = !Select.TrueValue.Equals(dataGridViewObjecten.Rows[0].Cells[0].Value);

                // Ends any open cell edit before the values are overwritten.
                dataGridViewObjecten.EndEdit();

                foreach (DataGridViewRow row in dataGridViewObjecten.Rows)
                {
                    row.Cells[0].Value = select ? Select.TrueValue : Select.FalseValue;
                }
            }
            dataGridViewObjecten.Update();
            dataGridViewObjecten.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code gegenereerd door Windows Form Designer

        /// <summary>
        /// Benodigde methode voor Designer-ondersteuning - wijzig de inhoud van deze methode niet
        /// met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridViewObjecten = new DataGridView();
            Select = new DataGridViewCheckBoxColumn();
            Vhecode = new DataGridViewTextBoxColumn();
            Omschrijving = new DataGridViewTextBoxColumn();
            Adres = new DataGridViewTextBoxColumn();
            Postcode = new DataGridViewTextBoxColumn();
            Plaats = new DataGridViewTextBoxColumn();
            EmptyColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridViewObjecten).BeginInit();
            SuspendLayout();
            // 
            // dataGridViewObjecten
            // 
            dataGridViewObjecten.AllowUserToAddRows = false;
            dataGridViewObjecten.AllowUserToDeleteRows = false;
            dataGridViewObjecten.AllowUserToOrderColumns = true;
            dataGridViewObjecten.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewObjecten.BackgroundColor = SystemColors.Control;
            dataGridViewObjecten.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewObjecten.Columns.AddRange(new DataGridViewColumn[] { Select, Vhecode, Omschrijving, Adres, Postcode, Plaats, EmptyColumn });
            dataGridViewObjecten.Dock = DockStyle.Fill;
            dataGridViewObjecten.Location = new Point(0, 0);
            dataGridViewObjecten.Name = "dataGridViewObjecten";
            dataGridViewObjecten.RowHeadersVisible = false;
            dataGridViewObjecten.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewObjecten.Size = new Size(535, 250);
            dataGridViewObjecten.TabIndex = 0;
            dataGridViewObjecten.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridViewObjecten_ColumnHeaderMouseClick);
            // 
            // Select
            // 
            Select.FalseValue = "Unchecked";
            Select.FillWeight = 39.59509F;
            Select.HeaderText = "";
            Select.MinimumWidth = 30;
            Select.Name = "Select";
            Select.TrueValue = "Checked";
            // 
            // Vhecode
            // 
            Vhecode.FillWeight = 142.132F;
            Vhecode.HeaderText = "VheCode";
            Vhecode.MinimumWidth = 75;
            Vhecode.Name = "Vhecode";
            Vhecode.ReadOnly = true;
            // 
            // Omschrijving
            // 
            Omschrijving.HeaderText = "Omschrijving";
            Omschrijving.MinimumWidth = 100;
            Omschrijving.Name = "Omschrijving";
            // 
            // Adres
            // 
            Adres.FillWeight = 165.2145F;
            Adres.HeaderText = "Adres";
            Adres.MinimumWidth = 100;
            Adres.Name = "Adres";
            Adres.ReadOnly = true;
            // 
            // Postcode
            // 
            Postcode.HeaderText = "Postcode";
            Postcode.Name = "Postcode";
            Postcode.ReadOnly = true;
            // 
            // Plaats
            // 
            Plaats.HeaderText = "Plaats";
            Plaats.Name = "Plaats";
            Plaats.ReadOnly = true;
            // 
            // EmptyColumn
            // 
            EmptyColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            EmptyColumn.FillWeight = 53.05842F;
            EmptyColumn.HeaderText = "";
            EmptyColumn.MinimumWidth = 2;
            EmptyColumn.Name = "EmptyColumn";
            EmptyColumn.ReadOnly = true;
            EmptyColumn.Resizable = DataGridViewTriState.False;
            EmptyColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ControlVheOverzicht
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridViewObjecten);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            Name = "ControlVheOverzicht";
            Size = new Size(535, 250);
            ((ISupportInitialize)dataGridViewObjecten).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Select's TrueValue and FalseValue strings are what FillOverzicht, SlaWijzigingenOp and
        /// the header toggle read and write.
        /// </summary>
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn Vhecode;
        private DataGridViewTextBoxColumn Omschrijving;
        private DataGridViewTextBoxColumn Adres;
        private DataGridViewTextBoxColumn Postcode;
        private DataGridViewTextBoxColumn Plaats;
        private DataGridViewTextBoxColumn EmptyColumn;
    }
}
