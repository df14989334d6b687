/*
 * Keeps a table of backup "mirror" profiles keyed by profile file path, loads them at start from a
 * Profiles folder beside the executable, and saves each one as a binary-serialized file. The list
 * view shows one row per profile, with a zero-width seventh column holding that key, and every
 * button handler reads it to find the selected profile. Creating or editing works by making the
 * form taller to reveal a settings panel; operationMode and currentProfile tie the panel to the
 * profile being built, and OK copies the panel into it, saves it and puts it in the table.
 * RunProfile copies the source folder into a new numbered or dated folder under the destination
 * through the recursive CopyDirContents, and the shared copyFailed flag decides whether lastSync
 * moves. The tray icon's context menu is rebuilt after each change so its Sync submenu lists
 * current profile names.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using MirrorMe = Mirror.frmNewMain;

namespace Mirror
{
	public class frmNewMain : System.Windows.Forms.Form
	{
		
	#region " Windows Form Desinger generated code "

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose; base.Dispose runs in both
			// cases.
			if (disposing)
				if (this.components != null)
					this.components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Every catch block in this form passes the exception text to this helper's HandleError.
		/// </summary>
		private GoferTools gofer;
		/// <summary>
		/// Appended to the window title at load and shown in the About box.
		/// </summary>
		private string version;
		/// <summary>
		/// Set false by RunProfile before copying and true by CopyDirContents whenever a copy
		/// throws; it is a field so all recursive calls share one flag.
		/// </summary>
		private bool copyFailed;
		
		/// <summary>
		/// Profile bound to the settings panel; in edit mode it is the same object stored in
		/// profiles, and it is set back to null after OK or Cancel.
		/// </summary>
		public MirrorProfile currentProfile;
		/// <summary>
		/// Folder where profile files are read and where new profile files are named; filled in at
		/// load.
		/// </summary>
		public string profilePath;
		/// <summary>
		/// Maps each profile's filename string to its MirrorProfile; the same string sits in list
		/// column 6, which is how a selected row finds its profile.
		/// </summary>
		public Hashtable profiles;
		
		/// <summary>
		/// PopulateProfileFromSettings checks and sets the name only when this is 0, and
		/// SaveProfile generates a filename only when this is 0; -1 during closing keeps it from
		/// doing so.
		/// </summary>
		public int operationMode; //0=create new profile, 1=edit profile, -1=closing
		/// <summary>
		/// Lets a selection change refresh the panel without opening it when it is closed.
		/// </summary>
		public bool settingsTabOpen;
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Windows Forms dialogs such as FolderBrowserDialog need a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new frmNewMain());
		}

		public frmNewMain()
		{
			// Load runs only when the form is first shown, so profiles are still null until then.
			this.Load += new EventHandler(frmNewMain_Load);
			this.Resize += new EventHandler(frmNewMain_Resize);
			this.Closing += new CancelEventHandler(frmNewMain_Closing);

			gofer = new GoferTools();
			version = "0.29";
			
			currentProfile = null;
			profilePath = "";
			profiles = null;
			
			operationMode = 0;
			settingsTabOpen = false;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

	#endregion
	#region " Windows Form Designer generated code "
		
		internal Button btnNewMirror;
		internal GroupBox GroupBox1;
		internal ColumnHeader clName;
		internal ColumnHeader clDesc;
		internal ListView lstMirrors;
		internal Button btnEditMirror;
		internal Button btnDeleteMirror;
		internal MainMenu MainMenu1;
		internal GroupBox GroupBox2;
		internal Button btnTargetSetPath;
		internal Label lblTargetPath;
		internal Label Label1;
		internal GroupBox GroupBox3;
		internal Button btnDestSetPath;
		internal Label lblDestPath;
		internal Label Label3;
		internal GroupBox GroupBox4;
		internal Label Label4;
		internal Label Label2;
		internal RadioButton rbtnDate;
		internal RadioButton rbtnNumber;
		internal Button btnCancel;
		internal Button btnDisableMirror;
		internal Panel pnlProfileSettings;
		internal GroupBox GroupBox5;
		internal Label Label6;
		internal TextBox txtMirrorName;
		internal Label Label7;
		internal TextBox txtMirrorDesc;
		internal ColumnHeader clTargetDir;
		internal ColumnHeader clDestDir;
		internal ColumnHeader clLastSync;
		internal ColumnHeader clStatus;
		internal ColumnHeader clFilename;
		internal NotifyIcon NotifyIconMain;
		internal Button btnSyncProfile;
		internal GroupBox GroupBox6;
		internal Button btnEnableMirror;
		internal Button btnResetCounter;
		internal Label lblNamingSchemeExample;
		internal RadioButton rbtnSyncModeMan;
		internal RadioButton rbtnSyncModeAuto;
		internal NumericUpDown nudAutoSyncMins;
		internal Label Label8;
		internal Label Label10;
		internal DateTimePicker dtAutoSyncTime;
		internal Label Label5;
		internal Label Label9;
		internal CheckBox chkAutoSyncTime;
		internal CheckBox chkAutoSyncInt;
		private MenuItem _mnuHelpAbout;

		/// <summary>
		/// The setter unhooks Click from the old item and hooks it to the new one, so assigning in
		/// InitializeComponent wires mnuHelpAbout_Click exactly once.
		/// </summary>
		internal MenuItem mnuHelpAbout
		{
			get{ return _mnuHelpAbout;}
			set
			{
				if (_mnuHelpAbout != null)
				{
					_mnuHelpAbout.Click -= new EventHandler(mnuHelpAbout_Click);
				}
				_mnuHelpAbout = value;
				if (_mnuHelpAbout != null)
				{
					_mnuHelpAbout.Click += new EventHandler(mnuHelpAbout_Click);
				}
			}
		}

		internal Label lblStatsCounter;
		internal Panel pnlStats;
		internal Label Label12;
		internal Label Label11;
		internal Label Label13;
		internal Label lblStatsLastSync;
		private MenuItem _mnuFileExit;

		internal MenuItem mnuFileExit
		{
			get{ return _mnuFileExit;}
			set
			{
				if (_mnuFileExit != null)
				{
					_mnuFileExit.Click -= new EventHandler(mnuFileExit_Click);
				}
				_mnuFileExit = value;
				if (_mnuFileExit != null)
				{
					_mnuFileExit.Click += new EventHandler(mnuFileExit_Click);
				}
			}
		}

		internal ToolTip ToolTipMain;
		private Button _btnOK;

		/// <summary>
		/// btnOK_Click is attached only through this setter; InitializeComponent never adds it
		/// directly.
		/// </summary>
		internal Button btnOK
		{
			get{ return _btnOK;}
			set
			{
				if (_btnOK != null)
				{
					_btnOK.Click -= new EventHandler(btnOK_Click);
				}
				_btnOK = value;
				if (_btnOK != null)
				{
					_btnOK.Click += new EventHandler(btnOK_Click);
				}
			}
		}
		
		private MenuItem _MenuItem1;

		/// <summary>
		/// Unlike the other menu properties, this setter attaches no handler; the File item only
		/// opens its submenu.
		/// </summary>
		internal MenuItem MenuItem1
		{
			get{ return _MenuItem1;}
			set
			{
				_MenuItem1 = value;
			}
		}
		
		private MenuItem _MenuItem3;

		internal MenuItem MenuItem3
		{
			get{ return _MenuItem3;}
			set
			{
				_MenuItem3 = value;
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MirrorMe));
			this.btnNewMirror = new System.Windows.Forms.Button();
			this.btnEditMirror = new System.Windows.Forms.Button();
			this.btnDeleteMirror = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lstMirrors = new System.Windows.Forms.ListView();
			this.clName = new System.Windows.Forms.ColumnHeader();
			this.clDesc = new System.Windows.Forms.ColumnHeader();
			this.clLastSync = new System.Windows.Forms.ColumnHeader();
			this.clTargetDir = new System.Windows.Forms.ColumnHeader();
			this.clDestDir = new System.Windows.Forms.ColumnHeader();
			this.clStatus = new System.Windows.Forms.ColumnHeader();
			this.clFilename = new System.Windows.Forms.ColumnHeader();
			this.pnlProfileSettings = new System.Windows.Forms.Panel();
			this.pnlStats = new System.Windows.Forms.Panel();
			this.lblStatsLastSync = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.btnResetCounter = new System.Windows.Forms.Button();
			this.lblStatsCounter = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.chkAutoSyncInt = new System.Windows.Forms.CheckBox();
			this.chkAutoSyncTime = new System.Windows.Forms.CheckBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.dtAutoSyncTime = new System.Windows.Forms.DateTimePicker();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.nudAutoSyncMins = new System.Windows.Forms.NumericUpDown();
			this.rbtnSyncModeAuto = new System.Windows.Forms.RadioButton();
			this.rbtnSyncModeMan = new System.Windows.Forms.RadioButton();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.txtMirrorDesc = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtMirrorName = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.lblNamingSchemeExample = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.rbtnDate = new System.Windows.Forms.RadioButton();
			this.rbtnNumber = new System.Windows.Forms.RadioButton();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.btnTargetSetPath = new System.Windows.Forms.Button();
			this.lblTargetPath = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.btnDestSetPath = new System.Windows.Forms.Button();
			this.lblDestPath = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.NotifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
			this.btnSyncProfile = new System.Windows.Forms.Button();
			this.btnEnableMirror = new System.Windows.Forms.Button();
			this.btnDisableMirror = new System.Windows.Forms.Button();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox1.SuspendLayout();
			this.pnlProfileSettings.SuspendLayout();
			this.pnlStats.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudAutoSyncMins).BeginInit();
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			//btnNewMirror
			//
			this.btnNewMirror.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnNewMirror.Location = new System.Drawing.Point(10, 175);
			this.btnNewMirror.Name = "btnNewMirror";
			this.btnNewMirror.Size = new System.Drawing.Size(125, 25);
			this.btnNewMirror.TabIndex = 0;
			this.btnNewMirror.Text = "Create a new mirror...";
			this.btnNewMirror.Click += new System.EventHandler(this.btnNewMirror_Click);
			//
			//btnEditMirror
			//
			this.btnEditMirror.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnEditMirror.Location = new System.Drawing.Point(165, 175);
			this.btnEditMirror.Name = "btnEditMirror";
			this.btnEditMirror.Size = new System.Drawing.Size(125, 25);
			this.btnEditMirror.TabIndex = 1;
			this.btnEditMirror.Text = "Edit a mirror...";
			this.ToolTipMain.SetToolTip(this.btnEditMirror, "Edit the selected mirror.");
			this.btnEditMirror.Click += new System.EventHandler(this.btnEditMirror_Click);
			//
			//btnDeleteMirror
			//
			this.btnDeleteMirror.BackColor = System.Drawing.Color.LightSteelBlue;
			this.btnDeleteMirror.Location = new System.Drawing.Point(295, 175);
			this.btnDeleteMirror.Name = "btnDeleteMirror";
			this.btnDeleteMirror.Size = new System.Drawing.Size(125, 25);
			this.btnDeleteMirror.TabIndex = 2;
			this.btnDeleteMirror.Text = "Delete a mirror...";
			this.ToolTipMain.SetToolTip(this.btnDeleteMirror, "Delete the selected mirror.");
			this.btnDeleteMirror.Click += new System.EventHandler(this.btnDeleteMirror_Click);
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.lstMirrors);
			this.GroupBox1.Location = new System.Drawing.Point(10, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(745, 165);
			this.GroupBox1.TabIndex = 4;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Mirrors";
			//
			//lstMirrors
			//
			this.lstMirrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clName,
            this.clDesc,
            this.clLastSync,
            this.clTargetDir,
            this.clDestDir,
            this.clStatus,
            this.clFilename});
			this.lstMirrors.FullRowSelect = true;
			this.lstMirrors.GridLines = true;
			this.lstMirrors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstMirrors.Location = new System.Drawing.Point(10, 20);
			this.lstMirrors.Name = "lstMirrors";
			this.lstMirrors.Size = new System.Drawing.Size(725, 135);
			this.lstMirrors.TabIndex = 0;
			this.lstMirrors.View = System.Windows.Forms.View.Details;
			this.lstMirrors.SelectedIndexChanged += new System.EventHandler(this.lstMirrors_SelectedIndexChanged);
			//
			//clName
			//
			this.clName.Text = "Name";
			this.clName.Width = 83;
			//
			//clDesc
			//
			this.clDesc.Text = "Description";
			this.clDesc.Width = 129;
			//
			//clLastSync
			//
			this.clLastSync.Text = "Last Sync";
			this.clLastSync.Width = 120;
			//
			//clTargetDir
			//
			this.clTargetDir.Text = "Mirrored Folder";
			this.clTargetDir.Width = 147;
			//
			//clDestDir
			//
			this.clDestDir.Text = "Destination Folder";
			this.clDestDir.Width = 146;
			//
			//clStatus
			//
			this.clStatus.Text = "Status";
			this.clStatus.Width = 96;
			//
			//clFilename
			//
			this.clFilename.Text = "";
			this.clFilename.Width = 0;
			//
			//pnlProfileSettings
			//
			this.pnlProfileSettings.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlProfileSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlProfileSettings.Controls.Add(this.pnlStats);
			this.pnlProfileSettings.Controls.Add(this.GroupBox6);
			this.pnlProfileSettings.Controls.Add(this.GroupBox5);
			this.pnlProfileSettings.Controls.Add(this.btnCancel);
			this.pnlProfileSettings.Controls.Add(this.btnOK);
			this.pnlProfileSettings.Controls.Add(this.GroupBox4);
			this.pnlProfileSettings.Controls.Add(this.GroupBox2);
			this.pnlProfileSettings.Controls.Add(this.GroupBox3);
			this.pnlProfileSettings.Location = new System.Drawing.Point(10, 210);
			this.pnlProfileSettings.Name = "pnlProfileSettings";
			this.pnlProfileSettings.Size = new System.Drawing.Size(745, 330);
			this.pnlProfileSettings.TabIndex = 3;
			//
			//pnlStats
			//
			this.pnlStats.BackColor = System.Drawing.Color.White;
			this.pnlStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlStats.Controls.Add(this.lblStatsLastSync);
			this.pnlStats.Controls.Add(this.Label13);
			this.pnlStats.Controls.Add(this.btnResetCounter);
			this.pnlStats.Controls.Add(this.lblStatsCounter);
			this.pnlStats.Controls.Add(this.Label12);
			this.pnlStats.Controls.Add(this.Label11);
			this.pnlStats.Location = new System.Drawing.Point(570, 75);
			this.pnlStats.Name = "pnlStats";
			this.pnlStats.Size = new System.Drawing.Size(165, 150);
			this.pnlStats.TabIndex = 7;
			//
			//lblStatsLastSync
			//
			this.lblStatsLastSync.Location = new System.Drawing.Point(15, 115);
			this.lblStatsLastSync.Name = "lblStatsLastSync";
			this.lblStatsLastSync.Size = new System.Drawing.Size(130, 15);
			this.lblStatsLastSync.TabIndex = 5;
			this.lblStatsLastSync.Text = "...";
			//
			//Label13
			//
			this.Label13.Location = new System.Drawing.Point(10, 95);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(60, 15);
			this.Label13.TabIndex = 4;
			this.Label13.Text = "Last Sync:";
			//
			//btnResetCounter
			//
			this.btnResetCounter.BackColor = System.Drawing.Color.LightGray;
			this.btnResetCounter.Location = new System.Drawing.Point(40, 55);
			this.btnResetCounter.Name = "btnResetCounter";
			this.btnResetCounter.Size = new System.Drawing.Size(85, 23);
			this.btnResetCounter.TabIndex = 3;
			this.btnResetCounter.Text = "Reset Counter";
			this.ToolTipMain.SetToolTip(this.btnResetCounter, "Reset the number counter for this mirror\'s naming scheme.");
			this.btnResetCounter.Click += new System.EventHandler(this.btnResetCounter_Click);
			//
			//lblStatsCounter
			//
			this.lblStatsCounter.Location = new System.Drawing.Point(95, 30);
			this.lblStatsCounter.Name = "lblStatsCounter";
			this.lblStatsCounter.Size = new System.Drawing.Size(60, 15);
			this.lblStatsCounter.TabIndex = 2;
			this.lblStatsCounter.Text = "1";
			//
			//Label12
			//
			this.Label12.Location = new System.Drawing.Point(10, 30);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(95, 15);
			this.Label12.TabIndex = 1;
			this.Label12.Text = "Number Counter:";
			//
			//Label11
			//
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.Location = new System.Drawing.Point(5, 5);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(100, 15);
			this.Label11.TabIndex = 0;
			this.Label11.Text = "Mirror Statistics";
			//
			//GroupBox6
			//
			this.GroupBox6.Controls.Add(this.chkAutoSyncInt);
			this.GroupBox6.Controls.Add(this.chkAutoSyncTime);
			this.GroupBox6.Controls.Add(this.Label10);
			this.GroupBox6.Controls.Add(this.dtAutoSyncTime);
			this.GroupBox6.Controls.Add(this.Label5);
			this.GroupBox6.Controls.Add(this.Label9);
			this.GroupBox6.Controls.Add(this.Label8);
			this.GroupBox6.Controls.Add(this.nudAutoSyncMins);
			this.GroupBox6.Controls.Add(this.rbtnSyncModeAuto);
			this.GroupBox6.Controls.Add(this.rbtnSyncModeMan);
			this.GroupBox6.Location = new System.Drawing.Point(10, 215);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(270, 105);
			this.GroupBox6.TabIndex = 6;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "Sync Mode";
			//
			//chkAutoSyncInt
			//
			this.chkAutoSyncInt.CheckedChanged += new System.EventHandler(this.chkAutoSyncInt_CheckedChanged);
			this.chkAutoSyncInt.Checked = true;
			this.chkAutoSyncInt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoSyncInt.Location = new System.Drawing.Point(40, 45);
			this.chkAutoSyncInt.Name = "chkAutoSyncInt";
			this.chkAutoSyncInt.Size = new System.Drawing.Size(15, 15);
			this.chkAutoSyncInt.TabIndex = 9;
			//
			//chkAutoSyncTime
			//
			this.chkAutoSyncTime.CheckedChanged += new System.EventHandler(this.chkAutoSyncTime_CheckedChanged);
			this.chkAutoSyncTime.Location = new System.Drawing.Point(40, 80);
			this.chkAutoSyncTime.Name = "chkAutoSyncTime";
			this.chkAutoSyncTime.Size = new System.Drawing.Size(15, 15);
			this.chkAutoSyncTime.TabIndex = 8;
			//
			//Label10
			//
			this.Label10.Location = new System.Drawing.Point(170, 75);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(53, 20);
			this.Label10.TabIndex = 7;
			this.Label10.Text = "everyday.";
			//
			//dtAutoSyncTime
			//
			this.dtAutoSyncTime.CustomFormat = "HH:mm";
			this.dtAutoSyncTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtAutoSyncTime.Location = new System.Drawing.Point(115, 75);
			this.dtAutoSyncTime.Name = "dtAutoSyncTime";
			this.dtAutoSyncTime.ShowUpDown = true;
			this.dtAutoSyncTime.Size = new System.Drawing.Size(55, 20);
			this.dtAutoSyncTime.TabIndex = 6;
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(70, 80);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(45, 20);
			this.Label5.TabIndex = 5;
			this.Label5.Text = "Sync at";
			//
			//Label9
			//
			this.Label9.Location = new System.Drawing.Point(170, 45);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(40, 20);
			this.Label9.TabIndex = 4;
			this.Label9.Text = "min(s)";
			//
			//Label8
			//
			this.Label8.Location = new System.Drawing.Point(55, 45);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(60, 20);
			this.Label8.TabIndex = 3;
			this.Label8.Text = "Sync every";
			//
			//nudAutoSyncMins
			//
			this.nudAutoSyncMins.Location = new System.Drawing.Point(115, 45);
			this.nudAutoSyncMins.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
			this.nudAutoSyncMins.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudAutoSyncMins.Name = "nudAutoSyncMins";
			this.nudAutoSyncMins.Size = new System.Drawing.Size(55, 20);
			this.nudAutoSyncMins.TabIndex = 2;
			this.nudAutoSyncMins.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudAutoSyncMins.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			//
			//rbtnSyncModeAuto
			//
			this.rbtnSyncModeAuto.CheckedChanged += new System.EventHandler(this.rbtnSyncModeAuto_CheckedChanged);
			this.rbtnSyncModeAuto.Location = new System.Drawing.Point(115, 20);
			this.rbtnSyncModeAuto.Name = "rbtnSyncModeAuto";
			this.rbtnSyncModeAuto.Size = new System.Drawing.Size(104, 20);
			this.rbtnSyncModeAuto.TabIndex = 1;
			this.rbtnSyncModeAuto.Text = "Automatic Sync";
			this.ToolTipMain.SetToolTip(this.rbtnSyncModeAuto, "Perform automatic backups of this mirror as specified below.");
			//
			//rbtnSyncModeMan
			//
			this.rbtnSyncModeMan.CheckedChanged += new System.EventHandler(this.rbtnSyncModeMan_CheckedChanged);
			this.rbtnSyncModeMan.Checked = true;
			this.rbtnSyncModeMan.Location = new System.Drawing.Point(10, 20);
			this.rbtnSyncModeMan.Name = "rbtnSyncModeMan";
			this.rbtnSyncModeMan.Size = new System.Drawing.Size(104, 20);
			this.rbtnSyncModeMan.TabIndex = 0;
			this.rbtnSyncModeMan.TabStop = true;
			this.rbtnSyncModeMan.Text = "Manual Sync";
			this.ToolTipMain.SetToolTip(this.rbtnSyncModeMan, "Only perform manual backups for this mirror.");
			//
			//GroupBox5
			//
			this.GroupBox5.Controls.Add(this.txtMirrorDesc);
			this.GroupBox5.Controls.Add(this.Label7);
			this.GroupBox5.Controls.Add(this.txtMirrorName);
			this.GroupBox5.Controls.Add(this.Label6);
			this.GroupBox5.Location = new System.Drawing.Point(10, 5);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(270, 100);
			this.GroupBox5.TabIndex = 0;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "General Info";
			//
			//txtMirrorDesc
			//
			this.txtMirrorDesc.Location = new System.Drawing.Point(75, 45);
			this.txtMirrorDesc.MaxLength = 100;
			this.txtMirrorDesc.Multiline = true;
			this.txtMirrorDesc.Name = "txtMirrorDesc";
			this.txtMirrorDesc.Size = new System.Drawing.Size(180, 40);
			this.txtMirrorDesc.TabIndex = 1;
			this.txtMirrorDesc.Text = "";
			//
			//Label7
			//
			this.Label7.Location = new System.Drawing.Point(10, 50);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(65, 15);
			this.Label7.TabIndex = 2;
			this.Label7.Text = "Description:";
			//
			//txtMirrorName
			//
			this.txtMirrorName.Location = new System.Drawing.Point(75, 20);
			this.txtMirrorName.MaxLength = 20;
			this.txtMirrorName.Name = "txtMirrorName";
			this.txtMirrorName.Size = new System.Drawing.Size(180, 20);
			this.txtMirrorName.TabIndex = 0;
			this.txtMirrorName.Text = "";
			//
			//Label6
			//
			this.Label6.Location = new System.Drawing.Point(35, 25);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(40, 15);
			this.Label6.TabIndex = 0;
			this.Label6.Text = "Name:";
			//
			//btnCancel
			//
			this.btnCancel.BackColor = System.Drawing.Color.LightGray;
			this.btnCancel.Location = new System.Drawing.Point(650, 295);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.ToolTipMain.SetToolTip(this.btnCancel, "Cancel all changes made.");
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//btnOK
			//
			this.btnOK.BackColor = System.Drawing.Color.LightGray;
			this.btnOK.Location = new System.Drawing.Point(570, 295);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.ToolTipMain.SetToolTip(this.btnOK, "Apply the changes made.");
			//
			//GroupBox4
			//
			this.GroupBox4.Controls.Add(this.lblNamingSchemeExample);
			this.GroupBox4.Controls.Add(this.Label4);
			this.GroupBox4.Controls.Add(this.Label2);
			this.GroupBox4.Controls.Add(this.rbtnDate);
			this.GroupBox4.Controls.Add(this.rbtnNumber);
			this.GroupBox4.Location = new System.Drawing.Point(10, 110);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(270, 100);
			this.GroupBox4.TabIndex = 1;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "Naming Scheme";
			//
			//lblNamingSchemeExample
			//
			this.lblNamingSchemeExample.Location = new System.Drawing.Point(45, 75);
			this.lblNamingSchemeExample.Name = "lblNamingSchemeExample";
			this.lblNamingSchemeExample.Size = new System.Drawing.Size(200, 15);
			this.lblNamingSchemeExample.TabIndex = 4;
			this.lblNamingSchemeExample.Text = "Example: My Project (1)";
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(10, 55);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(25, 15);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "By:";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(10, 20);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(255, 30);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Please select a method by which the mirrored folders will be named.";
			//
			//rbtnDate
			//
			this.rbtnDate.Location = new System.Drawing.Point(130, 55);
			this.rbtnDate.Name = "rbtnDate";
			this.rbtnDate.Size = new System.Drawing.Size(55, 15);
			this.rbtnDate.TabIndex = 1;
			this.rbtnDate.Text = "Date";
			//
			//rbtnNumber
			//
			this.rbtnNumber.Checked = true;
			this.rbtnNumber.Location = new System.Drawing.Point(45, 55);
			this.rbtnNumber.Name = "rbtnNumber";
			this.rbtnNumber.Size = new System.Drawing.Size(65, 15);
			this.rbtnNumber.TabIndex = 0;
			this.rbtnNumber.TabStop = true;
			this.rbtnNumber.Text = "Number";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.btnTargetSetPath);
			this.GroupBox2.Controls.Add(this.lblTargetPath);
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Location = new System.Drawing.Point(290, 40);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(270, 100);
			this.GroupBox2.TabIndex = 2;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Mirror This Folder (Source)";
			//
			//btnTargetSetPath
			//
			this.btnTargetSetPath.BackColor = System.Drawing.Color.LightGray;
			this.btnTargetSetPath.Location = new System.Drawing.Point(185, 70);
			this.btnTargetSetPath.Name = "btnTargetSetPath";
			this.btnTargetSetPath.TabIndex = 0;
			this.btnTargetSetPath.Text = "Set Path...";
			this.ToolTipMain.SetToolTip(this.btnTargetSetPath, "Select the folder to mirror.");
			this.btnTargetSetPath.Click += new System.EventHandler(this.btnTargetSetPath_Click);
			//
			//lblTargetPath
			//
			this.lblTargetPath.Location = new System.Drawing.Point(45, 20);
			this.lblTargetPath.Name = "lblTargetPath";
			this.lblTargetPath.Size = new System.Drawing.Size(215, 40);
			this.lblTargetPath.TabIndex = 1;
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(15, 20);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(35, 15);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Path:";
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.Add(this.btnDestSetPath);
			this.GroupBox3.Controls.Add(this.lblDestPath);
			this.GroupBox3.Controls.Add(this.Label3);
			this.GroupBox3.Location = new System.Drawing.Point(290, 160);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(270, 100);
			this.GroupBox3.TabIndex = 3;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "To This Folder (Destination)";
			//
			//btnDestSetPath
			//
			this.btnDestSetPath.BackColor = System.Drawing.Color.LightGray;
			this.btnDestSetPath.Location = new System.Drawing.Point(185, 70);
			this.btnDestSetPath.Name = "btnDestSetPath";
			this.btnDestSetPath.TabIndex = 0;
			this.btnDestSetPath.Text = "Set Path...";
			this.ToolTipMain.SetToolTip(this.btnDestSetPath, "Select the destination to where the backups of the mirrored folder should be cop" +
		"ied.");
			this.btnDestSetPath.Click += new System.EventHandler(this.btnDestSetPath_Click);
			//
			//lblDestPath
			//
			this.lblDestPath.Location = new System.Drawing.Point(45, 20);
			this.lblDestPath.Name = "lblDestPath";
			this.lblDestPath.Size = new System.Drawing.Size(215, 40);
			this.lblDestPath.TabIndex = 1;
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(15, 20);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(35, 15);
			this.Label3.TabIndex = 0;
			this.Label3.Text = "Path:";
			//
			//NotifyIconMain
			//
			this.NotifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconMain.Icon")));
			this.NotifyIconMain.Text = "MirrorMe";
			this.NotifyIconMain.Visible = true;
			//
			//btnSyncProfile
			//
			this.btnSyncProfile.BackColor = System.Drawing.Color.Gray;
			this.btnSyncProfile.ForeColor = System.Drawing.Color.White;
			this.btnSyncProfile.Location = new System.Drawing.Point(630, 175);
			this.btnSyncProfile.Name = "btnSyncProfile";
			this.btnSyncProfile.Size = new System.Drawing.Size(125, 25);
			this.btnSyncProfile.TabIndex = 5;
			this.btnSyncProfile.Text = "Sync Mirror Now!";
			this.ToolTipMain.SetToolTip(this.btnSyncProfile, "Perform a manual backup for the selected mirror now.");
			this.btnSyncProfile.Click += new System.EventHandler(this.btnSyncProfile_Click);
			//
			//btnEnableMirror
			//
			this.btnEnableMirror.BackColor = System.Drawing.Color.CadetBlue;
			this.btnEnableMirror.ForeColor = System.Drawing.Color.White;
			this.btnEnableMirror.Location = new System.Drawing.Point(430, 175);
			this.btnEnableMirror.Name = "btnEnableMirror";
			this.btnEnableMirror.Size = new System.Drawing.Size(95, 25);
			this.btnEnableMirror.TabIndex = 6;
			this.btnEnableMirror.Text = "Enable Mirror";
			this.ToolTipMain.SetToolTip(this.btnEnableMirror, "Enable automatic backup for the selected mirror.");
			this.btnEnableMirror.Click += new System.EventHandler(this.btnEnableMirror_Click);
			//
			//btnDisableMirror
			//
			this.btnDisableMirror.BackColor = System.Drawing.Color.IndianRed;
			this.btnDisableMirror.ForeColor = System.Drawing.Color.White;
			this.btnDisableMirror.Location = new System.Drawing.Point(530, 175);
			this.btnDisableMirror.Name = "btnDisableMirror";
			this.btnDisableMirror.Size = new System.Drawing.Size(95, 25);
			this.btnDisableMirror.TabIndex = 7;
			this.btnDisableMirror.Text = "Disable Mirror";
			this.ToolTipMain.SetToolTip(this.btnDisableMirror, "Disable automatic backup for the selected mirror.");
			this.btnDisableMirror.Click += new System.EventHandler(this.btnDisableMirror_Click);
			//
			//MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem3});
			//
			//MenuItem1
			//
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFileExit});
			this.MenuItem1.Text = "File";
			//
			//mnuFileExit
			//
			this.mnuFileExit.Index = 0;
			this.mnuFileExit.Text = "Exit";
			//
			//MenuItem3
			//
			this.MenuItem3.Index = 1;
			this.MenuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuHelpAbout});
			this.MenuItem3.Text = "Help";
			//
			//mnuHelpAbout
			//
			this.mnuHelpAbout.Index = 0;
			this.mnuHelpAbout.Text = "About";
			//
			//ToolTipMain
			//
			this.ToolTipMain.ShowAlways = true;
			//
			//frmNewMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(764, 207);
			this.Controls.Add(this.btnDisableMirror);
			this.Controls.Add(this.btnEnableMirror);
			this.Controls.Add(this.btnSyncProfile);
			this.Controls.Add(this.pnlProfileSettings);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.btnDeleteMirror);
			this.Controls.Add(this.btnEditMirror);
			this.Controls.Add(this.btnNewMirror);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.MainMenu1;
			this.Name = "frmNewMain";
			this.Text = "MirrorMe";
			this.GroupBox1.ResumeLayout(false);
			this.pnlProfileSettings.ResumeLayout(false);
			this.pnlStats.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.nudAutoSyncMins).EndInit();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	#endregion

		/// <summary>
		/// Order matters: profiles must be loaded before the list and tray menu are built from
		/// them.
		/// </summary>
		private void frmNewMain_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				//add version information
				this.Text = this.Text + " - Version " + this.version;
				
				//initialize ui and stuff
				profilePath = Application.StartupPath + ("\\Profiles");
				// Ensures an empty table if LoadProfiles fails before replacing it, for example
				// when the Profiles folder does not exist, so later loops still work.
				profiles = new Hashtable();
				LoadProfiles();
				PopulateListViewWithProfiles();
				SetupProfilesInContextMenu();
				// Puts the sync controls in their disabled manual state before any profile is
				// shown.
				SetSyncManual();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//populates the listview with the profiles (refresh operation)
		public void PopulateListViewWithProfiles()
		{
			// Rebuilds every row from scratch; rows follow Hashtable enumeration order, not
			// creation order.
			try
			{
				lstMirrors.Items.Clear();

				MirrorProfile p;
				// SubItems are added in column order, so index 6 is always the filename key that
				// the handlers read.
				foreach(object c in profiles.Values)
				{
					p = (MirrorProfile)c;
					//name
					ListViewItem newItem = new ListViewItem(p.name);
					//description
					newItem.SubItems.Add(p.description);
					//last sync
					if (DateTime.Compare(p.lastSync, DateTime.MinValue) == 0)
					{
						//no days
						newItem.SubItems.Add("n/a");
					}
					else
					{
						//got days
						newItem.SubItems.Add(p.lastSync.ToString());
					}
					//target directory path
					newItem.SubItems.Add(p.targetDirPath);
					//destination directory path
					newItem.SubItems.Add(p.destDirPath);
					//status
					newItem.SubItems.Add(p.status);
					//filename
					newItem.SubItems.Add(p.filename);

					//add this item
					lstMirrors.Items.Add(newItem);
				}//end loop
				
				// Forces a repaint so a status such as "Synching..." shows before RunProfile's
				// synchronous copy starts.
				lstMirrors.Refresh();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnNewMirror_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				CreateANewMirror();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		private void btnEditMirror_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Exactly one row must be selected; zero or several rows bring up the message.
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					// A row whose key is no longer in the table is ignored without a message.
					if (profiles.Contains(filename))
					{
						this.operationMode = 1;
						// In edit mode PopulateProfileFromSettings never writes the name, so the
						// box is locked to match.
						txtMirrorName.Enabled = false;
						MirrorProfile p = (MirrorProfile)profiles[filename];
						currentProfile = p;
						PopulateSettingsFromProfile(ref p);
						ShowProfileSettings();
					}
				}
				else
				{
					MessageBox.Show("Select a mirror to edit.", "No Mirror Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnDeleteMirror_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					if (profiles.Contains(filename))
					{
						// The file named by the key is deleted after the entry is removed, then
						// the panel switches to a blank new profile and the list and tray menu are
						// rebuilt.
						if (MessageBox.Show("Are you sure?", "Delete The Selected Mirror", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							//remove from hashtable
							profiles.Remove(filename);
							//delete the profile file
							if (File.Exists(filename))
							{
								File.Delete(filename);
							}
							this.CreateANewMirror();
							this.PopulateListViewWithProfiles();
							this.SetupProfilesInContextMenu();
						}
					}
				}
				else
				{
					MessageBox.Show("Select a mirror to delete.", "No Mirror Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnSyncProfile_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					if (profiles.Contains(filename))
					{
						// The stored object itself is passed, so RunProfile's status, counter and
						// lastSync changes land in the table.
						MirrorProfile p = (MirrorProfile)profiles[filename];
						RunProfile(ref p);
					}
				}
				else
				{
					MessageBox.Show("Select only one mirror to sync.", "Please Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//set up the right click context menu
		private void SetupProfilesInContextMenu()
		{
			try
			{
				// Index 0 has no handler of its own; it only holds one submenu item per profile.
				ContextMenu cm = new ContextMenu();
				cm.MenuItems.Add("Sync Now!");//index 0
				cm.MenuItems.Add("Show", new EventHandler(MaximizeMe)); //index 1
				cm.MenuItems.Add("-"); //index 2
				cm.MenuItems.Add("Quit", new EventHandler(Quit)); //index 3
				//Add our [default] menu item's sub-menu items
				MenuItem newContext = cm.MenuItems[0];
				//adding profile menu subitems
				foreach(MirrorProfile p in profiles.Values)
				{
					// The submenu text is the profile name, which ProfileHandle later matches to
					// pick the profile.
					newContext.MenuItems.Add(p.name, new EventHandler(ProfileHandle));
				}
				//Apply our Context menu to our NotifyIcon object.
				NotifyIconMain.ContextMenu = cm;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnEnableMirror_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					if (profiles.Contains(filename))
					{
						MirrorProfile p = (MirrorProfile)profiles[filename];
						// Enabling applies only to automatic profiles (syncMethod 1) that are not
						// enabled yet, so one timer runs. Otherwise no message is shown.
						if (p.syncMethod == 1 && !p.enabled)
						{
							p.EnableMirror();
						}
					}
				}
				else
				{
					MessageBox.Show("Select a mirror.", "No Mirror Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnDisableMirror_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					if (profiles.Contains(filename))
					{
						MirrorProfile p = (MirrorProfile)profiles[filename];
						// Only automatic profiles are disabled; a manual profile's selection does
						// nothing.
						if (p.syncMethod == 1)
						{
							p.DisableMirror();
						}
					}
				}
				else
				{
					MessageBox.Show("Select a mirror.", "No Mirror Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		/// <summary>
		/// Also fires when the selection is cleared; then the count is 0 and nothing happens.
		/// </summary>
		private void lstMirrors_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.lstMirrors.SelectedItems.Count == 1)
				{
					string filename = lstMirrors.SelectedItems[0].SubItems[6].Text;
					if (profiles.Contains(filename))
					{
						// Selecting a row while a new profile is open switches the panel to
						// editing that row's profile, dropping the unsaved new one.
						this.operationMode = 1;
						txtMirrorName.Enabled = false;
						MirrorProfile p = (MirrorProfile)profiles[filename];
						currentProfile = p;
						PopulateSettingsFromProfile(ref p);
						if (settingsTabOpen)
						{
							ShowProfileSettings();
						}
					}
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		/// <summary>
		/// Starts a fresh profile with a back-reference to this form; it has no filename until
		/// SaveProfile gives it one.
		/// </summary>
		private void CreateANewMirror()
		{
			try
			{
				operationMode = 0;
				txtMirrorName.Enabled = true;

				currentProfile = new MirrorProfile();
				currentProfile.frmMain = this;
			
				// ResetProfileSettings clears text and paths, then SetSyncManual resets the sync
				// controls, so the panel shows defaults before opening.
				ResetProfileSettings();
				SetSyncManual();
				ShowProfileSettings();
			
				txtMirrorName.Focus();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//reset profile settings
		private void ResetProfileSettings()
		{
			try
			{
				txtMirrorName.Text = "";
				txtMirrorDesc.Text = "";
				rbtnNumber.Checked = true;
				lblTargetPath.Text = "";
				lblDestPath.Text = "";
				// Shows 1, the value btnResetCounter also sets.
				lblStatsCounter.Text = 1.ToString();
				lblStatsLastSync.Text = "n/a";
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		private void ShowProfileSettings()
		{
			try
			{
				// A height of 605 uncovers pnlProfileSettings, which sits at y 210 and is 330
				// tall; HideProfileSettings' 260 leaves only the list and buttons visible.
				this.Size = new Size(this.Width,605);
				this.settingsTabOpen = true;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		private void HideProfileSettings()
		{
			try
			{
				this.Size = new Size(this.Width,260);
				this.settingsTabOpen = false;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//when form is minimized/maximized
		private void frmNewMain_Resize(System.Object sender, System.EventArgs e)
		{
			//see if we are minimized
			try
			{
				// While minimized the taskbar button is removed, leaving the tray icon's Show item
				// as the way back.
				if (this.WindowState == FormWindowState.Minimized)
				{
					this.ShowInTaskbar = false;
				}
				else
				{
					this.ShowInTaskbar = true;
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		//maximize form from tray handler
		private void MaximizeMe(object sender, EventArgs e)
		{
			try
			{
				this.WindowState = FormWindowState.Normal;
				this.Show();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//quit program from tray handler
		private void Quit(object sender, EventArgs e)
		{
			try
			{
				// Close raises Closing, so quitting from the tray still asks for confirmation and
				// saves profiles.
				Close();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//exit from menubar handler
		private void mnuFileExit_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				Close();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void frmNewMain_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Yes saves every profile before the form closes; No cancels the close.
				if (MessageBox.Show("Are you sure?", "Quit MirrorMe", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					// Set to -1 so SaveProfile does not generate a new filename for any profile
					// while saving on exit.
					this.operationMode = -1;
					//save profile list
					foreach(MirrorProfile p in profiles.Values)
					{
						// A foreach variable cannot be passed by ref, hence the local copy.
						MirrorProfile profile = p;
						SaveProfile(ref profile);
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void mnuHelpAbout_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				frmAbout aboutForm = new frmAbout();
				aboutForm.lblVersion.Text = "Version: " + this.version;
				aboutForm.ShowDialog();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Nothing is saved or added unless the panel values pass validation.
				if (PopulateProfileFromSettings(ref currentProfile))
				{
					// SaveProfile must come before AddProfile: a new profile gets its filename
					// there, and that filename is the table key.
					SaveProfile(ref currentProfile);
					AddProfile(ref currentProfile);
					HideProfileSettings();
					PopulateListViewWithProfiles();
					SetupProfilesInContextMenu();
					currentProfile = null;
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Panel changes are copied into the profile only on OK, so dropping the reference
				// discards them.
				currentProfile = null;
				HideProfileSettings();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//populate profile from the settings
		private bool PopulateProfileFromSettings(ref MirrorProfile profile)
		{
			bool returnValue = false;
			try
			{
				//new profile name
				if (operationMode == 0)
				{
					// In edit mode the name checks are skipped because the name box is locked.
					if (txtMirrorName.Text.Length == 0)
					{
						//name can't be null
						MessageBox.Show("Provide a name for this mirror instance.", "Invalid User Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					//check for dupe name
					foreach(MirrorProfile p in profiles.Values)
					{
						// Ordinal comparison is exact and case-sensitive, so "Docs" and "docs"
						// count as different names.
						if (string.CompareOrdinal(p.name, txtMirrorName.Text) == 0)
						{
							MessageBox.Show("A mirror with the name '" + p.name + "' already exists. Try a different name.", "Invalid User Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}
					//populate
					profile.name = txtMirrorName.Text;
				}

				//description
				profile.description = txtMirrorDesc.Text;
				
				//date created
				profile.dateCreated = DateTime.Now;
				
				//naming scheme
				if (rbtnNumber.Checked == true)
				{
					// 0 means numbered folders and 1 means dated folders, as RunProfile reads
					// them.
					profile.namingMethod = 0;
				}
				else if (rbtnDate.Checked == true)
				{
					profile.namingMethod = 1;
				}
				
				//paths
				if ((lblTargetPath.Text.Length > 0) && (lblDestPath.Text.Length > 0))
				{
					profile.targetDirPath = lblTargetPath.Text;
					profile.destDirPath = lblDestPath.Text;
				}
				else
				{
					//paths can't be null
					MessageBox.Show("Select both target and destination folders.", "Invalid User Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Description, creation time and naming method were already written before
					// this return; in edit mode they stay on the stored profile.
					return false;
				}
				
				//sync method
				// An edited enabled profile is disabled first, under its old settings, so its
				// timer stops.
				if (profile.enabled == true)
				{
					profile.DisableMirror();
				}
				if (rbtnSyncModeMan.Checked == true)
				{
					profile.syncMethod = 0;
					profile.status = "Manual";
				}
				else if (rbtnSyncModeAuto.Checked == true)
				{
					profile.syncMethod = 1;
					// New or edited automatic settings start disabled; Enable Mirror must be
					// pressed to start them.
					profile.status = "Auto: Disabled";
					if (chkAutoSyncInt.Checked == true)
					{
						profile.syncAutoType = 0;
						// The up-down limits keep this between 1 and 1440 minutes, one day at
						// most.
						profile.syncAutoMins = Convert.ToInt32(nudAutoSyncMins.Value);
					}
					else if (chkAutoSyncTime.Checked == true)
					{
						profile.syncAutoType = 1;
						// Only the hour and minute are shown in the picker, but the whole DateTime
						// value is stored.
						profile.syncAutoTime = dtAutoSyncTime.Value;
					}
				}

				//all good returns true
				returnValue = true;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
			// Also false when an exception was caught.
			return returnValue;
		}

		//populate form from a profile
		private void PopulateSettingsFromProfile(ref MirrorProfile profile)
		{
			// Setting a radio button changes its state, and its CheckedChanged handler then runs
			// SetSyncManual or SetSyncAuto before the values below are filled in.
			try
			{
				txtMirrorName.Text = profile.name;
				txtMirrorDesc.Text = profile.description;

				if (profile.namingMethod == 0)
				{
					rbtnNumber.Checked = true;
				}
				else if (profile.namingMethod == 1)
				{
					rbtnDate.Checked = true;
				}
				
				lblTargetPath.Text = profile.targetDirPath;
				lblDestPath.Text = profile.destDirPath;
				
				if (profile.syncMethod == 0)
				{
					rbtnSyncModeMan.Checked = true;
				}
				else if (profile.syncMethod == 1)
				{
					rbtnSyncModeAuto.Checked = true;
					if (profile.syncAutoType == 0)
					{
						// The checkbox handlers keep the two options exclusive, so checking this
						// one clears the time option.
						chkAutoSyncInt.Checked = true;
						nudAutoSyncMins.Value = profile.syncAutoMins;
					}
					else if (profile.syncAutoType == 1)
					{
						chkAutoSyncTime.Checked = true;
						dtAutoSyncTime.Value = profile.syncAutoTime;
					}
				}
				
				//population stats thing
				this.lblStatsCounter.Text = profile.numberCount.ToString();
				// Unlike the list, a never-synced profile is not shown as "n/a" here.
				this.lblStatsLastSync.Text = profile.lastSync.ToString();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnTargetSetPath_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				// The label changes only when the dialog returns OK; its text is the path that
				// PopulateProfileFromSettings stores.
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					lblTargetPath.Text = fbd.SelectedPath;
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void btnDestSetPath_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				if (fbd.ShowDialog() == DialogResult.OK) {
					lblDestPath.Text = fbd.SelectedPath;
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		/// <summary>
		/// Puts the sync group into its manual defaults: auto controls disabled, interval option
		/// checked and one minute.
		/// </summary>
		private void SetSyncManual()
		{
			try
			{
				rbtnSyncModeMan.Checked = true;
				// Setting the auto button false does not loop back: the manual button is already
				// checked, so no new event is raised.
				rbtnSyncModeAuto.Checked = false;
				chkAutoSyncInt.Enabled = false;
				chkAutoSyncInt.Checked = true;
				chkAutoSyncTime.Enabled = false;
				nudAutoSyncMins.Enabled = false;
				dtAutoSyncTime.Enabled = false;
				nudAutoSyncMins.Value = decimal.One;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		private void SetSyncAuto()
		{
			try
			{
				this.rbtnSyncModeMan.Checked = false;
				this.rbtnSyncModeAuto.Checked = true;
				this.chkAutoSyncInt.Enabled = true;
				this.chkAutoSyncTime.Enabled = true;
				this.nudAutoSyncMins.Enabled = true;
				this.dtAutoSyncTime.Enabled = true;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void chkAutoSyncInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The pair does not recurse forever: checking this box unchecks the other, whose
				// handler sets this box to true again, which raises no further event.
				this.chkAutoSyncTime.Checked = !this.chkAutoSyncInt.Checked;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void chkAutoSyncTime_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.chkAutoSyncInt.Checked = !this.chkAutoSyncTime.Checked;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void rbtnSyncModeMan_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Acts only when the button becomes checked, not when it is cleared.
				if (this.rbtnSyncModeMan.Checked)
				{
					this.SetSyncManual();
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		private void rbtnSyncModeAuto_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.rbtnSyncModeAuto.Checked)
				{
					this.SetSyncAuto();
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		private void SaveProfile(ref MirrorProfile profile)
		{
			try
			{
				// Only a new profile without a filename gets one; random numbers are drawn until
				// no file with that name exists, for example Profiles\123456.mir.
				if ((operationMode == 0) && (profile.filename.Length == 0))
				{
					//set a default profile filename
					Random r = new Random();
					string newFilename = profilePath + "\\" + r.Next().ToString() + ".mir";
					while (true == File.Exists(newFilename))
					{
						newFilename = profilePath + "\\" + r.Next().ToString() + ".mir";
					}
					profile.filename = newFilename;
				}

				//delete the file
				if (File.Exists(profile.filename))
				{
					// The old file is removed, then a new one is written with the whole profile
					// serialized by BinaryFormatter.
					File.Delete(profile.filename);
				}

				BinaryFormatter binFormatter = new BinaryFormatter();
				FileStream profileStream = new FileStream(profile.filename, FileMode.Create, FileAccess.Write, FileShare.None);
				binFormatter.Serialize(profileStream, profile);
				profileStream.Close();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		/// <summary>
		/// Every file in the folder is tried, whatever its extension.
		/// </summary>
		private void LoadProfiles()
		{
			try
			{
				//first get all the files in the directory
				string[] files = Directory.GetFiles(profilePath);
				MirrorProfile newProfile;
				// If two files hold the same stored filename, Add throws, the outer catch reports
				// it, and files after it are not loaded.
				profiles = new Hashtable();

				//load each file
				foreach (string f in files)
				{
					newProfile = LoadProfileFromFile(f);
					// The key is the filename stored inside the profile, not the path f of the
					// file that was read. A file that could not be read was reported and is passed over.
					if (newProfile != null)
						profiles.Add(newProfile.filename, newProfile);
				}//end file loop
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		/// <summary>
		/// Returns null when the file cannot be read or does not hold a MirrorProfile.
		/// </summary>
		private MirrorProfile LoadProfileFromFile(string filename)
		{
			MirrorProfile retValue = null;
			try
			{
				BinaryFormatter binFormatter = new BinaryFormatter();
				FileStream profileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
				MirrorProfile newProfile = (MirrorProfile)binFormatter.Deserialize(profileStream);
				// The form reference, helper and timer are supplied fresh after reading the file.
				newProfile.frmMain = this;
				newProfile.gofer = new GoferTools();
				newProfile.myTimer = new System.Windows.Forms.Timer();
				// Every loaded profile starts disabled, so its status is reset to match its sync
				// method.
				newProfile.enabled = false;
				if (newProfile.syncMethod == 0) //manual
				{
					newProfile.status = "Manual";
				}
				else if (newProfile.syncMethod == 1) //auto
				{
					newProfile.status = "Auto: Disabled";
				}
				profileStream.Close();
				retValue = newProfile;
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
			return(retValue);
		}
		
		/// <summary>
		/// Replaces any entry under the same filename, so saving an edited profile updates it in
		/// place; a null profile or table is ignored.
		/// </summary>
		private void AddProfile(ref MirrorProfile profile)
		{
			try
			{
				if (profile != null)
				{
					if (profiles != null)
					{
						if (profiles.Contains(profile.filename))
						{
							profiles.Remove(profile.filename);
						}
						profiles.Add(profile.filename, profile);
					}
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}
		
		//find the profile based on its name
		private void ProfileHandle(object sender, EventArgs e)
		{
			try
			{
				// The clicked submenu text is a profile name; names are unique because new names
				// are checked, so the first match is run.
				string itemText = ((MenuItem)sender).Text;
				foreach(MirrorProfile p in profiles.Values)
				{
					if (string.CompareOrdinal(p.name, itemText) == 0)
					{
						MirrorProfile profile = p;
						RunProfile(ref profile);
						return;
					}
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		//if auto-sync detected, invoke this handler
		public void MirrorTimerEvent(ref MirrorProfile profile)
		{
			try
			{
				// The profile runs only while a row with its filename is still in the list, so a
				// deleted profile is not synced.
				foreach(ListViewItem i in lstMirrors.Items)
				{
					if (string.CompareOrdinal(i.SubItems[6].Text, profile.filename) == 0)
					{
						RunProfile(ref profile);
						return;
					}
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		//reset counter button
		private void btnResetCounter_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (currentProfile != null)
				{
					// The stored counter changes at once, but reaches the file only on the next
					// save, from OK or on closing.
					currentProfile.numberCount = 1;
					this.lblStatsCounter.Text = currentProfile.numberCount.ToString();
				}
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		//run the profile now
		public void RunProfile(ref MirrorProfile profile)
		{
			try
			{
				// Runs on the UI thread; the refresh shows this status for as long as the copy
				// takes.
				profile.status = "Synching...";
				this.PopulateListViewWithProfiles();
				
				//check if the target dir exists
				DirectoryInfo targetDir = new DirectoryInfo(profile.targetDirPath);
				// If the source folder is missing, nothing is copied, but the status is still
				// restored and lastSync is still updated below, unless a file failed to copy.
				copyFailed = false;
				if (targetDir.Exists == true)
				{
					// Backups land in a folder named after the source folder inside the
					// destination.
					string destPath = profile.destDirPath + "\\" + targetDir.Name;
					//depening on the profile's naming method
					if (profile.namingMethod == 0) //number
					{
						//check if the folder exists with the format
						//[. . .] (5) and etc
						string newPath = destPath + " (" + profile.numberCount.ToString() + ")";
						// Example: counter 3, and "Work (3)" exists but "Work (4)" does not, so
						// the copy goes to "Work (4)" and the counter becomes 5.
						while(Directory.Exists(newPath))
						{
							++profile.numberCount;
							newPath = destPath + " (" + profile.numberCount.ToString() + ")";
						}
						destPath = newPath;
						++profile.numberCount;
					}
					else if (profile.namingMethod == 1) //date
					{
						//Change the format into a valid path (as date format has \ and :)
						DateTime t = DateTime.Now;
						// The invariant "G" format puts slashes between month, day and year and
						// colons in the time; these become dashes and dots so the name is a valid
						// folder name.
						string dateString = t.ToString("G", System.Globalization.DateTimeFormatInfo.InvariantInfo);
						dateString = dateString.Replace("/", "-");
						dateString = dateString.Replace("\\", "-");
						dateString = dateString.Replace(":", ".");
						destPath = destPath + " " + dateString;
					}
					//now copy
					this.CopyDirContents(ref targetDir, destPath);
				}

				//set status back to what it was
				if (profile.enabled == true)
				{
					// A manual profile shows "Manual" whether enabled or not; only automatic
					// profiles differ.
					if (profile.syncMethod == 0) //manual
					{
						profile.status =  "Manual";
					}
					else if (profile.syncMethod == 1) //auto
					{
						profile.status = "Auto: Enabled";
					}
				}
				else
				{
					if (profile.syncMethod == 0) //manual
					{
						profile.status =  "Manual";
					}
					else if (profile.syncMethod == 1) //auto
					{
						profile.status = "Auto: Disabled";
					}
				}
				
				if (!copyFailed)
					profile.lastSync = DateTime.Now;
				this.PopulateListViewWithProfiles();
			}
			catch(Exception ex)
			{
				gofer.HandleError(ex.ToString());
			}
		}

		//when invoked, this sub should compare the source and destination
		//if the source file to be copied is alreasy there in the destination
		//then it will compare dates in order to determine whether it should overwrite
		public void CopyDirContents(ref DirectoryInfo dir, string dstPath)
		{
			try
			{
				//create the new dir if it doesnt exist
				if (!Directory.Exists(dstPath))
				{
					Directory.CreateDirectory(dstPath);
				}
				// Files are copied only if the destination folder exists after the create step.
				if (Directory.Exists(dstPath))
				{
					//first copy all the files
					FileInfo f, s;
					DirectoryInfo newD;
					foreach(FileInfo temp in dir.GetFiles())
					{
						f = temp;
						// A file that cannot be copied (locked, unreadable) is reported and the
						// rest are still copied.
						try
						{
							if (File.Exists(dstPath + "\\" + f.Name))
							{
								s = new FileInfo(dstPath + "\\" + f.Name);
								// A result of zero or more means the source is the same age or
								// newer, so it overwrites.
								if (DateTime.Compare(f.LastWriteTime, s.LastWriteTime) >= 0)
								{
									f.CopyTo(dstPath + "\\" + f.Name, true);
								}
							}
							else
							{
								f.CopyTo(dstPath + "\\" + f.Name, false);
							}
						}
						catch(Exception ex)
						{
							copyFailed = true;
							gofer.HandleError(ex.ToString());
						}
					}//next: file enumerator
					
					//then copy all the dirs
					foreach(DirectoryInfo tempA in dir.GetDirectories())
					{
						newD = tempA;
						//recursive operation
						this.CopyDirContents(ref newD, dstPath + "\\" + newD.Name);
					}//next: directory enumerator
				}
			}
			catch(Exception ex)
			{
				// A failure to create the folder or list its contents skips this folder and all
				// its subfolders.
				copyFailed = true;
				gofer.HandleError(ex.ToString());
			}
		}
	}
}
