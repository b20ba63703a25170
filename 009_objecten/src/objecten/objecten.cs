/*
 * Fills the main list view from a query, one item per result row, and shows totals in the labels
 * beside it. LoadItems first runs two schema checks whose failures are ignored. It then loads side
 * tables keyed by each row's two key columns (grades, two flag sets and ratings) and sorts them
 * into DataViews so that each row can be looked up with Find. Where a row has grade data,
 * ComputeGrade averages the grade codes into one code, and SetStatusImage turns that code into the
 * match column's text and icon.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Gdbc;
using IbvUsr;
using CustomControls;
using ComponentOwl.BetterListView;
using System.Drawing;
using System.Linq;

namespace objecten
{
	public partial class objecten : Form
	{
        /// <summary>
        /// x is the full main query passed to connector.DBselect. The side queries are built by
        /// placing FilterValue between two lookup strings.
        /// </summary>
        private void LoadItems(string x)
        {
            Console.WriteLine(StringLookup.bgu(7663) + DateTime.Now.ToString());

            BetterListViewItemCollection items = mainList.Items;
            // Items are cleared before the table is read, so the list stays empty while the
            // queries run.
            items.Clear();
            mainList.BeginUpdate();
            Cursor.Current = Cursors.WaitCursor;    //set cursor to wait

            DataTable table = connector.DBselect(x);

            int sum = 0;
            int sumOther = 0;
            int sumPriority = 0;
            int statusCount = 0;
            // value is the out target of TryParse and is reused for every row.
            int value = 0;

            DataTable firstTable = connector.DBselect(StringLookup.bgu(7673) + FilterValue + StringLookup.bgu(7575));
            DataView firstView = new DataView(firstTable, "", StringLookup.bgu(7586), DataViewRowState.CurrentRows);
            DataTable changes;
            // If the changes table lacks a column, upgrader.cd runs. If the select itself throws
            // with a message starting with a given prefix, upgrader.cc runs instead. Any failure
            // from either is swallowed, so loading always goes on.
            try
            {
                changes = connector.DBselect(StringLookup.bgu(7500));
                if (!changes.Columns.Contains(StringLookup.bgu(7511)))
                {
                    try
                    {
                        SchemaUpgrader upgrader = new SchemaUpgrader { bkj = connector };
                        upgrader.cd();
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.StartsWith(StringLookup.bgu(7535)))
                {
                    try
                    {
                        SchemaUpgrader upgrader = new SchemaUpgrader { bkj = connector };
                        upgrader.cc();
                    }
                    catch { }
                }
            }
            // Reads one value and runs a modify statement when it matches. An empty result makes
            // Rows[0] throw, and like any other error here that is ignored.
            try
            {
                DataTable check = connector.DBselect(StringLookup.bgu(7363));
                if (check.Rows[0][0].ToString().Trim() == StringLookup.bgu(7297))
                {
                    connector.DBmodify(StringLookup.bgu(7299));
                }
                check.Dispose();

            }
            catch { }

            DataTable gradeTable = connector.DBselect(StringLookup.bgu(7350) + FilterValue + StringLookup.bgu(7171));
            // DataView.Find needs Sort to be set. Find is called with a two-value key, so this
            // sort string must name the two key columns in the order name, code. The flag views
            // below use the same sort string.
            DataView gradeView = new DataView(gradeTable, "", StringLookup.bgu(7586), DataViewRowState.CurrentRows);

            DataTable flagATable = connector.DBselect(StringLookup.bgu(7208) + FilterValue + StringLookup.bgu(7093));
            DataTable flagBTable = connector.DBselect(StringLookup.bgu(8150) + FilterValue + StringLookup.bgu(7093));

            DataView flagAView = new DataView(flagATable, "", StringLookup.bgu(7586), DataViewRowState.CurrentRows);
            DataView flagBView = new DataView(flagBTable, "", StringLookup.bgu(7586), DataViewRowState.CurrentRows);

            DataTable ratingTable = connector.DBselect(StringLookup.bgu(8092) + FilterValue + StringLookup.bgu(10457));
            // ratingView is sorted on a single column instead. It is searched through RatingText
            // for each row.
            DataView ratingView = new DataView(ratingTable, "", StringLookup.bgu(13899), DataViewRowState.CurrentRows);
            ratingTable.Dispose();

            // ProgressBar.Value is set to the count of items already added, so it runs from 0 to
            // Rows.Count - 1, below the Rows.Count + 1 passed here.
            ShowLoadingPanel(0, table.Rows.Count + 1);


            mainList.BeginUpdate();
            foreach (DataRow row in table.Rows)
            {
                ProgressBar.Value = items.Count;
                LoadingPanel.Refresh();

                // The item starts with empty text, and one empty subitem is added per remaining
                // column. This lets every column's Index address a subitem; the assignments below
                // would fail on a missing index.
                BetterListViewItem item = items.Add("");
                for (int column = 1; column < mainList.Columns.Count; column++)
                {
                    item.SubItems.Add("");
                }
                item.SubItems[NameColumn.Index].Text = row[StringLookup.bgu(13899)].ToString().Trim();
                item.SubItems[CodeColumn.Index].Text = row[StringLookup.bgu(10473)].ToString().Trim();
                item.SubItems[act.Index].Text = row[StringLookup.bgu(13954)].ToString().Trim();
                item.SubItems[ColumnSource.Index].Text = row[StringLookup.bgu(13991)].ToString().Trim();
                item.SubItems[AmountColumn.Index].Text = row[StringLookup.bgu(13900)].ToString().Trim();
                // The Tag holds anr's result for a different column than the one shown in the
                // Text.
                item.SubItems[AmountColumn.Index].Tag = anr(row[StringLookup.bgu(8122)].ToString().Trim());
                item.SubItems[ColumnDate.Index].Text = row[StringLookup.bgu(8012)].ToString().Trim();
                item.SubItems[ColumnOwner.Index].Text = row[StringLookup.bgu(8006)].ToString().Trim();
                item.SubItems[ColumnLocation.Index].Text = row[StringLookup.bgu(10377)].ToString().Trim();
                item.SubItems[ColumnAmount.Index].Text = row[StringLookup.bgu(8003)].ToString().Trim();
                item.SubItems[ColumnStatus.Index].Text = row[StringLookup.bgu(8021)].ToString().Trim();

                // Rows whose trimmed status equals one lookup value are blue and all others are
                // red. The next line counts the red ones, which feed LabelDone, while
                // LabelRemaining shows total minus that count.
                if (row[StringLookup.bgu(8021)].ToString().Trim() == StringLookup.bgu(14755))
                {
                    item.ForeColor = Color.Blue;
                }
                else
                {
                    item.ForeColor = Color.Red;
                }

                if (row[StringLookup.bgu(8021)].ToString().Trim() != StringLookup.bgu(14755)) statusCount++;
                try
                {
                    // The untrimmed amount is parsed, and TryParse's default style accepts
                    // surrounding spaces. Empty or non-numeric amounts add nothing. Each parsed
                    // value goes to sum and to exactly one of sumPriority or sumOther, so sum
                    // always equals their total.
                    bool parsed = Int32.TryParse(row[StringLookup.bgu(8003)].ToString(), out value);
                    if (parsed == true)
                    {
                        sum += value;
                        if (row[StringLookup.bgu(8021)].ToString().Trim() == StringLookup.bgu(14713))
                        {
                            sumPriority += value;
                        }
                        else
                        {
                            sumOther += value;
                        }
                    }
                }
                catch { }

                try
                {

                    // details is built from two column pairs, each joined by a separator and
                    // trimmed. The pairs are joined with another separator only when both are
                    // non-empty, and otherwise simply concatenated. A fifth column is then put in
                    // front, followed by a third separator only when both it and details are
                    // non-empty. For example, if that fifth column is empty, the text is just the
                    // joined pairs.
                    string details = (row[StringLookup.bgu(8044)].ToString().Trim() + StringLookup.bgu(13969) + row[StringLookup.bgu(8039)].ToString().Trim()).Trim();
                    string part = (row[StringLookup.bgu(8054)].ToString().Trim() + StringLookup.bgu(13969) + row[StringLookup.bgu(7945)].ToString().Trim()).Trim();
                    if (details.Length > 0 && part.Length > 0) details = details + StringLookup.bgu(14715) + part;
                    else details += part;
                    part = row[StringLookup.bgu(7960)].ToString().Trim();
                    if (part.Length > 0 && details.Length > 0) part += StringLookup.bgu(13523);
                    details = part + details;
                    item.SubItems[ColumnDetails.Index].Text = details;
                }
                catch { }
                // These are default Tags for rows without grade data. A matching grade row
                // replaces both: SetStatusImage sets the name Tag, and the match Tag is reassigned
                // below.
                item.SubItems[NameColumn.Index].Tag = StringLookup.bgu(14715);
                item.SubItems[ColumnMatch.Index].Tag = new Object[] { "", "", StringLookup.bgu(10270) };

                DataView searchView = gradeView;
                int found;

                // Find returns the index of a gradeView row with the same name and code, or -1 if
                // there is none.
                found = searchView.Find(new object[] { row[StringLookup.bgu(13899)].ToString().Trim(), row[StringLookup.bgu(10473)].ToString().Trim() });
                if (found > -1)
                {
                    string grade = gradeView[found][StringLookup.bgu(9381)].ToString().Trim();
                    string firstInfo = gradeView[found][StringLookup.bgu(7953)].ToString().Trim();
                    string secondInfo = gradeView[found][StringLookup.bgu(7511)].ToString().Trim();
                    string kind = StringLookup.bgu(10270);
                    DataTable source = gradeTable;
                    // This restricts gradeTable to this item's two keys plus one extra condition,
                    // sorted by bgu(7821). Any hits are averaged by ComputeGrade, the two info
                    // strings are cleared, and kind switches to bgu(13878).
                    string[] filter = { StringLookup.bgu(7982), row[StringLookup.bgu(13899)].ToString().Trim(), StringLookup.bgu(7996),
                            row[StringLookup.bgu(10473)].ToString().Trim(), StringLookup.bgu(7880) };
                    DataView filtered = new DataView(source, String.Concat(filter), StringLookup.bgu(7821), DataViewRowState.CurrentRows);
                    if (filtered.Count > 0)
                    {
                        grade = ComputeGrade(filtered);
                        firstInfo = secondInfo = "";
                        kind = StringLookup.bgu(13878);
                    }
                    else
                    {
                        // This is the fallback when the first filter is empty: a second condition
                        // with its own sort, from which only the first row in that order supplies
                        // the grade and info. If this filter is also empty, the values read from
                        // the Find row remain.
                        DataTable otherSource = gradeTable;
                        string[] otherFilter = { StringLookup.bgu(7982), row[StringLookup.bgu(13899)].ToString().Trim(), StringLookup.bgu(7996),
                            row[StringLookup.bgu(10473)].ToString().Trim(), StringLookup.bgu(7851) };
                        filtered = new DataView(otherSource, String.Concat(otherFilter), StringLookup.bgu(7791), DataViewRowState.CurrentRows);

                        if (filtered.Count > 0)
                        {
                            grade = filtered[0][StringLookup.bgu(9381)].ToString();
                            firstInfo = filtered[0][StringLookup.bgu(7953)].ToString().Trim();
                            secondInfo = filtered[0][StringLookup.bgu(7511)].ToString().Trim();
                            kind = StringLookup.bgu(10270);
                        }
                    }
                    // The grade is trimmed because the fallback path reads it without Trim.
                    // SetStatusImage compares it exactly.
                    grade = grade.Trim();
                    SetStatusImage(item, grade);
                    item.SubItems[ColumnMatch.Index].Tag = new Object[] { firstInfo, secondInfo, kind };
                }

                DataView flagASearch = flagAView;
                // Key is 1 when the row is flagged and 0 otherwise. The numeric sort set after the
                // loop then groups flagged items together. The image is set only for flagged
                // items.
                found = flagASearch.Find(new object[] { row[StringLookup.bgu(13899)].ToString().Trim(), row[StringLookup.bgu(10473)].ToString().Trim() });
                if (found > -1)
                {
                    item.SubItems[ColumnFlagA.Index].Image = global::objecten.Properties.Resources.bku;
                    item.SubItems[ColumnFlagA.Index].Key = 1;
                }
                else item.SubItems[ColumnFlagA.Index].Key = 0;

                // Flag B uses the same key lookup and Key scheme against its own table.
                DataView flagBSearch = flagBView;
                found = flagBSearch.Find(new object[] { row[StringLookup.bgu(13899)].ToString().Trim(), row[StringLookup.bgu(10473)].ToString().Trim() });
                if (found > -1)
                {
                    item.SubItems[ColumnFlagB.Index].Image = global::objecten.Properties.Resources.bku;
                    item.SubItems[ColumnFlagB.Index].Key = 1;
                }
                else item.SubItems[ColumnFlagB.Index].Key = 0;

                item.SubItems[ColumnAmount.Index].AlignHorizontal = TextAlignmentHorizontal.Center;
                // The rating is looked up by the untrimmed code string.
                item.SubItems[ColumnRating.Index].Text = RatingText(row[StringLookup.bgu(10473)].ToString(), ratingView);

            }

            mainList.Columns[ColumnFlagA.Index].SortMethod = BetterListViewSortMethod.Numeric;
            mainList.Columns[ColumnFlagB.Index].SortMethod = BetterListViewSortMethod.Numeric;
            mainList.EndUpdate();
            firstTable.Dispose();
            firstView.Dispose();
            gradeView.Dispose();
            gradeView.Dispose();
            flagAView.Dispose();
            flagATable.Dispose();
            flagBView.Dispose();
            flagBTable.Dispose();
            ratingView.Dispose();
            // Totals come from the counters gathered in the loop. Remaining equals total minus
            // statusCount.
            LabelTotal.Text = mainList.Items.Count.ToString();
            LabelSum.Text = sum.ToString();
            LabelDone.Text = statusCount.ToString();
            LabelRemaining.Text = (mainList.Items.Count - statusCount).ToString();
            LabelOther.Text = sumOther.ToString();
            LabelPriority.Text = sumPriority.ToString();
            LoadingPanel.Visible = false;
            StatusLabel.Text = StringLookup.bgu(7777) + mainList.Items.Count.ToString();
            Cursor.Current = Cursors.Default;    //reset cursor
            mainList.EndUpdate();
        }

        /// <summary>
        /// Writes y as the match column's text and, for known codes, sets its icon. The four codes
        /// that ComputeGrade scores 1 to 4 share image 0, and the codes scored 5 to 10 map one each
        /// to images 1 to 6. Any other value, including the empty grade, leaves the image
        /// unchanged. The name column's Tag is set to y in every case, null included.
        /// </summary>
        private void SetStatusImage(BetterListViewItem x, string y)
        {
            BetterListViewSubItem matchItem = x.SubItems[ColumnMatch.Index];
            matchItem.Text = y;
            if (y != null)
            {
                if (y == StringLookup.bgu(7803) || y == StringLookup.bgu(7792) || y == StringLookup.bgu(7692) || y == StringLookup.bgu(7695))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[0];
                }
                else if (y == StringLookup.bgu(7689))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[1];
                }
                else if (y == StringLookup.bgu(11666))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[2];
                }
                else if (y == StringLookup.bgu(13521))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[3];
                }
                else if (y == StringLookup.bgu(7691))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[4];
                }
                else if (y == StringLookup.bgu(13525))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[5];
                }
                else if (y == StringLookup.bgu(7685))
                {
                    x.SubItems[ColumnMatch.Index].Image = StatusImages.Images[6];
                }
            }
            x.SubItems[NameColumn.Index].Tag = y;
        }

        /// <summary>
        /// Averages the grade codes in x's row order, scoring them 1 to 10, and returns the code
        /// whose score is the average rounded up. A row is scored only when its bgu(9465) value
        /// differs from the previous row's, so a run of adjacent rows sharing that value counts
        /// once, using the first row of the run.
        /// </summary>
        private string ComputeGrade(DataView x)
        {
            int count = 0;
            int sum = 0;
            string grade = "";

            string previous = "";
            foreach (DataRowView row in x)
            {
                // Unknown codes add nothing to sum or count. They still update previous below, so
                // they can still hide a following duplicate.
                if (previous != row[StringLookup.bgu(9465)].ToString())
                {
                    string code = row[StringLookup.bgu(9381)].ToString().Trim();
                    if (code == StringLookup.bgu(7803))
                    {
                        sum++;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7792))
                    {
                        sum += 2;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7692))
                    {
                        sum += 3;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7695))
                    {
                        sum += 4;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7689))
                    {
                        sum += 5;
                        count++;
                    }
                    else if (code == StringLookup.bgu(11666))
                    {
                        sum += 6;
                        count++;
                    }
                    else if (code == StringLookup.bgu(13521))
                    {
                        sum += 7;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7691))
                    {
                        sum += 8;
                        count++;
                    }
                    else if (code == StringLookup.bgu(13525))
                    {
                        sum += 9;
                        count++;
                    }
                    else if (code == StringLookup.bgu(7685))
                    {
                        sum += 10;
                        count++;
                    }
                }
                // previous is updated for every row, scored or not.
                previous = row[StringLookup.bgu(9465)].ToString();
            }
            // With no scored rows, count is 0 and the average is 0, so the empty grade is
            // returned.
            double average = count > 0 ? (double)sum / count : 0;
            // The thresholds are strict, so an average in (n-1, n] maps to the code scored n. For
            // example, scores 5 and 6 give 11 / 2 = 5.5, which is above 5 and yields bgu(11666),
            // the code scored 6. An average of exactly 9.0 yields the code scored 9.
            if (average > 9) grade = StringLookup.bgu(7685);
            else if (average > 8) grade = StringLookup.bgu(13525);
            else if (average > 7) grade = StringLookup.bgu(7691);
            else if (average > 6) grade = StringLookup.bgu(13521);
            else if (average > 5) grade = StringLookup.bgu(11666);
            else if (average > 4) grade = StringLookup.bgu(7689);
            else if (average > 3) grade = StringLookup.bgu(7695);
            else if (average > 2) grade = StringLookup.bgu(7692);
            else if (average > 1) grade = StringLookup.bgu(7792);
            else if (average > 0) grade = StringLookup.bgu(7803);
            return grade;
        }
    }
}
