using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Deimos
{
	/// <summary>
	/// The program's entry point.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// A second copy only brings the first one forward and ends. Otherwise the main window runs,
		/// and runs again each time it was closed to change the AV receiver; the picker of the new
		/// window learns that from ChangeAvReceiver = 1 in the registry.
		/// </summary>
		/// <param name="args">The splash window handle in hexadecimal, if any.</param>
		[STAThread]
		static void Main(string[] args)
		{
			if (OrgProcess.ShowPreviousProcess())
			{
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Form1 form = new Form1(args);
			Application.Run(form);

			while (form.IsChangeAvReceiver())
			{
				RegistryKey regKey = Registry.CurrentUser.CreateSubKey("Software\\" + Form1.REG_VENDORNAME + "\\" + Form1.REG_PRODUCTNAME);
				regKey.SetValue("ChangeAvReceiver", 1);
				regKey.Close();

				// The splash window belonged to the first start only.
				form = new Form1(new string[0]);
				Application.Run(form);
			}
		}
	}
}
