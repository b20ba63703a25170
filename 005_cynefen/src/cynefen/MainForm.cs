/*
 * Declares the state held by the main window: six public properties that expose private fields,
 * two user32 imports, an event whose add and remove are lock-free, and the long list of control
 * fields the window is built from. Each property simply returns or overwrites its backing field,
 * with no checks and no notice to other code, so any caller can swap a shared object, null
 * included, at any time. The event accessors use a compare-exchange retry loop so that subscribers
 * added or removed from different threads at the same moment are not lost. No field here has an
 * initializer, so each starts at its default (null, false or 0) until something assigns it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Dotnetrix.Controls;
using CustomControls;
using IbvUsr;


namespace cynefen
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Starts false, as no initializer is given.
    /// </summary>
    bool isInitialized;

      /// <summary>
      /// Pass-through to mapsForm: the getter returns the stored reference and the setter replaces
      /// it without a null check, so reads after a set see the new form.
      /// </summary>
      public Maps frmMaps
      {
          get { return this.mapsForm; }
          set { mapsForm = value; }
      }
      /// <summary>
      /// Pass-through to sqlCommands; assigning here changes the command set that every reader of
      /// this property or the field sees from then on.
      /// </summary>
      public commands.sqlcommands CommandSet
      {
          get { return this.sqlCommands; }
          set { sqlCommands = value; }
      }
      /// <summary>
      /// Pass-through to parameters, with no validation on set.
      /// </summary>
      public IbvUsr.cParameters cParms
      {
          get { return this.parameters; }
          set { parameters = value; }
      }
      /// <summary>
      /// Pass-through to project; null is accepted and returned as is.
      /// </summary>
      public IbvUsr.cProject Project
      {
          get { return this.project; }
          set { project = value; }
      }
      /// <summary>
      /// Pass-through to currentUser; a set replaces the object that later reads of CurUser return.
      /// </summary>
      public IbvUsr.User CurUser
      {
          get { return this.currentUser; }
          set { currentUser = value; }
      }
      /// <summary>
      /// Pass-through to filterSet, with the same unchecked get and set as the other properties.
      /// </summary>
      public IbvUsr.cFilterNaam cFilters
      {
          get { return this.filterSet; }
          set { filterSet = value; }
      }
      /// <summary>
      /// Win32 call that returns the handle of the window that currently has the clipboard open, or
      /// IntPtr.Zero when no window has it open.
      /// </summary>
      [DllImport("user32.dll")]
      static extern IntPtr GetOpenClipboardWindow();

      /// <summary>
      /// Win32 call that copies a window's title into text, writing at most count minus one
      /// characters plus a terminator, and returns the number of characters copied, or 0 on failure
      /// or an empty title; text needs a capacity of at least count.
      /// </summary>
      [DllImport("user32.dll")]
      static extern int GetWindowText(int hWnd, StringBuilder text, int count);

      /// <summary>
      /// Public and writable by any caller; starts at 0.
      /// </summary>
      public short iWijzigObject;
      private ComponentOwl.BetterListView.BetterListViewSearchMode searchMode;
      /// <summary>
      /// Null until assigned, so code that reads it must handle the unset case.
      /// </summary>
      private int[] columnOrder;
      /// <summary>
      /// Null until assigned, like columnOrder.
      /// </summary>
      private int[] columnWidths;
      /// <summary>
      /// Custom accessors keep selectionChangedHandler consistent when handlers are added or
      /// removed from several threads without taking a lock.
      /// </summary>
      public event Send_SelectieChanged _Send_SelectieChanged
      {
          add
          {
              // Takes a snapshot of the current invocation list to build the new one from.
              Send_SelectieChanged send_SelectieChanged = selectionChangedHandler;
              Send_SelectieChanged send_SelectieChanged2;
              do
              {
                  send_SelectieChanged2 = send_SelectieChanged;
                  // CompareExchange stores the combined delegate only if the field still holds the
                  // snapshot and returns whatever it found there. Example: this thread snapshots
                  // list [A] and builds [A, C], but another thread has meanwhile stored [A, B];
                  // the exchange fails and returns [A, B], which differs from the snapshot, so the
                  // loop repeats and stores [A, B, C] instead of dropping B.
                  send_SelectieChanged = System.Threading.Interlocked.CompareExchange<Send_SelectieChanged>(ref selectionChangedHandler, (Send_SelectieChanged)System.Delegate.Combine(send_SelectieChanged2, value), send_SelectieChanged);
              }
              while ((object)send_SelectieChanged != (object)send_SelectieChanged2);
          }
          remove
          {
              // Snapshot for the remove loop, which follows the same retry pattern as add.
              Send_SelectieChanged send_SelectieChanged = selectionChangedHandler;
              Send_SelectieChanged send_SelectieChanged2;
              do
              {
                  send_SelectieChanged2 = send_SelectieChanged;
                  // Delegate.Remove takes out the last occurrence of value's invocation list; if
                  // value was never subscribed it returns the snapshot unchanged, so the exchange
                  // succeeds and nothing changes, and removing the only handler leaves the field
                  // null.
                  send_SelectieChanged = System.Threading.Interlocked.CompareExchange<Send_SelectieChanged>(ref selectionChangedHandler, (Send_SelectieChanged)System.Delegate.Remove(send_SelectieChanged2, value), send_SelectieChanged);
              }
              while ((object)send_SelectieChanged != (object)send_SelectieChanged2);
          }
      }
      private ListViewColumnSorter columnSorter;
      private ListViewColumnSorter columnSorter2;
      private ListViewColumnSorter columnSorter3;
      /// <summary>
      /// Starts false.
      /// </summary>
      private bool isDirty;
      /// <summary>
      /// Starts false.
      /// </summary>
      private bool isBusy;
      /// <summary>
      /// Null until assigned; code that reads it must allow for that.
      /// </summary>
      private string[] selectedKeys;
      /// <summary>
      /// Backing store for the _Send_SelectieChanged event; it is null while no handler is
      /// subscribed, so any code that raises the event must check for null first.
      /// </summary>
      private Send_SelectieChanged selectionChangedHandler;
      /// <summary>
      /// Delegate field with no accessor here; null until assigned.
      /// </summary>
      private Show_Contracten showContractenHandler;
      private System.Data.DataTable contractTable;
      /// <summary>
      /// Delegate field with no accessor here; null until assigned.
      /// </summary>
      private _cynefenLoaded loadedHandler;
      /// <summary>
      /// Backing field for frmMaps; the property and the field always hold the same reference.
      /// </summary>
      private Maps mapsForm;
      /// <summary>
      /// Backing field for CommandSet.
      /// </summary>
      private commands.sqlcommands sqlCommands;
      /// <summary>
      /// Backing field for cParms.
      /// </summary>
      private IbvUsr.cParameters parameters;
      private IbvUsr.cProject project;
      private IbvUsr.User currentUser;
      /// <summary>
      /// Backing field for cFilters.
      /// </summary>
      private IbvUsr.cFilterNaam filterSet;
      private FilterState viewFilter;
      private commands.sqlcommands.clIndexering indexingCommand;
      private classes.MultiYearExport printSettings;
      /// <summary>
      /// Container that owns the non-visual components on the form, such as image lists, tool tips
      /// and context menus, so they can be disposed together with it.
      /// </summary>
      private IContainer components;
      /// <summary>
      /// Labels and group boxes declared as fields so that code can change their text or visibility
      /// at run time.
      /// </summary>
      private Label infoLabel01;
      private Label infoLabel02;
      private Label filterLabel5;
      private Label filterLabel4;
      private Label filterLabel3;
      private Label filterLabel2;
      private Label filterLabel1;
      private Label infoLabel08;
      private Label infoLabel09;
      private Label infoLabel10;
      private Label infoLabel11;
      private Label infoLabel12;
      private Label infoLabel13;
      private Label infoLabel14;
      private Label infoLabel15;
      private Label infoLabel16;
      private Label infoLabel17;
      private Label infoLabel18;
      private Label infoLabel19;
      private Label infoLabel20;
      private Label infoLabel21;
      private GroupBox group01;
      private GroupBox detailGroupBox;
      private Label infoLabel22;
      private Label infoLabel23;
      private Label infoLabel24;
      private Label infoLabel25;
      private Label infoLabel26;
      private Label infoLabel27;
      private Label infoLabel28;
      private Label infoLabel29;
      private Label infoLabel30;
      private Label infoLabel31;
      /// <summary>
      /// Text box whose value is read as user input; its Text is an empty string rather than null
      /// when nothing has been typed.
      /// </summary>
      private TextBox searchTextBox;
      private Label infoLabel32;
      private GroupBox group03;
      private Label infoLabel33;
      private Label infoLabel34;
      private Label infoLabel35;
      private Button actionButton01;
      private Button actionButton02;
      /// <summary>
      /// Context menus and their items; a ToolStripMenuItem runs its Click handlers only while it
      /// is enabled.
      /// </summary>
      private ContextMenuStrip contextMenu01;
      private ToolStripMenuItem menuItem001;
      private ContextMenuStrip contextMenu02;
      private GroupBox group04;
      /// <summary>
      /// Image list whose images other controls can refer to by index or key.
      /// </summary>
      private ImageList imageList01;
      private PictureBox picture01;
      private PictureBox picture02;
      private ContextMenuStrip contextMenu03;
      private ToolStripMenuItem menuItem002;
      private PictureBox picture03;
      private CheckBox checkBox01;
      private CheckBox autoRefreshCheckBox;
      private ToolStripMenuItem menuItem003;
      /// <summary>
      /// Dialogs return a DialogResult from ShowDialog; the chosen path or colour is only
      /// meaningful when that result is OK.
      /// </summary>
      private SaveFileDialog saveFileDialog;
      private Label countLabel1;
      private Label countLabel2;
      private Label countLabel3;
      private Label countLabel4;
      private ToolStripMenuItem menuItem004;
      private ColorDialog colorDialog;
      private OpenFileDialog openFileDialog;
      /// <summary>
      /// Status strip labels; their Text can be set at any time, but a change made from a non-UI
      /// thread must be marshalled to the UI thread.
      /// </summary>
      private StatusStrip statusStrip;
      private ToolStripStatusLabel serverStatus;
      private ToolStripStatusLabel statusLabel02;
      private ToolStripStatusLabel clientStatus;
      private ToolStripMenuItem menuItem005;
      private TextBox textBox01;
      private Label infoLabel40;
      private Label infoLabel41;
      private TextBox textBox02;
      private ComboBox comboBox01;
      private ComboBox comboBox02;
      private ComboBox comboBox03;
      private ContextMenuStrip contextMenu04;
      private ToolStripMenuItem menuItem006;
      private ToolStripStatusLabel matchStatus;
      private ToolStripMenuItem menuItem007;
      private ToolStripMenuItem menuItem008;
      private ToolStripMenuItem menuItem009;
      private ToolStripMenuItem menuItem010;
      /// <summary>
      /// Progress bar control from the CustomControls namespace.
      /// </summary>
      private TheBestProgressBarEver progressBar;
      private ToolStripStatusLabel statusLabel05;
      private GroupBox bottomGroupBox;
      /// <summary>
      /// Standard WinForms list view with its column headers declared beside it.
      /// </summary>
      private ListView listView01;
      private ColumnHeader columnHeader001;
      private Label infoLabel42;
      private Label infoLabel43;
      private Label infoLabel44;
      private Label infoLabel45;
      private Label infoLabel46;
      private ColumnHeader columnHeader002;
      private ColumnHeader columnHeader003;
      private Label infoLabel47;
      private ContextMenuStrip contextMenu05;
      private ToolStripMenuItem menuItem011;
      private ToolStripMenuItem menuItem012;
      private ToolStripMenuItem menuItem013;
      private ToolStripSeparator separator01;
      private ToolStripMenuItem menuItem014;
      private ToolStripMenuItem menuItem015;
      private ToolStripSeparator separator02;
      private ToolStripMenuItem menuItem016;
      private ToolStripSeparator separator03;
      private Label infoLabel48;
      private ToolTip toolTip;
      private ToolStripMenuItem menuItem017;
      private ToolStripSeparator separator04;
      private ToolStripSeparator separator05;
      private ToolStripSeparator separator06;
      private ToolStripMenuItem menuItem018;
      private ToolStripMenuItem menuItem019;
      private ContextMenuStrip contextMenu06;
      private ToolStripMenuItem menuItem020;
      private PictureBox picture04;
      private GroupBox group06;
      private Label infoLabel49;
      private Label infoLabel50;
      private Label infoLabel51;
      private Label infoLabel52;
      private Label infoLabel53;
      private Label infoLabel54;
      private Label infoLabel55;
      private Label infoLabel56;
      private Label infoLabel57;
      private Label infoLabel58;
      private Label infoLabel59;
      private Label infoLabel60;
      private Label infoLabel61;
      private Label infoLabel62;
      private Label infoLabel63;
      private Label infoLabel64;
      private ImageList imageList02;
      private ToolStripSeparator separator07;
      private ToolStripMenuItem menuItem021;
      private ToolStripSeparator separator08;
      private ToolStripMenuItem menuItem022;
      private ToolStripMenuItem menuItem023;
      private ToolStripMenuItem menuItem024;
      private ToolStripMenuItem menuItem025;
      private Label infoLabel65;
      private Label conceptTextLabel;
      private ToolStripMenuItem menuItem026;
      private ToolStripMenuItem menuItem027;
      private ToolStripSeparator separator09;
      /// <summary>
      /// Tab control from the Dotnetrix.Controls namespace; the TabPageEX fields below are its
      /// pages.
      /// </summary>
      private Dotnetrix.Controls.TabControlEX tabControl;
      private Dotnetrix.Controls.TabPageEX tabPage01;
      /// <summary>
      /// List view from the OAKControls namespace, with the column headers that follow it.
      /// </summary>
      private OAKControls.OAKListView listView;
      private ColumnHeader columnHeader004;
      private ColumnHeader columnHeader005;
      private ColumnHeader columnHeader006;
      private ColumnHeader columnHeader007;
      private ColumnHeader columnHeader008;
      private ColumnHeader columnHeader009;
      private ColumnHeader columnHeader010;
      private ColumnHeader columnHeader011;
      private ColumnHeader columnHeader012;
      private ColumnHeader columnHeader013;
      private ColumnHeader columnHeader014;
      private ColumnHeader columnHeader015;
      private ColumnHeader columnHeader016;
      private ColumnHeader columnHeader017;
      private Dotnetrix.Controls.TabPageEX mainTabPage;
      /// <summary>
      /// Split container; its two panels resize against each other when the splitter is moved.
      /// </summary>
      private SplitContainer splitContainer;
      /// <summary>
      /// Second OAK list view, with its own set of column headers.
      /// </summary>
      private OAKControls.OAKListView detailListView;
      private ColumnHeader columnHeader018;
      private ColumnHeader columnHeader019;
      private ColumnHeader columnHeader020;
      private ColumnHeader columnHeader021;
      private ColumnHeader columnHeader022;
      private ColumnHeader columnHeader023;
      private ColumnHeader columnHeader024;
      private ColumnHeader columnHeader025;
      private ColumnHeader columnHeader026;
      private ColumnHeader columnHeader027;
      private ColumnHeader columnHeader028;
      private ColumnHeader columnHeader029;
      /// <summary>
      /// Third OAK list view, with the largest set of column headers on the form.
      /// </summary>
      private OAKControls.OAKListView oakListView03;
      private ColumnHeader columnHeader030;
      private ColumnHeader columnHeader031;
      private ColumnHeader columnHeader032;
      private ColumnHeader columnHeader033;
      private ColumnHeader columnHeader034;
      private ColumnHeader columnHeader035;
      private ColumnHeader columnHeader036;
      private ColumnHeader columnHeader037;
      private ColumnHeader columnHeader038;
      private ColumnHeader columnHeader039;
      private ColumnHeader columnHeader040;
      private ColumnHeader columnHeader041;
      private ColumnHeader columnHeader042;
      private ColumnHeader columnHeader043;
      private ColumnHeader columnHeader044;
      private ColumnHeader columnHeader045;
      private ColumnHeader columnHeader046;
      private ColumnHeader columnHeader047;
      private ColumnHeader columnHeader048;
      private ColumnHeader columnHeader049;
      private ColumnHeader columnHeader050;
      private ColumnHeader columnHeader051;
      private ColumnHeader columnHeader052;
      private ColumnHeader columnHeader053;
      private ColumnHeader columnHeader054;
      private ColumnHeader columnHeader055;
      private ColumnHeader columnHeader056;
      private Dotnetrix.Controls.TabPageEX tabPage03;
      private Label infoLabel67;
      private GroupBox group07;
      private Label infoLabel68;
      private Label infoLabel69;
      private Label infoLabel70;
      private Label infoLabel71;
      private Label infoLabel72;
      private Label infoLabel73;
      private Label infoLabel74;
      private Label infoLabel75;
      private Label infoLabel76;
      /// <summary>
      /// Second standard list view, with its own column headers.
      /// </summary>
      private ListView listView02;
      private ColumnHeader columnHeader057;
      private ColumnHeader columnHeader058;
      private ColumnHeader columnHeader059;
      private ColumnHeader columnHeader060;
      private ColumnHeader columnHeader061;
      private ColumnHeader columnHeader062;
      private ColumnHeader columnHeader063;
      private ColumnHeader columnHeader064;
      private ColumnHeader columnHeader065;
      private ColumnHeader columnHeader066;
      private PictureBox picture05;
      private ToolStripMenuItem menuItem028;
      private ToolStripSeparator separator10;
      private ToolStripSeparator separator11;
      private ToolStripMenuItem menuItem029;
      private ToolStripMenuItem menuItem030;
      private ToolStripMenuItem menuItem031;
      private ToolStripMenuItem menuItem032;
      private ToolStripMenuItem menuItem033;
      private ToolStripMenuItem menuItem034;
      private Label infoLabel77;
      private ToolStripMenuItem menuItem035;
      private ToolStripStatusLabel statusLabel06;
      private ToolStripMenuItem menuItem036;
      private Label infoLabel78;
      private Label infoLabel79;
      private GroupBox group08;
      private Label infoLabel80;
      private Label infoLabel81;
      private ToolStripMenuItem menuItem037;
      private ToolStripSeparator separator12;
      /// <summary>
      /// DoWork runs on a thread-pool thread, so it must not touch controls directly;
      /// ProgressChanged and RunWorkerCompleted are raised on the thread that started the worker,
      /// which is the UI thread when it is started from the form.
      /// </summary>
      private BackgroundWorker backgroundWorker;
      private ToolStripMenuItem menuItem038;
      private ToolStripMenuItem menuItem039;
      private ToolStripMenuItem menuItem040;
      private ToolStripMenuItem menuItem041;
      private ToolStripMenuItem menuItem042;
      private Label infoLabel82;
      private ToolStripSeparator separator13;
      private ToolStripMenuItem menuItem043;
      private ToolStripSeparator separator14;
      private ToolStripMenuItem menuItem044;
      private ToolStripMenuItem menuItem045;
      private ToolStripMenuItem menuItem046;
      private Label infoLabel83;
      private ToolStripMenuItem menuItem047;
      private ToolStripMenuItem menuItem048;
      private ToolStripMenuItem menuItem049;
      private ToolStripMenuItem menuItem050;
      private ToolStripSeparator separator15;
      private ToolStripMenuItem menuItem051;
      private ToolStripSeparator separator16;
      /// <summary>
      /// Separator kept in a field with its own name, so code can reach it directly.
      /// </summary>
      private ToolStripSeparator menuSeparator;
      private ToolStripMenuItem menuItem052;
      private ToolStripMenuItem menuItem053;
      private ToolStripMenuItem menuItem054;
      private ToolStripSeparator separator18;
      private ToolStripMenuItem menuItem055;
      private ToolStripMenuItem menuItem056;
      private ToolStripMenuItem menuItem057;
      private ToolStripMenuItem menuItem058;
      private ToolStripMenuItem menuItem059;
      private ToolStripMenuItem menuItem060;
      private ToolStripMenuItem menuItem061;
      private ToolStripMenuItem menuItem062;
      private ToolStripMenuItem menuItem063;
      private Label infoLabel84;
      private Label infoLabel85;
      private ToolStripMenuItem menuItem064;
      private ToolStripMenuItem menuItem065;
      private ToolStripMenuItem menuItem066;
      private ToolStripMenuItem menuItem067;
      private ToolStripMenuItem menuItem068;
      private ToolStripMenuItem menuItem069;
      private ToolStripMenuItem menuItem070;
      private ToolStripMenuItem menuItem071;
      private Button actionButton03;
      private PictureBox picture06;
      private ToolStripMenuItem menuItem072;
      private ColumnHeader columnHeader067;
      private ColumnHeader columnHeader068;
      private ToolStripMenuItem menuItem073;
      private ToolStripMenuItem menuItem074;
      private ToolStripMenuItem menuItem075;
      private ToolStripMenuItem menuItem076;
      private ToolStripMenuItem menuItem077;
      private ToolStripMenuItem menuItem078;
      private ToolStripMenuItem menuItem079;
      private ToolStripMenuItem menuItem080;
      private ToolStripMenuItem menuItem081;
      private ToolStripMenuItem menuItem082;
      private ToolStripMenuItem menuItem083;
      private ToolStripMenuItem menuItem084;
      private ToolStripMenuItem menuItem085;
      private ToolStripMenuItem menuItem086;
      private ToolStripMenuItem menuItem087;
      private ToolStripMenuItem menuItem088;
      private ToolStripMenuItem menuItem089;
      private ToolStripMenuItem menuItem090;
      private ToolStripMenuItem menuItem091;
      private ToolStripMenuItem menuItem092;
      private ToolStripMenuItem menuItem093;
      private ToolStripMenuItem menuItem094;
      private ToolStripMenuItem menuItem095;
      private ToolStripMenuItem menuItem096;
      private ToolStripMenuItem menuItem097;
      private ToolStripMenuItem menuItem098;
      private ToolStripMenuItem menuItem099;
      private ToolStripMenuItem menuItem100;
      private ToolStripMenuItem menuItem101;
      private ToolStripMenuItem menuItem102;
      private ToolStripMenuItem menuItem103;
      private ToolStripSeparator separator19;
      private ToolStripMenuItem menuItem104;
      private ToolStripMenuItem menuItem105;
      private ToolStripMenuItem menuItem106;
      private ToolStripSeparator separator20;
      private ToolStripMenuItem menuItem107;
      private ToolStripMenuItem menuItem108;
      private ToolStripMenuItem menuItem109;
      private ToolStripMenuItem menuItem110;
      private ToolStripSeparator separator21;
      private ToolStripMenuItem menuItem111;
      private ToolStripSeparator separator22;
      private ToolStripMenuItem menuItem112;
      private ToolStripMenuItem menuItem113;
      private ToolStripMenuItem menuItem114;
      private ToolStripMenuItem menuItem115;
      private ToolStripMenuItem menuItem116;
      private ToolStripMenuItem menuItem117;
      private ToolStripMenuItem menuItem118;
      private ToolStripMenuItem menuItem119;
      private ToolStripSeparator separator23;
      private Label infoLabel86;
      private Label infoLabel87;
      private ToolStripMenuItem menuItem120;
      private ToolStripSeparator separator24;
      private ToolStripMenuItem menuItem121;
      private ToolStripMenuItem menuItem122;
      /// <summary>
      /// Picture box held in a field so its image or visibility can be changed at run time.
      /// </summary>
      private PictureBox logoPictureBox;
      private ToolStripMenuItem menuItem123;
      private ToolStripMenuItem menuItem124;
      private ToolStripMenuItem menuItem125;
      private ToolStripMenuItem menuItem126;
      private ToolStripMenuItem menuItem127;
      private ToolStripMenuItem menuItem128;
      private ToolStripMenuItem menuItem129;
      private ToolStripMenuItem menuItem130;
      private ToolStripMenuItem menuItem131;
      private ToolStripSeparator separator25;
      private ToolStripMenuItem menuItem132;
      private ToolStripMenuItem menuItem133;
      private ToolStripMenuItem menuItem134;
      private ToolStripMenuItem menuItem135;
      private ToolStripMenuItem menuItem136;
      private ToolStripMenuItem menuItem137;
      private ToolStripMenuItem menuItem138;
      private PictureBox picture08;
      private ToolStripSeparator separator26;
      private ToolStripMenuItem menuItem139;
      private ToolStripMenuItem menuItem140;
      private ToolStripMenuItem menuItem141;
      private ToolStripMenuItem menuItem142;
      private ToolStripMenuItem menuItem143;
      private ToolStripSeparator separator27;
      private ToolStripMenuItem menuItem144;
      private ToolStripSeparator separator28;
      private ToolStripMenuItem menuItem145;
      private ToolStripMenuItem menuItem146;
      private ToolStripMenuItem menuItem147;
      private ToolStripMenuItem menuItem148;
      private ToolStripMenuItem menuItem149;
      private ToolStripMenuItem menuItem150;
      private ToolStripMenuItem menuItem151;
      private ToolStripMenuItem menuItem152;
      private ToolStripMenuItem menuItem153;
      private ToolStripMenuItem menuItem154;
      private ToolStripMenuItem menuItem155;
      private PictureBox picture09;
      private ImageList imageList03;
      private ToolStripMenuItem menuItem156;
      private ColumnHeader columnHeader069;
      private Dotnetrix.Controls.TabPageEX tabPage04;
      /// <summary>
      /// BetterListView control with its own column header type rather than the WinForms
      /// ColumnHeader.
      /// </summary>
      private ComponentOwl.BetterListView.BetterListView betterListView01;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn01;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn02;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn03;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn04;
      /// <summary>
      /// Flow panel that arranges its children in sequence and wraps them as its size changes.
      /// </summary>
      private FlowLayoutPanel flowPanel;
      /// <summary>
      /// NumericUpDown keeps its Value within its Minimum and Maximum, and throws
      /// ArgumentOutOfRangeException if code assigns a value outside that range.
      /// </summary>
      private NumericUpDown numericUpDown;
      private Button actionButton04;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn05;
      /// <summary>
      /// Chart control from System.Windows.Forms.DataVisualization.Charting.
      /// </summary>
      private System.Windows.Forms.DataVisualization.Charting.Chart chart;
      private ContextMenuStrip contextMenu07;
      private ToolStripMenuItem menuItem157;
      private ToolStripMenuItem menuItem158;
      private ToolStripMenuItem menuItem159;
      private Label infoLabel88;
      private ToolStripMenuItem menuItem160;
      private ToolStripSeparator separator29;
      private ToolStripMenuItem menuItem161;
      private ToolStripMenuItem menuItem162;
      private PictureBox picture10;
      private ToolStripMenuItem menuItem163;
      private ToolStripSeparator separator30;
      private ToolStripSeparator separator31;
      private ToolStripMenuItem menuItem164;
      private Dotnetrix.Controls.TabPageEX tabPage05;
      /// <summary>
      /// Second BetterListView, with the largest set of BetterListView column headers on the form.
      /// </summary>
      private ComponentOwl.BetterListView.BetterListView betterListView02;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn06;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn07;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn08;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn09;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn10;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn11;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn12;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn13;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn14;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn15;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn16;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn17;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn18;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn19;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn20;
      private ComponentOwl.BetterListView.BetterListViewColumnHeader betterColumn21;
      /// <summary>
      /// Text box declared beside the second BetterListView page.
      /// </summary>
      private TextBox textBox03;
      private PictureBox picture11;
      /// <summary>
      /// Context menu with its items declared right after it.
      /// </summary>
      private ContextMenuStrip contextMenu08;
      private ToolStripMenuItem menuItem165;
      private ToolStripMenuItem menuItem166;
      private Label infoLabel89;
      /// <summary>
      /// Column header declared apart from the earlier header groups.
      /// </summary>
      private ColumnHeader columnHeader070;
      private ToolStripMenuItem menuItem167;
      private ToolStripMenuItem menuItem168;
      private ToolStripMenuItem menuItem169;
      /// <summary>
      /// Menu item declared after the others.
      /// </summary>
      private ToolStripMenuItem menuItem170;
  }
}
