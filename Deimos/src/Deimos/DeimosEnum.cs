/*
 * Declares the model code, destination and version enums, and the bit flags that pick which
 * settings tabs to show. Each flag is a distinct power of two, so flags combine with bitwise OR.
 */
using System;

namespace Deimos
{
	public enum enumModelCode
	{
		A64 = 0,
		A55 = 1,
		A45 = 2,
		A56 = 3,
		A46 = 4,
		A36 = 5,
		/// <summary>
		/// The values jump from 5 to 21, so enumModelCode values are not a dense range.
		/// </summary>
		N21 = 21,
	};
	
	public enum enumModelDestination
	{
		UC = 0,
		EU = 1,
		JPN = 2,
	};
	
	public enum enumModelVersion
	{
		IPSTR1 = 1,
		IPSTR2 = 2,
	};

	[Flags]
	public enum ShowTabFlags	{
		None				= 0x00000000,
		AutoCalibration		= 0x00000001,
		Speaker				= 0x00000002,
		Surround			= 0x00000004,
		EQ					= 0x00000008,
	
		MultiZone			= 0x00000010,
		Input				= 0x00000020,
		Tuner				= 0x00000040,
		SHOUTcast			= 0x00000080,
	
		QuickClick			= 0x00000100,
		Network				= 0x00000200,
		System				= 0x00000400,
	
	};
}
