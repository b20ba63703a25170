/*
 * Fills a details panel for the record focused in the main list. It first clears and disables the
 * text boxes, then queries the connector for one row matching the filter value and the item's name
 * and code cells, and copies that row's columns into the boxes. It then resolves an attached file
 * name and shows either a decoded image or a fixed icon. A second query's rows go to
 * ComputeSummary, which fills six total labels and a category label. CategoryScore turns category
 * text into a rank from 1 to 7, and both ComputeSummary and ShowYearSummary average these ranks
 * and map the rounded mean back to the same category strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace objecten {


    public partial class objecten : System.Windows.Forms.Form {

        /// <summary>
        /// Returns at once with no focused item, leaving the panel untouched.
        /// </summary>
        private void ShowSelectedRecord() {
            if (this.mainList.FocusedItem == null) { return; }

            // When the current user matches the looked-up value, a timestamped line is appended to
            // a file; the writer is opened in append mode, so earlier lines are kept.
            bool bDebug = (sPar_User == StringLookup.bgu(10237));

            if (bDebug) {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(StringLookup.bgu(10193), true); // NORES
                sw.WriteLine(StringLookup.bgu(495) + DateTime.Now.ToString(StringLookup.bgu(10231))); // NORES
                sw.Close();
            }
            Console.WriteLine(StringLookup.bgu(504) + DateTime.Now.ToString()); // NORES

            // Only TextBox children of each group are blanked and disabled, and other control
            // types keep their state. The reset runs before the query, so an empty result still
            // leaves the boxes blank.
            foreach (Control c in this.generalGroup.Controls) {
                if (c is TextBox) {
                    c.Text = ""; c.Enabled = false; c.BackColor = Color.AliceBlue;
                }
            }
            foreach (Control c in this.contactGroup.Controls) {
                if (c is TextBox) {
                    c.Text = ""; c.Enabled = false; c.BackColor = Color.AliceBlue;
                }
            }
            foreach (Control c in this.billingGroup.Controls) {
                if (c is TextBox) {
                    c.Text = ""; c.Enabled = false; c.BackColor = Color.AliceBlue;
                }
            }
            foreach (Control c in this.remarkGroup.Controls) {
                if (c is TextBox) {
                    c.Text = ""; c.Enabled = false; c.BackColor = Color.AliceBlue;
                }
            }

            this.activeCheckBox.Checked = false;
            this.activeCheckBox.Enabled = false;

            // Nothing later in this method enables these buttons or the text boxes again.
            this.newButton.Enabled = this.RunButton.Enabled = this.deleteButton.Enabled = false;

            Console.WriteLine(StringLookup.bgu(385) + DateTime.Now.ToString()); // NORES

            // Both cells are read by their column's Index, so the lookup keys come from the name
            // and code columns wherever they sit in the list.
            string straat = this.mainList.FocusedItem.SubItems[this.NameColumn.Index].Text;
            string volgnr = this.mainList.FocusedItem.SubItems[this.CodeColumn.Index].Text;

            // Every value placed inside the literal text goes through SqlText first.
            string SQL = StringLookup.bgu(426) + SqlText(FilterValue) + StringLookup.bgu(5059) // NORES
                + SqlText(straat) + StringLookup.bgu(7996) + SqlText(volgnr) + StringLookup.bgu(10457); // NORES
            DataTable dbData = this.connector.DBselect(SQL);
            // Only the first row is used. With no rows the method stops here, so previewPicture
            // keeps the previous record's image and the summary labels keep their old text.
            if (dbData.Rows.Count == 0) { return; }
            DataRow r = dbData.Rows[0];


            this.periodBox.Text = r[StringLookup.bgu(133)].ToString().Trim(); // NORES
            this.companyBox.Text = r[StringLookup.bgu(153)].ToString().Trim(); // NORES
            this.lastNameBox.Text = r[StringLookup.bgu(169)].ToString().Trim(); // NORES
            this.countryBox.Text = r[StringLookup.bgu(163)].ToString().Trim(); // NORES
            this.firstNameBox.Text = r[StringLookup.bgu(176)].ToString().Trim(); // NORES
            this.birthDateBox.Text = r[StringLookup.bgu(73)].ToString().Trim(); // NORES
            this.imagePathBox.Text = r[StringLookup.bgu(95)].ToString().Trim(); // NORES

            this.cityBox2.Text = r[StringLookup.bgu(110)].ToString().Trim(); // NORES
            this.emailBox2.Text = r[StringLookup.bgu(124)].ToString().Trim(); // NORES
            // The raw, untrimmed value must match exactly; otherwise the box stays unchecked from
            // the reset above.
            if (r[StringLookup.bgu(115)].ToString() == StringLookup.bgu(14755)) { this.activeCheckBox.Checked = true; } // NORES
            this.emailBox.Text = r[StringLookup.bgu(4)].ToString().Trim(); // NORES
            this.cityBox.Text = r[StringLookup.bgu(27)].ToString().Trim(); // NORES
            this.phoneBox.Text = r[StringLookup.bgu(45)].ToString().Trim(); // NORES
            this.remarksBox.Text = r[StringLookup.bgu(35)].ToString().Trim(); // NORES
            this.notesBox.Text = r[StringLookup.bgu(8122)].ToString().Trim(); // NORES

            Console.WriteLine(StringLookup.bgu(48) + DateTime.Now.ToString()); // NORES

            // The file name is tried as stored. If it has no ':' and doesn't start with
            // pathSeparator, it is prefixed and tried again. For example, "a\b" becomes
            // pathSeparator + "a\b". The Length check guarantees that Substring(0, 1) has a
            // character to read.
            string fileName = r[StringLookup.bgu(95)].ToString().Trim();
            if (fileName.Length > 0) {
                Console.WriteLine(StringLookup.bgu(986) + DateTime.Now.ToString()); // NORES
                bool bFound = false;
                if (File.Exists(fileName)) { bFound = true; } // NORES
                Console.WriteLine(StringLookup.bgu(1020) + DateTime.Now.ToString()); // NORES
                if ((fileName.IndexOf(':') < 0) && (fileName.Substring(0, 1) != this.pathSeparator)) { fileName = this.pathSeparator + fileName; } // NORES
                if (File.Exists(fileName)) { bFound = true; } // NORES 
                Console.WriteLine(StringLookup.bgu(902) + DateTime.Now.ToString()); // NORES
                // The extension fallback runs only when neither form exists and defaultExtension
                // equals the looked-up value. The first extension tried is the one later decoded
                // as an image, and a suffix is appended only if that file exists.
                if (!bFound && (this.defaultExtension == StringLookup.bgu(7691))) {
                    if (File.Exists(fileName + StringLookup.bgu(5500))) { // NORES
                        fileName += StringLookup.bgu(5500); // NORES
                    } else if (File.Exists(fileName + StringLookup.bgu(5497))) { // NORES
                        fileName += StringLookup.bgu(5497); // NORES
                    }
                    Console.WriteLine(StringLookup.bgu(936) + DateTime.Now.ToString()); // NORES
                }
                Console.WriteLine(StringLookup.bgu(946) + DateTime.Now.ToString()); // NORES
                // Only one extension is decoded as an image. The others get a fixed icon from
                // fileIcons (index 0 for one extension, 2 for the rest).
                if (File.Exists(fileName)) {
                    this.pathLabel.Text = fileName;
                    // The name is lowercased first, so the extension comparisons below ignore
                    // case.
                    string ext = Path.GetExtension(fileName.ToLower());
                    if (ext != StringLookup.bgu(5500)) { // NORES
                        if (ext == StringLookup.bgu(5497)) { // NORES
                            this.previewPicture.Image = this.fileIcons.Images[0];
                        } else {
                            this.previewPicture.Image = this.fileIcons.Images[2];
                        }
                        this.previewPicture.SizeMode = PictureBoxSizeMode.CenterImage;
                    } else {
                        // The stream is closed once the decoded image has been copied into a
                        // bitmap for the picture box.
                        System.IO.FileStream fs = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                        // The using block disposes the decoded image. The picture box keeps the
                        // separate Bitmap copy.
                        using (Image img = Image.FromStream(fs)) { this.previewPicture.Image = new Bitmap(img); }
                        fs.Close();
                    }
                    Console.WriteLine(StringLookup.bgu(852) + DateTime.Now.ToString()); // NORES
                } else {
                    // pathLabel is not cleared on this path or the one below, so it keeps the last
                    // path that was found.
                    this.previewPicture.Image = null;
                }
            } else {
                this.previewPicture.Image = null;
            }

            Console.WriteLine(StringLookup.bgu(894) + DateTime.Now.ToString()); // NORES

            // The labels are blanked before the query, so they stay empty if the query fails or
            // the summary is skipped.
            this.categoryLabel.Text = this.totalELabel.Text = this.totalDLabel.Text = this.totalCLabel.Text = this.totalALabel.Text = this.totalBLabel.Text = this.averageLabel.Text = "";
            bool bSummary = false;
            // Any exception from the summary query is swallowed. bSummary then stays false and
            // ComputeSummary is skipped.
            try {
                SQL = StringLookup.bgu(4033) + SqlText(FilterValue) + StringLookup.bgu(4370) + SqlText(straat) // NORES
                    + StringLookup.bgu(7996) + SqlText(volgnr) + StringLookup.bgu(775); // NORES
                dbData = this.connector.DBselect(SQL);
                bSummary = true;
            }
            catch { }
            // The returned category is discarded, because ComputeSummary writes the labels itself.
            if (bSummary) { ComputeSummary(dbData); }

            this.emailBox2.Enabled = false;

            // This disposes whichever table dbData last held: the summary table if the second
            // query succeeded, otherwise the record table.
            dbData.Dispose();
        }

        /// <summary>
        /// Null becomes an empty string and each quote is doubled, so O'Neil becomes O''Neil and
        /// stays inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The rank is the position in this seven-item list plus one. An exact, case-sensitive
        /// match is needed, which is why callers trim first. Text that isn't in the list makes
        /// IndexOf return -1, which gives 0, and callers skip 0.
        /// </summary>
        private static int CategoryScore(string category) {
            string[] categories = {
                StringLookup.bgu(7695), StringLookup.bgu(7689), StringLookup.bgu(11666), StringLookup.bgu(13521),
                StringLookup.bgu(7691), StringLookup.bgu(13525), StringLookup.bgu(7685)
            };
            return Array.IndexOf(categories, category) + 1;
        }

        /// <summary>
        /// Works in three passes over the summary table, each one through a DataView with its own
        /// row filter and sort.
        /// </summary>
        private string ComputeSummary(DataTable i) {

            double _inh_ftl_m2_ = 0;
            double _gb12_inh_m2 = 0;
            double _opl_aant_fte_ = 0;
            double _surface_m2__ = 0;
            double _vvt_m2 = 0;
            double _gezin_m2 = 0;
            int n = 0, nx = 0;
            DataView dvI;
            string sUitkomst = StringLookup.bgu(5522);
            bool blabel1 = false;
            // blabel1 is set when any row passes this filter. It decides whether the second pass
            // counts category ranks.
            dvI = new DataView(i, StringLookup.bgu(812), StringLookup.bgu(7953), DataViewRowState.CurrentRows);
            if (dvI.Count > 0) { blabel1 = true; }

            // VGnumber ends as the largest parsed value among the filtered rows, skipping empty
            // cells. For values "3", "12" and "" it is 12. Non-numeric text makes Int32.Parse
            // throw out of this method.
            int VGnumber = 0;
            dvI = new DataView(i, StringLookup.bgu(803), StringLookup.bgu(7953), DataViewRowState.CurrentRows);
            foreach (DataRowView drv in dvI) {
                if (drv[StringLookup.bgu(7953)].ToString() != "") {

                    if (Int32.Parse(drv[StringLookup.bgu(7953)].ToString()) > VGnumber) { VGnumber = Int32.Parse(drv[StringLookup.bgu(7953)].ToString()); }

                }
            }


            // The filter is built around VGnumber. Each Double.Parse has its own try, so an empty
            // or unparsable cell adds nothing while the other two sums still grow.
            dvI = new DataView(i, StringLookup.bgu(817) + VGnumber.ToString() + StringLookup.bgu(10457), StringLookup.bgu(724), DataViewRowState.CurrentRows);
            foreach (DataRowView drv in dvI) {
                try { _gezin_m2 += Double.Parse(drv[StringLookup.bgu(3879)].ToString()); } catch { }
                try { _gb12_inh_m2 += Double.Parse(drv[StringLookup.bgu(3898)].ToString()); } catch { }
                try { _opl_aant_fte_ += Double.Parse(drv[StringLookup.bgu(3885)].ToString()); } catch { }
                if (!blabel1) {
                    int score = CategoryScore(drv[StringLookup.bgu(9381)].ToString().Trim());
                    if (score > 0) { n += score; nx++; }
                }
            }
            // A sorted row is counted when its street cell differs from the last counted row's, or
            // when it repeats that street with the same number. For sorted rows
            // (A,1),(A,1),(A,2),(B,5), the rows counted are both (A,1) rows and (B,5); (A,2) is
            // skipped.
            dvI = new DataView(i, StringLookup.bgu(812), StringLookup.bgu(750), DataViewRowState.CurrentRows);
            // -1 and "" are the starting comparison values. A first row with an empty street cell
            // is counted only if its number parses to -1.
            VGnumber = -1;
            string lastStraat = "";
            foreach (DataRowView drv in dvI) {
                bool bNextval = false;
                if (lastStraat != drv[StringLookup.bgu(9465)].ToString()) { bNextval = true; }

                if (!bNextval) { if (drv[StringLookup.bgu(7953)].ToString() != "" && VGnumber == Int32.Parse(drv[StringLookup.bgu(7953)].ToString())) { bNextval = true; } }
                if (bNextval) {
                    try { _surface_m2__ += Double.Parse(drv[StringLookup.bgu(3879)].ToString()); } catch { }
                    try { _inh_ftl_m2_ += Double.Parse(drv[StringLookup.bgu(3898)].ToString()); } catch { }
                    try { _vvt_m2 += Double.Parse(drv[StringLookup.bgu(3885)].ToString()); } catch { }
                    int score = CategoryScore(drv[StringLookup.bgu(9381)].ToString().Trim());
                    if (score > 0) { n += score; nx++; }
                    lastStraat = drv[StringLookup.bgu(9465)].ToString();
                    // Only counted rows update VGnumber, so each comparison uses the last counted
                    // row.
                    VGnumber = Int32.Parse(drv[StringLookup.bgu(7953)].ToString());
                }
            }
            // This is the mean rank rounded by Convert.ToInt32, which rounds halves to even. For
            // ranks 2, 3 and 3 the mean is 8/3 ≈ 2.67, giving 3 and the third category. For ranks
            // 2 and 3 the mean is 2.5, giving 2. With no ranks, sUitkomst keeps its default.
            if (nx != 0) {
                double d = ((double)n / (double)nx);
                n = System.Convert.ToInt32(d);
                switch (n) {
                    case (1): { sUitkomst = StringLookup.bgu(7695); break; } // NORES
                    case (2): { sUitkomst = StringLookup.bgu(7689); break; } // NORES
                    case (3): { sUitkomst = StringLookup.bgu(11666); break; } // NORES
                    case (4): { sUitkomst = StringLookup.bgu(13521); break; } // NORES
                    case (5): { sUitkomst = StringLookup.bgu(7691); break; } // NORES
                    case (6): { sUitkomst = StringLookup.bgu(13525); break; } // NORES
                    case (7): { sUitkomst = StringLookup.bgu(7685); break; } // NORES
                }
            }

            // The first-pass sums are shown here on totalC and totalA. ShowYearSummary shows its
            // sums on these same labels with the opposite pairing.
            this.totalDLabel.Text = _vvt_m2.ToString();
            this.totalBLabel.Text = _gb12_inh_m2.ToString();
            this.totalCLabel.Text = _gezin_m2.ToString();
            this.totalALabel.Text = _surface_m2__.ToString();
            this.averageLabel.Text = _inh_ftl_m2_.ToString();
            this.totalELabel.Text = _opl_aant_fte_.ToString();
            this.categoryLabel.Text = sUitkomst;
            return sUitkomst;
        }

        /// <summary>
        /// Rows of the first table are filtered by the current year. Each row adds its three values
        /// to one of two groups of sums, chosen by whether its street cell is blank after trimming.
        /// Every row's category rank counts toward the mean.
        /// </summary>
        private void ShowYearSummary(DataSet ds) {
            double _inh_ftl_m2_ = 0;
            double _gb12_inh_m2 = 0;
            double _opl_aant_fte_ = 0;
            double _surface_m2__ = 0;
            double _vvt_m2 = 0;
            double _gezin_m2 = 0;
            DataView dv = new DataView(ds.Tables[0], StringLookup.bgu(762) + DateTime.Now.Year.ToString() + StringLookup.bgu(10457), "", DataViewRowState.CurrentRows); // NORES
            int n = 0, nx = 0;
            string sUitkomst = StringLookup.bgu(5522);
            foreach (DataRowView drv in dv) {

                if (drv[StringLookup.bgu(9465)].ToString().Trim() == "") {
                    try { _surface_m2__ += Double.Parse(drv[StringLookup.bgu(3879)].ToString()); } catch { }
                    try { _gb12_inh_m2 += Double.Parse(drv[StringLookup.bgu(3898)].ToString()); } catch { }
                    try { _opl_aant_fte_ += Double.Parse(drv[StringLookup.bgu(3885)].ToString()); } catch { }
                } else {
                    try { _gezin_m2 += Double.Parse(drv[StringLookup.bgu(3879)].ToString()); } catch { }
                    try { _inh_ftl_m2_ += Double.Parse(drv[StringLookup.bgu(3898)].ToString()); } catch { }
                    try { _vvt_m2 += Double.Parse(drv[StringLookup.bgu(3885)].ToString()); } catch { }
                }
                int score = CategoryScore(drv[StringLookup.bgu(9381)].ToString().Trim()); // NORES
                if (score > 0) {
                    nx++;
                    n += score;
                }
            }
            // Uses the same rounding and rank-to-category mapping as ComputeSummary, and the
            // default text is kept when no row has a known category.
            if (nx != 0) {
                double nd = ((double)n / (double)nx);
                n = System.Convert.ToInt32(nd);
                switch (n) {
                    case (1): { sUitkomst = StringLookup.bgu(7695); break; } // NORES
                    case (2): { sUitkomst = StringLookup.bgu(7689); break; } // NORES
                    case (3): { sUitkomst = StringLookup.bgu(11666); break; } // NORES
                    case (4): { sUitkomst = StringLookup.bgu(13521); break; } // NORES
                    case (5): { sUitkomst = StringLookup.bgu(7691); break; } // NORES
                    case (6): { sUitkomst = StringLookup.bgu(13525); break; } // NORES
                    case (7): { sUitkomst = StringLookup.bgu(7685); break; } // NORES
                }
            }
            this.totalELabel.Text = _opl_aant_fte_.ToString();
            this.totalCLabel.Text = _surface_m2__.ToString();
            this.totalBLabel.Text = _gb12_inh_m2.ToString();
            this.totalDLabel.Text = _vvt_m2.ToString();
            this.totalALabel.Text = _gezin_m2.ToString();
            this.averageLabel.Text = _inh_ftl_m2_.ToString();
            this.categoryLabel.Text = sUitkomst;
        }
    }
}
