/*
 * Lets the user pick a customer from two linked drop-down lists, one of codes and one of names,
 * and runs a save of customer data through a ProjectDatabase. On load it builds that service from
 * the caller's QueryLibrary and cParms and subscribes to its progress and message callbacks. It
 * fills both lists from one query in the same order and preselects the entry whose code equals
 * cParms.sKlantCode. Choosing in either list moves the other to the same index. The callbacks
 * drive two progress bars and pump the message loop, and OK disables both buttons while the save
 * runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data;
namespace cyvavel.view
{
public class objecten_copy:System.Windows.Forms.Form
{
//<ControlDeclarations>
    private System.Windows.Forms.Label lblCustomer;
    private System.Windows.Forms.TextBox txtCode;
    private System.Windows.Forms.Panel pnlButtons;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.ProgressBar prgProgress;
    private System.Windows.Forms.Label lblProgress;
    private System.Windows.Forms.ProgressBar prgMessage;
    private System.Windows.Forms.ComboBox cboCustomerName;
    private System.Windows.Forms.ComboBox cboCustomerCode;
    private System.Windows.Forms.Label lblCode;
//</ControlDeclarations>
cyvavel.database.InformixQueryLibrary queryLibrary;
/// <summary>
/// Must be set before the form is shown, because Load hands it to the ProjectDatabase it creates.
/// </summary>
public cyvavel.database.InformixQueryLibrary QueryLibrary{
get{return queryLibrary;}set{queryLibrary = value;}}
/// <summary>
/// Created anew by Load; btnOk_Click calls it and relies on Load having run.
/// </summary>
internal ProjectDatabase dataService;
internal ProjectDatabase DataService{
get{return dataService;}set{dataService = value;}}
IbvUsr.cParameters parameters;
/// <summary>
/// Also needed before showing: Load passes it to the service and reads sKlantCode from it for the
/// query and for the preselection.
/// </summary>
public IbvUsr.cParameters cParms{
get{return parameters;}set{parameters = value;}}
/// <summary>
/// Parallel to CustomerNames and to both combo boxes: index x in each refers to the same query row,
/// and the index-mirroring handlers depend on that.
/// </summary>
string[] customerCodes;
private string[] CustomerCodes{
get{return customerCodes;}set{customerCodes = value;}}
string[] customerNames;
private string[] CustomerNames{
get{return customerNames;}set{customerNames = value;}}
 private System.ComponentModel.IContainer components = null;
public objecten_copy()
{
//<ControlInitialization>
    this.lblCustomer = new System.Windows.Forms.Label();
    this.txtCode = new System.Windows.Forms.TextBox();
    this.pnlButtons = new System.Windows.Forms.Panel();
    this.btnOk = new System.Windows.Forms.Button();
    this.btnCancel = new System.Windows.Forms.Button();
    this.prgProgress = new System.Windows.Forms.ProgressBar();
    this.lblProgress = new System.Windows.Forms.Label();
    this.prgMessage = new System.Windows.Forms.ProgressBar();
    this.cboCustomerName = new System.Windows.Forms.ComboBox();
    this.cboCustomerCode = new System.Windows.Forms.ComboBox();
    this.lblCode = new System.Windows.Forms.Label();
    this.pnlButtons.SuspendLayout();
    this.SuspendLayout();
    // 
    // lblCustomer
    // 
    this.lblCustomer.AutoSize = true;
    this.lblCustomer.Location = new System.Drawing.Point(15, 15);
    this.lblCustomer.Name = StringTable.aaq(15248);
    this.lblCustomer.Size = new System.Drawing.Size(70, 13);
    this.lblCustomer.TabIndex = 1;
    this.lblCustomer.Text = StringTable.aaq(9918);
    // 
    // txtCode
    // 
    this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.txtCode.Location = new System.Drawing.Point(113, 40);
    // Input stops at four characters, and the casing set just above turns typed letters to upper
    // case.
    this.txtCode.MaxLength = 4;
    this.txtCode.Name = StringTable.aaq(9400);
    this.txtCode.Size = new System.Drawing.Size(80, 22);
    this.txtCode.TabIndex = 1;
    // 
    // pnlButtons
    // 
    this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.pnlButtons.BackColor = System.Drawing.Color.AliceBlue;
    this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pnlButtons.Controls.Add(this.btnOk);
    this.pnlButtons.Controls.Add(this.btnCancel);
    this.pnlButtons.Location = new System.Drawing.Point(-1, 101);
    this.pnlButtons.Name = StringTable.aaq(9581);
    this.pnlButtons.Size = new System.Drawing.Size(416, 55);
    this.pnlButtons.TabIndex = 15;
    // 
    // btnOk
    // 
    this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.btnOk.Image = ((System.Drawing.Image) (cyvavel.Properties.Resources.OkImage));
    this.btnOk.Location = new System.Drawing.Point(323, 12);
    this.btnOk.Name = StringTable.aaq(9646);
    this.btnOk.Size = new System.Drawing.Size(31, 23);
    this.btnOk.TabIndex = 0;
    this.btnOk.UseVisualStyleBackColor = true;
    this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
    // 
    // btnCancel
    // 
    this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.btnCancel.Image = ((System.Drawing.Image) (cyvavel.Properties.Resources.CancelImage));
    this.btnCancel.Location = new System.Drawing.Point(360, 12);
    this.btnCancel.Name = StringTable.aaq(9649);
    this.btnCancel.Size = new System.Drawing.Size(31, 23);
    this.btnCancel.TabIndex = 1;
    this.btnCancel.UseVisualStyleBackColor = true;
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    // 
    // prgProgress
    // 
    this.prgProgress.Location = new System.Drawing.Point(12, 68);
    this.prgProgress.Name = StringTable.aaq(9220);
    this.prgProgress.Size = new System.Drawing.Size(388, 10);
    this.prgProgress.TabIndex = 19;
    // Both bars start hidden; the callbacks set their values whether or not they are shown.
    this.prgProgress.Visible = false;
    // 
    // lblProgress
    // 
    this.lblProgress.AutoSize = true;
    this.lblProgress.Location = new System.Drawing.Point(352, 43);
    this.lblProgress.Name = StringTable.aaq(9712);
    this.lblProgress.Size = new System.Drawing.Size(48, 13);
    this.lblProgress.TabIndex = 20;
    this.lblProgress.Text = StringTable.aaq(9712);
    // 
    // prgMessage
    // 
    this.prgMessage.Location = new System.Drawing.Point(12, 84);
    this.prgMessage.Name = StringTable.aaq(9410);
    this.prgMessage.Size = new System.Drawing.Size(388, 10);
    this.prgMessage.TabIndex = 21;
    this.prgMessage.Visible = false;
    // 
    // cboCustomerName
    // 
    this.cboCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    // The DropDownList style set above allows only listed entries, so a selected index is either
    // -1 or a valid position in the parallel arrays.
    this.cboCustomerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.cboCustomerName.FormattingEnabled = true;
    this.cboCustomerName.Location = new System.Drawing.Point(199, 12);
    this.cboCustomerName.Name = StringTable.aaq(9416);
    this.cboCustomerName.Size = new System.Drawing.Size(201, 21);
    this.cboCustomerName.TabIndex = 22;
    this.cboCustomerName.SelectedIndexChanged += new System.EventHandler(this.cboCustomerName_SelectedIndexChanged);
    // 
    // cboCustomerCode
    // 
    this.cboCustomerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cboCustomerCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.cboCustomerCode.FormattingEnabled = true;
    this.cboCustomerCode.Location = new System.Drawing.Point(113, 12);
    this.cboCustomerCode.Name = StringTable.aaq(9425);
    this.cboCustomerCode.Size = new System.Drawing.Size(80, 21);
    this.cboCustomerCode.TabIndex = 23;
    this.cboCustomerCode.SelectedIndexChanged += new System.EventHandler(this.cboCustomerCode_SelectedIndexChanged);
    // 
    // lblCode
    // 
    this.lblCode.AutoSize = true;
    this.lblCode.Location = new System.Drawing.Point(15, 43);
    this.lblCode.Name = StringTable.aaq(9474);
    this.lblCode.Size = new System.Drawing.Size(74, 13);
    this.lblCode.TabIndex = 24;
    this.lblCode.Text = StringTable.aaq(9438);
    // 
    // objecten_copy
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.White;
    this.ClientSize = new System.Drawing.Size(413, 155);
    this.Controls.Add(this.lblCode);
    this.Controls.Add(this.cboCustomerCode);
    this.Controls.Add(this.cboCustomerName);
    this.Controls.Add(this.prgMessage);
    this.Controls.Add(this.lblProgress);
    this.Controls.Add(this.prgProgress);
    this.Controls.Add(this.pnlButtons);
    this.Controls.Add(this.txtCode);
    this.Controls.Add(this.lblCustomer);
    this.Font = new System.Drawing.Font(StringTable.aaq(15300), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
    this.Name = StringTable.aaq(9442);
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = StringTable.aaq(9456);
    this.Load += new System.EventHandler(this.objecten_copy_Load);
    this.pnlButtons.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
//</ControlInitialization>
}
//<ControlEvents>
private void btnCancel_Click(object sender,System.EventArgs e)
{
Close();
}
private void objecten_copy_Load(object sender,System.EventArgs e)
{
// A fresh service on each load means the callbacks below are attached to it once.
DataService=new ProjectDatabase();
int z=0;
// The body runs exactly once, since it ends with an unconditional break.
while(true)
{
DataService.Database=this.QueryLibrary;
DataService.Parameters=this.cParms;
DataService.Progress+=new ProjectDatabase.ProgressCallback(this.DataService_Progress);
DataService.Message+=new ProjectDatabase.MessageCallback(this.DataService_Message);
// Clears the designer placeholder text before any progress arrives.
this.lblProgress.Text="";
// A null result leaves the arrays unset, both lists empty and z at 0.
DataTable dt=DataService.QueryRecords(cParms.sKlantCode,true);
if(dt!=null)
{
// Both arrays are sized to the row count, so each row fills one slot in each, in the order the
// query returned.
CustomerNames=new string[dt.Rows.Count];
CustomerCodes=new string[dt.Rows.Count];
int x=0;
foreach (DataRow dr in dt.Rows)
{
// Values are trimmed, so padded text such as "AB  " is stored and listed as "AB"; the comparison
// below needs sKlantCode to equal that trimmed form.
CustomerCodes[x]=dr[StringTable.aaq(8016)].ToString().Trim();
CustomerNames[x]=dr[StringTable.aaq(8031)].ToString().Trim();
this.cboCustomerCode.Items.Add(this.CustomerCodes[x]);
this.cboCustomerName.Items.Add(this.CustomerNames[x]);
// z ends at the last row whose code matches; with no match it stays 0 and the first customer is
// preselected.
if(cParms.sKlantCode==CustomerCodes[x])z=x;
x++;
}
dt.Dispose();
this.txtCode.Focus();
}
break;
}
// With no customers in the lists nothing is selected. Setting the name box also raises its change
// event, which sets the code box to the same index. A repeat assignment of an unchanged index
// raises no event, so the two boxes do not keep triggering each other.
if(this.cboCustomerCode.Items.Count>0)
this.cboCustomerCode.SelectedIndex=cboCustomerName.SelectedIndex=z;
}
private void btnOk_Click(object sender,System.EventArgs e)
{
// The progress handlers call DoEvents, so clicks are processed during the save; disabling both
// buttons keeps OK and Cancel from running again until SaveCustomerData returns.
this.btnOk.Enabled=false;
this.btnCancel.Enabled=false;
try
{
// An exception from the save leaves this handler, but the finally block re-enables the buttons
// first.
this.DataService.SaveCustomerData(StringTable.aaq(9392),StringTable.aaq(9404),StringTable.aaq(9392),StringTable.aaq(9406));
}
finally
{
this.btnOk.Enabled=true;
this.btnCancel.Enabled=true;
}
}

/// <summary>
/// Callback from the service: sVoortgang is shown as text, lMax becomes the bar maximum and lUpdg
/// its value; for example lMax 200 and lUpdg 50 fill a quarter of the bar.
/// </summary>
private void DataService_Progress(string sVoortgang,int lMax,int lUpdg)
{
while(true)
{
// When the total changes the value is zeroed, the new maximum set and the new value applied; an
// lUpdg above lMax makes the Value assignment throw, and nothing here catches it.
if(prgProgress.Maximum!=lMax)
{
this.prgProgress.Value=0;
prgProgress.Maximum=lMax;
prgProgress.Value=lUpdg;
this.lblProgress.Text=sVoortgang;
// Update repaints the label at once instead of waiting for the next paint message.
lblProgress.Update();
}
else
{
prgProgress.Value=lUpdg;
this.lblProgress.Text=sVoortgang;
lblProgress.Update();
}
break;
}
// DoEvents processes pending window messages so the form repaints and responds while the service
// keeps calling back.
System.Windows.Forms.Application.DoEvents();
}
/// <summary>
/// Same scheme as DataService_Progress but for the second bar and without text; an out-of-range
/// value is caught by the empty catch and never reaches the service.
/// </summary>
private void DataService_Message(string sVoortgang,int lMax,int lUpdg)
{
try
{
while(true)
{
if(prgMessage.Maximum!=lMax)
{
prgMessage.Value=0;
prgMessage.Maximum=lMax;
}
prgMessage.Value=lUpdg;
break;
}
}
catch{}
System.Windows.Forms.Application.DoEvents();
}
/// <summary>
/// Moving the code list moves the name list to the same row, which relies on both lists holding the
/// parallel arrays in the same order.
/// </summary>
private void cboCustomerCode_SelectedIndexChanged(object sender,System.EventArgs e)
{
this.cboCustomerName.SelectedIndex=cboCustomerCode.SelectedIndex;
}
/// <summary>
/// Mirror of the handler above, so choosing by name selects the matching code.
/// </summary>
private void cboCustomerName_SelectedIndexChanged(object sender,System.EventArgs e)
{
this.cboCustomerCode.SelectedIndex=cboCustomerName.SelectedIndex;
}
//</ControlEvents>
protected override void Dispose( bool disposing )
{if(disposing)
{if(components != null)
components.Dispose();}base.Dispose( disposing );}}}
