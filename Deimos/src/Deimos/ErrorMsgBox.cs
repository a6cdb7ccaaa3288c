/*
 * Shows the settings interface's last error in a message box. If Init has not run, Show skips the
 * lookup and passes null text.
 */
using IPSTRDataIFLib;

namespace Deimos
{
	class ErrorMsgBox
	{

		private static IPSTRSettings m_iStrDataIF;

		public static void Init(IPSTRSettings iStrDataIF)
		{
			m_iStrDataIF = iStrDataIF; 
		}

		public static void Show()
		{
			string strError = null;
			if (m_iStrDataIF != null)
				m_iStrDataIF.GetLastError(out strError);
			System.Windows.Forms.MessageBox.Show( strError, "Error"  );
		}
	}
}
