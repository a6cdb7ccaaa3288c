/*
 * Runs a dialog that lists AV receivers found by a network search on the shared IPSTRSettings
 * interface and passes the chosen one back to it. Load reads two registry flags and, outside
 * change mode, parks the window off-screen. Shown calls Init to start the search, and the
 * interface's events then fill the list; the first listed receiver closes the splash and brings
 * the window back. Picking an entry calls SelectModel, except for older models, which are sent to
 * another tool. Every close path writes the check box back and clears change mode. OffOn maps a
 * two-value enum to "OFF"/"ON" text.
 */
using System;
using System.Runtime.InteropServices;	// DLL access
using Microsoft.Win32;					// registry access
using System.ComponentModel;
using System.Windows.Forms;
using IPSTRDataIFLib;
using System.Threading;

namespace Deimos
{
	public partial class SelectModel : System.Windows.Forms.Form
	{
		#region Win32 API window control

		// DLL import
		[DllImport("user32.dll", EntryPoint = "PostMessage")]
		private static extern uint PostMessage(IntPtr window, int msg, IntPtr wParam, IntPtr lParam);

		// define message
		private const int WM_USER = 0x0400;
		/// <summary>
		/// Posted to the splash window with wParam SPLASH_MSG_CLOSE once the first receiver is
		/// listed.
		/// </summary>
		private const int WM_USER_SPLASH = WM_USER + 1;
		private const int SPLASH_MSG_CLOSE = 10;
		#endregion

		#region Member field
		/// <summary>
		/// The first two build Software\vendor\product under HKEY_CURRENT_USER, where both settings
		/// are kept; the third builds the other tool's key under HKEY_LOCAL_MACHINE.
		/// </summary>
		private const string REG_VENDORNAME = "Sony Corporation";
		private const string REG_PRODUCTNAME = "Setup Manager";
		private const string REG_ESUTILITY_PRODUCTNAME = "ES Utility";

		/// <summary>
		/// Shared search interface; its events drive IPSTRDiscovered and SearchCompleted.
		/// </summary>
		private IPSTRDataIFLib.IPSTRSettings m_DataIF;
		/// <summary>
		/// Becomes true only after SelectModel(cookie) returns without throwing; the caller reads
		/// it through IsIPSTRSelected.
		/// </summary>
		private bool m_bIPSTRSelected = false;		// is selecting network device?

		/// <summary>
		/// Loaded from the registry; when set outside change mode, discovery selects a receiver
		/// without showing the list.
		/// </summary>
		private bool m_bFirstlyDiscoveredOnly;
		/// <summary>
		/// Read from the registry; SaveToReg always writes 0, so change mode lasts for one showing
		/// only.
		/// </summary>
		private bool m_bChangeAvReceiver;			// change AV Receiver mode flag
		#endregion

		#region For hide window and loading splash
		private IntPtr m_hWndSplash = IntPtr.Zero;
		/// <summary>
		/// (-1, -1) means the window is on-screen; any other value is the location saved before
		/// parking.
		/// </summary>
		private System.Drawing.Point m_oldLocation;	// previous location
		#endregion

		/// <summary>
		/// Builds the picker on the data interface and listens to its discovery events.
		/// </summary>
		/// <param name="hWndSplash">splash window that is told to close at the first listed receiver</param>
		/// <param name="dataIF">data interface that searches for receivers</param>
		public SelectModel(IntPtr hWndSplash, IPSTRSettings dataIF)
		{
			InitializeComponent();

			m_hWndSplash = hWndSplash;
			m_DataIF = dataIF;
			// Not parked until SelectModel_Load parks it; in change mode it never is.
			m_oldLocation = new System.Drawing.Point(-1, -1);

			// Attached before Shown calls Init, so no event from the search is missed.
			m_DataIF.IPSTRDiscovered += new _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(IPSTRDiscovered);
			m_DataIF.SearchCompleted += new _IIPSTRSettingsEvents_SearchCompletedEventHandler(SearchCompleted);
			// However the dialog closes, it stops listening, so later discoveries do not reach it.
			this.FormClosed += delegate
			{
				// A new delegate unsubscribes the old one because delegates compare equal by
				// target and method.
				m_DataIF.IPSTRDiscovered -= new _IIPSTRSettingsEvents_IPSTRDiscoveredEventHandler(IPSTRDiscovered);
				m_DataIF.SearchCompleted -= new _IIPSTRSettingsEvents_SearchCompletedEventHandler(SearchCompleted);
			};
		}

		/// <summary>
		/// Stores the check box (and clears change mode), then closes the dialog.
		/// </summary>
		private void CloseDlalog()
		{
			SaveToReg();
			this.Close();
		}

