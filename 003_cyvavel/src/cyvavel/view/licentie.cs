/*
 * Shows a borderless, always-on-top dialog where the user types a license name and number and
 * checks them against license data read as XML. The OK handler loads that data from a first source
 * and falls back to other sources when the table is empty or the read fails. It then filters the
 * license table for a row matching both typed values. Exactly one match opens an ODBC connection
 * from cParms and runs statements built from that row, plus two more when the typed values differ
 * from the ones loaded into the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
namespace cyvavel.view
{
public class licentie:System.Windows.Forms.Form
{
public IbvUsr.cParameters cParms
{
get{return parameters;}
set{parameters = value;}
}
/// <summary>
/// Public result flag: btnOk_Click closes the form only when this is true at its end, which needs a
/// readable license table and exactly one matching row.
/// </summary>
public bool bContinue=false;
string licenseName;
string licenseNumber;
IbvUsr.cParameters parameters;
private System.Windows.Forms.TextBox txtLicenseName;
private System.Windows.Forms.TextBox txtLicenseNumber;
private System.Windows.Forms.Label lblName;
private System.Windows.Forms.Label lblNumber;
private System.Windows.Forms.Panel pnlButtons;
private System.Windows.Forms.Button btnOk;
private System.Windows.Forms.Button btnCancel;
private System.Windows.Forms.Panel pnlHeader;
private System.Windows.Forms.Label lblSubtitle;
private System.Windows.Forms.Label lblTitle;
private System.Windows.Forms.PictureBox picClose;
public licentie()
{
InitializeComponent();
}
public string LicenseName
{
get{return licenseName;}
set{licenseName=value;}
}
public string sNummer
{
get{return licenseNumber;}
set{licenseNumber=value;}
}
/// <summary>
/// Doubles each single quote so a value can sit inside a quoted literal in both the DataView row
/// filter and the SQL text, for example it's becomes it''s.
/// </summary>
private static string EscapeText(string value)
{
return value.Replace("'","''");
}
private void btnOk_Click(object sender,System.EventArgs e)
{
// Every read goes into this one DataSet, so a fallback read adds to what an earlier read loaded.
System.Data.DataSet ds=new System.Data.DataSet();
bContinue=true;
try
{
ds.ReadXml(StringTable.aaq(1820));
// A source that loads but has no rows in its first table triggers the startup-path fallback; a
// source that loads no table at all makes Tables[0] throw and lands in the catch below.
if(ds.Tables[0].Rows.Count==0)
{
bContinue=false;
try
{
ds.ReadXml(Application.StartupPath+StringTable.aaq(1879));
if(ds.Tables[0].Rows.Count>0)
{
bContinue=true;
}
else
MessageBox.Show(StringTable.aaq(1853),StringTable.aaq(9254));
}
catch(Exception ex)
{
MessageBox.Show(ex.Message,StringTable.aaq(9258));
}
}
}
catch(Exception ex)
{bContinue=false;
// Only an error whose message contains this string-table text gets the alternate source; any other
// error goes straight to the startup-path file.
if(ex.Message.ToString().Contains(StringTable.aaq(9272)))
{
try
{
ds.ReadXml(StringTable.aaq(1882));
bContinue=true;
}
catch
{}
}
// Reached when the alternate read was skipped or failed; errors from this read are swallowed, and
// the dialog stays open.
if(!bContinue)
{
try
{
ds.ReadXml(Application.StartupPath+StringTable.aaq(1879));
if(ds.Tables[0].Rows.Count>0)
{
bContinue=true;
}
else
MessageBox.Show(StringTable.aaq(1853),StringTable.aaq(9286));
}
catch
{}
}
}
if(bContinue)
{
// Keeps only current rows whose columns match both typed values, with table name, filter pieces
// and sort order taken from the string table.
DataView dv=new DataView(ds.Tables[StringTable.aaq(1921)],StringTable.aaq(1928)+EscapeText(txtLicenseName.Text)+StringTable.aaq(1939)+EscapeText(txtLicenseNumber.Text)+StringTable.aaq(6757),StringTable.aaq(1954),DataViewRowState.CurrentRows);
// Zero matches and duplicate matches get the same rejection message, so a license present twice in
// the data is never accepted.
if(dv.Count==1)
{
// Needs cParms set by the caller; each statement below puts one column of the matched row between
// a shared prefix and its own suffix.
OdbcConnection connection=new OdbcConnection(cParms.sConnection);
connection.Open();
string SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(2007)].ToString())+StringTable.aaq(2003);
OdbcCommand qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(2007)].ToString())+StringTable.aaq(2003);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1560)].ToString())+StringTable.aaq(1573);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1635)].ToString())+StringTable.aaq(1647);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1716)].ToString())+StringTable.aaq(1712);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1785)].ToString())+StringTable.aaq(1285);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1346)].ToString())+StringTable.aaq(1358);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1431)].ToString())+StringTable.aaq(1427);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1496)].ToString())+StringTable.aaq(1509);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1059)].ToString())+StringTable.aaq(1068);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1130)].ToString())+StringTable.aaq(1137);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
SQLQuery=StringTable.aaq(1963)+EscapeText(dv[0][StringTable.aaq(1208)].ToString())+StringTable.aaq(1223);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();	
qrQuery.Dispose();
bContinue=true;
// LicenseName and sNummer still hold the values the form was loaded with, so these two statements
// run only when the user changed either field: first a fixed statement, then one carrying the new
// number and name.
if(txtLicenseName.Text!=LicenseName||txtLicenseNumber.Text!=sNummer)
{
SQLQuery=StringTable.aaq(832);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();
SQLQuery=StringTable.aaq(862)+EscapeText(txtLicenseNumber.Text)+StringTable.aaq(4692)+EscapeText(txtLicenseName.Text)+StringTable.aaq(892);
qrQuery=new OdbcCommand(SQLQuery,connection);
qrQuery.ExecuteNonQuery();
}
connection.Close();
// Storing the accepted values lets the caller read them back after the form closes.
LicenseName=txtLicenseName.Text;
sNummer=txtLicenseNumber.Text;
}
else
{
bContinue=false;
MessageBox.Show(StringTable.aaq(785),StringTable.aaq(14998));
}
dv.Dispose();
ds.Dispose();
}
// On failure the dialog stays open so the user can correct the fields and try again.
if(!bContinue)
return;
Close();
}
private void btnCancel_Click(object sender,System.EventArgs e)
{Close();}
/// <summary>
/// Shared by both text boxes: Enter in either one runs the OK handler, and every other key is left
/// to the box.
/// </summary>
private void txtLicense_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)
{
if(e.KeyCode!=System.Windows.Forms.Keys.Return)
return;
btnOk.PerformClick();
}
/// <summary>
/// Prefills the boxes only when the caller set sNummer; LicenseName is copied along with it.
/// </summary>
private void licentie_Load(object sender,System.EventArgs e)
{
if(this.sNummer!=null)
{this.txtLicenseNumber.Text=this.sNummer;
this.txtLicenseName.Text=this.LicenseName;}
}
private System.ComponentModel.IContainer components = null;
protected override void Dispose( bool disposing )
{
if( disposing )
{if(components != null)
components.Dispose();}
base.Dispose( disposing );
}
private void InitializeComponent()
{
this.txtLicenseName = new System.Windows.Forms.TextBox();
this.txtLicenseNumber = new System.Windows.Forms.TextBox();
this.lblName = new System.Windows.Forms.Label();
this.lblNumber = new System.Windows.Forms.Label();
this.pnlButtons = new System.Windows.Forms.Panel();
this.btnOk = new System.Windows.Forms.Button();
this.btnCancel = new System.Windows.Forms.Button();
this.pnlHeader = new System.Windows.Forms.Panel();
this.lblSubtitle = new System.Windows.Forms.Label();
this.lblTitle = new System.Windows.Forms.Label();
this.picClose = new System.Windows.Forms.PictureBox();
this.pnlButtons.SuspendLayout();
this.pnlHeader.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
this.SuspendLayout();
// 
// txtLicenseName
// 
this.txtLicenseName.Location = new System.Drawing.Point(117, 70);
this.txtLicenseName.Name = StringTable.aaq(9290);
this.txtLicenseName.Size = new System.Drawing.Size(211, 22);
this.txtLicenseName.TabIndex = 0;
this.txtLicenseName.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.txtLicense_KeyDown);
// 
// txtLicenseNumber
// 
this.txtLicenseNumber.Location = new System.Drawing.Point(117, 102);
this.txtLicenseNumber.Name = StringTable.aaq(9296);
this.txtLicenseNumber.Size = new System.Drawing.Size(211, 22);
this.txtLicenseNumber.TabIndex = 1;
this.txtLicenseNumber.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.txtLicense_KeyDown);
// 
// lblName
// 
this.lblName.AutoSize = true;
this.lblName.Location = new System.Drawing.Point(21, 73);
this.lblName.Name = StringTable.aaq(15248);
this.lblName.Size = new System.Drawing.Size(36, 13);
this.lblName.TabIndex = 2;
this.lblName.Text = StringTable.aaq(9305);
// 
// lblNumber
// 
this.lblNumber.AutoSize = true;
this.lblNumber.Location = new System.Drawing.Point(21, 105);
this.lblNumber.Name = StringTable.aaq(9474);
this.lblNumber.Size = new System.Drawing.Size(88, 13);
this.lblNumber.TabIndex = 3;
this.lblNumber.Text = StringTable.aaq(9316);
// 
// pnlButtons
// 
this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.pnlButtons.BackColor = System.Drawing.Color.AliceBlue;
this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.pnlButtons.Controls.Add(this.btnOk);
this.pnlButtons.Controls.Add(this.btnCancel);
this.pnlButtons.Location = new System.Drawing.Point(0, 138);
this.pnlButtons.Name = StringTable.aaq(9581);
this.pnlButtons.Size = new System.Drawing.Size(352, 54);
this.pnlButtons.TabIndex = 17;
// 
// btnOk
// 
this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnOk.Image = global::cyvavel.Properties.Resources.OkImage;
this.btnOk.Location = new System.Drawing.Point(270, 14);
this.btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.btnOk.Name = StringTable.aaq(9646);
this.btnOk.Size = new System.Drawing.Size(31, 23);
this.btnOk.TabIndex = 4;
this.btnOk.UseVisualStyleBackColor = true;
this.btnOk.Click+=new System.EventHandler(this.btnOk_Click);
// 
// btnCancel
// 
this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnCancel.Image = global::cyvavel.Properties.Resources.CancelImage;
this.btnCancel.Location = new System.Drawing.Point(307, 14);
this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
this.btnCancel.Name = StringTable.aaq(9649);
this.btnCancel.Size = new System.Drawing.Size(31, 23);
this.btnCancel.TabIndex = 3;
this.btnCancel.UseVisualStyleBackColor = true;
this.btnCancel.Click+=new System.EventHandler(this.btnCancel_Click);
// 
// pnlHeader
// 
this.pnlHeader.BackColor = System.Drawing.Color.AliceBlue;
this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.pnlHeader.Controls.Add(this.lblSubtitle);
this.pnlHeader.Controls.Add(this.lblTitle);
this.pnlHeader.Controls.Add(this.picClose);
this.pnlHeader.Location = new System.Drawing.Point(0, 0);
this.pnlHeader.Name = StringTable.aaq(15243);
this.pnlHeader.Size = new System.Drawing.Size(352, 64);
this.pnlHeader.TabIndex = 42;
// 
// lblSubtitle
// 
this.lblSubtitle.AutoSize = true;
this.lblSubtitle.Font = new System.Drawing.Font(StringTable.aaq(15300), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblSubtitle.Location = new System.Drawing.Point(88, 21);
this.lblSubtitle.Name = StringTable.aaq(9502);
this.lblSubtitle.Size = new System.Drawing.Size(191, 21);
this.lblSubtitle.TabIndex = 41;
this.lblSubtitle.Text = StringTable.aaq(9333);
// 
// lblTitle
// 
this.lblTitle.AutoSize = true;
this.lblTitle.Font = new System.Drawing.Font(StringTable.aaq(15300), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.lblTitle.Location = new System.Drawing.Point(18, 8);
this.lblTitle.Name = StringTable.aaq(9517);
this.lblTitle.Size = new System.Drawing.Size(76, 40);
this.lblTitle.TabIndex = 40;
this.lblTitle.Text = StringTable.aaq(9359);
// 
// picClose
// 
this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.picClose.BackColor = System.Drawing.Color.White;
this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
this.picClose.ErrorImage = null;
this.picClose.Image = global::cyvavel.Properties.Resources.CloseImage;
this.picClose.InitialImage = null;
this.picClose.Location = new System.Drawing.Point(328, 3);
this.picClose.Name = StringTable.aaq(9365);
this.picClose.Size = new System.Drawing.Size(14, 14);
this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.picClose.TabIndex = 38;
this.picClose.TabStop = false;
this.picClose.Click+=new System.EventHandler(this.btnCancel_Click);
// 
// licentie
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.White;
this.ClientSize = new System.Drawing.Size(352, 192);
this.Controls.Add(this.pnlHeader);
this.Controls.Add(this.pnlButtons);
this.Controls.Add(this.lblNumber);
this.Controls.Add(this.lblName);
this.Controls.Add(this.txtLicenseNumber);
this.Controls.Add(this.txtLicenseName);
this.Font = new System.Drawing.Font(StringTable.aaq(15300), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Name = StringTable.aaq(1921);
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = StringTable.aaq(9375);
this.TopMost = true;
this.Load+=new System.EventHandler(this.licentie_Load);
this.pnlButtons.ResumeLayout(false);
this.pnlHeader.ResumeLayout(false);
this.pnlHeader.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();
}
}

} // End of namespace
