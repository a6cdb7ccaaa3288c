namespace IPSTRDataIFLib
{
	/// <summary>
	/// Speaker page settings: the fields the Speaker mode class reads and writes.
	/// </summary>
	public struct SPEAKER_SETTINGS
	{
	}
}