		#region Registry operation
		private Boolean LoadFromReg()
		{
			// Returns null on first run when the key is missing; the flags then keep their false
			// defaults.
			RegistryKey RegSoftware = Registry.CurrentUser.OpenSubKey("Software\\" + REG_VENDORNAME + "\\" + REG_PRODUCTNAME);
			int n;

			if (RegSoftware == null)
			{
				this.checkBox_FDO.Checked = false;
				return false;
			}

			// A missing value reads as 0, and any nonzero value counts as true.
			n = (int)RegSoftware.GetValue("FirstlyDiscoveredOnly", 0);
			this.m_bFirstlyDiscoveredOnly = (n == 0) ? false : true;
			this.checkBox_FDO.Checked = this.m_bFirstlyDiscoveredOnly;

			n = (int)RegSoftware.GetValue("ChangeAvReceiver", 0);
			if (n != 0)
			{
				this.m_bChangeAvReceiver = true;
			}
			else
			{
				this.m_bChangeAvReceiver = false;
			}

			RegSoftware.Close();
			return true;
		}

		private void SaveToReg()
		{
			// Opens the key for writing, creating it if it is missing.
			RegistryKey RegSoftware = Registry.CurrentUser.CreateSubKey("Software\\" + REG_VENDORNAME + "\\" + REG_PRODUCTNAME);

			if (RegSoftware == null)
			{
				return;
			}

			int n;

			n = this.checkBox_FDO.Checked == false ? 0 : 1;

			RegSoftware.SetValue("FirstlyDiscoveredOnly", n);

			// Change mode is cleared on every close.
			RegSoftware.SetValue("ChangeAvReceiver", 0);

			RegSoftware.Close();
		}
		#endregion

		#region Event inform from DataIF
		private void SearchCompleted()
		{
			if (this.listView_Model.Items.Count == 0)
			{
				label_NotFound.Visible = true;

				// Only a still-parked window gets the Exit/Retry box, because the user cannot see
				// the list; a visible window just shows the label and falls through.
				if (this.m_oldLocation != new System.Drawing.Point(-1, -1))
				{
					CustomMessageBox MBox = new CustomMessageBox();

					MBox.Text = Deimos.Properties.Resources.AppName;
					MBox.SetMessage(Deimos.Properties.Resources.NoAVRcvFound);
					MBox.SetButton1Title(Deimos.Properties.Resources.ButtonExit);
					MBox.SetButton2Title(Deimos.Properties.Resources.ButtonRetry);
					MBox.TopMost = true;

					MBox.ShowInTaskbar = true;

					MBox.ShowDialog();

					// result is OK
					if (MBox.GetClickedResult() == (int)CustomMessageBox.eClicked.Button2)
					{
						this.button_Rescan.Enabled = false;
						this.button_OK.Enabled = false;
						label_NotFound.Visible = false;

						try
						{
							// Retry restarts the search with StartSearch, whereas Shown and Rescan
							// call Init.
							m_DataIF.StartSearch();
						}
						catch
						{
							// no search runs, so Rescan is offered again
							this.button_Rescan.Enabled = true;
						}
					}
					// result is Cancel
					else
					{
						m_bIPSTRSelected = false;
						CloseDlalog();
					}
					// Skips re-enabling Rescan, because either a retry search is running or the
					// dialog is closing.
					return;
				}
			}

			this.button_Rescan.Enabled = true;
		}


