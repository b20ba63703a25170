using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Een usercontrol waarin basisfunctionaliteiten voor het specificeren van een ControlVGO worden vastgelegt.
    /// </summary>
    public abstract class ControlVGO : UserControl
    {
        /// <summary>
        /// Backing field only; subclasses can override TextModus to react to a change.
        /// </summary>
        private bool m_textModus;
        private IContainer components;

        /// <summary>
        /// The constructor does not call InitializeComponent, so the font and scaling set there are
        /// not applied.
        /// </summary>
        protected ControlVGO()
        {
        }

        /// <summary>
        /// Bepaalt of de datatables die op de informatiepaneeltjes getoond worden text of afbeeldingen
        /// bevatten.
        /// </summary>
        public virtual bool TextModus
        {
            get { return m_textModus; }
            set { m_textModus = value; }
        }

        /// <summary>
        /// Methode die de benodigde databasetables van het huidige VGO-object bijwerkt.
        /// </summary>
        /// <param name="connector">De database connector.</param>
        public virtual void UpdateDBTables(DBConnector connector) { }

        /// <summary>
        /// Methode die de labels aan de huurders goedzet.
        /// </summary>
        /// <param name="vgo"></param>
        public virtual void UpdateLabels(List<VastgoedObject> vgo) { }

        /// <summary>
        /// Als iedere plaats specifiek sluit van de registratieprocedure is gedaan en gewijzigd is, verwijder je
        /// in deze methode ze labels.
        /// </summary>
        public virtual void ClearLabels() { }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.Name = "ControlVGO";
            this.ResumeLayout(false);
        }
    }
}
