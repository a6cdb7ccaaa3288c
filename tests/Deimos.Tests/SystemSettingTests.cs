using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IPSTRDataIFLib;
using Xunit;

namespace Deimos.Tests
{
	/// <summary>
	/// The system page and the software update, driven through SystemSetting as Form1 joins it.
	/// </summary>
	public class SystemSettingTests : IDisposable
	{
		private readonly Form m_Form = new Form();
		private strctSystemControl m_Ctrl = new strctSystemControl();
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "SystemSettingTests" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Captions of the message boxes the timer closed.
		/// </summary>
		private readonly List<string> m_Messages = new List<string>();

		public SystemSettingTests()
		{
			Directory.CreateDirectory(m_Dir);
			m_Ctrl.comboBoxAutoStandby = AddCombo();
			m_Ctrl.comboBoxSys232C = AddCombo();
			m_Ctrl.comboBoxSysLanguage = AddCombo();
			m_Ctrl.comboBoxNetServer = AddCombo();
			m_Ctrl.comboBoxNetExternalCtrl = AddCombo();
			m_Ctrl.comboBoxNetStandby = AddCombo();
			m_Ctrl.labelSysRS232C = Add(new Label());
			m_Ctrl.labelSysLanguage = Add(new Label());
			m_Ctrl.textBoxSysVersion = Add(new Label());
			m_Ctrl.textBoxSysLocation = Add(new TextBox());
			m_Ctrl.buttonSysLocation = Add(new Button());
		}

		public void Dispose()
		{
			m_Form.Dispose();
			Directory.Delete(m_Dir, true);
		}

		private T Add<T>(T control) where T : Control
		{
			m_Form.Controls.Add(control);
			return control;
		}

		private ComboBox AddCombo()
		{
			return Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
		}

		private SystemSetting NewPage(IPSTRSettings dataIF, enumModelCode code, enumModelDestination dest)
		{
			ModelInfo.Init((int)code, (int)enumModelVersion.IPSTR2, (int)dest);
			m_Ctrl.iStrDataIF = dataIF;
			SystemSetting page = new SystemSetting();
			page.Init(m_Ctrl);
			m_Form.Show();
			return page;
		}

		/// <summary>
		/// Runs the update from the page with the given file name, closing message boxes and
		/// answering the completion box with the given button text.
		/// </summary>
		private SoftwareUpdate.eSelectedAfter RunUpdate(SystemSetting page, string strFileName, string strAnswer)
		{
			string strPath = Path.Combine(m_Dir, strFileName);
			File.WriteAllText(strPath, "firmware");
			m_Ctrl.textBoxSysLocation.Text = strPath;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form is CustomMessageBox)
					{
						form.Controls.OfType<Button>().First(b => b.Text == strAnswer).PerformClick();
					}
					else if (form != m_Form && !(form is SoftwareUpdate))
					{
						m_Messages.Add(form.Text);
						form.Close();
					}
				}
			};
			timer.Start();
			try
			{
				return page.SystemUpdate(m_Form, EventArgs.Empty);
			}
			finally
			{
				timer.Dispose();
			}
		}

		[Fact]
		public void WrongUpdateFilesAreRefused()
		{
			SystemSetting page = NewPage(null, enumModelCode.A56, enumModelDestination.UC);

			Assert.Equal(SoftwareUpdate.eSelectedAfter.NotSelected, RunUpdate(page, "firmware.bin", "Exit"));
			Assert.Equal(SoftwareUpdate.eSelectedAfter.NotSelected, RunUpdate(page, "A46E0100.bin", "Exit"));
			Assert.Equal(2, m_Messages.Count);
			Assert.False(page.IsSoftwareUpdateExecuted());
		}

		[Fact]
		public void RS232CAndLanguageHiddenOnModelsWithout()
		{
			NewPage(null, enumModelCode.A46, enumModelDestination.EU);
			Assert.True(m_Ctrl.comboBoxSys232C.Visible && m_Ctrl.labelSysRS232C.Visible);
			Assert.False(m_Ctrl.comboBoxSysLanguage.Visible || m_Ctrl.labelSysLanguage.Visible);

			NewPage(null, enumModelCode.N21, enumModelDestination.UC);
			Assert.False(m_Ctrl.comboBoxSys232C.Visible || m_Ctrl.labelSysRS232C.Visible);
		}
	}
}