		private void IPSTRDiscovered(int nCookie, string strModelName, string strIPAddr, int nModelType)
		{
			// slave limit
			if (listView_Model.Items.Count >= 10)
			{
				return;
			}

			// Auto mode selects the first receiver that is not an old model; old models are
			// skipped, so the search keeps waiting for another one.
			if ((this.m_bFirstlyDiscoveredOnly == true) && (m_bChangeAvReceiver == false))
			{
				// Old(A55/A45) model, wait until another AV receiver discovered
				if (IsOldModel(nModelType) == true)
				{
					return;
				}

				try
				{
					this.m_DataIF.SelectModel(nCookie);
					// Blocks the handling thread for five seconds before the dialog closes.
					Thread.Sleep(5000);
				}
				catch
				{
					// IPSTR select function call failed
					return;
				}

				// Reached only when SelectModel did not throw; after a failure the next discovery
				// tries again.
				m_bIPSTRSelected = true;
				CloseDlalog();
				return;
			}

			// delete splash
			if (this.m_oldLocation != new System.Drawing.Point(-1, -1))
			{
				// Runs once, for the first listed receiver, because the sentinel is reset right
				// after.
				PostMessage(m_hWndSplash, WM_USER_SPLASH, new IntPtr(SPLASH_MSG_CLOSE), new IntPtr(0));
				this.Location = this.m_oldLocation;
				this.m_oldLocation = new System.Drawing.Point(-1, -1);
			}

			// check whether the same cookie was already registered
			int n;
			for (n = 0; n < this.listView_Model.Items.Count; n++)
			{
				// Compares the cookie stored in the low 16 bits of Tag; for example, Tag 0x280003
				// holds cookie 3.
				if (((int)this.listView_Model.Items[n].Tag & 0xffff) == nCookie)
				{
					return;
				}
			}

			// add list view item
			ListViewItem item = new ListViewItem();
			// ModelGraphic image list
			// index 0: 64_64_icon.png
			// index 1: Network_DMR_i_PNG_LRG.png
			item.ImageIndex = GetModelImageIndex(nModelType);
			// Shows two lines: the model name above the IP address.
			item.Text = strModelName + "\n" + strIPAddr;
			// cookie is low 16bit, model type is high 16 bit
			item.Tag = nCookie + (nModelType << 16);

			this.listView_Model.Items.Add(item);
		}

		/// <summary>
		/// Only N21 gets image 1; every other model type, known or unknown, gets 0.
		/// </summary>
		private int GetModelImageIndex(int nModelType)
		{
			// ModelGraphic image list
			// index 0: 64_64_icon.png
			// index 1: Network_DMR_i_PNG_LRG.png

			switch ((enumModelCode)nModelType)
			{
				case enumModelCode.A64:		// 0x28： A64
				case enumModelCode.A55:		// 0x27 ： A55
				case enumModelCode.A45:		// 0x29 ： A45
				case enumModelCode.A56:		// 0x2B ： A56
				case enumModelCode.A46:		// 0x2A ： A46
				case enumModelCode.A36:		// 0x2F ： A36
					return 0;

				case enumModelCode.N21:		// 0x30 ： MCX-N21
					return 1;
			}

			return 0;
		}

		#endregion
	
		#region Form event handler
		private void SelectModel_Shown(object sender, System.EventArgs e)
		{
			// Controls stay disabled until search events arrive; if Init fails, an error is shown
			// and the dialog closes with no selection.
			this.button_Rescan.Enabled = false;
			this.button_OK.Enabled = false;
			label_NotFound.Visible = false;

			try
			{
				// initialize network search
				m_DataIF.Init();
			}
			catch
			{				
				ErrorMsgBox.Show();
				this.Close();
			}
		}
		#endregion

		public bool IsIPSTRSelected()
		{
			return m_bIPSTRSelected;
		}

		#region IPSTR
		/// <summary>
		/// True for A64, A55 and A45; these are never passed to SelectModel.
		/// </summary>
		bool IsOldModel(int nModelType)
		{
			switch ((enumModelCode)nModelType)
			{
				case enumModelCode.A64:		// 0x28： A64
				case enumModelCode.A55:		// 0x27 ： A55
				case enumModelCode.A45:		// 0x29 ： A45
					return true;
			}

			return false;
		}
		#endregion


		#region ES Utility
		/// <summary>
		/// Tries the area versions newest first and returns the first non-empty InstalledDir, or
		/// null if none is found.
		/// </summary>
		string GetESUtilityPath()
		{
			string[] CheckAreaVersion = { "2.0", "1.1", "1.0" };
			foreach (string AreaVersion in CheckAreaVersion)
			{
				using (RegistryKey RegSoftware = Registry.LocalMachine.OpenSubKey("Software\\" + REG_VENDORNAME + "\\" + REG_ESUTILITY_PRODUCTNAME + "\\" + AreaVersion))
				{
					if (RegSoftware != null)
					{
						string dir = (string)RegSoftware.GetValue("InstalledDir", "");
						RegSoftware.Close();

						if (dir.Length != 0)
							return dir;
					}
				}
			}
			return null;
		}

		bool IsESUtilityInstalled()
		{
			return (GetESUtilityPath() != null);
		}

		bool LaunchESUtility()
		{
			string exe = GetESUtilityPath();
			if (exe != null)
			{
				// InstalledDir is used as a prefix, so it must end with a path separator for this
				// to name a file inside it.
				exe += "ESSplash.exe";
				try
				{
					// try to start ESUtility
					System.Diagnostics.Process.Start(exe);
				}
				catch
				{
				}
				// Reports true whenever a directory was found, even if starting the process threw.
				return true;
			}
			return false;
		}
		#endregion

