namespace IPSTRDataIFLib
{
	/// <summary>
	/// System page settings: the fields the SystemSetting mode class reads and writes.
	/// </summary>
	public struct SYSTEM_SETTINGS
	{
	}
}
