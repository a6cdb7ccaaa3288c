namespace IPSTRDataIFLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// One seating position: its name and, per speaker, the distance in centimetres and the level
	/// in half-dB steps (-20..+20).
	/// </summary>
	public struct IPSTR_SPEAKER_POSITION
	{
		public string m_strName;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public int[] m_nDistance;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public int[] m_nLevel;
	}

	/// <summary>
	/// Speaker page settings: the fields the Speaker mode class reads and writes. Each choice is
	/// the index of its item in the page's combo box; crossover frequencies are in Hz.
	/// </summary>
	public struct SPEAKER_SETTINGS
	{
		public int m_nSpeakerPattern;
		public int m_nImpedance;
		public int m_nCenterMix;
		public int m_nSurroundBackAssign;
		public int m_nDRangeCompressor;
		public int m_nDistanceUnit;
		public int m_nCrossoverFront;
		public int m_nCrossoverCenter;
		public int m_nCrossoverSurround;
		public int m_nCrossoverFrontHigh;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public IPSTR_SPEAKER_POSITION[] m_Position;
	}
}
