/*
 * Builds a report from the rows of mainList, adds values from several database queries and a
 * lookup table, writes the result to a temporary XML file and shows it in a report viewer chosen
 * by the user. BuildReport drives that flow, using FilterValue (set by OnNameChanged) in each
 * query and in the report's meta table. OnMenuItemClick sends menu items by name to BuildReport or
 * to other report and edit methods. The remaining handlers turn fields on or off from objectView,
 * keep the Maps window in step with the focused row, save on Enter and set context-menu states
 * from the detailList selection.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using ComponentOwl.BetterListView;
using Gdbc;
using IbvUsr;
using SelectReport;

namespace objecten
{
	public partial class objecten : System.Windows.Forms.Form
	{
		#region Methoden
		
		/// <summary>
		/// Builds one report row per mainList item, in list order, and then lets the user pick a
		/// report file to show it in. The temporary XML file is deleted once the viewer closes.
		/// </summary>
		private void BuildReport()
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// All columns below are added without a type, so they hold strings. Every name used
			// later as dr[...] must be added here, or the assignment throws.
			DataSet myRes = new DataSet();
			DataTable mytable = myRes.Tables.Add("bewerkobjectenTabel");

			myRes.Tables[0].Columns.Add("VBOnr");
			myRes.Tables[0].Columns.Add("HUISNLTR");
			myRes.Tables[0].Columns.Add("PERSOON");
			myRes.Tables[0].Columns.Add("DEELGEMEEN");
			myRes.Tables[0].Columns.Add("WOZOBJECT");
			myRes.Tables[0].Columns.Add("WOZWAARDE");
			myRes.Tables[0].Columns.Add("WOZDATUM");
			myRes.Tables[0].Columns.Add("INGANGSDAT");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(12049));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(8021));

			myRes.Tables[0].Columns.Add("GEMEENTEIN");
			myRes.Tables[0].Columns.Add("VERBLGEBR");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27441));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27336));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27335));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27358));
			myRes.Tables[0].Columns.Add("POSTCODE");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27372));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27371));
			myRes.Tables[0].Columns.Add("POSTCODE_PLTS");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27385));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27376));
			myRes.Tables[0].Columns.Add("POSTCODE_SJA");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27270));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27293));
			myRes.Tables[0].Columns.Add("OPPERVL");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27283));
			myRes.Tables[0].Columns.Add("AFSEXP_PSA");
			myRes.Tables[0].Columns.Add("EXTRAINFO");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(27320));
			myRes.Tables[0].Columns.Add("AFSEXP_CVP");

			myRes.Tables[0].Columns.Add("HUISHNBR");
			myRes.Tables[0].Columns.Add("HUISNREEK");
			myRes.Tables[0].Columns.Add("inTekenReeks");
			myRes.Tables[0].Columns.Add("EIGENDEEL");
			myRes.Tables[0].Columns.Add("KADGEMEENT");
			myRes.Tables[0].Columns.Add("KADAFDLNG");
			myRes.Tables[0].Columns.Add("SECTION");
			myRes.Tables[0].Columns.Add("PERCEELNR");
			myRes.Tables[0].Columns.Add("PERCEELID");
			myRes.Tables[0].Columns.Add(StringLookup.bgu(110));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(163));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(176));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(169));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(95));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(133));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(73));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(153));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(10430));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(10419));
			myRes.Tables[0].Columns.Add(StringLookup.bgu(8122));
			myRes.Tables[0].Columns.Add("Afsluiting");
			myRes.Tables[0].Columns.Add("PAND_id");
			myRes.Tables[0].Columns.Add("VERBLVERBR_id");

			// The progress bar is set to i on each pass, which runs from 0 to Count - 1.
			ShowLoadingPanel(0, mainList.Items.Count + 1);

			// Doubles each single quote, so a filter of a'b is put into every query as a''b.
			string sFilter = (FilterValue ?? "").Replace("'", "''");

			// Each query is a different prefix plus the filter plus the same closing text from
			// bgu(10457).
			string sSQL = StringLookup.bgu(7071) + sFilter + StringLookup.bgu(10457);
			DataTable kg = connector.DBselect(sSQL);
			// Find on this view is later given two values (name, code), so its sort string must
			// name two key columns in that order.
			DataView wz = new DataView(kg, "", StringLookup.bgu(27205), DataViewRowState.CurrentRows);

			sSQL = StringLookup.bgu(27227) + sFilter + StringLookup.bgu(10457);
			DataTable pn = connector.DBselect(sSQL);

			sSQL = StringLookup.bgu(27249) + sFilter + StringLookup.bgu(10457);
			DataTable sc = connector.DBselect(sSQL);

			sSQL = StringLookup.bgu(27183) + sFilter + StringLookup.bgu(10457);
			DataTable tlo = connector.DBselect(sSQL);

			sSQL = StringLookup.bgu(28101) + sFilter + StringLookup.bgu(10457);
			DataTable thw = connector.DBselect(sSQL);

			sSQL = StringLookup.bgu(28131) + sFilter + StringLookup.bgu(10457);
			DataTable wms = connector.DBselect(sSQL);
			
			sSQL = StringLookup.bgu(28057) + sFilter + StringLookup.bgu(10457);
			DataTable psa = connector.DBselect(sSQL);
			
			sSQL = StringLookup.bgu(28087) + sFilter + StringLookup.bgu(10457);
			DataTable cvpafw = connector.DBselect(sSQL);

			DataView pnvw = null;
			DataView sctvw = null;
			DataView tlovw = null;
			DataView thwvw = null;
			DataView wmsvw = null;
			DataView psavw = null;
			DataView cvpafwvw = null;

			Boolean bslPn = true;
			Boolean bslScht = true;
			Boolean bslTlo = true;
			Boolean bslTw = true;
			Boolean bslWms = true;
			Boolean bslpsa = true;
			Boolean bslcvpafw = true;

			// A view that can't be built, for example because its table has no PERSOON column,
			// clears its flag. Later lookups on that table are then skipped and the report columns
			// keep their empty value.
			try { pnvw = new DataView(pn, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslPn = false; }
			try { sctvw = new DataView(sc, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslScht = false; }
			try { tlovw = new DataView(tlo, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslTlo = false; }
			try { thwvw = new DataView(thw, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslTw = false; }
			try { wmsvw = new DataView(wms, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslWms = false; }
			try { psavw = new DataView(psa, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslpsa = false; }
			try { cvpafwvw = new DataView(cvpafw, "", "PERSOON", DataViewRowState.CurrentRows); }
			catch { bslcvpafw = false; }


			// Only Appartementsrecht and Onzelfstandige eenheid rows are kept, sorted by PERSOON.
			// They are searched with the list's code text to fill VERBLGEBR.
			DataView kad = new DataView(LookupData.Tables[0], "VERBLOBJTYPE = 'Appartementsrecht' OR VERBLOBJTYPE = 'Onzelfstandige eenheid'", "PERSOON", DataViewRowState.CurrentRows);

			for (int i = 0; i < mainList.Items.Count; i++)
			{
				this.ProgressBar.Value = i;
				LoadingPanel.Refresh();
				DataRow dr = myRes.Tables[0].Rows.Add();
				// Copies the visible sub-item texts into fixed report columns by column index. The
				// target names don't all match the source columns, so keep the pairs as they are.
				dr["VBOnr"] = mainList.Items[i].SubItems[NameColumn.Index].Text;
				dr["HUISNLTR"] = mainList.Items[i].SubItems[CodeColumn.Index].Text;
				dr["PERSOON"] = mainList.Items[i].SubItems[act.Index].Text;
				dr["DEELGEMEEN"] = mainList.Items[i].SubItems[ColumnSource.Index].Text;
				dr["WOZOBJECT"] = mainList.Items[i].SubItems[AmountColumn.Index].Text;
				dr["WOZWAARDE"] = mainList.Items[i].SubItems[ColumnDate.Index].Text;
				dr["WOZDATUM"] = mainList.Items[i].SubItems[ColumnOwner.Index].Text;
				dr["INGANGSDAT"] = mainList.Items[i].SubItems[ColumnLocation.Index].Text;
				dr[StringLookup.bgu(12049)] = mainList.Items[i].SubItems[ColumnAmount.Index].Text;
				dr[StringLookup.bgu(8021)] = mainList.Items[i].SubItems[ColumnStatus.Index].Text;
				// SourceLabel and the five ExtraFields values are the same on every row.
				// ExtraFields must hold at least five entries.
				dr["GEMEENTEIN"] = SourceLabel;

				dr["POSTCODE"] = ExtraFields[0];
				dr["POSTCODE_PLTS"] = ExtraFields[1];
				dr["POSTCODE_SJA"] = ExtraFields[2];
				dr["OPPERVL"] = ExtraFields[3];
				dr["EXTRAINFO"] = ExtraFields[4];

				// Starts as an empty string, so rows without a match in kad still get a value and
				// not DBNull.
				dr["VERBLGEBR"] = "";

				int nkad = kad.Find(mainList.Items[i].SubItems[CodeColumn.Index].Text);
				if (nkad > -1)
				{
					dr["VERBLGEBR"] = kad[nkad]["VERBLGEBR"].ToString();
				}


				DataView dv = wz;
				object[] findTheseVals = new object[2];
				findTheseVals[0] = (mainList.Items[i].SubItems[NameColumn.Index].Text);
				findTheseVals[1] = (mainList.Items[i].SubItems[CodeColumn.Index].Text);
				// Returns -1 when no row has both the name and the code. In that case every column
				// set inside the WOZ region stays DBNull for this row.
				Int32 wzrowIndex = dv.Find(findTheseVals);
				if (wzrowIndex > -1)
				{
					#region WOZ
					DataRowView wzrow = wz[wzrowIndex];

					dr["HUISHNBR"] = wzrow["HUISHNBR"].ToString().Trim();
					dr["HUISNREEK"] = wzrow["HUISNREEK"].ToString().Trim();
					dr["inTekenReeks"] = wzrow["inTekenReeks"].ToString().Trim();
					dr["EIGENDEEL"] = wzrow["EIGENDEEL"].ToString().Trim();
					dr["KADGEMEENT"] = wzrow["KADGEMEENT"].ToString().Trim();
					dr["KADAFDLNG"] = wzrow["KADAFDLNG"].ToString().Trim();
					dr["SECTION"] = wzrow["SECTION"].ToString().Trim();
					dr["PERCEELNR"] = wzrow["PERCEELNR"].ToString().Trim();
					dr["PERCEELID"] = wzrow["PERCEELID"].ToString().Trim();
					dr[StringLookup.bgu(110)] = wzrow[StringLookup.bgu(110)].ToString().Trim();
					dr[StringLookup.bgu(163)] = wzrow[StringLookup.bgu(163)].ToString().Trim();
					dr[StringLookup.bgu(176)] = wzrow[StringLookup.bgu(176)].ToString().Trim();
					dr[StringLookup.bgu(169)] = wzrow[StringLookup.bgu(169)].ToString().Trim();
					dr[StringLookup.bgu(95)] = wzrow[StringLookup.bgu(95)].ToString().Trim();
					dr[StringLookup.bgu(133)] = wzrow[StringLookup.bgu(133)].ToString().Trim();
					dr[StringLookup.bgu(73)] = wzrow[StringLookup.bgu(73)].ToString().Trim();
					dr[StringLookup.bgu(153)] = wzrow[StringLookup.bgu(153)].ToString().Trim();
					dr[StringLookup.bgu(10430)] = wzrow[StringLookup.bgu(10430)].ToString().Trim();
					dr[StringLookup.bgu(10419)] = wzrow[StringLookup.bgu(10419)].ToString().Trim();
					dr[StringLookup.bgu(8122)] = wzrow[StringLookup.bgu(8122)].ToString().Trim();

					// These columns are copied from source columns with other names. The same
					// source values are used below as keys into the separate lookup views.
					dr[StringLookup.bgu(27372)] = wzrow[StringLookup.bgu(4518)].ToString().Trim();
					dr[StringLookup.bgu(27385)] = wzrow[StringLookup.bgu(6354)].ToString().Trim();
					dr[StringLookup.bgu(27270)] = wzrow[StringLookup.bgu(4543)].ToString().Trim();
					dr[StringLookup.bgu(27283)] = wzrow[StringLookup.bgu(4528)].ToString().Trim();
					dr[StringLookup.bgu(27320)] = wzrow[StringLookup.bgu(4425)].ToString().Trim();
					dr[StringLookup.bgu(27441)] = wzrow[StringLookup.bgu(4525)].ToString().Trim();
					dr[StringLookup.bgu(27335)] = wzrow[StringLookup.bgu(6379)].ToString().Trim();

					// Lookup columns start empty and are overwritten only when a matching row is
					// found below.
					dr[StringLookup.bgu(27371)] = "";
					dr[StringLookup.bgu(27376)] = "";
					dr[StringLookup.bgu(27293)] = "";
					dr["AFSEXP_PSA"] = "";
					dr["AFSEXP_CVP"] = "";
					dr[StringLookup.bgu(27336)] = "";
					dr[StringLookup.bgu(27358)] = "";

					// Each lookup runs only if its view was built and the key is not blank. It
					// copies "afsluiting" from one matching row. For example, a blank bgu(4525)
					// value leaves bgu(27336) as "".
					if (bslPn && wzrow[StringLookup.bgu(4525)].ToString().Trim() != "")
					{
						int nwz = pnvw.Find(wzrow[StringLookup.bgu(4525)].ToString());
						if (nwz > -1)
						{
							dr[StringLookup.bgu(27336)] = pnvw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslScht && wzrow[StringLookup.bgu(6379)].ToString().Trim() != "")
					{
						int nwz = sctvw.Find(wzrow[StringLookup.bgu(6379)].ToString());
						if (nwz > -1)
						{
							dr[StringLookup.bgu(27358)] = sctvw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslTlo && wzrow[StringLookup.bgu(4518)].ToString().Trim() != "")
					{
						int nwz = tlovw.Find(wzrow[StringLookup.bgu(4518)].ToString());
						if (nwz > -1)
						{
							dr[StringLookup.bgu(27371)] = tlovw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslTw && wzrow[StringLookup.bgu(6354)].ToString().Trim() != "")
					{
						int nwz = thwvw.Find(wzrow[StringLookup.bgu(6354)].ToString());
						if (nwz > -1)
						{
							dr[StringLookup.bgu(27376)] = thwvw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslWms && wzrow[StringLookup.bgu(4543)].ToString().Trim() != "")
					{
						int nwz = wmsvw.Find(wzrow[StringLookup.bgu(4543)].ToString());
						if (nwz > -1)
						{
							dr[StringLookup.bgu(27293)] = wmsvw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslpsa && wzrow[StringLookup.bgu(4528)].ToString().Trim() != "")
					{
						int nwz = psavw.Find(wzrow[StringLookup.bgu(4528)].ToString());
						if (nwz > -1)
						{
							dr["AFSEXP_PSA"] = psavw[nwz]["afsluiting"].ToString().Trim();
						}
					}

					if (bslcvpafw && wzrow[StringLookup.bgu(4425)].ToString().Trim() != "")
					{
						int nwz = cvpafwvw.Find(wzrow[StringLookup.bgu(4425)].ToString());
						if (nwz > -1)
						{
							dr["AFSEXP_CVP"] = cvpafwvw[nwz]["afsluiting"].ToString().Trim();
						}
					}


					// The sub-item only shows an image when its flag is set, so the image being
					// there becomes "Ja" and its absence "Nee".
					if (((BetterListViewSubItem)mainList.Items[i].SubItems[ColumnFlagA.Index]).Image != null)
					{
						dr["PAND_id"] = "Ja";
					}
					else
					{
						dr["PAND_id"] = "Nee";
					}

					if (((BetterListViewSubItem)mainList.Items[i].SubItems[ColumnFlagB.Index]).Image != null)
					{
						dr["VERBLVERBR_id"] = "Ja";
					}
					else
					{
						dr["VERBLVERBR_id"] = "Nee";
					}

					dr["Afsluiting"] = mainList.Items[i].SubItems[ColumnMatch.Index].Text;

					#endregion WOZ
				}

				// Commits the row's pending edits before the next row is added.
				dr.EndEdit();
			}
			kad.Dispose();
			// A second table with a single row holds the filter and DefaultNote. It is Tables[1]
			// because it is added right after the main table.
			myRes.Tables.Add("Metablad");
			myRes.Tables["Metablad"].Columns.Add("sGemCode");
			myRes.Tables["Metablad"].Columns.Add("sGemNaam");
			DataRow drx = myRes.Tables[1].Rows.Add();
			drx["sGemCode"] = this.FilterValue;
			drx["sGemNaam"] = this.DefaultNote;
			drx.EndEdit();
			// A view is null here when its constructor threw above, so the null checks are
			// required.
			if (pnvw != null) pnvw.Dispose();
			if (sctvw != null) sctvw.Dispose();
			if (tlovw != null) tlovw.Dispose();
			if (thwvw != null) thwvw.Dispose();
			if (wmsvw != null) wmsvw.Dispose();
			if (psavw != null) psavw.Dispose();
			if (cvpafwvw != null) cvpafwvw.Dispose();
			pn.Dispose();
			sc.Dispose();
			tlo.Dispose();
			thw.Dispose();
			wms.Dispose();
			psa.Dispose();
			cvpafw.Dispose();
			// GetTempFileName creates an empty file. WriteXml then overwrites it, and DataSetName
			// becomes the XML root element.
			string filename = System.IO.Path.GetTempFileName();
			myRes.DataSetName = "bewerkobjectenTabel";
			myRes.WriteXml(filename);
			myRes.Dispose();
			LoadingPanel.Visible = false;
			// ophalen rapportKeuze
			string rptDir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			// The default report path is the Rapportage folder next to the running executable.
			string rptScreen = rptDir + "/Rapportage/all_WozList.rpt";

			// The dialog gets the default path, and its sParam result replaces rptScreen with the
			// user's choice.
			ShowReports frm = new ShowReports(rptScreen, "Rapporten", Project.sMapRep);
			frm.ShowDialog();
			rptScreen = frm.sParam;
			frm.Dispose();
			// End ophalen rapportKeuze
			System.Windows.Forms.Cursor.Current = Cursors.Default;
			// The viewer reads its data from the temp file, so the file must still exist until
			// ShowDialog returns.
			reporting rpt = new reporting();
			rpt.sTempFileName = filename;
			rpt.sReportName = rptScreen;
			
			rpt.ShowDialog();
			// A failed delete is ignored and leaves the temp file behind.
			try
			{
				System.IO.File.Delete(filename);
			}
			catch
			{
			}
			rpt.Dispose();
		}

		private void OnNameChanged(object sender, EventArgs e)
		{
			// Stores the text as typed. BuildReport escapes it when it builds each query and
			// writes it unchanged to sGemCode.
			FilterValue = nameTextBox.Text;
		}

		private void OnMenuItemClick(object sender, EventArgs e)
		{
			// The sender's Name picks the action. Items with other names do nothing.
			ToolStripDropDownItem x = (ToolStripDropDownItem)sender;
			switch (x.Name)
			{
				case "mijVerwijderen":
					BuildReport();
					break;
				case "mijToevoeg":
					ShowObjectReport();
					break;
				case "mijToevgVerwijdering":
					akk();
					break;
				case "mijVerwijderenVerwijdering":
					akn();
					break;
				case "mijToevgWzhlevrng":
					akm();
					break;
				case "mijVerwijderenWzhlevrng":
					akl();
					break;
			}
		}

		/// <summary>
		/// Turns six fields on or off. When bo is "Nee" all six are turned off. Otherwise each
		/// field is on unless objectView has a row for it whose bgu(27797) value is "Nee". A field
		/// with no row in objectView stays on.
		/// </summary>
		private void UpdateFieldStates(string bo)
		{
			string[] fields = new string[]
			{
				StringLookup.bgu(2230),
				StringLookup.bgu(5425),
				StringLookup.bgu(31786),
				StringLookup.bgu(30876),
				StringLookup.bgu(31183),
				StringLookup.bgu(31963)
			};
			if (bo == "Nee")
			{
				foreach (string field in fields)
				{
					SetFieldEnabled(false, field);
				}
				return;
			}
			foreach (string field in fields)
			{
				// Find needs objectView to be sorted on the field-name column, and returns -1 when
				// there is no row.
				int nField = objectView.Find(field);
				Boolean bEnabled = true;
				if (nField > -1 && objectView[nField][StringLookup.bgu(27797)].ToString() == "Nee")
				{
					bEnabled = false;
				}
				SetFieldEnabled(bEnabled, field);
			}
		}

		/// <summary>
		/// Sends a search for the focused mainList item to the Maps window, but only while that
		/// window is visible.
		/// </summary>
		private void SyncMap()
		{
			if (!frmMaps.Visible)
			{
				return;
			}
			if (mainList.FocusedItem == null)
			{
				return;
			}
			BetterListViewSubItem sourceItem = mainList.FocusedItem.SubItems[ColumnSource.Index];
			string sAdres = sourceItem.Text;
			// Cuts the text at the first match of each marker. When a marker is missing, IndexOf
			// gives -1, Substring throws and the text stays unchanged.
			try { sAdres = sAdres.Substring(0, sAdres.IndexOf(StringLookup.bgu(27822))); }
			catch { }
			try { sAdres = sAdres.Substring(0, sAdres.IndexOf(StringLookup.bgu(27819))); }
			catch { }
			try { sAdres = sAdres.Replace(StringLookup.bgu(27814), StringLookup.bgu(4011)); }
			catch { }
			try { sAdres = sAdres.Replace(StringLookup.bgu(27811), ""); }
			catch { }
			// The cleaned part is followed by a separator and then the full original text.
			sAdres = sAdres + StringLookup.bgu(9755) + sourceItem.Text;
			string sZoek = StringLookup.bgu(27839) + sAdres;
			// A non-empty Tag takes priority and replaces the address search with a search built
			// from the Tag.
			if (sourceItem.Tag != null && sourceItem.Tag.ToString() != "")
			{
				sZoek = StringLookup.bgu(27742) + sourceItem.Tag.ToString() + StringLookup.bgu(27746);
			}
			// Only calls _ChangeMap when the search differs from the one the window already shows,
			// so the same map is not loaded again.
			if (frmMaps.sAdres != sZoek)
			{
				frmMaps._ChangeMap(sZoek);
			}
		}

		private void OnShowMapClick(Object x, EventArgs y)
		{
			if (mainList.FocusedItem == null)
			{
				return;
			}
			if (!frmMaps.Visible)
			{
				// A new Maps window replaces the hidden one. Show must run before SyncMap, because
				// SyncMap returns early while the window is not visible.
				frmMaps = new Maps();
				frmMaps.Show();
				SyncMap();
			}
			else
			{
				frmMaps._ReShow();
			}
		}

		private void OnKeyDown(object x, KeyEventArgs y)
		{
			if (y.KeyValue == (int)Keys.Enter)
			{
				// SaveRecord is called with null sender and null arguments.
				SaveRecord(null, null);
			}
		}

		private void OnMenuOpening(object x, System.ComponentModel.CancelEventArgs y)
		{

			// Starts with all six items on. The checks below then turn items off or back on, and
			// the last rule that applies wins.
			multiSelectMenu.Enabled = deleteMenu.Enabled = editMenu.Enabled = exportMenu.Enabled = copyMenu.Enabled = selectAllMenu.Enabled = true;
			if (detailList.FocusedItem == null)
			{
				// With no focused item, delete, edit, export and copy are turned off.
				editMenu.Enabled = exportMenu.Enabled = copyMenu.Enabled = deleteMenu.Enabled = false;
			}
			try
			{
				int x1 = detailList.SelectedIndices.Count;
				if (x1 > 1)
				{
					// With more than one item selected, edit, export, copy and select-all are
					// turned on again, but delete keeps its earlier state. With no focus and three
					// selected rows, delete stays off.
					multiSelectMenu.Enabled = editMenu.Enabled = exportMenu.Enabled = copyMenu.Enabled = selectAllMenu.Enabled = true;
				}
				else if (x1 == 0)
				{
					// With nothing selected, all items except multiSelectMenu are turned off. With
					// exactly one selected, the states from the focus check are kept.
					deleteMenu.Enabled = editMenu.Enabled = exportMenu.Enabled = copyMenu.Enabled = selectAllMenu.Enabled = false;
				}
			}
			catch
			{
			}
		}
		#endregion Methoden
	}
}