		#region Control event handler
		// select the network device and send IP address to DataIF
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Throws when nothing is selected, for example on Enter with an empty list; the
				// catch below keeps the dialog open.
				int nItem = this.listView_Model.SelectedItems[0].Index;
				int nCookie = (int)this.listView_Model.Items[nItem].Tag & 0xffff;
				// Shift binds tighter than &, so 0x280003 gives 0x28.
				int nModelType = (int)this.listView_Model.Items[nItem].Tag >> 16 & 0xffff;

				if (IsOldModel(nModelType) == true)
				{
					// ES Utility is installed, launch ES Utility, Setup Manager close
					if (IsESUtilityInstalled() == true)
					{
						if (System.Windows.Forms.MessageBox.Show(Deimos.Properties.Resources.LaunchESUtil, Deimos.Properties.Resources.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							// Closes after launching the other tool, with m_bIPSTRSelected left
							// false.
							LaunchESUtility();

							// close it
							CloseDlalog();
						}
					}
					// ES Utility is not installed
					else
					{
						System.Windows.Forms.MessageBox.Show(Deimos.Properties.Resources.SupportESUtil, Deimos.Properties.Resources.AppName);
					}

					// back to select dialog
					return;
				}

				// select the network device 
				this.m_DataIF.SelectModel(nCookie);
			}
			catch
			{
				// back to select dialog
				return;
			}

			// Reached only for a newer model whose SelectModel call did not throw.
			this.m_bIPSTRSelected = true;

			CloseDlalog();
		}

		private void button_Close_Click(object sender, System.EventArgs e)
		{
			this.m_bIPSTRSelected = false;

			// CloseDlalog calls SaveToReg again, writing the same values a second time.
			SaveToReg();

			CloseDlalog();
		}

		private void button_Rescan_Click(object sender, System.EventArgs e)
		{
			Rescan();
		}

		//----------------------------------
		// Rescan
		//----------------------------------
		private void Rescan()
		{
			// invalidate buttons
			this.button_Rescan.Enabled = false;
			// Rescan is re-enabled by SearchCompleted, or right away if Init throws.
			this.button_OK.Enabled = false;
			label_NotFound.Visible = false;

			// clear current list
			this.listView_Model.Clear();

			try
			{
				// initialize network search
				m_DataIF.Init();
			}
			catch
			{
				// no search runs, so Rescan is offered again
				this.button_Rescan.Enabled = true;
			}
		}

		private void listView_Model_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// nothing device is selected?
			try
			{
				// Used only as a probe: an empty selection throws, which disables OK.
				this.listView_Model.SelectedItems[0].Index.ToString();
			}
			catch
			{
				// invalidate OK button
				this.button_OK.Enabled = false;
				return;
			}

