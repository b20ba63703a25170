/*
 * Handlers on the form for its result and main lists. One exports the files that result rows point
 * to into a zip with an index file. Two open the Zoeken dialog, turn its search string into a LIKE
 * query and fill resultList or mainList with the rows. One writes the edit boxes back to the
 * database through an update command. The rest switch input controls on and off and set
 * mainList.Tag to "key_down", "mouse_down" or empty around selection changes.
 */
namespace objecten
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using Dotnetrix.Controls;

	public partial class objecten : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the zip in a temp file and writes one index line for each matched row: the column
		/// 0 code, a separator, then the column 9 path. The separator is a tab when the file exists
		/// and was added, and character 15 when it is missing. An empty code exports the selected
		/// rows; a non-empty code exports every row whose column 0 equals it.
		/// </summary>
		private void ExportFilesToZip(string code)
		{
			var zip = new Ionic.Zip.ZipFile();
			var MyTempFile = System.IO.Path.GetTempFileName();
			var another = System.IO.Path.GetTempFileName();
			var writer = new System.IO.StreamWriter(MyTempFile);
			// Counts the selected rows here; the code branch below resets Maximum to the full row
			// count because it steps through every row.
			ProgressBar.Maximum = resultList.SelectedItems.Count;
			ProgressBar.Value = 0;
			ProgressBar.Visible = true;
			if (code == "")
			{
				for (int i=0; i<resultList.Items.Count; i++)
				{
					if (resultList.Items[i].Selected)
					{
						ProgressBar.Value += 1;
						if (System.IO.File.Exists(resultList.Items[i].SubItems[9].Text))
						{
							// The second argument is the directory inside the archive, so each
							// file is stored under a folder named after its row's code.
							zip.AddFile(resultList.Items[i].SubItems[9].Text, resultList.Items[i].SubItems[0].Text);
							writer.WriteLine(resultList.Items[i].SubItems[0].Text + (char)9 + resultList.Items[i].SubItems[9].Text);
						}
						else
						{
							writer.WriteLine(resultList.Items[i].SubItems[0].Text + (char)15 + resultList.Items[i].SubItems[9].Text);
						}
					}
				}
			}
			if (code != "")
			{
				ProgressBar.Maximum = resultList.Items.Count;
				for (int i=0; i<resultList.Items.Count; i++)
				{
					ProgressBar.Value += 1;
					if (resultList.Items[i].SubItems[0].Text == code)
					{
						if (System.IO.File.Exists(resultList.Items[i].SubItems[9].Text))
						{
							zip.AddFile(resultList.Items[i].SubItems[9].Text, resultList.Items[i].SubItems[0].Text);
							writer.WriteLine(resultList.Items[i].SubItems[0].Text + (char)9 + resultList.Items[i].SubItems[9].Text);
						}
						else
						{
							writer.WriteLine(resultList.Items[i].SubItems[0].Text + (char)15 + resultList.Items[i].SubItems[9].Text);
						}
					}
				}
			}
			ProgressBar.Visible = false;
			// The writer must be closed before the index file is added, so that its content is
			// flushed to disk.
			writer.Close();
			// An empty directory path puts the index at the archive root under its temp file name,
			// and that is the name looked up below to rename it.
			zip.AddFile(MyTempFile, "");
			zip.Save(another);
			saveDialog.Filter = "Zip (*.zip)|*.zip";
			saveDialog.Title = "Leggers opslaan";
			// On cancel both temp files are deleted and nothing is written.
			if (saveDialog.ShowDialog() != DialogResult.OK)
			{
				System.IO.File.Delete(another);
				System.IO.File.Delete(MyTempFile);
				return;
			}
			System.IO.File.Copy(another, saveDialog.FileName, true);
			System.IO.File.Delete(another);
			System.IO.File.Delete(MyTempFile);
			// Inside the archive the entry is named by the file name only, not the full temp path,
			// so the lookup uses GetFileName.
			MyTempFile = System.IO.Path.GetFileName(MyTempFile);
			// Reopens the copied zip to rename the index entry to flegger.leg and set the comment;
			// Save() with no argument writes back to the file it was read from.
			zip = Ionic.Zip.ZipFile.Read(saveDialog.FileName);
			Ionic.Zip.ZipEntry entry = zip[MyTempFile];
			entry.FileName = "flegger.leg";
			zip.Comment = "Leggers";
			zip.Save();
		}

		/// <summary>
		/// If the user confirms, fills resultList with afgegeven rows that match the search string
		/// in several columns. The rows are limited to the FilterValue request number and to the
		/// focused main row's project and location.
		/// </summary>
		private void SearchAndLoad(object sender, EventArgs e)
		{
			var search = new Zoeken();
			search.lblFontset.Font = statusLabel.Font;
			search.ShowDialog();
			if (search.bSave == false)
			{
				return;
			}
			// The results are cleared before focus is checked, so a confirmed search with no
			// focused main row leaves the list empty.
			resultList.Unsort();
			resultList.Items.Clear();
			if (mainList.FocusedItem == null)
			{
				return;
			}
			string txt = mainList.FocusedItem.SubItems[NameColumn.Index].Text;
			string text = mainList.FocusedItem.SubItems[CodeColumn.Index].Text;
			// Lowercased, and single quotes replaced, so the string can sit inside the
			// single-quoted LIKE literals.
			search.sZoekstring = EscapeQuotes(search.sZoekstring.ToLower());
			string text2 = "select * from afgegeven where aanvraagnr = '" + FilterValue +
"' and projectid=" + txt +
" and locatienr=" + text +
" and (( aanvraagnr + typeleg + readNum(flegger) + leggertype like '%" + search.sZoekstring +
"%') Or uitgifte like '%" + search.sZoekstring +
"%' Or user like '%" + search.sZoekstring +
"%' Or straat like '%" + search.sZoekstring +
"%' Or huisnr like '%" + search.sZoekstring +
"%' Or kadgem like '%" + search.sZoekstring +
"%' Or towm like '%" + search.sZoekstring +
"%')";
			search.Dispose();
			// "none" marks that no detail row is focused; otherwise the focused detail value
			// narrows the query to that flegger.
			string text3 = "none";
			if (detailList.FocusedItem != null && detailList.FocusedItem.Index != -1)
			{
				text3 = detailList.FocusedItem.SubItems[detailColumn.Index].Text;
			}
			if (text3 != "none")
			{
				text2 = text2 + " and flegger = " + text3 + "";
			}
			DataTable dt = connector.DBselect(text2);
			if (dt.Rows.Count == 0)
			{
				return;
			}
			resultList.BeginUpdate();
			foreach (DataRow row in dt.Rows)
			{
				// The item text is column 0; the loop adds empty subitems so every column index
				// set below exists before it is assigned.
				var one = resultList.Items.Add("");
				for (int column = 1; column < resultList.Columns.Count; column++)
				{
					one.SubItems.Add("");
				}
				one.SubItems[resultColumnOne.Index].Text = row[("uitgifte")].ToString().Trim();
				one.SubItems[resultColumnTwo.Index].Text = row[("uitgifteuur")].ToString().Trim();
				one.SubItems[resultColumnThree.Index].Text = row[("towm")].ToString().Trim();
				one.SubItems[resultColumnFour.Index].Text = row[("user")].ToString().Trim();
				one.SubItems[resultColumnFive.Index].Text = row[("straat")].ToString().Trim();
				one.SubItems[resultColumnSix.Index].Text = row[("huisnr")].ToString().Trim();
				one.SubItems[resultColumnSeven.Index].Text = row[("postcode")].ToString().Trim();
				one.SubItems[resultColumnEight.Index].Text = row[("kadgem")].ToString().Trim();
				one.SubItems[resultColumnNine.Index].Text = row[("wijk")].ToString().Trim();
				one.SubItems[resultColumnTen.Index].Text = row[("flegger")].ToString().Trim();
			}
			columnSorter = new ListViewColumnSorter();
			resultList.EndUpdate();
		}

		/// <summary>
		/// Acts only on the register tab. Queries FilterValue rows whose currentCode column is
		/// positive; a search of "ab" gives "... and (aanvraagnr like '%ab%' or ... flegger like
		/// '%ab%')".
		/// </summary>
		private void SearchCurrentTab(object sender, EventArgs e)
		{
			if (MainTabs.SelectedTab.Text.ToLower() != "register")
			{
				return;
			}
			var search = new Zoeken();
			search.lblFontset.Font = statusLabel.Font;
			search.ShowDialog();
			if (search.bSave == false)
			{
				return;
			}
			mainList.Items.Clear();
			search.sZoekstring = EscapeQuotes(search.sZoekstring.ToLower());
			string text = "Select * from " + FilterValue + " where " + currentCode + " > 0" + " and (";
			text = text + "aanvraagnr like '%" + search.sZoekstring + "%'" + " or ";
			text = text + "kadgem like '%" + search.sZoekstring + "%'" + " or ";
			text = text + "straat like '%" + search.sZoekstring + "%'" + " or ";
			text = text + "huisnr like '%" + search.sZoekstring + "%'" + " or ";
			text = text + "quickplannr like '%" + search.sZoekstring + "%'" + " or ";
			text = text + "flegger like '%" + search.sZoekstring + "%'" + ")";
			// A checked box leaves out rows whose activiteit is 1.
			if (matchCheckBox.Checked == true)
			{
				text += " And activiteit <> 1";
			}
			search.Dispose();
			mainList.BeginUpdate();
			fillVoltooiing();
			LoadItems(text);
			mainList.EndUpdate();
		}

		/// <summary>
		/// emailBox2 is enabled exactly when activeCheckBox is checked.
		/// </summary>
		private void UpdateFieldEnabled(object sender, EventArgs e)
		{
			if (activeCheckBox.Checked)
			{
				emailBox2.Enabled = true;
				return;
			}
			emailBox2.Enabled = false;
		}

		private void BrowseForFile(object sender, EventArgs e)
		{
			openDialog.FileName = "";
			openDialog.Title = "Metis foto kiezen";
			if (openDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			var FileName = openDialog.FileName;
			imagePathBox.Text = FileName;
		}

		/// <summary>
		/// Makes each TextBox in the four groups enabled with a white background, enables the new,
		/// run and delete buttons, and disables save.
		/// </summary>
		private void ResetFormFields(object sender, EventArgs e)
		{
			foreach (Control control in generalGroup.Controls)
			{
				if (control is TextBox)
				{
					control.Enabled = true;
					control.BackColor = Color.White;
				}
			}
			foreach (Control control2 in contactGroup.Controls)
			{
				if (control2 is TextBox)
				{
					control2.Enabled = true;
					control2.BackColor = Color.White;
				}
			}
			foreach (Control control3 in billingGroup.Controls)
			{
				if (control3 is TextBox)
				{
					control3.Enabled = true;
					control3.BackColor = Color.White;
				}
			}
			foreach (Control control4 in remarkGroup.Controls)
			{
				if (control4 is TextBox)
				{
					control4.Enabled = true;
					control4.BackColor = Color.White;
				}
			}
			activeCheckBox.Enabled = true;
			newButton.Enabled = (RunButton.Enabled = (deleteButton.Enabled = true));
			saveButton.Enabled = false;
		}

		private void NewRecord(object sender, EventArgs e)
		{
			ShowSelectedRecord();
			saveButton.Enabled = true;
		}

		/// <summary>
		/// Swaps each single quote for a double-quote character, so O'Brien becomes O"Brien.
		/// </summary>
		private string EscapeQuotes(string value)
		{
			return value.Replace("'", "\"");
		}

		/// <summary>
		/// Writes the edit boxes to infrastruct.dbf for the focused main row. parameterNames and
		/// parameterValues are parallel, so entry n of each must match; both hold 15 entries, the
		/// count passed to DBCommand_Update.
		/// </summary>
		private void SaveRecord(object sender, EventArgs e)
		{
			if (mainList.FocusedItem == null)
			{
				return;
			}
			string MyTempFile = mainList.FocusedItem.SubItems[NameColumn.Index].Text;
			string locationNr = mainList.FocusedItem.SubItems[CodeColumn.Index].Text;
			// isdef is stored as "1" when activeCheckBox is checked and "0" otherwise.
			string text = "0";
			if (activeCheckBox.Checked)
			{
				text = "1";
			}
			// Dashes become slashes in these three values, so "12-3" is stored as "12/3".
			string text2 = lastNameBox.Text.Replace("-", "/");
			string text3 = periodBox.Text.Replace("-", "/");
			string text4 = birthDateBox.Text.Replace("-", "/");
			parameterNames = new string[]
			{
				"user",
				"straat",
				"huisnr",
				"huisadd",
				"isdef",
				"informatie",
				"move",
				"metisdata",
				"metisinfo",
				"fotoinfo",
				"control",
				"feedback",
				"blobloc",
				"blobinfo",
				"ebiloc"
			};
			parameterValues = new string[]
			{
				cityBox.Text,
				EscapeQuotes(remarksBox.Text),
				phoneBox.Text,
				emailBox.Text,
				text,
				EscapeQuotes(emailBox2.Text),
				EscapeQuotes(cityBox2.Text),
				EscapeQuotes(countryBox.Text),
				EscapeQuotes(firstNameBox.Text),
				text2,
				EscapeQuotes(imagePathBox.Text),
				text3,
				text4,
				EscapeQuotes(companyBox.Text),
				EscapeQuotes(notesBox.Text)
			};
			// Selects the request numbers for the focused row's project and location; this query
			// is passed to DBCommand_Update together with the arrays.
			string json = "select aanvraagnr from " + FilterValue + " where projectid=" + MyTempFile + " and locatienr=" + locationNr + "";
			var command = _DbfUpdate.DBCommand_Update(parameterValues, parameterNames, 15, "infrastruct.dbf", json);
			connector.DBmodify(command);
			// Shows the record again after the write.
			ShowSelectedRecord();
			saveButton.Enabled = true;
		}

		/// <summary>
		/// Ctrl+A selects every main row. Tag holds "key_down" only while the loop runs and is
		/// reset to empty afterwards.
		/// </summary>
		private void HandleSelectAllKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.A || e.Modifiers != Keys.Control)
			{
				return;
			}
			mainList.Tag = "key_down";
			mainList.BeginUpdate();
			for (int num2 = 0; num2 < mainList.Items.Count; num2++)
			{
				mainList.Items[num2].Selected = true;
			}
			mainList.EndUpdate();
			mainList.Tag = "";
		}

		private void SetListTag(object sender, MouseEventArgs e)
		{
			mainList.Tag = "mouse_down";
		}

		private void ClearListTag(object sender, EventArgs e)
		{
			mainList.Tag = "";
		}

		/// <summary>
		/// Clears the tag, then runs the selection-changed handler once with a null sender and null
		/// arguments.
		/// </summary>
		private void ClearListTagAndReload(object sender, MouseEventArgs e)
		{
			mainList.Tag = "";
			MainListSelectionChanged(null, null);
		}
	}
}
