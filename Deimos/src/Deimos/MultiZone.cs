/*
 * Keeps the 12V trigger, Zone2 line-out level and preset-volume settings in small value objects
 * and mirrors them onto WinForms controls. Init must run first: it stores the controls, builds the
 * input list and subscribes every handler. GetDataFromIF then loads the objects from the
 * IPSTRSettings interface, DisplayData pushes them onto the controls, user edits write back into
 * the objects and raise the updated flag, and SetDataToIF sends them to the interface. Boolean
 * guard fields stop changes the code makes itself from running the handlers again.
 */
using System;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	#region MultiZone
	class MultiZone
	{
		#region MultiZone Data
		private ComboBox m_comboBoxMainZone;
		private ComboBox m_comboBox12VZone2;
		private ComboBox m_comboBox12VZone3;
		private ComboBox m_comboBoxZone2LineOutLevel;
		private ListView m_listView12VTrigger;
		/// <summary>
		/// While false, the list's ItemChecked handler returns at once; it is cleared whenever the
		/// code changes check marks itself.
		/// </summary>
		private bool m_bMainZoneSetFlag;

		private Zone12VTriger		m_MainZone	=new Zone12VTriger();
		private Zone12VTriger		m_Zone2		=new Zone12VTriger();
		private Zone12VTriger		m_Zone3		=new Zone12VTriger();
		private Zone2LineOutLevel	m_Zone2LineOutLevel	=new Zone2LineOutLevel();
		private InputTrigger		m_InputTrigger		=new InputTrigger();
		/// <summary>
		/// Dirty flag. Every user-edit handler sets it through ParamUpdated(true); this class never
		/// clears it, so the caller must call ParamUpdated(false).
		/// </summary>
		private bool m_bUpdateParam;

		private GainValue			m_PVMain	=new GainValue();
		private CheckBox m_checkBoxPVMain;
		private TrackBar m_trackBarPVMain;
		private TextBox m_textBoxPVMain;
		private NumericUpDown m_numericUpDownPVMain;
		private Label m_labelPVZone2;
		private CheckBox m_checkBoxPVZone2;
		private TrackBar m_trackBarPVZone2;
		private TextBox m_textBoxPVZone2;
		private NumericUpDown m_numericUpDownPVZone2;
		private ComboBox m_comboBoxSpkSurBackAssign;
		private GainValue			m_PVZone2	=new GainValue();
		private IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;
		/// <summary>
		/// Filled by GetDataFromIF and reused by SetDataToIF, so any field SetDataToIF does not
		/// assign is sent back as it was last read.
		/// </summary>
		private IPSTRDataIFLib.TRIGGER_SETTINGS m_pTrigger;
		/// <summary>
		/// Re-entrancy guards: while set, the preset-volume handlers of that zone do nothing, so
		/// control updates made inside a handler do not loop back.
		/// </summary>
		private bool m_bMainChanging;
		private bool m_bZone2Changing;
		#endregion

		#region Initial Setting
		/// <summary>
		/// Must be called once before any other member, because every control field is null until
		/// here. A second call would add the list column, rows and event handlers again.
		/// </summary>
		public  void	Init(strctMultiZoneControl V12Ctl)
		{
			m_iStrDataIF	=V12Ctl.iStrDataIF;

			if(!ModelInfo.MultiZone.IsZone2andZone3Valid())
			{
				V12Ctl.panelZone2.Visible	=false;
				V12Ctl.panelZone3.Visible	=false;
			}

			// These must be stored before Set12VListViewItem runs below, since it adds HDMI
			// entries to the main-zone combo and reads the list view.
			m_comboBoxMainZone = V12Ctl.comboBox12VMainZone;
			m_comboBox12VZone2 = V12Ctl.comboBox12VZone2;
			m_comboBox12VZone3 = V12Ctl.comboBox12VZone3;
			m_listView12VTrigger	=V12Ctl.listViewMainZone;
			m_comboBoxZone2LineOutLevel=V12Ctl.comboBoxZone2LineOutLevel;

			m_checkBoxPVMain		=V12Ctl.checkBoxPVMain;
			m_trackBarPVMain		=V12Ctl.trackBarPVMain;
			m_textBoxPVMain		=V12Ctl.textBoxPVMain;
			m_numericUpDownPVMain	=V12Ctl.numericUpDownPVMain;
			m_labelPVZone2			=V12Ctl.labelPVZone2;
			m_checkBoxPVZone2		=V12Ctl.checkBoxPVZone2;
			m_trackBarPVZone2		=V12Ctl.trackBarPVZone2;
			m_textBoxPVZone2		=V12Ctl.textBoxPVZone2;
			m_numericUpDownPVZone2	=V12Ctl.numericUpDownPVZone2;
			m_comboBoxSpkSurBackAssign = V12Ctl.comboBoxSpkSurBackAssign;

			// Zone2 slider units are whole dB, so its upper limit is the model's highest Zone2
			// preset gain in dB.
			if (ModelInfo.Model.IsA56())
			{
				m_trackBarPVZone2.Maximum	=23;
				m_numericUpDownPVZone2.Maximum=23;
			}
			else
			{
				m_trackBarPVZone2.Maximum	=18;
				m_numericUpDownPVZone2.Maximum =18;
			}

			m_listView12VTrigger.Columns.Add("Input", 145, System.Windows.Forms.HorizontalAlignment.Center);
			// Rows are filled and checked before ItemChecked is subscribed, so building the list
			// raises no user-edit logic.
			Set12VListViewItem();
			m_listView12VTrigger.ItemChecked+=new ItemCheckedEventHandler(m_listView12VTrigger_ItemChecked);

			m_comboBoxMainZone.SelectedIndexChanged += new System.EventHandler(comboBoxMainZone_SelectedIndexChanged);
			m_comboBox12VZone2.SelectedIndexChanged += new System.EventHandler(comboBox12VZone2_SelectedIndexChanged);
			m_comboBox12VZone3.SelectedIndexChanged += new System.EventHandler(comboBox12VZone3_SelectedIndexChanged);
			m_comboBoxZone2LineOutLevel.SelectedIndexChanged += new System.EventHandler(comboBoxZone2LineOutLevel_SelectedIndexChanged);

			m_checkBoxPVMain.CheckedChanged	+=new System.EventHandler(m_checkBoxPVMain_CheckedChanged);
			m_trackBarPVMain.ValueChanged		+=new System.EventHandler(m_trackBarPVMain_ValueChanged);
			m_numericUpDownPVMain.ValueChanged	+=new System.EventHandler(m_numericUpDownPVMain_ValueChanged);

			m_checkBoxPVZone2.CheckedChanged	+=new System.EventHandler(m_checkBoxPVZone2_CheckedChanged);
			m_trackBarPVZone2.ValueChanged		+=new System.EventHandler(m_trackBarPVZone2_ValueChanged);
			m_numericUpDownPVZone2.ValueChanged	+=new System.EventHandler(m_numericUpDownPVZone2_ValueChanged);
			m_comboBoxSpkSurBackAssign.SelectedIndexChanged += new System.EventHandler(m_comboBoxSpkSurBackAssign_SelectedIndexChanged);

			m_textBoxPVMain.KeyDown		+=new System.Windows.Forms.KeyEventHandler(m_textBoxPVMain_KeyDown);
			m_textBoxPVMain.MouseWheel  +=new MouseEventHandler(m_textBoxPVMain_MouseWheel);
			m_textBoxPVZone2.KeyDown += new System.Windows.Forms.KeyEventHandler(m_textBoxPVZone2_KeyDown);
			m_textBoxPVZone2.MouseWheel += new MouseEventHandler(m_textBoxPVZone2_MouseWheel);

		}

		/// <summary>
		/// Each wheel notch moves the Zone2 value two steps in the wheel's direction, whatever the
		/// size of Delta. Each step raises the control's own ValueChanged.
		/// </summary>
		void m_textBoxPVZone2_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta<0)
			{
				m_numericUpDownPVZone2.DownButton();
				m_numericUpDownPVZone2.DownButton();
			}
			else if (e.Delta>0)
			{
				m_numericUpDownPVZone2.UpButton();
				m_numericUpDownPVZone2.UpButton();
			}
		}

		/// <summary>
		/// Same two-step wheel behaviour as the Zone2 box, applied to the main-zone control.
		/// </summary>
		void m_textBoxPVMain_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta<0)
			{
				m_numericUpDownPVMain.DownButton();
				m_numericUpDownPVMain.DownButton();
			}
			else if (e.Delta>0)
			{
				m_numericUpDownPVMain.UpButton();
				m_numericUpDownPVMain.UpButton();
			}
		}

		/// <summary>
		/// Up and Down arrows step the Zone2 value once; Handled stops the text box from also
		/// acting on the key.
		/// </summary>
		void m_textBoxPVZone2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				m_numericUpDownPVZone2.DownButton();
				e.Handled=true;
			}
			else  if (e.KeyCode == Keys.Up)
			{
				m_numericUpDownPVZone2.UpButton();
				e.Handled	=true;
			}
		}
		void m_textBoxPVMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				m_numericUpDownPVMain.DownButton();
				e.Handled	=true;
			}
			else  if (e.KeyCode == Keys.Up)
			{
				m_numericUpDownPVMain.UpButton();
				e.Handled	=true;
			}
		
		}

		void m_comboBoxSpkSurBackAssign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdatePresetVolumeZone2();
		}

		/// <summary>
		/// Zone2 preset volume is usable only if the surround-back assignment text is exactly
		/// "ZONE2" or the line-out level is Variable. The slider, text box and spinner also need
		/// the OFF check box unchecked.
		/// </summary>
		void UpdatePresetVolumeZone2()
		{
			bool	bEnable=m_comboBoxSpkSurBackAssign.Text=="ZONE2"||m_Zone2LineOutLevel.Integer==MultiZone.Zone2LineOutLevel.eValue.Variable;

			m_labelPVZone2.Enabled	=bEnable;
			m_checkBoxPVZone2.Enabled	=bEnable;
			m_trackBarPVZone2.Enabled	=bEnable?!m_checkBoxPVZone2.Checked:false;
			m_textBoxPVZone2.Enabled	=bEnable?!m_checkBoxPVZone2.Checked:false;
			m_numericUpDownPVZone2.Enabled=bEnable?!m_checkBoxPVZone2.Checked:false;
		}

		/// <summary>
		/// The Zone2 slider works in whole dB, unlike the main slider's half-dB steps. Gain -92.5
		/// (OFF or -∞) gives nValue -185, so the slider goes to -93. Gain -10.5 truncates toward
		/// zero to slider -10. The text drops ".0", so "-10.0dB" shows as "-10dB" while "-10.5dB"
		/// stays as is.
		/// </summary>
		void	UpdatePVZone2Value()
		{
			int	nValue;
			decimal	Gain;

			Gain	=m_PVZone2.Gain;
			nValue	=(int)(Gain*2);
			if(nValue<=-185)
			{
				m_trackBarPVZone2.Value=-93;
			}
			else
			{
				m_trackBarPVZone2.Value=(int)Gain;
			}
			m_numericUpDownPVZone2.Value=Gain;
			m_textBoxPVZone2.Text = m_PVZone2.String.Replace(".0", "");
		}


		/// <summary>
		/// A spinner value of exactly -91.5 is stored as -92 (integer code -184). The guard is set
		/// first, so the control writes inside UpdatePVZone2Value do not re-enter this handler or
		/// the slider handler.
		/// </summary>
		void m_numericUpDownPVZone2_ValueChanged(object sender, EventArgs e)
		{
			if(!m_bZone2Changing)
			{
				m_bZone2Changing			=true;
				decimal	GainNew=((NumericUpDown)sender).Value;
				if(GainNew == -91.5m)
				{
					GainNew = -92;
				}
				m_PVZone2.Gain	=GainNew;
				UpdatePVZone2Value();
				ParamUpdated(true);
				m_bZone2Changing	=false;
			}
		}

		/// <summary>
		/// Slider value is whole dB: -20 is stored as code -40, and -93 is at or below -92.5, so it
		/// becomes INFINITY.
		/// </summary>
		void m_trackBarPVZone2_ValueChanged(object sender, EventArgs e)
		{
			if(!m_bZone2Changing)
			{
				m_bZone2Changing			=true;
				m_PVZone2.Gain	=((TrackBar)sender).Value;
				UpdatePVZone2Value();
				ParamUpdated(true);
				m_bZone2Changing	=false;
			}
		}

		/// <summary>
		/// Checked means OFF. OffEnable stores the OFF code (32768) when checked and INFINITY
		/// (32769) when unchecked, so unchecking restarts at -∞ rather than the earlier gain.
		/// </summary>
		void m_checkBoxPVZone2_CheckedChanged(object sender, EventArgs e)
		{
			if(!m_bZone2Changing)
			{
				m_bZone2Changing	=true;
				bool bEnable=((CheckBox)sender).CheckState==CheckState.Checked?false:true;

				m_trackBarPVZone2.Enabled	=bEnable;
				m_textBoxPVZone2.Enabled	=bEnable;
				m_numericUpDownPVZone2.Enabled=bEnable;
				m_PVZone2.OffEnable(!bEnable);

				UpdatePVZone2Value();
				ParamUpdated(true);
				m_bZone2Changing	=false;
			}
		}
		#endregion

		#region Main Zone Preset Volume Control
		/// <summary>
		/// Main slider units are half dB: Gain -20.5 gives slider -41, and OFF or INFINITY (Gain
		/// -92.5) gives -185. Enable states follow the OFF check box.
		/// </summary>
		void	UpdatePVMainValue()
		{
			int	nValue;
			decimal	Gain;

			Gain	=m_PVMain.Gain;
			nValue	=(int)(Gain*2);
			m_textBoxPVMain.Text		=m_PVMain.String;
			m_numericUpDownPVMain.Value	=Gain;
			m_trackBarPVMain.Value		=nValue;
			m_trackBarPVMain.Enabled	=!m_checkBoxPVMain.Checked;
			m_textBoxPVMain.Enabled		=!m_checkBoxPVMain.Checked;
			m_numericUpDownPVMain.Enabled	=!m_checkBoxPVMain.Checked;
		}

		/// <summary>
		/// Spinner drives text and slider. The guard keeps the slider's ValueChanged from storing
		/// the gain a second time.
		/// </summary>
		void m_numericUpDownPVMain_ValueChanged(object sender, EventArgs e)
		{
			int	nValue;

			if(!m_bMainChanging)
			{
				m_bMainChanging		=true;
				m_PVMain.Gain	=((NumericUpDown)sender).Value;
				nValue			=(int)(m_PVMain.Gain*2);
				m_textBoxPVMain.Text		=m_PVMain.String;
				m_trackBarPVMain.Value		=nValue;
				ParamUpdated(true);
				m_bMainChanging		=false;
			}
		}

		void m_trackBarPVMain_ValueChanged(object sender, EventArgs e)
		{
			if(!m_bMainChanging)
			{
				m_bMainChanging		=true;
				// Slider 7 becomes Gain 3.5 dB, which is stored as code 7.
				m_PVMain.Gain	=((decimal)((TrackBar)sender).Value)/2;
				m_textBoxPVMain.Text		=m_PVMain.String;
				m_numericUpDownPVMain.Value	=m_PVMain.Gain;
				ParamUpdated(true);
				m_bMainChanging		=false;
			}
		}

		/// <summary>
		/// Checking stores OFF and unchecking stores INFINITY. UpdatePVMainValue then shows -∞ and
		/// sets the enable states.
		/// </summary>
		void m_checkBoxPVMain_CheckedChanged(object sender, EventArgs e)
		{
			if(!m_bMainChanging)
			{
				m_bMainChanging	=true;
				bool	bChecked=((CheckBox)sender).CheckState==CheckState.Checked;
				m_PVMain.OffEnable(bChecked);
				UpdatePVMainValue();
				ParamUpdated(true);
				m_bMainChanging	=false;
			}
		}
		#endregion

		#region 12V ListView Control
		/// <summary>
		/// Row 0 is the synthetic "All" entry. The rest are inputs chosen by model and destination,
		/// with even positions shaded for striping. Each row text is matched by
		/// InputTrigger.GetFlagFromString, so a renamed entry must also be renamed there. Here
		/// "MD/Tape" drives the MD bit.
		/// </summary>
		private void Set12VListViewItem()
		{
			System.Collections.ArrayList Zone12ListItem = new System.Collections.ArrayList();
			Zone12ListItem.Add("BD");
			Zone12ListItem.Add("DVD");
			Zone12ListItem.Add("SAT/CATV");
			Zone12ListItem.Add("TV");
			Zone12ListItem.Add("Video1");
			Zone12ListItem.Add("Video2");
			if (ModelInfo.Model.IsA56())
			{
				Zone12ListItem.Add("Tape");
				Zone12ListItem.Add("MD");
			}
			else if (ModelInfo.Model.IsA46() || ModelInfo.Model.IsA36())
			{
				Zone12ListItem.Add("MD/Tape");
			}
			Zone12ListItem.Add("SA-CD/CD");
			if(ModelInfo.Destination.IsJPN())
				Zone12ListItem.Add("Tuner");
			else
			{
				Zone12ListItem.Add("FM");
				Zone12ListItem.Add("AM");
			}
			if (ModelInfo.Destination.IsUC())
			{
				Zone12ListItem.Add("Sirius");
			}

			Zone12ListItem.Add("Phono");
			Zone12ListItem.Add("Multi In");
			Zone12ListItem.Add("DMPORT");
			Zone12ListItem.Add("Server");
			if (ModelInfo.Destination.IsUC())
			{
				Zone12ListItem.Add("Rhapsody");
			}
			Zone12ListItem.Add("SHOUTcast");
			Zone12ListItem.Add("HDMI1");
			Zone12ListItem.Add("HDMI2");
			Zone12ListItem.Add("HDMI3");
			Zone12ListItem.Add("HDMI4");
			if (ModelInfo.Model.IsA56())
			{
				Zone12ListItem.Add("HDMI5");
				Zone12ListItem.Add("HDMI6");
			}

			m_listView12VTrigger.Items.Add(new System.Windows.Forms.ListViewItem(new string[]{"All"}, -1, System.Drawing.Color.Empty, 
				System.Drawing.Color.LightGray, null));
			for(int i = 0; i < Zone12ListItem.Count; i++)
			{
				if ((i % 2) == 0)
					m_listView12VTrigger.Items.Add(new System.Windows.Forms.ListViewItem(new string[]{(string)Zone12ListItem[i]}, -1, System.Drawing.Color.Empty, 
						System.Drawing.Color.FromArgb(217, 231, 247), null));
				else
					m_listView12VTrigger.Items.Add(new System.Windows.Forms.ListViewItem(new string[]{(string)Zone12ListItem[i]}));
			}

			if (ModelInfo.MultiZone.IsMainHaveHDMI())
			{
				m_comboBoxMainZone.Items.Add("HDMI A");
				m_comboBoxMainZone.Items.Add("HDMI B");
			}

			// Sets the check marks from the current trigger bits.
			Check12VTriggerListView();

		}

		private void comboBoxMainZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Text that matches no case leaves the stored value unchanged.
			m_MainZone.String	=m_comboBoxMainZone.Text;
			UpdateMainZoneDropDownSetting();
			ParamUpdated(true);
		}

		private void comboBox12VZone2_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Zone2.String	= m_comboBox12VZone2.Text;
			ParamUpdated(true);
		}

		private void comboBox12VZone3_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Zone3.String	= m_comboBox12VZone3.Text;
			ParamUpdated(true);
		}

		/// <summary>
		/// The value is stored before UpdatePresetVolumeZone2 runs, since Variable is one of its
		/// two enabling conditions.
		/// </summary>
		private void comboBoxZone2LineOutLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Zone2LineOutLevel.String	=m_comboBoxZone2LineOutLevel.Text;
			ParamUpdated(true);
			UpdatePresetVolumeZone2();
		}

		/// <summary>
		/// Keeps the "All" row consistent. Checking All checks every row; checking another row
		/// checks All once rows 1..n are all checked; unchecking All clears every row; unchecking
		/// any other row clears All. Example: rows 1 and 2 of 3 checked, checking row 3 lets the
		/// loop reach Count, so All becomes checked. The guard is cleared during these writes so
		/// they do not re-enter this handler. The bits are rebuilt only after all rows are settled.
		/// </summary>
		private void m_listView12VTrigger_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if(!m_bMainZoneSetFlag)
				return;
			if(e.Item.Checked)
			{
				m_bMainZoneSetFlag = false;
				if (e.Item.Index == 0)
				{
					for(int i = 1; i < ((System.Windows.Forms.ListView)sender).Items.Count; i++)
					{
						((System.Windows.Forms.ListView)sender).Items[i].Checked = true;
					}
				}
				else
				{
					int i = 1;
					for(; i < ((System.Windows.Forms.ListView)sender).Items.Count; i++)
					{
						if(!((System.Windows.Forms.ListView)sender).Items[i].Checked)
							break;
					}
					if(i == ((System.Windows.Forms.ListView)sender).Items.Count)
						((System.Windows.Forms.ListView)sender).Items[0].Checked = true;
				}
				m_InputTrigger.SetFlagsFromListView((System.Windows.Forms.ListView)sender);
				ParamUpdated(true);
				m_bMainZoneSetFlag = true;
			}
			else
			{
				m_bMainZoneSetFlag = false;
				if (e.Item.Index == 0)
				{
					for(int i = 1; i < ((System.Windows.Forms.ListView)sender).Items.Count; i++)
					{
						((System.Windows.Forms.ListView)sender).Items[i].Checked = false;
					}
				}
				else
				{
					((System.Windows.Forms.ListView)sender).Items[0].Checked = false;
				}
				m_InputTrigger.SetFlagsFromListView((System.Windows.Forms.ListView)sender);
				ParamUpdated(true);
				m_bMainZoneSetFlag = true;
			}
		}
		#endregion
		public void	ParamUpdated(bool	bflag)
		{
			m_bUpdateParam	=bflag;
		}
		public bool	IsParamUpdated()
		{
			return	m_bUpdateParam;
		}

		/// <summary>
		/// Both guards are raised so writing values into the preset-volume controls runs none of
		/// their handlers. Combo box handlers are not covered and still run on a selection change.
		/// </summary>
		public void	DisplayData()
		{
			m_bZone2Changing	=true;
			m_bMainChanging		=true;
			m_comboBoxMainZone.Text	= m_MainZone.String;
			UpdateMainZoneDropDownSetting();
			m_comboBox12VZone2.Text = m_Zone2.String; 
			m_comboBox12VZone3.Text = m_Zone3.String; 
			// FindString does a prefix match; with no match it returns -1, which clears the
			// selection.
			m_comboBoxZone2LineOutLevel.SelectedIndex	=m_comboBoxZone2LineOutLevel.FindString(m_Zone2LineOutLevel.String);

			// Check states are set before the Update calls, because those read the check boxes to
			// decide enable states.
			m_checkBoxPVMain.CheckState			=m_PVMain.Integer==GainValue.OFF?CheckState.Checked:CheckState.Unchecked;
			m_checkBoxPVZone2.CheckState		=m_PVZone2.Integer==GainValue.OFF?CheckState.Checked:CheckState.Unchecked;
			UpdatePVZone2Value();
			UpdatePVMainValue();

			UpdatePresetVolumeZone2();

			m_bZone2Changing	=false;
			m_bMainChanging		=false;

		}

		/// <summary>
		/// The input list is shown only for the INPUT trigger mode, and its check marks are
		/// refreshed each time it is shown.
		/// </summary>
		private void	UpdateMainZoneDropDownSetting()
		{
			if(m_MainZone.Integer==Zone12VTriger.eValue.INPUT)
			{
				m_listView12VTrigger.Visible			= true;
				Check12VTriggerListView();
			}
			else
			{
				m_listView12VTrigger.Visible			= false;
			}
		}

		/// <summary>
		/// When the read throws, the method returns false and leaves every value object unchanged.
		/// </summary>
		public bool	GetDataFromIF(int iFromIPSTR)
		{
			try
			{
				m_iStrDataIF.Get12VTriggerSettings(out m_pTrigger, iFromIPSTR);
			}
			catch
			{
				return false;
			}

			m_MainZone.Integer		=(Zone12VTriger.eValue)m_pTrigger.m_nMainZone_12VTrigger;
			m_Zone2.Integer			=(Zone12VTriger.eValue)m_pTrigger.m_nZone2_12VTrigger;
			m_Zone3.Integer			=(Zone12VTriger.eValue)m_pTrigger.m_nZone3_12VTrigger;
			m_Zone2LineOutLevel.Integer	=(Zone2LineOutLevel.eValue)m_pTrigger.m_nZone2LineOutLevel;
			{
				// The input bits arrive as two 16-bit halves. For example, low 0x0004 and high
				// 0x0002 combine to 0x00020004, which is BD and HDMI1.
				ushort lowHalf = (ushort)m_pTrigger.m_nInputTrigger1;
				ushort highHalf = (ushort)m_pTrigger.m_nInputTrigger2;
				m_InputTrigger.Integer	=(InputTrigger.eFlag)(lowHalf + (highHalf << 16));
			}
			m_PVMain.Integer		=m_pTrigger.m_nMainZone_PresetVolume;
			m_PVZone2.Integer		=m_pTrigger.m_nZone2_PresetVolume;

			return true;
		}

		/// <summary>
		/// Returns false if any step throws, including the interface write.
		/// </summary>
		public bool	SetDataToIF(int iToIPSTR)
		{
			try
			{
				m_pTrigger.m_nMainZone_12VTrigger	=(int)m_MainZone.Integer;
				m_pTrigger.m_nZone2_12VTrigger		=(int)m_Zone2.Integer;
				m_pTrigger.m_nZone3_12VTrigger		=(int)m_Zone3.Integer;
				m_pTrigger.m_nZone2LineOutLevel		=(int)m_Zone2LineOutLevel.Integer;
				// Reverse split: 0x00020004 is sent as low 0x0004 and high 0x0002.
				m_pTrigger.m_nInputTrigger1			=(int)m_InputTrigger.Integer&0xffff;
				m_pTrigger.m_nInputTrigger2			=(int)m_InputTrigger.Integer>>16;
				m_pTrigger.m_nMainZone_PresetVolume	=m_PVMain.Integer;
				m_pTrigger.m_nZone2_PresetVolume	=m_PVZone2.Integer;
				m_iStrDataIF.Put12VTriggerSettings(ref m_pTrigger, iToIPSTR);
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The guard is lowered so the check marks set by UpdateListView do not run the ItemChecked
		/// handler and rebuild the bits from a half-updated list.
		/// </summary>
		void	Check12VTriggerListView()
		{
			m_bMainZoneSetFlag	=false;
			m_InputTrigger.UpdateListView(m_listView12VTrigger);
			m_bMainZoneSetFlag	=true;
		}

		/// <summary>
		/// Preset gain held as a code in half-dB units, plus two sentinel codes. Setting Gain never
		/// yields OFF; only OffEnable(true) or Integer can set it.
		/// </summary>
		public class GainValue
		{
			private static readonly decimal INFINITY_GAIN=-92.5m;

			public const int OFF		=32768;
			public const int INFINITY	=32769;

			private int nValue;

			public int	Integer
			{
				get
				{
					return nValue;
				}
				set
				{
					nValue	=value;
				}
			}

			public void	OffEnable(bool bOff)
			{
				nValue	=bOff?OFF:INFINITY;
			}

			public decimal	Gain
			{
				get
				{
					// OFF and INFINITY both read back as -92.5 dB; other codes are halved, so -41
					// gives -20.5.
					if(nValue==OFF)
					{
						return	INFINITY_GAIN;
					}
					else if(nValue==INFINITY)
					{
						return	INFINITY_GAIN;
					}
					return	(decimal)nValue/2;
				}
				set
				{
					// Values at or below -92.5 become INFINITY. Others are doubled and truncated
					// toward zero, so -20.75 becomes -41.5 and then code -41.
					if(value<=INFINITY_GAIN)
					{
						nValue	=INFINITY;
					}
					else
					{
						nValue	=(int)(value*2);
					}
				}
			}

			/// <summary>
			/// Positive values get an explicit plus sign, such as "+3.5dB"; zero gives "0.0dB";
			/// both sentinels give "-∞dB".
			/// </summary>
			public String	String
			{
				get
				{
					if(nValue==INFINITY||nValue==OFF)
					{
						return	"-∞dB";
					}
					else
					{
						decimal	fValue;
						fValue	=nValue/2.0m;
						if(fValue>0)
						{
							return fValue.ToString("+#,#0.0")+"dB";
						}
						else
						{
							return fValue.ToString("#,#0.0")+"dB";
						}
					}
				}
			}
		}

		#region Zone12V Trigger  setting
		/// <summary>
		/// The enum order gives the codes 0 to 6 exchanged with the interface. String maps to the
		/// combo texts; an unknown code reads as "" and unknown text is ignored.
		/// </summary>
		public class Zone12VTriger
		{
			public enum eValue
			{
				OFF,
				CTRL,
				ZONE,
				INPUT,
				MAIN,
				HDMI_A,
				HDMI_B,
			}

			private eValue nValue;

			public eValue	Integer
			{
				get
				{
					return nValue;
				}
				set
				{
					nValue	=value;
				}
			}
			public String	String
			{
				get
				{
					switch(nValue)
					{
						case eValue.OFF:return "OFF";
						case eValue.CTRL:return "CTRL";
						case eValue.ZONE:return "ZONE";
						case eValue.INPUT:return "INPUT";
						case eValue.MAIN:return "MAIN";
						case eValue.HDMI_A:return "HDMI A";
						case eValue.HDMI_B:return "HDMI B";
					}
					return	"";
				}
				set
				{
					switch(value)
					{
						case "OFF":		nValue=eValue.OFF;break;
						case "CTRL":	nValue=eValue.CTRL;break;
						case "ZONE":	nValue=eValue.ZONE;break;
						case "INPUT":	nValue=eValue.INPUT;break;
						case "MAIN":	nValue=eValue.MAIN;break;
						case "HDMI A":	nValue=eValue.HDMI_A;break;
						case "HDMI B":	nValue=eValue.HDMI_B;break;
					}
				}
			}
		}
		#endregion

		#region Zone2 Line Out level Setup
		/// <summary>
		/// Fixed is code 0 and Variable is code 1. The texts are upper case and must match the
		/// combo items.
		/// </summary>
		public class Zone2LineOutLevel
		{
			public enum	eValue
			{
				Fixed,
				Variable,
			}
			private eValue	nValue;
			public eValue	Integer
			{
				get
				{
					return	nValue;
				}
				set
				{
					nValue	=value;
				}
			}
			public String	String
			{
				get
				{
					switch(nValue)
					{
						case	eValue.Fixed:	return "FIXED";
						case	eValue.Variable:return "VARIABLE";
					}
					return	"";
				}
				set
				{
					switch(value)
					{
						case	"FIXED":nValue=eValue.Fixed;break;
						case	"VARIABLE":nValue=eValue.Variable;break;
					}
				}
			}
		}

		#endregion

		#region 12V Input Trigger
		/// <summary>
		/// One bit per input. The highest bit is 0x04000000, so the value fits in the two 16-bit
		/// halves used by the interface.
		/// </summary>
		public class InputTrigger
		{
			[Flags]
			public	enum	eFlag
			{
				VIDEO1		=0x00000001,
				VIDEO2		=0x00000002,
				BD			=0x00000004,
				DVD			=0x00000008,
				SAT_CATV	=0x00000010,
				TV			=0x00000020,
				TAPE		=0x00000040,
				MD			=0x00000080,
				CD_SACD		=0x00000100,
				PHONO		=0x00000200,
				FM			=0x00000400,
				AM			=0x00000800,
				SIRIUS		=0x00001000,
				XM			=0x00002000,
				MULTIIN		=0x00004000,
				DMPORT		=0x00008000,
				DMPORT2		=0x00010000,
				HDMI1		=0x00020000,
				HDMI2		=0x00040000,
				HDMI3		=0x00080000,
				HDMI4		=0x00100000,
				HDMI5		=0x00200000,
				HDMI6		=0x00400000,
				SERVER		=0x00800000,
				RHAPSODY	=0x01000000,
				SHOUTCAST	=0x02000000,
				TUNER       =0x04000000,
			}

			private eFlag nValue;

			public eFlag	Integer
			{
				get
				{
					return	nValue;
				}
				set
				{
					nValue	=value;
				}
			}

			/// <summary>
			/// Rebuilds the bits from scratch, skipping the "All" row 0. Checked rows whose text
			/// maps to no flag add nothing.
			/// </summary>
			public eFlag	SetFlagsFromListView(ListView lvList)
			{
				nValue	=0;
				for(int	nCnt=1;nCnt<lvList.Items.Count;nCnt++)
				{
					if(lvList.Items[nCnt].Checked)
					{
						eFlag	flag;
						flag	=GetFlagFromString(lvList.Items[nCnt].Text);
						if(flag!=0)
							nValue	|=flag;
					}
				}
				return nValue;

			}
			/// <summary>
			/// Writes each row's check mark from its bit. "All" is checked only when every row 1..n
			/// maps to a flag and that flag is set. With no input rows, All ends up checked.
			/// </summary>
			public void	UpdateListView(ListView lvList)
			{
				bool	bAll=true;
				for(int nCnt=1;nCnt<lvList.Items.Count;nCnt++)
				{
					eFlag	flag;
					flag	=GetFlagFromString(lvList.Items[nCnt].Text);
					if(flag!=0)
					{
						if((nValue&flag)!=0)
						{
							lvList.Items[nCnt].Checked=true;
						}
						else
						{
							lvList.Items[nCnt].Checked=false;
							bAll=false;
						}
					}
					else
					{
						bAll=false;
					}
				}
				lvList.Items[0].Checked=bAll;
			}

			/// <summary>
			/// Exact, case-sensitive matching. Both "MD/Tape" and "MD" give the MD bit, and unknown
			/// text gives 0.
			/// </summary>
			private	eFlag	GetFlagFromString(String strVal)
			{
				switch(strVal)
				{
					case	"Video1":	return eFlag.VIDEO1;
					case	"Video2":	return eFlag.VIDEO2;
					case	"BD":		return eFlag.BD;
					case	"DVD":		return eFlag.DVD;
					case	"SAT/CATV":	return eFlag.SAT_CATV;
					case	"TV":		return eFlag.TV;
					case	"Tape":		return eFlag.TAPE;
					case	"MD/Tape":	return eFlag.MD;
					case	"MD":		return eFlag.MD;
					case	"SA-CD/CD":	return eFlag.CD_SACD;
					case	"Phono":	return eFlag.PHONO;
					case	"FM":		return eFlag.FM;
					case	"AM":		return eFlag.AM;
					case	"Sirius":	return eFlag.SIRIUS;
					case	"XM":		return eFlag.XM;
					case	"Multi In":	return eFlag.MULTIIN;
					case	"DMPORT":	return eFlag.DMPORT;
					case	"HDMI1":	return eFlag.HDMI1;
					case	"HDMI2":	return eFlag.HDMI2;
					case	"HDMI3":	return eFlag.HDMI3;
					case	"HDMI4":		return eFlag.HDMI4;
					case	"HDMI5":	return eFlag.HDMI5;
					case	"HDMI6":	return eFlag.HDMI6;
					case	"Server":	return eFlag.SERVER;
					case	"Rhapsody":	return eFlag.RHAPSODY;
					case	"SHOUTcast":return eFlag.SHOUTCAST;
					case	"Tuner":    return eFlag.TUNER;
				}
				return 0;
			}
		}
		#endregion
	}
	#endregion
}
