using System;
using System.IO;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	/// <summary>
	/// The system page: auto standby, RS-232C, language, the firmware version and the software
	/// update, plus the server function, external control and network standby switches that the
	/// network page shows.
	/// </summary>
	class SystemSetting
	{
		/// <summary>
		/// The receiver's display language, as the raw value exchanged with the unit and the text
		/// shown in its combo box.
		/// </summary>
		public class Language
		{
			public enum eValue
			{
				English = 0, French = 1, German = 2, Spanish = 3, Italian = 4
			}
			private eValue nValue = eValue.English;

			public eValue Integer
			{
				get { return nValue; }
				set { nValue = value; }
			}

			public string String
			{
				// An unknown raw value reads as an empty string, and unknown text keeps the value.
				get { return Enum.IsDefined(typeof(eValue), nValue) ? nValue.ToString() : ""; }
				set
				{
					if (Enum.IsDefined(typeof(eValue), value))
					{
						nValue = (eValue)Enum.Parse(typeof(eValue), value);
					}
				}
			}
		}

		private ComboBox m_comboBoxAutoStandby;
		private ComboBox m_comboBoxSys232C;
		private ComboBox m_comboBoxSysLanguage;
		private Label m_labelSysVersion;
		private TextBox m_textBoxSysLocation;
		private ComboBox m_comboBoxNetServer;
		private ComboBox m_comboBoxNetExternalCtrl;
		private ComboBox m_comboBoxNetStandby;

		private OffOn m_AutoStandby = new OffOn();
		private OffOn m_RS232C = new OffOn();
		private Language m_Language = new Language();
		private OffOn m_ServerFunction = new OffOn();
		private OffOn m_ExternalControl = new OffOn();
		private OffOn m_NetworkStandby = new OffOn();
		private string m_strFirmwareVersion = "";

		private bool m_bUpdateParam;
		/// <summary>
		/// Set once a software update has gone past the restart request, so Form1 no longer
		/// offers to write the settings to a receiver that is being updated.
		/// </summary>
		private bool m_bSoftwareUpdateExecuted;

		private IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;
		/// <summary>
		/// One buffer is shared by reading and writing, so the firmware version goes back as it was
		/// last read.
		/// </summary>
		private IPSTRDataIFLib.SYSTEM_SETTINGS m_pSystem = new IPSTRDataIFLib.SYSTEM_SETTINGS();

		/// <summary>
		/// Takes the controls, fills the combo boxes, hides what the model lacks and attaches the
		/// handlers.
		/// </summary>
		public void Init(strctSystemControl ssCtrl)
		{
			m_iStrDataIF = ssCtrl.iStrDataIF;
			m_comboBoxAutoStandby = ssCtrl.comboBoxAutoStandby;
			m_comboBoxSys232C = ssCtrl.comboBoxSys232C;
			m_comboBoxSysLanguage = ssCtrl.comboBoxSysLanguage;
			m_labelSysVersion = ssCtrl.labelSysVersion;
			m_textBoxSysLocation = ssCtrl.textBoxSysLocation;
			m_comboBoxNetServer = ssCtrl.comboBoxNetServer;
			m_comboBoxNetExternalCtrl = ssCtrl.comboBoxNetExternalCtrl;
			m_comboBoxNetStandby = ssCtrl.comboBoxNetStandby;

			ComboBox[] offOnBoxes = { m_comboBoxAutoStandby, m_comboBoxSys232C,
				m_comboBoxNetServer, m_comboBoxNetExternalCtrl, m_comboBoxNetStandby };
			foreach (ComboBox combo in offOnBoxes)
			{
				combo.Items.AddRange(new object[] { "OFF", "ON" });
			}
			m_comboBoxSysLanguage.Items.AddRange(Enum.GetNames(typeof(Language.eValue)));

			if (!ModelInfo.SysSetting.IsRS232CEnabled())
			{
				ssCtrl.labelSysRS232C.Visible = false;
				m_comboBoxSys232C.Visible = false;
			}
			if (!ModelInfo.SysSetting.IsLanguageEnabled())
			{
				ssCtrl.labelSysLanguage.Visible = false;
				m_comboBoxSysLanguage.Visible = false;
			}

			m_comboBoxAutoStandby.SelectedIndexChanged += new EventHandler(m_comboBoxAutoStandby_SelectedIndexChanged);
			m_comboBoxSys232C.SelectedIndexChanged += new EventHandler(m_comboBoxSys232C_SelectedIndexChanged);
			m_comboBoxSysLanguage.SelectedIndexChanged += new EventHandler(m_comboBoxSysLanguage_SelectedIndexChanged);
			m_comboBoxNetServer.SelectedIndexChanged += new EventHandler(m_comboBoxNetServer_SelectedIndexChanged);
			m_comboBoxNetExternalCtrl.SelectedIndexChanged += new EventHandler(m_comboBoxNetExternalCtrl_SelectedIndexChanged);
			m_comboBoxNetStandby.SelectedIndexChanged += new EventHandler(m_comboBoxNetStandby_SelectedIndexChanged);
			ssCtrl.buttonSysLocation.Click += new EventHandler(buttonSysLocation_Click);
		}

		private void m_comboBoxAutoStandby_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_AutoStandby.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}
		private void m_comboBoxSys232C_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_RS232C.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}
		private void m_comboBoxSysLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Language.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}
		private void m_comboBoxNetServer_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_ServerFunction.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}
		private void m_comboBoxNetExternalCtrl_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_ExternalControl.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}
		private void m_comboBoxNetStandby_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_NetworkStandby.String = ((ComboBox)sender).Text;
			ParamUpdated(true);
		}

		/// <summary>
		/// Lets the user pick the update file into the location box.
		/// </summary>
		private void buttonSysLocation_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Title = "Software Update";
			fileDialog.Filter = "All files(*.*)|*.*";
			fileDialog.RestoreDirectory = true;
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				m_textBoxSysLocation.Text = fileDialog.FileName;
			}
			fileDialog.Dispose();
		}

		public void ParamUpdated(bool bflag)
		{
			m_bUpdateParam = bflag;
		}
		public bool IsParamUpdated()
		{
			return m_bUpdateParam;
		}
		public bool IsSoftwareUpdateExecuted()
		{
			return m_bSoftwareUpdateExecuted;
		}

		/// <summary>
		/// Selecting an item raises SelectedIndexChanged, which marks the data as changed, so
		/// callers clear the flag after displaying.
		/// </summary>
		public void DisplayData()
		{
			m_comboBoxAutoStandby.SelectedIndex = m_comboBoxAutoStandby.FindStringExact(m_AutoStandby.String);
			m_comboBoxSys232C.SelectedIndex = m_comboBoxSys232C.FindStringExact(m_RS232C.String);
			m_comboBoxSysLanguage.SelectedIndex = m_comboBoxSysLanguage.FindStringExact(m_Language.String);
			m_comboBoxNetServer.SelectedIndex = m_comboBoxNetServer.FindStringExact(m_ServerFunction.String);
			m_comboBoxNetExternalCtrl.SelectedIndex = m_comboBoxNetExternalCtrl.FindStringExact(m_ExternalControl.String);
			m_comboBoxNetStandby.SelectedIndex = m_comboBoxNetStandby.FindStringExact(m_NetworkStandby.String);
			m_labelSysVersion.Text = m_strFirmwareVersion;
		}

		/// <summary>
		/// Returns false and leaves the cached values unchanged if the read throws. The firmware
		/// version is taken from the receiver only, not from a loaded file.
		/// </summary>
		public bool GetDataFromIF(int iFromIPSTR)
		{
			try
			{
				m_iStrDataIF.GetSystemSettings(out m_pSystem, iFromIPSTR);
			}
			catch
			{
				return false;
			}

			m_AutoStandby.Integer = (OffOn.eValue)m_pSystem.m_nAutoStandby;
			m_RS232C.Integer = (OffOn.eValue)m_pSystem.m_nRS232C;
			m_Language.Integer = (Language.eValue)m_pSystem.m_nLanguage;
			m_ServerFunction.Integer = (OffOn.eValue)m_pSystem.m_nServerFunction;
			m_ExternalControl.Integer = (OffOn.eValue)m_pSystem.m_nExternalControl;
			m_NetworkStandby.Integer = (OffOn.eValue)m_pSystem.m_nNetworkStandby;
			if (iFromIPSTR == 1)
			{
				m_strFirmwareVersion = m_pSystem.m_strFirmwareVersion;
			}
			return true;
		}

		/// <summary>
		/// Copies the cached values into the buffer and writes it. A throw returns false.
		/// </summary>
		public bool SetDataToIF(int iToIPSTR)
		{
			try
			{
				m_pSystem.m_nAutoStandby = (int)m_AutoStandby.Integer;
				m_pSystem.m_nRS232C = (int)m_RS232C.Integer;
				m_pSystem.m_nLanguage = (int)m_Language.Integer;
				m_pSystem.m_nServerFunction = (int)m_ServerFunction.Integer;
				m_pSystem.m_nExternalControl = (int)m_ExternalControl.Integer;
				m_pSystem.m_nNetworkStandby = (int)m_NetworkStandby.Integer;
				m_iStrDataIF.PutSystemSettings(ref m_pSystem, iToIPSTR);
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks the file in the location box and runs the software update with it. A file with
		/// a wrong name, one for another model or one that does not exist is reported and gives
		/// NotSelected.
		/// </summary>
		public SoftwareUpdate.eSelectedAfter SystemUpdate(object sender, EventArgs e)
		{
			string strPath = m_textBoxSysLocation.Text;
			string strError = null;
			if (!ModelInfo.SysSetting.IsUpdateFileNameValid(strPath))
			{
				strError = "The selected file is not a software update file.";
			}
			else if (!ModelInfo.SysSetting.IsUpdateFileAvailable(strPath))
			{
				strError = "The selected update file is not for this AV receiver.";
			}
			else if (!File.Exists(strPath))
			{
				strError = "The selected update file cannot be found.";
			}
			if (strError != null)
			{
				MessageBox.Show(strError, "Software Update");
				return SoftwareUpdate.eSelectedAfter.NotSelected;
			}

			SoftwareUpdate dialog = new SoftwareUpdate(m_iStrDataIF, strPath);
			dialog.ShowDialog();
			SoftwareUpdate.eSelectedAfter selected = dialog.GetSelected();
			dialog.Dispose();

			if (selected != SoftwareUpdate.eSelectedAfter.NotSelected
				&& selected != SoftwareUpdate.eSelectedAfter.NotPermit)
			{
				m_bSoftwareUpdateExecuted = true;
			}
			return selected;
		}
	}
}
