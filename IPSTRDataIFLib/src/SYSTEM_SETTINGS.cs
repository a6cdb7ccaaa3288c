namespace IPSTRDataIFLib
{
	/// <summary>
	/// System page settings: the fields the SystemSetting mode class reads and writes. The
	/// switches are 0 = OFF, 1 = ON.
	/// </summary>
	public struct SYSTEM_SETTINGS
	{
		public int m_nAutoStandby;
		public int m_nRS232C;
		public int m_nLanguage;
		public int m_nServerFunction;
		public int m_nExternalControl;
		public int m_nNetworkStandby;
		/// <summary>
		/// The receiver's firmware version text; only shown, never changed by the program.
		/// </summary>
		public string m_strFirmwareVersion;
	}
}
