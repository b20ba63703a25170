/*
 * Copies one project's data to a new or existing project code, driven by a ProjectDatabase built
 * on Load from qlb and cParms, which the caller must set before the form is shown. Load subscribes
 * to the store's two callbacks and lists the customer's project codes as sources. OK runs
 * SyncProjectData synchronously; during the copy the callbacks move the two bars and the label,
 * and pump messages so the window repaints.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyvavel.database;

namespace cyvavel.view
{
    /// <summary>
    /// Copies the data of one project of the customer into another project code, through
    /// ProjectDatabase.SyncProjectData.
    /// </summary>
    public class projecten_copy : Form
    {
        private Label lblBron;
        private ComboBox cboBron;
        private Label lblDoel;
        private TextBox txtDoel;
        private CheckBox chkBehouden;
        private ProgressBar prgProgress;
        private ProgressBar prgMessage;
        private Label lblProgress;
        private Button btnOk;
        private Button btnCancel;

        public InformixQueryLibrary qlb { get; set; }
        public IbvUsr.cParameters cParms { get; set; }
        internal ProjectDatabase DataService { get; set; }

        public projecten_copy()
        {
            InitializeComponent();
        }

        private void projecten_copy_Load(object sender, EventArgs e)
        {
            DataService = new ProjectDatabase { Database = qlb, Parameters = cParms };
            DataService.Progress += new ProjectDatabase.ProgressCallback(DataService_Progress);
            DataService.Message += new ProjectDatabase.MessageCallback(DataService_Message);
            // A null table leaves the source list empty, and OK then refuses because the source
            // text is "".
            DataTable dt = DataService.QueryRecords(cParms.sKlantCode, true);
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
                cboBron.Items.Add(row["PRJ_CODE"].ToString().Trim());
            // The list is DropDownList, so its text can only be a loaded code; selecting the first
            // one makes a source ready by default.
            if (cboBron.Items.Count > 0) cboBron.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cboBron.Text == "" || txtDoel.Text.Trim() == "")
            {
                MessageBox.Show(Properties.Resources.projecten_noname, Properties.Resources.projecten_info);
                return;
            }
            int num = DataService.SyncProjectData(cboBron.Text, txtDoel.Text.Trim(), chkBehouden.Checked);
            lblProgress.Text = "";
            // SyncProjectData shows its own message and returns -1 when the copy failed.
            if (num < 0) return;
            MessageBox.Show(num.ToString() + Properties.Resources.wsInserted, Properties.Resources.projecten_info);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static void ShowBar(ProgressBar bar, int max, int value)
        {
            // Value is cleared before Maximum changes so it never exceeds a smaller new Maximum.
            if (bar.Maximum != max)
            {
                bar.Value = 0;
                bar.Maximum = max;
            }
            // Values past the maximum are clamped: a maximum of 10 with a value of 15 shows 10.
            bar.Value = Math.Min(value, max);
        }

        private void DataService_Progress(string sVoortgang, int lMax, int lUpdg)
        {
            ShowBar(prgProgress, lMax, lUpdg);
            lblProgress.Text = sVoortgang;
            lblProgress.Update();
            // DoEvents lets the label and bars repaint while SyncProjectData still holds the UI
            // thread.
            Application.DoEvents();
        }

        private void DataService_Message(string sMelding, int lMax, int lUpdg)
        {
            ShowBar(prgMessage, lMax, lUpdg);
            Application.DoEvents();
        }

        private void InitializeComponent()
        {
            lblBron = new Label();
            cboBron = new ComboBox();
            lblDoel = new Label();
            txtDoel = new TextBox();
            chkBehouden = new CheckBox();
            prgProgress = new ProgressBar();
            prgMessage = new ProgressBar();
            lblProgress = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblBron.AutoSize = true;
            lblBron.Location = new Point(12, 15);
            lblBron.Text = "Van project";
            cboBron.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBron.Location = new Point(120, 12);
            cboBron.Size = new Size(150, 22);
            cboBron.Name = "cboBron";
            lblDoel.AutoSize = true;
            lblDoel.Location = new Point(12, 43);
            lblDoel.Text = "Naar project";
            txtDoel.Location = new Point(120, 40);
            txtDoel.Size = new Size(150, 22);
            txtDoel.Name = "txtDoel";
            chkBehouden.AutoSize = true;
            chkBehouden.Location = new Point(120, 68);
            chkBehouden.Text = "Bestaande gegevens behouden";
            chkBehouden.Name = "chkBehouden";
            lblProgress.Location = new Point(12, 95);
            lblProgress.Size = new Size(258, 15);
            prgProgress.Location = new Point(12, 112);
            prgProgress.Size = new Size(258, 12);
            prgMessage.Location = new Point(12, 128);
            prgMessage.Size = new Size(258, 12);
            btnOk.Image = Properties.Resources.OkImage;
            btnOk.Location = new Point(202, 150);
            btnOk.Size = new Size(31, 23);
            btnOk.Name = "btnOk";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Image = Properties.Resources.CancelImage;
            btnCancel.Location = new Point(239, 150);
            btnCancel.Size = new Size(31, 23);
            btnCancel.Name = "btnCancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            BackColor = Color.White;
            ClientSize = new Size(284, 185);
            Controls.AddRange(new Control[] { lblBron, cboBron, lblDoel, txtDoel, chkBehouden, lblProgress, prgProgress, prgMessage, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Project kopiëren";
            Load += new EventHandler(projecten_copy_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
