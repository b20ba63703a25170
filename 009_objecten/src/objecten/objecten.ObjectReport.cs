/*
 * Builds a printable report for the objects chosen in mainList. The selection, or the focused item
 * when nothing is selected, becomes one query whose result is copied into a DataSet as the main
 * report table, and a second detail table is added beside it. Each main row is then filled with
 * lookup labels, an image path, extra fields, formatted dates and object figures fetched through
 * connector.DBselect. The DataSet is written as XML to a temp file, a report is picked in a
 * ShowReports dialog, and a reporting viewer shows it before the temp file is deleted.
 * ApplyLookup, FormatDate and SqlText are the helpers used throughout for keyed column lookups,
 * date text and quote escaping.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Gdbc;
using IbvUsr;

namespace objecten
{
    public partial class objecten : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole flow on the calling thread: queries, row filling, both dialogs and the
        /// cleanup all happen inside this one call, with the loading panel shown during the row
        /// loop and hidden just before the viewer opens.
        /// </summary>
        private void ShowObjectReport()
        {
            // Both start as the same looked-up text and change only in the focused-item branch
            // below; the planning and status queries later use these two values for every report
            // row.
            string objectName = StringLookup.bgu(1058);
            string objectCode = StringLookup.bgu(1058);

            // make selection data table
            DataTable selection = new DataTable();
            // One row per chosen item, holding a combined name-and-code key and the item's
            // ColumnMatch text, so the final loop can copy that text back onto the matching report
            // row.
            selection.Columns.Add(StringLookup.bgu(28982));
            selection.Columns.Add(StringLookup.bgu(2703));

            string query = StringLookup.bgu(28978);
            // selectedCount only decides whether the joining text from id 5550 goes in front of a
            // clause; the first item gets none, so three selected items give clause, joiner,
            // clause, joiner, clause.
            int selectedCount = 0;
            foreach (BetterListViewItem item in mainList.SelectedItems)
            {
                if (selectedCount > 0)
                {
                    query += StringLookup.bgu(5550);
                }
                // Name and code go through SqlText so a quote inside them is doubled before it
                // reaches the query text.
                query = query + StringLookup.bgu(28884) + FilterValue + StringLookup.bgu(4601)
                    + SqlText(item.SubItems[NameColumn.Index].Text)
                    + StringLookup.bgu(4485)
                    + SqlText(item.SubItems[CodeColumn.Index].Text)
                    + StringLookup.bgu(28903);
                selectedCount += 1;

                DataRowCollection selectionRows = selection.Rows;
                // The key is trimmed name, the id 13888 text, then trimmed code; the lookup near
                // the end rebuilds it the same way from report columns, so both places must trim
                // and join identically or no match is found.
                selectionRows.Add(new Object[]
                {
                  item.SubItems[NameColumn.Index].Text.Trim() + StringLookup.bgu(13888) + item.SubItems[CodeColumn.Index].Text.Trim(),
                  item.SubItems[ColumnMatch.Index].Text,
                });
            }
            // With nothing selected but a focused item, the query is replaced by a single-item
            // query starting from id 28899; with neither selection nor focus the query stays at
            // its starting text with no clauses.
            if (mainList.SelectedItems.Count == 0 && mainList.FocusedItem != null && mainList.FocusedItem.Index != -1)
            {
                // only one selected
                objectName = mainList.FocusedItem.SubItems[NameColumn.Index].Text;
                objectCode = mainList.FocusedItem.SubItems[CodeColumn.Index].Text;
                query = StringLookup.bgu(28899) + FilterValue + StringLookup.bgu(4601) + SqlText(objectName)
                    + StringLookup.bgu(4485) + SqlText(objectCode) + StringLookup.bgu(28903);

                DataRowCollection selectionRows = selection.Rows;
                selectionRows.Add(new Object[]
                {
                  objectName.Trim() + StringLookup.bgu(13888) + objectCode.Trim(),
                  mainList.FocusedItem.SubItems[ColumnMatch.Index].Text,
                });
            }

            // Sorting on the key column is what lets selectionView.Find search by that key at the
            // end.
            DataView selectionView = new DataView(selection, "", StringLookup.bgu(28982), DataViewRowState.CurrentRows);

            DataSet reportData = new DataSet();
            // Copy gives reportData its own table, apart from the one DBselect returned; the
            // columns appended next start empty in every row and are filled by the loop.
            DataTable result = connector.DBselect(query);
            reportData.Tables.Add(result.Copy());
            // Index 0 is the copied query result because it was the first table added to
            // reportData.
            DataTable report = reportData.Tables[0];
            report.TableName = StringLookup.bgu(28823);
            report.Columns.Add(StringLookup.bgu(28845));
            report.Columns.Add(StringLookup.bgu(28843));
            report.Columns.Add(StringLookup.bgu(28833));
            report.Columns.Add(StringLookup.bgu(28863));
            report.Columns.Add(StringLookup.bgu(28853));
            report.Columns.Add(StringLookup.bgu(28851));
            report.Columns.Add(StringLookup.bgu(28745));
            report.Columns.Add(StringLookup.bgu(28743));
            report.Columns.Add(StringLookup.bgu(28765));
            report.Columns.Add(StringLookup.bgu(28763));
            report.Columns.Add(StringLookup.bgu(28753));
            report.Columns.Add(StringLookup.bgu(28782));
            report.Columns.Add(StringLookup.bgu(28779));
            report.Columns.Add(StringLookup.bgu(28768));
            report.Columns.Add(StringLookup.bgu(28797));
            report.Columns.Add(StringLookup.bgu(28794));
            report.Columns.Add(StringLookup.bgu(28791));
            report.Columns.Add(StringLookup.bgu(28686));
            report.Columns.Add(StringLookup.bgu(28677));
            report.Columns.Add(StringLookup.bgu(6733));
            report.Columns.Add(StringLookup.bgu(2703));
            report.Columns.Add(StringLookup.bgu(28700));
            report.Columns.Add(StringLookup.bgu(3885));
            report.Columns.Add(StringLookup.bgu(3879));
            report.Columns.Add(StringLookup.bgu(28692));
            report.Columns.Add(StringLookup.bgu(9381));
            report.Columns.Add(StringLookup.bgu(28719));
            report.Columns.Add(StringLookup.bgu(3898));

            string detailName = StringLookup.bgu(28732);
            reportData.Tables.Add(detailName);
            DataTable detail = reportData.Tables[detailName];
            detail.Columns.Add(StringLookup.bgu(10448));
            detail.Columns.Add(StringLookup.bgu(10473));
            detail.Columns.Add(StringLookup.bgu(163));
            detail.Columns.Add(StringLookup.bgu(176));
            detail.Columns.Add(StringLookup.bgu(169));
            detail.Columns.Add(StringLookup.bgu(28725));
            detail.Columns.Add(StringLookup.bgu(29647));
            detail.Columns.Add(StringLookup.bgu(29633));
            detail.Columns.Add(StringLookup.bgu(29658));
            detail.Columns.Add(StringLookup.bgu(29677));
            detail.Columns.Add(StringLookup.bgu(29666));
            // A first detail row with seven columns set to empty text is added before any data, so
            // the detail table is never empty even when no closure records arrive; its last four
            // columns stay null.
            DataRow emptyDetail = detail.Rows.Add(new object[] { });
            emptyDetail[StringLookup.bgu(10448)] = emptyDetail[StringLookup.bgu(10473)] = emptyDetail[StringLookup.bgu(163)]
                = emptyDetail[StringLookup.bgu(176)] = emptyDetail[StringLookup.bgu(169)] = emptyDetail[StringLookup.bgu(28725)]
                = emptyDetail[StringLookup.bgu(29647)] = "";
            emptyDetail.EndEdit();

            // The maximum is row count plus one while the loop sets values 0 to count minus one,
            // so the bar never reaches its maximum.
            ShowLoadingPanel(0, report.Rows.Count + 1);
            int progress = 0;

            // Every Find on this view passes two key values, so the sort list from id 3821 must
            // name exactly two columns in that order.
            DataView objectsView = new DataView(LookupData.Tables[StringLookup.bgu(5244)], "", StringLookup.bgu(3821), DataViewRowState.CurrentRows);
            DataTable objectData = new DataTable();
            DataTable closureData = new DataTable();
            try
            {
                // Each iteration overwrites objectData and closureData, so after this pass they
                // hold the results for the last report row; a failed query sets that table to
                // null, and with no report rows both stay as the empty tables created above.
                foreach (DataRow reportRow in report.Rows)
                {
                    try
                    {
                        query = StringLookup.bgu(4033) + FilterValue + StringLookup.bgu(4370) + SqlText(reportRow[StringLookup.bgu(13899)])
                            + StringLookup.bgu(7996) + SqlText(reportRow[StringLookup.bgu(10473)]) + StringLookup.bgu(29680);
                        objectData = connector.DBselect(query);
                    }
                    catch { objectData = null; }
                    try
                    {
                        query = StringLookup.bgu(29608) + FilterValue + StringLookup.bgu(4370) + SqlText(reportRow[StringLookup.bgu(13899)])
                            + StringLookup.bgu(7996) + SqlText(reportRow[StringLookup.bgu(10473)]) + StringLookup.bgu(29511);
                        closureData = connector.DBselect(query);
                    }
                    catch { closureData = null; }
                }
            }
            catch
            {
                closureData = null;
                objectData = null;
            }

            string grossArea = StringLookup.bgu(14715);
            string summary = StringLookup.bgu(14715);

            // When objectData is null, reading Rows throws and the empty catch leaves summary and
            // grossArea at their starting text.
            try
            {
                if (objectData.Rows.Count > 0)
                {
                    summary = ComputeSummary(objectData);
                    // Filtered by id 29563 and sorted by id 7953; the first row after sorting
                    // supplies the gross-area text from column 9381.
                    DataView areaView = new DataView(objectData, StringLookup.bgu(29563), StringLookup.bgu(7953), DataViewRowState.CurrentRows);
                    if (areaView.Count > 0)
                    {
                        grossArea = areaView[0][StringLookup.bgu(9381)].ToString().Trim();
                    }
                    areaView.Dispose();
                }
            }
            catch
            {
            }
            // The view from aoc is searched with two keys from each report row and disposed after
            // the loop.
            DataView extraView = aoc();
            foreach (DataRow reportRow in report.Rows)
            {
                // Refresh repaints the panel right away, since this loop keeps the form busy until
                // it ends.
                ProgressBar.Value = progress;
                LoadingPanel.Refresh();
                progress += 1;

                // Each call fills one target column: key id, then the report row's source column,
                // then the target; a miss writes empty text.
                ApplyLookup(objectsView, reportRow, 5179, 4525, 28863);
                ApplyLookup(objectsView, reportRow, 5168, 6379, 28853);
                ApplyLookup(objectsView, reportRow, 5138, 4518, 28851);
                ApplyLookup(objectsView, reportRow, 5167, 6354, 28745);
                ApplyLookup(objectsView, reportRow, 5156, 4543, 28743);
                ApplyLookup(objectsView, reportRow, 5153, 4528, 28765);
                ApplyLookup(objectsView, reportRow, 5182, 4425, 28763);
                ApplyLookup(objectsView, reportRow, 6096, 13899, 28843);

                // Column 28843 was just filled by ApplyLookup with key 6096; a hit in extraView
                // overwrites it, so the extraView text wins when both exist.
                int index = extraView.Find(new object[]
                {
                  reportRow[StringLookup.bgu(13899)].ToString(),
                  reportRow[StringLookup.bgu(10473)].ToString()
                });
                if (index > -1)
                {
                    reportRow[StringLookup.bgu(28843)] = extraView[index][StringLookup.bgu(13954)].ToString();
                }
                ApplyLookup(objectsView, reportRow, 6084, 10473, 28833);

                reportRow[StringLookup.bgu(28845)] = DefaultNote;
                reportRow[StringLookup.bgu(28753)] = "";
                string imageQuery = StringLookup.bgu(4820) + FilterValue + StringLookup.bgu(4370) + SqlText(reportRow[StringLookup.bgu(13899)])
                    + StringLookup.bgu(7996) + SqlText(reportRow[StringLookup.bgu(10473)]) + StringLookup.bgu(4745);
                DataTable images = connector.DBselect(imageQuery);
                if (images.Rows.Count > 0)
                {
                    string imagePath = "";
                    try
                    {
                        imagePath = images.Rows[0][0].ToString().Trim();
                    }
                    catch
                    {
                    }
                    images.Dispose();
                    // A path with no colon is taken as relative and prefixed with
                    // Project.sMapFoto, so a.jpg becomes sMapFoto plus a.jpg while a path with a
                    // drive letter is kept; the column keeps empty text unless the resulting file
                    // exists.
                    if (imagePath.IndexOf(':') == -1)
                    {
                        imagePath = Project.sMapFoto + imagePath;
                    }
                    if (System.IO.File.Exists(imagePath))
                    {
                        reportRow[StringLookup.bgu(28753)] = imagePath;
                    }
                }
                // ExtraFields needs at least five entries; indexes 0 to 4 are read outside any try
                // block, so a shorter array throws out of the method.
                reportRow[StringLookup.bgu(28782)] = ExtraFields[0];
                reportRow[StringLookup.bgu(28779)] = ExtraFields[1];
                reportRow[StringLookup.bgu(28768)] = ExtraFields[2];
                reportRow[StringLookup.bgu(28797)] = ExtraFields[3];
                reportRow[StringLookup.bgu(28794)] = ExtraFields[4];
                reportRow[StringLookup.bgu(28791)] = "";
                try
                {
                    // Built from objectName and objectCode rather than the report row, so it
                    // returns the same result for every row in this loop; a null date makes the
                    // cast throw and the column stays empty.
                    query = StringLookup.bgu(29452) + FilterValue + StringLookup.bgu(4370) + SqlText(objectName)
                        + StringLookup.bgu(7996) + SqlText(objectCode) + StringLookup.bgu(29479);
                    DataTable planning = connector.DBselect(query);
                    if (planning.Rows.Count > 0)
                    {
                        DateTime planDate = (DateTime)planning.Rows[0][StringLookup.bgu(29490)];
                        reportRow[StringLookup.bgu(28791)] = FormatDate(planDate);
                    }
                }
                catch
                {
                }
                reportRow[StringLookup.bgu(28686)] = "";
                try
                {
                    query = StringLookup.bgu(29384) + FilterValue + StringLookup.bgu(4370) + SqlText(objectName)
                        + StringLookup.bgu(7996) + SqlText(objectCode) + StringLookup.bgu(29479);
                    DataTable status = connector.DBselect(query);
                    if (status.Rows.Count > 0)
                    {
                        // A non-blank end date from column 4436 is used first; a null end date
                        // prints as empty text and so falls to the date in column 29490.
                        if (status.Rows[0][StringLookup.bgu(4436)].ToString().Trim().Length > 0)
                        {
                            DateTime endDate = (DateTime)status.Rows[0][StringLookup.bgu(4436)];
                            reportRow[StringLookup.bgu(28686)] = FormatDate(endDate);
                        }
                        else
                        {
                            DateTime statusDate = (DateTime)status.Rows[0][StringLookup.bgu(29490)];
                            reportRow[StringLookup.bgu(28686)] = FormatDate(statusDate);
                        }
                    }
                }
                catch
                {
                }
                reportRow[StringLookup.bgu(28677)] = "";
                try
                {
                    // The cast throws when the column holds null or a non-date value, and the
                    // catch leaves empty text.
                    DateTime sourceDate = (DateTime)reportRow[StringLookup.bgu(4233)];
                    reportRow[StringLookup.bgu(28677)] = FormatDate(sourceDate);
                }
                catch
                {
                }
                reportRow[StringLookup.bgu(6733)] = SourceLabel;

                // Stays true when objectData is null or has no rows, and then all six object
                // columns are set to empty text.
                bool noObjectData = true;
                if (objectData != null)
                {
                    if (objectData.Rows.Count > 0)
                    {
                        reportRow[StringLookup.bgu(28700)] = objectData.Rows[0][StringLookup.bgu(7953)].ToString().Trim();
                        reportRow[StringLookup.bgu(3885)] = objectData.Rows[0][StringLookup.bgu(3885)].ToString().Trim();
                        reportRow[StringLookup.bgu(3879)] = objectData.Rows[0][StringLookup.bgu(3879)].ToString().Trim();
                        reportRow[StringLookup.bgu(28692)] = objectData.Rows[0][StringLookup.bgu(29428)].ToString().Trim();
                        reportRow[StringLookup.bgu(9381)] = objectData.Rows[0][StringLookup.bgu(9381)].ToString().Trim();
                        reportRow[StringLookup.bgu(3898)] = objectData.Rows[0][StringLookup.bgu(3898)].ToString().Trim();
                        noObjectData = false;
                    }
                    objectData.Dispose();
                }
                if (noObjectData)
                {
                    reportRow[StringLookup.bgu(28700)] = reportRow[StringLookup.bgu(3885)] = reportRow[StringLookup.bgu(3879)]
                        = reportRow[StringLookup.bgu(28692)] = reportRow[StringLookup.bgu(9381)] = reportRow[StringLookup.bgu(3898)] = "";
                }
                // Column 9381 was just copied from objectData and is overwritten here, so the
                // summary text is what remains.
                reportRow[StringLookup.bgu(9381)] = summary;
                reportRow[StringLookup.bgu(28719)] = grossArea;
                if (closureData != null && closureData.Rows.Count > 0)
                {
                    foreach (DataRow closureRow in closureData.Rows)
                    {
                        // Each closure record becomes one detail row; source columns 95 and 153
                        // land in detail columns 28725 and 29647, and the last four detail columns
                        // stay null.
                        DataRow detailRow = detail.Rows.Add(new object[] { });
                        detailRow[StringLookup.bgu(10448)] = closureRow[StringLookup.bgu(10448)].ToString().Trim();
                        detailRow[StringLookup.bgu(10473)] = closureRow[StringLookup.bgu(10473)].ToString().Trim();
                        detailRow[StringLookup.bgu(163)] = closureRow[StringLookup.bgu(163)].ToString().Trim();
                        detailRow[StringLookup.bgu(176)] = closureRow[StringLookup.bgu(176)].ToString().Trim();
                        detailRow[StringLookup.bgu(169)] = closureRow[StringLookup.bgu(169)].ToString().Trim();
                        detailRow[StringLookup.bgu(28725)] = closureRow[StringLookup.bgu(95)].ToString().Trim();
                        detailRow[StringLookup.bgu(29647)] = closureRow[StringLookup.bgu(153)].ToString().Trim();
                    }
                }
                if (closureData != null)
                {
                    closureData.Dispose();
                }
                // Rebuilds the selection key from this row's columns 13899 and 10473 in the same
                // trimmed form; a hit copies that item's ColumnMatch text, a miss clears the
                // column.
                index = selectionView.Find(reportRow[StringLookup.bgu(13899)].ToString().Trim() + StringLookup.bgu(13888) + reportRow[StringLookup.bgu(10473)].ToString().Trim());
                if (index > -1)
                {
                    reportRow[StringLookup.bgu(2703)] = selectionView[index][StringLookup.bgu(2703)].ToString();
                }
                else
                {
                    reportRow[StringLookup.bgu(2703)] = "";
                }
                reportRow.EndEdit();
            }
            extraView.Dispose();
            selectionView.Dispose();
            selection.Dispose();
            // GetTempFileName creates an empty file that WriteXml then fills; the viewer gets only
            // this path, so the file is deleted after the viewer dialog closes.
            string tempFile = System.IO.Path.GetTempFileName();
            reportData.WriteXml(tempFile);
            reportData.Dispose();

            string appDir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Plain concatenation, so the id 29427 text has to supply its own path separator.
            string reportName = appDir + StringLookup.bgu(29427);
            SelectReport.ShowReports chooser = new SelectReport.ShowReports(reportName, StringLookup.bgu(29354), Project.sMapRep);
            chooser.ShowDialog();
            // sParam is read once the dialog closes and becomes the report the viewer opens,
            // whatever it holds.
            reportName = chooser.sParam;
            chooser.Dispose();
            reporting viewer = new reporting();
            viewer.sTempFileName = tempFile;
            viewer.sReportName = reportName;
            LoadingPanel.Visible = false;
            viewer.ShowDialog();
            try
            {
                // A failed delete is ignored and the method still returns normally.
                System.IO.File.Delete(tempFile);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the lookup row whose two sort keys equal the text of keyId and the row's sourceId
        /// column as text, then writes that row's column 10656 into targetId; a miss sets empty
        /// text so no earlier value is left behind.
        /// </summary>
        private static void ApplyLookup(DataView lookup, DataRow row, int keyId, int sourceId, int targetId)
        {
            int index = lookup.Find(new object[]
            {
              StringLookup.bgu(keyId),
              row[StringLookup.bgu(sourceId)].ToString()
            });
            if (index > -1)
            {
                row[StringLookup.bgu(targetId)] = lookup[index][StringLookup.bgu(10656)].ToString();
            }
            else
            {
                row[StringLookup.bgu(targetId)] = "";
            }
        }

        private static string FormatDate(DateTime date)
        {
            // Joins day, month and year with the id 14715 text without zero padding, so day 5
            // month 3 prints as 5 and 3, not 05 and 03.
            return date.Day.ToString() + StringLookup.bgu(14715) + date.Month.ToString() + StringLookup.bgu(14715) + date.Year.ToString();
        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null or DBNull into empty text, then each single quote is
            // doubled, so it's becomes it''s.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
