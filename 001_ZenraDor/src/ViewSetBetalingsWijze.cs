/*
 * Loads the client's payment methods into a grid when the form is built. On OK, it replaces all of
 * that client's rows in XBasBetalingswijze with the grid rows that have a code, then closes. The
 * grid is bound to the DataTable, so edits and added rows land in dtBetalingswijzen before they
 * are written.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraDor.Properties;

namespace ZenraDor
{
    /// <summary>
    /// De view waarmee de betalingswijzen van de klant gewijzigd kunnen worden: code en omschrijving,
    /// zoals het contractvenster ze uit XBasBetalingswijze leest.
    /// </summary>
    public class ViewSetBetalingsWijze : Form
    {
        private readonly ZenraDorConnector connector;
        /// <summary>
        /// Lets the user add rows, which become new DataRows in dtBetalingswijzen once committed.
        /// </summary>
        private readonly DataGridView dgvBetalingswijzen = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true };
        private readonly Button btn_Ok = new Button { Image = Resources.ans, Size = new Size(30, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private DataTable dtBetalingswijzen;

        public ViewSetBetalingsWijze(ZenraDorConnector connector)
        {
            this.connector = connector;
            Text = "Betalingswijzen";
            ClientSize = new Size(360, 260);
            StartPosition = FormStartPosition.CenterParent;
            Panel panelKnoppen = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            btn_Ok.Location = new Point(320, 6);
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            panelKnoppen.Controls.Add(btn_Ok);
            Controls.Add(dgvBetalingswijzen);
            Controls.Add(panelKnoppen);
            FillBetalingswijzen();
        }

        private void FillBetalingswijzen()
        {
            // The aliases Code and Omschrijving are the column names btn_Ok_Click reads back. The
            // client code binds to the single placeholder.
            dtBetalingswijzen = connector.SelectQuery("SELECT m225id AS Code, m219omsc AS Omschrijving FROM XBasBetalingswijze WHERE m225crel = ? ORDER BY m218omsc", connector.sKlantCode);
            dgvBetalingswijzen.DataSource = dtBetalingswijzen;
        }

        /// <summary>Vervangt de betalingswijzen van de klant door de regels met een code.</summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so a value still being typed is included in the
            // table.
            dgvBetalingswijzen.EndEdit();
            // Removes every row of the client first, so the inserts below rebuild the set exactly
            // from the grid.
            connector.ModifyQuery("DELETE FROM XBasBetalingswijze WHERE m225crel = ?", connector.sKlantCode);
            foreach (DataRow row in dtBetalingswijzen.Rows)
            {
                // The RowState check must come first, because reading a column of a deleted row
                // throws. Rows whose code is blank or only spaces are left out.
                if (row.RowState == DataRowState.Deleted || row["Code"].ToString().Trim() == "")
                    continue;
                string omschrijving = row["Omschrijving"].ToString().Trim();
                // The same trimmed description goes into both description columns.
                connector.ModifyQuery("INSERT INTO XBasBetalingswijze (m225crel, m225id, m219omsc, m218omsc) VALUES (?, ?, ?, ?)",
                    connector.sKlantCode, row["Code"].ToString().Trim(), omschrijving, omschrijving);
            }
            // Also runs when no rows were inserted, in which case the client is left with no
            // payment methods.
            Close();
        }
    }
}