			// validate OK button
			this.button_OK.Enabled = true;
		}


		private void SelectModel_Load(object sender, System.EventArgs e)
		{
			checkBox_FDO.Text = Deimos.Properties.Resources.SelectModelFirstlyDiscoveredOnly;
			this.Text = Deimos.Properties.Resources.SelectModelCaption;

			// Must run before the check below, because it sets m_bChangeAvReceiver.
			LoadFromReg();
			label_NotFound.Text = Deimos.Properties.Resources.NoAVRcvFound;
			if (!m_bChangeAvReceiver)
			{
				// Saves the location and parks the window at (-1000, -500), so it stays hidden
				// until a receiver is listed or auto-selection closes the dialog.
				this.m_oldLocation = this.Location;
				this.Location = new System.Drawing.Point(-1000, -500);
			}
		}

		private void listView_Model_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Double-click and Enter all go through the same selection path as the OK button.
			button_OK_Click(sender, e);
		}

		private void SelectModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				button_OK_Click(sender, e);
		}

		private void listView_Model_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				button_OK_Click(sender, e);
		}
		#endregion


		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView listView_Model;
		private System.Windows.Forms.Button button_Rescan;
		private System.Windows.Forms.ImageList ModelGraphic;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.CheckBox checkBox_FDO;
		private System.Windows.Forms.Label label_NotFound;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// Required method for Designer support - do not modify the content of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectModel));
			this.listView_Model = new System.Windows.Forms.ListView();
			this.ModelGraphic = new System.Windows.Forms.ImageList(this.components);
			this.button_Rescan = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Close = new System.Windows.Forms.Button();
			this.checkBox_FDO = new System.Windows.Forms.CheckBox();
			this.label_NotFound = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listView_Model
			// 
			this.listView_Model.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_Model.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listView_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_Model.FullRowSelect = true;
			this.listView_Model.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView_Model.HideSelection = false;
			this.listView_Model.LargeImageList = this.ModelGraphic;
			this.listView_Model.Location = new System.Drawing.Point(1, 1);
			this.listView_Model.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView_Model.MultiSelect = false;
			this.listView_Model.Name = "listView_Model";
			this.listView_Model.Size = new System.Drawing.Size(434, 188);
			this.listView_Model.TabIndex = 0;
			this.listView_Model.TileSize = new System.Drawing.Size(20, 20);
			this.listView_Model.UseCompatibleStateImageBehavior = false;
			this.listView_Model.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Model_MouseDoubleClick);
			this.listView_Model.SelectedIndexChanged += new System.EventHandler(this.listView_Model_SelectedIndexChanged);
			this.listView_Model.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Model_KeyDown);
			// 
			// ModelGraphic
			// 
			this.ModelGraphic.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ModelGraphic.ImageStream")));
			this.ModelGraphic.TransparentColor = System.Drawing.Color.Transparent;
			this.ModelGraphic.Images.SetKeyName(0, "64_64_icon.png");
			this.ModelGraphic.Images.SetKeyName(1, "Network_DMR_i_PNG_LRG.png");
			// 
			// button_Rescan
			// 
			this.button_Rescan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Rescan.Enabled = false;
			this.button_Rescan.Location = new System.Drawing.Point(186, 200);
			this.button_Rescan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button_Rescan.Name = "button_Rescan";
			this.button_Rescan.Size = new System.Drawing.Size(73, 23);
			this.button_Rescan.TabIndex = 2;
			this.button_Rescan.Text = "Rescan";
			this.button_Rescan.UseVisualStyleBackColor = true;
			this.button_Rescan.Click += new System.EventHandler(this.button_Rescan_Click);
			// 
			// button_OK
			// 
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.Location = new System.Drawing.Point(265, 200);
			this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(73, 23);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "Select";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Close
			// 
			this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Close.Location = new System.Drawing.Point(344, 200);
			this.button_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(73, 23);
			this.button_Close.TabIndex = 2;
			this.button_Close.Text = "Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// checkBox_FDO
			// 
			this.checkBox_FDO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBox_FDO.AutoSize = true;
			this.checkBox_FDO.Location = new System.Drawing.Point(5, 203);
			this.checkBox_FDO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_FDO.Name = "checkBox_FDO";
			this.checkBox_FDO.Size = new System.Drawing.Size(149, 19);
			this.checkBox_FDO.TabIndex = 3;
			this.checkBox_FDO.Text = "Do not show at startup";
			this.checkBox_FDO.UseVisualStyleBackColor = true;
			// 
			// label_NotFound
			// 
			this.label_NotFound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label_NotFound.BackColor = System.Drawing.SystemColors.Window;
			this.label_NotFound.Location = new System.Drawing.Point(5, 5);
			this.label_NotFound.Name = "label_NotFound";
			this.label_NotFound.Size = new System.Drawing.Size(426, 176);
			this.label_NotFound.TabIndex = 4;
			this.label_NotFound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_NotFound.UseMnemonic = false;
			// 
			// SelectModel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(437, 228);
			this.Controls.Add(this.label_NotFound);
			this.Controls.Add(this.checkBox_FDO);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Rescan);
			this.Controls.Add(this.listView_Model);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MinimumSize = new System.Drawing.Size(445, 255);
			this.Name = "SelectModel";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Setup Manager - Select AV Receiver";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SelectModel_Load);
			this.Shown += new System.EventHandler(this.SelectModel_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectModel_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}


	/************************************************************************/
	/* .Net class instead of "C" enum
	 * See OffOnOptions_t of DnetToCLI.h
	 * Int->String convert is not perfometor, so use this class
	/************************************************************************/
	public class OffOn
	{
		/// <summary>
		/// OFF is 0 and ON is 1.
		/// </summary>
		public enum eValue { OFF = 0, ON = 1 }
		eValue nValue;

		public OffOn() { nValue = eValue.OFF; }
		public OffOn(eValue Val) { nValue = Val; }
		public eValue Integer
		{
			get	{ return nValue; }
			set	{ nValue = value; }
		}
		/// <summary>
		/// Setting any string other than "OFF" or "ON" leaves the value unchanged; an enum value
		/// without a name reads back as "".
		/// </summary>
		public string String
		{
			get
			{
				switch (nValue)
				{
					case eValue.OFF:	return "OFF";
					case eValue.ON:		return "ON";
					default:			return "";
				}
			}
			set
			{
				switch (value)
				{
					case "OFF":			nValue = eValue.OFF;	break;
					case "ON":			nValue = eValue.ON;		break;
					default:			break;
				}
			}
		}
	}
}
