/*
 * Restores the main list's column layout and options from an XML settings file in the user's
 * application-data folder, saves an edited object row to the database, builds a report dataset
 * from the focused list item and the chosen report items, and runs several small UI handlers.
 * LoadSettings reads the same file in two passes. The first pass repairs or migrates the file and
 * sets widths by column position. The second pass then overrides width and visibility per column,
 * matched by Tag. SaveObjectRow, PrintReport and OpenImportDialog all read mainList.FocusedItem,
 * and SaveObjectRow and OpenImportDialog also use FilterValue as shared context.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IbvUsr;
using Gdbc;
using SelectReport;
using oprognose_import;
using ComponentOwl.BetterListView;
namespace objecten
{
    public partial class objecten : Form
    {
        /// <summary>
        /// Runs when the background work finishes: re-enables the list, closes the loading form and
        /// resets the cursor. The array holds only mainList, so the loop re-enables that one list.
        /// </summary>
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            foreach (BetterListView list in new BetterListView[] { mainList })
            {
                list.Enabled = true;
            }
            // The loading form is closed and disposed only when it is still shown at this point.
            if (this.loadingForm.Visible)
            {
                this.loadingForm.Close();
                this.loadingForm.Dispose();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The event arguments are not passed on, so _Opmaken cannot cancel the close through them.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e) => this._Opmaken();

        /// <summary>
        /// Does nothing when the settings file is absent. If the file cannot be read and no
        /// template exists in the startup folder, the method returns before either pass applies
        /// anything. Otherwise the first pass ends with column widths set by position, and the
        /// second pass rereads the file and lets per-column rows override those widths.
        /// </summary>
        private void LoadSettings()
        {
            // The first and second passes build this same path, so both read one file.
            string settingsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.bgu(23714);
            if (File.Exists(settingsFile))
            {
                DataSet settings = new DataSet();
                try
                {
                    // If the read fails, the file is replaced by a copy of the template and read
                    // again. A second failure is not caught here and leaves the method with an
                    // exception.
                    settings.ReadXml(settingsFile);
                }
                catch
                {
                    string path = Application.StartupPath + StringLookup.bgu(23620);
                    if (!File.Exists(path))
                    {
                        return;
                    }
                    if (settings != null)
                    {
                        settings.Dispose();
                    }
                    // The copy overwrites the user's file, so any unreadable content is lost
                    // before the reread.
                    File.Delete(settingsFile);
                    File.Copy(path, settingsFile, true);
                    settings.ReadXml(settingsFile);
                }
                // A missing column in this table marks an older file. The template then becomes
                // the new settings file, carrying over positions from matching user rows and the
                // user's pipe-separated width list.
                if (!settings.Tables[StringLookup.bgu(10498)].Columns.Contains(StringLookup.bgu(23634)))
                {
                    DataSet defaults = new DataSet();
                    defaults.ReadXml(Application.StartupPath + StringLookup.bgu(23620));
                    // Sorting the view on the key column is what lets Find look rows up by that
                    // key. Find returns -1 for a template row with no user match, and that row
                    // keeps its template values.
                    DataView view = new DataView(settings.Tables[StringLookup.bgu(29173)], "", StringLookup.bgu(23650), DataViewRowState.CurrentRows);
                    foreach (DataRow row in defaults.Tables[StringLookup.bgu(29173)].Rows)
                    {
                        int index = view.Find(row[StringLookup.bgu(23650)].ToString());
                        if (index > -1)
                        {
                            // int.Parse throws on a blank or non-numeric position, and nothing in
                            // this block catches it.
                            int xPos = int.Parse(view[index][StringLookup.bgu(23672)].ToString());
                            int yPos = int.Parse(view[index][StringLookup.bgu(23668)].ToString());
                            // Positions of 3 and above move up by one, while 0, 1 and 2 stay. A
                            // user value of 3 becomes 4, so no carried-over row keeps position 3.
                            if (xPos >= 3)
                            {
                                xPos++;
                            }
                            if (yPos >= 3)
                            {
                                yPos++;
                            }
                            row[StringLookup.bgu(23672)] = xPos.ToString();
                            row[StringLookup.bgu(23668)] = yPos.ToString();
                            row.EndEdit();
                        }
                    }
                    // This view is filtered and sorted on the X position, so view[1] is the row
                    // with the second-lowest X. It is changed only when at least two rows pass the
                    // filter.
                    view = new DataView(settings.Tables[StringLookup.bgu(29173)], StringLookup.bgu(23664), StringLookup.bgu(23672), DataViewRowState.CurrentRows);
                    if (view.Count > 1)
                    {
                        view[1][StringLookup.bgu(23650)] = StringLookup.bgu(23555);
                    }
                    view = new DataView(settings.Tables[StringLookup.bgu(29173)], StringLookup.bgu(23575), StringLookup.bgu(23672), DataViewRowState.CurrentRows);
                    // Both positions of the second row by X are set, and only when exactly three
                    // rows pass this filter.
                    if (view.Count == 3)
                    {
                        view[1][StringLookup.bgu(23672)] = view[1][StringLookup.bgu(23668)] = StringLookup.bgu(23592);
                        view[1][StringLookup.bgu(23672)] = view[1][StringLookup.bgu(23668)] = StringLookup.bgu(23595);
                    }
                    // The width list is split on '|', and the array needs at least 13 entries for
                    // the shift below. Entries 4 to 11 move to 5 to 12, the old entry 12 is
                    // overwritten, entry 3 stays, and slot 4 takes a new lookup value. For
                    // example, a value at index 4 ends up at index 5.
                    string[] strArray = settings.Tables[StringLookup.bgu(10498)].Rows[0][StringLookup.bgu(23590)].ToString().Split(new char[] { '|' });
                    string lastLocation = strArray[strArray.Length - 1];
                    for (int i = 12; i > 3; i--)
                    {
                        strArray[i] = strArray[i - 1];
                    }
                    strArray[4] = StringLookup.bgu(23614);
                    // After joining with the separator string, the saved last entry is appended
                    // once more, followed by the separator. A separator is first added when the
                    // joined text does not already end with one.
                    string joined = string.Join(StringLookup.bgu(13888), strArray);
                    if (!joined.EndsWith(StringLookup.bgu(13888)))
                    {
                        joined = joined + StringLookup.bgu(13888) + lastLocation + StringLookup.bgu(13888);
                    }
                    else
                    {
                        joined = joined + lastLocation + StringLookup.bgu(13888);
                    }
                    // It is the template dataset, not the user's, that is written to the settings
                    // file. Rereading it means the rest of the method sees the migrated data.
                    defaults.Tables[StringLookup.bgu(10498)].Rows[0][StringLookup.bgu(23590)] = joined;
                    defaults.WriteXml(settingsFile);
                    settings = new DataSet();
                    settings.ReadXml(settingsFile);
                    defaults.Dispose();
                }
                DataRow configRow = settings.Tables[StringLookup.bgu(10498)].Rows[0];
                string locationText = configRow[StringLookup.bgu(23590)].ToString();
                string[] widths = locationText.Split(new char[] { '|' });
                // Each pass appends the same lookup text and splits again until there are at least
                // 17 parts. This padding stays in memory and reaches disk only if the option block
                // below writes the dataset.
                while (widths.Length < 17)
                {
                    configRow[StringLookup.bgu(23590)] = configRow[StringLookup.bgu(23590)] + StringLookup.bgu(23610);
                    locationText = configRow[StringLookup.bgu(23590)].ToString();
                    widths = locationText.Split(new char[] { '|' });
                }
                // The catch is empty, so a missing table, missing row or parse error in this block
                // is ignored. Steps finished before the failure stay in effect.
                try
                {
                    configRow = settings.Tables[StringLookup.bgu(23606)].Rows[0];
                    // When the flag matches, the report tab is unchecked, disabled, emptied and
                    // removed from MainTabs. If the page is already gone, IndexOf gives -1,
                    // RemoveAt throws, and the empty catch skips the rest of the block.
                    if (configRow[StringLookup.bgu(24527)].ToString() == StringLookup.bgu(13878))
                    {
                        this.ShowReportTabItem.Checked = false;
                        this.ReportTab.Enabled = false;
                        this.ReportTab.Text = "";
                        int index = this.MainTabs.TabPages.IndexOf(this.ReportTab);
                        this.MainTabs.TabPages.RemoveAt(index);
                    }
                    // If the column exists, its value is parsed into iWijzigObject, and a blank or
                    // non-numeric value throws into the empty catch. If it is missing, the column
                    // is added with 0 and the file is saved, but iWijzigObject keeps its current
                    // value.
                    if (settings.Tables[StringLookup.bgu(23606)].Columns.Contains(StringLookup.bgu(24518)))
                    {
                        this.iWijzigObject = short.Parse(configRow[StringLookup.bgu(24518)].ToString());
                    }
                    else
                    {
                        settings.Tables[StringLookup.bgu(23606)].Columns.Add(StringLookup.bgu(24518));
                        configRow[StringLookup.bgu(24518)] = 0;
                        settings.WriteXml(settingsFile);
                    }
                }
                catch
                {
                }
                settings.Dispose();
                // The padding above guarantees an entry 12 exists. A blank entry 12 gets a default
                // so that int.Parse below does not fail on it.
                if (widths[12] == "")
                {
                    widths[12] = StringLookup.bgu(24539);
                }
                // Column j takes entry j, so the entries must follow column position. int.Parse
                // throws on any blank or non-numeric entry, and nothing here catches it.
                for (int j = 0; j < this.mainList.Columns.Count; j++)
                {
                    this.mainList.Columns[j].Width = int.Parse(widths[j].ToString());
                }
            }
            // The second pass runs only if the first pass did not return early. It rereads the
            // file as it now stands, including any migration or added column.
            settingsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.bgu(23714);
            if (!File.Exists(settingsFile))
            {
                return;
            }
            DataSet layout = new DataSet();
            layout.ReadXml(settingsFile);
            // Rows are visited in the order of this sort column. If two rows name the same column,
            // the later one sets it last.
            DataView layoutView = new DataView(layout.Tables[StringLookup.bgu(29173)], "", StringLookup.bgu(24534), DataViewRowState.CurrentRows);
            foreach (DataRowView layoutRow in layoutView)
            {
                int.Parse(layoutRow[StringLookup.bgu(23672)].ToString());
                if (layoutRow[StringLookup.bgu(23668)].ToString() != "")
                {
                    int.Parse(layoutRow[StringLookup.bgu(23668)].ToString());
                }
                string columnName = layoutRow[StringLookup.bgu(23650)].ToString();
                for (int k = 0; k < this.mainList.Columns.Count; k++)
                {
                    // Columns are matched by Tag rather than by position. A column with a null Tag
                    // makes ToString throw, and the break stops at the first match.
                    if (this.mainList.Columns[k].Tag.ToString() == columnName)
                    {
                        // A blank width leaves the width set in the first pass. Visibility is only
                        // ever turned off here and never turned back on.
                        if (layoutRow[StringLookup.bgu(24554)].ToString() != "")
                        {
                            this.mainList.Columns[k].Width = int.Parse(layoutRow[StringLookup.bgu(24554)].ToString());
                        }
                        if (layoutRow[StringLookup.bgu(24544)].ToString() == StringLookup.bgu(13878))
                        {
                            this.mainList.Columns[k].Visible = false;
                        }
                        break;
                    }
                }
            }
            layout.Dispose();
            layoutView.Dispose();
        }

        private void OnEnterKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is handled by calling ahk with null arguments.
                this.ahk(null, null);
            }
        }

        /// <summary>
        /// Toggles the report-tab option. Unlike the load-time path, this does not add or remove
        /// the page, so a page removed in LoadSettings stays removed.
        /// </summary>
        private void OnShowTabChanged(object sender, EventArgs e)
        {
            if (this.ShowReportTabItem.Checked)
            {
                this.ShowReportTabItem.Checked = false;
                this.ReportTab.Enabled = false;
                this.ReportTab.Text = "";
            }
            else
            {
                this.ShowReportTabItem.Checked = true;
                this.ReportTab.Enabled = true;
                this.ReportTab.Text = StringLookup.bgu(5482);
            }
        }

        /// <summary>
        /// Updates the object row when exists is true and inserts it otherwise, using the
        /// connector. Both paths then refresh the focused list item. Any exception is shown in a
        /// message box and not rethrown, so the caller carries on.
        /// </summary>
        private void SaveObjectRow(DataRow row, bool exists, string first, string second, string third, string fourth, string decimalValue)
        {
            // Commas become periods in the decimal value and in the row's field before they go
            // into SQL text. For example, "12,5" becomes "12.5".
            decimalValue = decimalValue.Replace(',', '.');
            row[StringLookup.bgu(2716)] = row[StringLookup.bgu(2716)].ToString().Trim().Replace(',', '.');
            string command = "";
            if (exists)
            {
                try
                {
                    // The names and values are stored in the form's fields, so they keep the last
                    // saved row's data after this call. The count 3 passed below matches both
                    // arrays.
                    string[] conditionColsArr = new string[] { StringLookup.bgu(9381), StringLookup.bgu(7953), StringLookup.bgu(7511) };
                    this.parameterNames = conditionColsArr;
                    string[] condValueArr = new string[3];
                    condValueArr[0] = row[StringLookup.bgu(2703)].ToString().Trim();
                    condValueArr[1] = row[StringLookup.bgu(2699)].ToString().Trim();
                    condValueArr[2] = row[StringLookup.bgu(2716)].ToString().Trim();
                    this.parameterValues = condValueArr;
                    string condition = StringLookup.bgu(24572) + SqlText(decimalValue) + StringLookup.bgu(10457);
                    // When the trimmed third value is empty, a fixed lookup condition replaces the
                    // one built from decimalValue.
                    if (this.parameterValues[2] == "")
                    {
                        condition = StringLookup.bgu(24561);
                    }
                    this.connector.DBmodify(this._DbfUpdate.DBCommand_Update(this.parameterValues, this.parameterNames, 3, StringLookup.bgu(24451), string.Concat(new string[] { StringLookup.bgu(5390), SqlText(this.FilterValue), StringLookup.bgu(4370), SqlText(first), StringLookup.bgu(7996), SqlText(second), StringLookup.bgu(24472), SqlText(fourth), StringLookup.bgu(24488), SqlText(third), StringLookup.bgu(24500), condition })));
                    this.NameLabel.Text = row[StringLookup.bgu(2703)].ToString().Trim();
                    // If FocusedItem is null, this throws, and the catch below reports it in a
                    // message box.
                    this.mainList.FocusedItem.SubItems[this.ColumnMatch.Index].Text = row[StringLookup.bgu(2703)].ToString().Trim();
                    this.mainList.FocusedItem.SubItems[this.ColumnMatch.Index].Tag = new object[] { row[StringLookup.bgu(2699)].ToString().Trim(), row[StringLookup.bgu(2716)].ToString().Trim(), row[StringLookup.bgu(22638)].ToString().Trim() };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    // Each insert gets a new Guid, which is put into the command as text without
                    // passing through SqlText.
                    Guid guid = Guid.NewGuid();
                    command = string.Concat(new string[] { StringLookup.bgu(24499), SqlText(this.FilterValue), StringLookup.bgu(9364), SqlText(first), StringLookup.bgu(9364), SqlText(second), StringLookup.bgu(24364), SqlText(row[StringLookup.bgu(2699)].ToString().Trim()), StringLookup.bgu(9364), SqlText(row[StringLookup.bgu(2703)].ToString().Trim()), StringLookup.bgu(9364), guid.ToString(), StringLookup.bgu(9364), SqlText(row[StringLookup.bgu(2716)].ToString().Trim()), StringLookup.bgu(9406) });
                    this.connector.DBmodify(command);
                    this.NameLabel.Text = row[StringLookup.bgu(2703)].ToString().Trim();
                    // The insert path refreshes the status image, while the update path rewrites
                    // the subitem text. Both store the same three-value Tag.
                    this.SetStatusImage(this.mainList.FocusedItem, this.NameLabel.Text);
                    this.mainList.FocusedItem.SubItems[this.ColumnMatch.Index].Tag = new object[] { row[StringLookup.bgu(2699)].ToString().Trim(), row[StringLookup.bgu(2716)].ToString().Trim(), row[StringLookup.bgu(22638)].ToString().Trim() };
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void OnTabSelecting(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            // The test reads SelectedTab as it is when the event fires. The event arguments are
            // not used, so answering No does not stop the tab change.
            if ((tabControl.SelectedTab.Text == StringLookup.bgu(5463)) && this.RunButton.Enabled)
            {
                if (MessageBox.Show(StringLookup.bgu(24358), StringLookup.bgu(5463), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.SaveRecord(null, null);
                }
            }
        }

        /// <summary>
        /// Does nothing when the report list is empty. With fewer than two items selected, every
        /// item is selected first, so a single selection prints all items.
        /// </summary>
        private void PrintReport(object sender, EventArgs e)
        {
            if (this.ReportItemList.Items.Count != 0)
            {
                int photosPerRow = 3;
                if (this.ReportItemList.SelectedItems.Count < 2)
                {
                    foreach (ListViewItem item in this.ReportItemList.Items)
                    {
                        item.Selected = true;
                    }
                }
                // The first table gets one header row. The second table holds three items per row
                // in slots 0 to 2, each slot with six columns, making 18 columns in all.
                DataSet reportData = new DataSet();
                reportData.Tables.Add(StringLookup.bgu(24265));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(10448));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(24258));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(10473));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(24283));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(24300));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(13991));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(7960));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(13900));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(8006));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(10377));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(12049));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(24292));
                reportData.Tables[StringLookup.bgu(24265)].Columns.Add(StringLookup.bgu(24312));
                reportData.Tables.Add(StringLookup.bgu(24307));
                for (int i = 0; i < photosPerRow; i++)
                {
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24201) + i.ToString());
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24193) + i.ToString());
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24222) + i.ToString());
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24219) + i.ToString());
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24208) + i.ToString());
                    reportData.Tables[StringLookup.bgu(24307)].Columns.Add(StringLookup.bgu(24237) + i.ToString());
                }
                DataRow row = reportData.Tables[StringLookup.bgu(24265)].Rows.Add(new object[0]);
                if (this.mainList.FocusedItem != null)
                {
                    row[StringLookup.bgu(10448)] = this.mainList.FocusedItem.SubItems[this.NameColumn.Index].Text.Trim();
                    row[StringLookup.bgu(10473)] = this.mainList.FocusedItem.SubItems[this.CodeColumn.Index].Text.Trim();
                    row[StringLookup.bgu(24258)] = this.mainList.FocusedItem.SubItems[this.act.Index].Text.Trim();
                }
                // Takes the first value of the lookup row whose code matches, in the view's sort
                // order. With no focused item the code is empty, and with no match the field stays
                // unset.
                DataView view = new DataView(this.LookupData.Tables[0], StringLookup.bgu(24234) + row[StringLookup.bgu(10473)].ToString() + StringLookup.bgu(10457), StringLookup.bgu(13899), DataViewRowState.CurrentRows);
                if (view.Count > 0)
                {
                    row[StringLookup.bgu(24283)] = view[0][StringLookup.bgu(10656)].ToString();
                }
                view.Dispose();
                row[StringLookup.bgu(24300)] = this.ahg();
                // Fields are blanked first, so without a focused item the report gets empty
                // strings instead of missing values.
                row[StringLookup.bgu(13991)] = "";
                row[StringLookup.bgu(7960)] = "";
                row[StringLookup.bgu(13900)] = "";
                row[StringLookup.bgu(8006)] = "";
                row[StringLookup.bgu(10377)] = "";
                row[StringLookup.bgu(12049)] = "";
                row[StringLookup.bgu(24292)] = "";
                row[StringLookup.bgu(24312)] = "";
                if (this.mainList.FocusedItem != null)
                {
                    ComponentOwl.BetterListView.BetterListViewItem focusedItem = this.mainList.FocusedItem;
                    row[StringLookup.bgu(13991)] = focusedItem.SubItems[this.ColumnSource.Index].Text.Trim();
                    row[StringLookup.bgu(7960)] = focusedItem.SubItems[this.ColumnDetails.Index].Text.Trim();
                    row[StringLookup.bgu(13900)] = focusedItem.SubItems[this.AmountColumn.Index].Text.Trim();
                    row[StringLookup.bgu(10377)] = focusedItem.SubItems[this.ColumnLocation.Index].Text.Trim();
                    row[StringLookup.bgu(12049)] = focusedItem.SubItems[this.ColumnAmount.Index].Text.Trim();
                    row[StringLookup.bgu(8006)] = focusedItem.SubItems[this.ColumnOwner.Index].Text.Trim();
                    row[StringLookup.bgu(24292)] = this.CategoryLabel.Text;
                    row[StringLookup.bgu(24312)] = this.GroupLabel.Text;
                }
                row.EndEdit();
                this.ShowLoadingPanel(0, this.ReportItemList.SelectedItems.Count);
                int index = 0;
                DataRow photoRow = null;
                foreach (ListViewItem photoItem in this.ReportItemList.SelectedItems)
                {
                    this.ProgressBar.Value++;
                    this.LoadingPanel.Refresh();
                    // A new photo row starts at slot 0. For example, 7 selected items fill rows
                    // with 3, 3 and 1 items.
                    if (index == 0)
                    {
                        if (photoRow != null)
                        {
                            photoRow.EndEdit();
                        }
                        photoRow = reportData.Tables[StringLookup.bgu(24307)].Rows.Add(new object[0]);
                    }
                    photoRow[StringLookup.bgu(24201) + index.ToString()] = index.ToString();
                    photoRow[StringLookup.bgu(24222) + index.ToString()] = photoItem.SubItems[8].Text;
                    photoRow[StringLookup.bgu(24193) + index.ToString()] = photoItem.SubItems[0].Text;
                    photoRow[StringLookup.bgu(24219) + index.ToString()] = photoItem.SubItems[1].Text;
                    photoRow[StringLookup.bgu(24208) + index.ToString()] = photoItem.SubItems[2].Text;
                    photoRow[StringLookup.bgu(24237) + index.ToString()] = photoItem.SubItems[9].Text;
                    // When the image path does not exist on disk, only the path is cleared, and
                    // the item's other fields still print.
                    if (!File.Exists(photoItem.SubItems[8].Text))
                    {
                        photoRow[StringLookup.bgu(24222) + index.ToString()] = "";
                    }
                    index++;
                    if (index == photosPerRow)
                    {
                        index = 0;
                    }
                }
                // Pads a partly filled last row with blank slots. For 7 items, index ends at 1, so
                // slots 1 and 2 are filled with their numbers and blanks. For 6 items, index is 0
                // and nothing is added.
                for (; index < photosPerRow && index != 0; index++)
                {
                    photoRow[StringLookup.bgu(24201) + index.ToString()] = index.ToString();
                    photoRow[StringLookup.bgu(24222) + index.ToString()] = "";
                    photoRow[StringLookup.bgu(24193) + index.ToString()] = "";
                    photoRow[StringLookup.bgu(24219) + index.ToString()] = "";
                    photoRow[StringLookup.bgu(24208) + index.ToString()] = "";
                    photoRow[StringLookup.bgu(24237) + index.ToString()] = "";
                }
                // GetTempFileName creates an empty file, which WriteXml then overwrites with both
                // tables.
                string fileName = Path.GetTempFileName();
                reportData.WriteXml(fileName);
                reportData.Dispose();
                string executablePath = Path.GetDirectoryName(Application.ExecutablePath);
                string dir = executablePath + StringLookup.bgu(24142);
                ShowReports reports = new ShowReports(dir, StringLookup.bgu(24169), this.Project.sMapRep);
                reports.ShowDialog();
                // The chosen report name is read from sParam however the dialog was closed.
                dir = reports.sParam;
                reports.Dispose();
                reporting reporting = new reporting {
                    sTempFileName = fileName,
                    sReportName = dir
                };
                this.LoadingPanel.Visible = false;
                reporting.ShowDialog();
                // The temp file is deleted only after the report dialog closes. Failures are
                // ignored, so the file can remain in the temp folder.
                try
                {
                    File.Delete(fileName);
                }
                catch
                {
                }
            }
        }

        private void OnSelectAllKeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            Keys modifiers = e.Modifiers;
            if ((keyCode == Keys.A) && (modifiers == Keys.Control))
            {
                // ReportItemList.Tag holds a lookup marker only while the select-all loop runs and
                // is reset afterward. Handlers that fire on these selection changes see the
                // marker.
                this.ReportItemList.Tag = StringLookup.bgu(7687);
                this.ReportItemList.BeginUpdate();
                for (int i = 0; i < this.ReportItemList.Items.Count; i++)
                {
                    this.ReportItemList.Items[i].Selected = true;
                }
                this.ReportItemList.EndUpdate();
                this.ReportItemList.Tag = "";
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.ReportItemList.BeginUpdate();
                for (int j = 0; j < this.ReportItemList.Items.Count; j++)
                {
                    this.ReportItemList.Items[j].Selected = false;
                }
                this.ReportItemList.EndUpdate();
                // Escape leaves exactly the first item selected when the list has items, which
                // PrintReport treats as printing all of them.
                if (this.ReportItemList.Items.Count > 0)
                {
                    this.ReportItemList.Items[0].Selected = true;
                }
            }
        }

        private void OpenImportDialog(object sender, EventArgs e)
        {
            OprogImport import = new OprogImport {
                sConnection = this.connectionString,
                sKlant = this.FilterValue
            };
            import.sDecimal = this.sDecimal;
            // The combined name and code are passed only when an item is focused. Otherwise sCombi
            // keeps whatever the dialog starts with.
            if (this.mainList.FocusedItem != null)
            {
                import.sCombi = this.mainList.FocusedItem.SubItems[this.NameColumn.Index].Text + StringLookup.bgu(13888) + this.mainList.FocusedItem.SubItems[this.CodeColumn.Index].Text;
            }
            import.ShowDialog();
            import.Dispose();
        }

        /// <summary>
        /// Sets menu items from the presence of two files in the startup folder. When the first
        /// file is missing, the admin item and top separator are hidden; when it exists, the
        /// forecast item is shown. When the second file is missing, the help item and bottom
        /// separator are hidden.
        /// </summary>
        private void ApplyMenuVisibility()
        {
            bool enabled = false;
            if (File.Exists(Application.StartupPath + StringLookup.bgu(24190)))
            {
                enabled = true;
                this.OprognoseMenuItem.Visible = true;
            }
            if (!enabled)
            {
                this.AdminMenuItem.Visible = false;
                this.MenuSeparatorTop.Visible = false;
            }
            // The options dialog is created and passed the filter value and connection string, but
            // it is not shown here.
            OptionsDialog options = new OptionsDialog();
            options.oe(this.FilterValue, this.connectionString);
            if (!File.Exists(Application.StartupPath + StringLookup.bgu(24068)))
            {
                this.SeparatorBottom.Visible = false;
                this.HelpMenuItem.Visible = false;
            }
        }
    }
}
