/*
 * A small dialog sets how many weeks before a contract expires a warning is given. The value is
 * stored as text in Alarmtypen.TekstContract for the connector's KlantCode. The constructor builds
 * the controls, stores the connector and then loads the value. If the client has no row yet, one
 * is created with '10', matching the spinner's default. The OK button writes the spinner value
 * back with an UPDATE and closes the form. Without a connector, no database work is done.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenraDor.Properties;

namespace ZenraDor
{
    /// <summary>
    /// De view waarmee instellingen voor alarmmeldingen gewijzigd kunnen worden.
    /// </summary>
    public class ViewSetAlarmInstellingen : Form
    {
        private DBConnector connector;
        private IContainer components;
        private Button btn_Ok;
        private Label lbl_Melding;
        private Label lbl_Weken;
        private NumericUpDown nud_Weken;
        private PictureBox pictureBoxAlarm;
        private Panel panelKnoppen;

        /// <summary>
        /// Construeert een nieuwe lege view.
        /// </summary>
        /// <param name="connector">Connector object met dezelfde database als de actieve beheerder is.</param>
        public ViewSetAlarmInstellingen(DBConnector connector)
        {
            InitializeComponent();
            this.connector = connector;
            // Must follow InitializeComponent, because FillNumeric writes to nud_Weken.
            FillNumeric();
        }

        /// <summary>
        /// Maakt een tekstwaarde geschikt voor gebruik binnen een SQL-tekstliteral.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            // Doubles each single quote, so a'b becomes a''b; null is returned unchanged.
            return waarde == null ? null : waarde.Replace("'", "''");
        }

        /// <summary>
        /// Haalt de huidige instelling van de melddatum op en plaatst het in het numericupdown
        /// object waarin het getoond wordt.
        /// De instelling is te vinden in de database.
        /// </summary>
        private void FillNumeric()
        {
            // With no connector the spinner keeps its default of 10.
            if (connector == null)
                return;
            string SelectCommand = "SELECT TekstContract FROM Alarmtypen WHERE KlantCode = '"
                                 + SqlTekst(connector.sKlantCode) + "'";
            try
            {
                var result = connector.SelectQuery(SelectCommand);
                // Creating the row here gives the UPDATE in Modify a row to change later; the
                // spinner keeps 10, the same value that was inserted.
                if (result.Rows.Count == 0)
                {
                    SelectCommand = "INSERT INTO Alarmtypen (KlantCode, TekstContract) VALUES ('"
                                  + SqlTekst(connector.sKlantCode) + "', '10')";
                    connector.ModifyQuery(SelectCommand);
                }
                else
                {
                    // Converts the column value, text or number, to an integer. A value outside
                    // 1..999 makes NumericUpDown throw, and the catch leaves the default shown.
                    nud_Weken.Value = Convert.ToInt32(result.Rows[0][0]);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Doet een query die de instelling wijzigt, de eenheid is alleen op weken ingesteld.
        /// </summary>
        private void Modify()
        {
            if (connector == null)
                return;
            try
            {
                // nud_Weken.Value is a whole number from 1 to 999, written as text, for example
                // '12', into every Alarmtypen row of this client.
                var modifyCommand = "UPDATE Alarmtypen SET TekstContract = '"
                                    + nud_Weken.Value + "' WHERE KlantCode = '"
                                    + SqlTekst(connector.sKlantCode) + "'";
                connector.ModifyQuery(modifyCommand);
            }
            catch (Exception e)
            {
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Modify(); //Slaat de (eventuele) wijziging op
            // Modify runs first because it reads nud_Weken, which Dispose releases along with the
            // form.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewSetAlarmInstellingen));
            btn_Ok = new Button();
            lbl_Melding = new Label();
            lbl_Weken = new Label();
            nud_Weken = new NumericUpDown();
            pictureBoxAlarm = new PictureBox();
            panelKnoppen = new Panel();
            ((ISupportInitialize)nud_Weken).BeginInit();
            ((ISupportInitialize)pictureBoxAlarm).BeginInit();
            panelKnoppen.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Ok
            // 
            btn_Ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_Ok.Image = Resources.ans;
            btn_Ok.Location = new Point(234, 12);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new Size(30, 23);
            btn_Ok.TabIndex = 0;
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            // 
            // lbl_Melding
            // 
            lbl_Melding.AutoSize = true;
            lbl_Melding.Location = new Point(12, 9);
            lbl_Melding.Name = "lbl_Melding";
            lbl_Melding.Size = new Size(264, 13);
            lbl_Melding.TabIndex = 1;
            lbl_Melding.Text = "Melding geven voor het verlopen van een contract:";
            // 
            // lbl_Weken
            // 
            lbl_Weken.AutoSize = true;
            lbl_Weken.Location = new Point(90, 31);
            lbl_Weken.Name = "lbl_Weken";
            lbl_Weken.Size = new Size(40, 13);
            lbl_Weken.TabIndex = 3;
            lbl_Weken.Text = "weken";
            // 
            // nud_Weken
            // 
            nud_Weken.Location = new Point(41, 29);
            nud_Weken.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            nud_Weken.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nud_Weken.Name = "nud_Weken";
            nud_Weken.Size = new Size(45, 22);
            nud_Weken.TabIndex = 4;
            nud_Weken.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // pictureBoxAlarm
            // 
            pictureBoxAlarm.Image = ResourceIcons.IconBitmap01;
            pictureBoxAlarm.Location = new Point(20, 30);
            pictureBoxAlarm.Name = "pictureBoxAlarm";
            pictureBoxAlarm.Size = new Size(16, 16);
            pictureBoxAlarm.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxAlarm.TabIndex = 5;
            pictureBoxAlarm.TabStop = false;
            // 
            // panelKnoppen
            // 
            panelKnoppen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelKnoppen.BackColor = Color.AliceBlue;
            panelKnoppen.BorderStyle = BorderStyle.FixedSingle;
            panelKnoppen.Controls.Add(btn_Ok);
            panelKnoppen.Location = new Point(-1, 70);
            panelKnoppen.Name = "panelKnoppen";
            panelKnoppen.Size = new Size(290, 55);
            panelKnoppen.TabIndex = 16;
            // 
            // ViewSetAlarmInstellingen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(285, 124);
            Controls.Add(panelKnoppen);
            Controls.Add(pictureBoxAlarm);
            Controls.Add(nud_Weken);
            Controls.Add(lbl_Weken);
            Controls.Add(lbl_Melding);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new Size(301, 163);
            MinimumSize = new Size(301, 163);
            Name = "ViewSetAlarmInstellingen";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Alarminstellingen";
            ((ISupportInitialize)nud_Weken).EndInit();
            ((ISupportInitialize)pictureBoxAlarm).EndInit();
            panelKnoppen.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
