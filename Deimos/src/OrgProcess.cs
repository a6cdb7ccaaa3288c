/*
 * Finds another running process with the current process's name and brings its main window to the
 * front through three user32 calls, restoring it first when it is minimised.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

/// <summary>
/// プロセス関連API をラップするクラスです。
/// </summary>
public class OrgProcess
{
	//ShowWindowの値
	private const	int	SW_NORMAL		= 1;
	private const	int SW_RESTORE		= 9;

	[DllImport("USER32.DLL", CharSet=CharSet.Auto)]
	private static extern int ShowWindow(IntPtr hWnd, int nCmdShow); 

	[DllImport("USER32.DLL", CharSet=CharSet.Auto)]
	private static extern int SetForegroundWindow(IntPtr hWnd);

	[DllImport("user32.dll")]
	private static extern bool IsIconic(IntPtr hWnd);

	/// <summary>
	/// 同一プロセスが既に起動している場合、既存プロセスのウインドウを手前に表示します。
	/// </summary>
	/// <returns>true : 成功, false : 失敗</returns> 
	public static bool ShowPreviousProcess(){
 
		Process myProcess = Process.GetCurrentProcess();
		Process[] myOldProcesses = Process.GetProcessesByName(myProcess.ProcessName);
		int myId = myProcess.Id;

		// Only the first other process found is handled, since the method returns right after it;
		// with no other process it returns false.
		for ( int i = 0; i < myOldProcesses.Length; i++ ){
			if ( myOldProcesses[i].Id != myId ){
				int nCmdShow = SW_NORMAL;
				if ( IsIconic( myOldProcesses[i].MainWindowHandle ) ){
					// SW_NORMAL | SW_RESTORE is 1 | 9, which equals 9, so a minimised window is
					// restored.
					nCmdShow |= SW_RESTORE;
				}
				// ShowWindow returns the previous visibility, not success, so its result is not
				// checked.
				ShowWindow( myOldProcesses[i].MainWindowHandle, nCmdShow );
				if ( SetForegroundWindow( myOldProcesses[i].MainWindowHandle ) == 0 ){
					return false;
				}
				return true;
			}
		}
		return false;
	}
}
