internal class IRCode_JPN : IRCodeManager
{
	public IRCode_JPN()
	{
		// BRAND_LIST must be a value type for this to work. A new array holds default elements,
		// and SetValue is called on each element in place with no prior construction. If
		// BRAND_LIST were a class, every element would start null and the first SetValue would
		// throw.
		IRCodeManager.BRAND_LIST[] array = new IRCodeManager.BRAND_LIST[9];
		// In most categories SONY comes first and the remaining brands follow in alphabetical
		// order. Keep that order when adding a brand, because it is the order the list is stored
		// in.
		array[0].SetValue("SONY", new int[]
		{
			8201
		});
		// Each number in a brand's array is one selectable code set for that brand. Order within
		// the array is ascending in most lists and kept as given.
		array[1].SetValue("HITACHI", new int[]
		{
			8209,
			8215
		});
		array[2].SetValue("MITSUBISHI", new int[]
		{
			8206,
			8220
		});
		array[3].SetValue("PANASONIC", new int[]
		{
			8203,
			8213
		});
		array[4].SetValue("PIONEER", new int[]
		{
			8211,
			8221
		});
		array[5].SetValue("SANYO", new int[]
		{
			8210,
			8218
		});
		array[6].SetValue("SHARP", new int[]
		{
			8208,
			8217
		});
		array[7].SetValue("TOSHIBA", new int[]
		{
			8204,
			8205,
			8214,
			8222
		});
		array[8].SetValue("VICTOR(JVC)", new int[]
		{
			8207,
			8216,
			8219
		});
		// The category slots are written by fixed index. m_CatList must already exist with at
		// least 16 entries, or these assignments throw IndexOutOfRangeException.
		this.m_CatList[0].category_name = "TV";
		this.m_CatList[0].brand_list = array;
		IRCodeManager.BRAND_LIST[] array2 = new IRCodeManager.BRAND_LIST[5];
		array2[0].SetValue("SONY", new int[]
		{
			8501
		});
		array2[1].SetValue("EPSON", new int[]
		{
			8502
		});
		array2[2].SetValue("MITSUBISHI", new int[]
		{
			8503
		});
		array2[3].SetValue("OLYMPUS", new int[]
		{
			8504
		});
		array2[4].SetValue("SHARP", new int[]
		{
			8507
		});
		// Projector codes sit in the 85xx block, apart from the 82xx TV block. This keeps a code
		// number unique across categories.
		this.m_CatList[1].category_name = "PROJECTOR";
		this.m_CatList[1].brand_list = array2;
		IRCodeManager.BRAND_LIST[] array3 = new IRCodeManager.BRAND_LIST[16];
		// VCR brands number 16. Code sets for each brand are consecutive in 10xx, except SHARP,
		// whose 1053 falls outside its 1040 to 1042 run.
		array3[0].SetValue("SONY", new int[]
		{
			1001,
			1002,
			1003,
			1004,
			1005,
			1006,
			1007
		});
		array3[1].SetValue("AIWA", new int[]
		{
			1036,
			1037,
			1038,
			1039
		});
		array3[2].SetValue("FUJITSU", new int[]
		{
			1048
		});
		array3[3].SetValue("FUNAI", new int[]
		{
			1043
		});
		array3[4].SetValue("HITACHI", new int[]
		{
			1018,
			1019,
			1020
		});
		array3[5].SetValue("JVC", new int[]
		{
			1025,
			1026,
			1027,
			1028,
			1029,
			1030,
			1031
		});
		array3[6].SetValue("LG", new int[]
		{
			1052
		});
		array3[7].SetValue("MITSUBISHI", new int[]
		{
			1021,
			1022,
			1023,
			1024
		});
		array3[8].SetValue("NEC", new int[]
		{
			1044,
			1045,
			1046,
			1047
		});
		array3[9].SetValue("PANASONIC", new int[]
		{
			1008,
			1009,
			1010,
			1011,
			1012
		});
		array3[10].SetValue("PHILIPS", new int[]
		{
			1050
		});
		array3[11].SetValue("PIONEER", new int[]
		{
			1049
		});
		array3[12].SetValue("SAMSUNG", new int[]
		{
			1054
		});
		array3[13].SetValue("SANYO", new int[]
		{
			1032,
			1033,
			1034,
			1035
		});
		array3[14].SetValue("SHARP", new int[]
		{
			1040,
			1041,
			1042,
			1053
		});
		array3[15].SetValue("TOSHIBA", new int[]
		{
			1013,
			1014,
			1015,
			1016,
			1017
		});
		this.m_CatList[2].category_name = "VCR";
		this.m_CatList[2].brand_list = array3;
		IRCodeManager.BRAND_LIST[] array4 = new IRCodeManager.BRAND_LIST[14];
		// DVD code numbers are small integers, from 1 to 22 in this table. They do not follow the
		// four-digit pattern of the other categories, so don't assume a fixed width when
		// validating a code.
		array4[0].SetValue("SONY", new int[]
		{
			1,
			16,
			17,
			18,
			22
		});
		array4[1].SetValue("AIWA", new int[]
		{
			10
		});
		array4[2].SetValue("DENON", new int[]
		{
			12
		});
		array4[3].SetValue("HITACHI", new int[]
		{
			7
		});
		array4[4].SetValue("JVC", new int[]
		{
			6
		});
		array4[5].SetValue("MITSUBISHI", new int[]
		{
			19
		});
		array4[6].SetValue("ONKYO", new int[]
		{
			11
		});
		array4[7].SetValue("PANASONIC", new int[]
		{
			2,
			20,
			21
		});
		array4[8].SetValue("PIONEER", new int[]
		{
			4,
			13,
			15
		});
		array4[9].SetValue("SAMSUNG", new int[]
		{
			9
		});
		array4[10].SetValue("SHARP", new int[]
		{
			8
		});
		// A single entry can stand for more than one brand. The comma-joined name is stored as one
		// string, so it must not be split into separate brands.
		array4[11].SetValue("SYLVANIA,FUNAI", new int[]
		{
			14
		});
		array4[12].SetValue("TOSHIBA", new int[]
		{
			3
		});
		array4[13].SetValue("YAMAHA", new int[]
		{
			5
		});
		this.m_CatList[3].category_name = "DVD";
		this.m_CatList[3].brand_list = array4;
		IRCodeManager.BRAND_LIST[] array5 = new IRCodeManager.BRAND_LIST[5];
		array5[0].SetValue("SONY", new int[]
		{
			501,
			502,
			503
		});
		array5[1].SetValue("LG", new int[]
		{
			508
		});
		array5[2].SetValue("PANASONIC", new int[]
		{
			506
		});
		array5[3].SetValue("SAMSUNG", new int[]
		{
			504,
			507
		});
		array5[4].SetValue("TOSHIBA", new int[]
		{
			505
		});
		this.m_CatList[4].category_name = "BD";
		this.m_CatList[4].brand_list = array5;
		// This block is stored in slot 6, not slot 5. Slot position is what the category is looked
		// up by, so keep the index when reordering blocks.
		IRCodeManager.BRAND_LIST[] array6 = new IRCodeManager.BRAND_LIST[25];
		array6[0].SetValue("SONY", new int[]
		{
			5001,
			5002,
			5059,
			5060,
			5061
		});
		array6[1].SetValue("AIWA", new int[]
		{
			5018,
			5019,
			5032,
			5046
		});
		array6[2].SetValue("AKAI", new int[]
		{
			5042
		});
		array6[3].SetValue("B&O", new int[]
		{
			5038
		});
		array6[4].SetValue("DAEWOO", new int[]
		{
			5003
		});
		array6[5].SetValue("DENON", new int[]
		{
			5008,
			5009,
			5020,
			5023
		});
		array6[6].SetValue("HITACHI", new int[]
		{
			5035
		});
		array6[7].SetValue("JVC", new int[]
		{
			5016,
			5017,
			5028,
			5045
		});
		array6[8].SetValue("KENWOOD", new int[]
		{
			5012,
			5013,
			5021,
			5029,
			5039,
			5049,
			5050
		});
		array6[9].SetValue("LG", new int[]
		{
			5007
		});
		array6[10].SetValue("MARANTZ", new int[]
		{
			5043
		});
		array6[11].SetValue("NAKAMICHI", new int[]
		{
			5052
		});
		array6[12].SetValue("ONKYO", new int[]
		{
			5026,
			5030,
			5033,
			5051
		});
		array6[13].SetValue("PANASONIC", new int[]
		{
			5006,
			5044,
			5055
		});
		array6[14].SetValue("PHILIPS", new int[]
		{
			5014
		});
		array6[15].SetValue("PIONEER", new int[]
		{
			5004,
			5015,
			5025,
			5040,
			5048
		});
		array6[16].SetValue("SAMSUNG", new int[]
		{
			5036
		});
		array6[17].SetValue("SANSUI", new int[]
		{
			5053,
			5054
		});
		array6[18].SetValue("SANYO", new int[]
		{
			5010
		});
		array6[19].SetValue("SHARP", new int[]
		{
			5047,
			5056
		});
		array6[20].SetValue("SHEWOOD", new int[]
		{
			5034
		});
		array6[21].SetValue("TECHNICS", new int[]
		{
			5005,
			5022,
			5027,
			5041
		});
		array6[22].SetValue("TOSHIBA", new int[]
		{
			5057,
			5058
		});
		array6[23].SetValue("UNIVERSUM", new int[]
		{
			5037
		});
		array6[24].SetValue("YAMAHA", new int[]
		{
			5011,
			5024,
			5031
		});
		this.m_CatList[6].category_name = "CD";
		this.m_CatList[6].brand_list = array6;
		IRCodeManager.BRAND_LIST[] array7 = new IRCodeManager.BRAND_LIST[14];
		array7[0].SetValue("SONY", new int[]
		{
			7001,
			7002,
			7019,
			7020
		});
		array7[1].SetValue("AIWA", new int[]
		{
			7012
		});
		array7[2].SetValue("AKAI", new int[]
		{
			7018
		});
		array7[3].SetValue("DENON", new int[]
		{
			7003
		});
		array7[4].SetValue("JVC", new int[]
		{
			7008
		});
		array7[5].SetValue("KENWOOD", new int[]
		{
			7004,
			7011,
			7014
		});
		array7[6].SetValue("MARANTZ", new int[]
		{
			7007
		});
		array7[7].SetValue("ONKYO", new int[]
		{
			7015
		});
		array7[8].SetValue("PANASONIC", new int[]
		{
			7006,
			7010
		});
		array7[9].SetValue("PIONEER", new int[]
		{
			7016
		});
		array7[10].SetValue("SANSUI", new int[]
		{
			7009
		});
		array7[11].SetValue("SHARP", new int[]
		{
			7013
		});
		array7[12].SetValue("TEAC", new int[]
		{
			7005
		});
		array7[13].SetValue("YAMAHA", new int[]
		{
			7017
		});
		this.m_CatList[7].category_name = "MD";
		this.m_CatList[7].brand_list = array7;
		IRCodeManager.BRAND_LIST[] array8 = new IRCodeManager.BRAND_LIST[12];
		// Cable codes use both the 32xx and 33xx ranges. PANASONIC's 3301 and 3302 are the only
		// entries in 33xx.
		array8[0].SetValue("SONY", new int[]
		{
			3201
		});
		array8[1].SetValue("DX ANTENNA", new int[]
		{
			3216
		});
		array8[2].SetValue("FUJITSU", new int[]
		{
			3208
		});
		array8[3].SetValue("HITACHI", new int[]
		{
			3206
		});
		array8[4].SetValue("NEC", new int[]
		{
			3207
		});
		array8[5].SetValue("PANASONIC", new int[]
		{
			3202,
			3203,
			3204,
			3301,
			3302
		});
		array8[6].SetValue("PIONEER", new int[]
		{
			3209
		});
		array8[7].SetValue("SCIENTIFIC ATLANTA", new int[]
		{
			3212
		});
		array8[8].SetValue("SUMITOMO", new int[]
		{
			3210,
			3211
		});
		array8[9].SetValue("SYNCLAYER", new int[]
		{
			3213,
			3214
		});
		array8[10].SetValue("TOSHIBA", new int[]
		{
			3205
		});
		array8[11].SetValue("WINERSAT", new int[]
		{
			3215
		});
		this.m_CatList[8].category_name = "CABLE";
		this.m_CatList[8].brand_list = array8;
		IRCodeManager.BRAND_LIST[] array9 = new IRCodeManager.BRAND_LIST[13];
		// Satellite codes span the 30xx and 31xx ranges. Several brands mix the two, for example
		// SONY with 3001 and 3101.
		array9[0].SetValue("SONY", new int[]
		{
			3001,
			3002,
			3020,
			3101,
			3107
		});
		array9[1].SetValue("AIWA", new int[]
		{
			3011,
			3012,
			3013
		});
		array9[2].SetValue("DX ANTENNA", new int[]
		{
			3109
		});
		array9[3].SetValue("HITACHI", new int[]
		{
			3008,
			3009
		});
		array9[4].SetValue("HUMAX", new int[]
		{
			3019
		});
		array9[5].SetValue("JVC", new int[]
		{
			3010,
			3104
		});
		array9[6].SetValue("MASPRO", new int[]
		{
			3017
		});
		array9[7].SetValue("NEC", new int[]
		{
			3016
		});
		array9[8].SetValue("PANASONIC", new int[]
		{
			3004,
			3005,
			3006,
			3102,
			3108
		});
		array9[9].SetValue("SHARP", new int[]
		{
			3014,
			3015,
			3105,
			3106,
			3110
		});
		array9[10].SetValue("SKY PERFECT TV", new int[]
		{
			3021
		});
		array9[11].SetValue("TOSHIBA", new int[]
		{
			3007,
			3103
		});
		array9[12].SetValue("UNIDEN", new int[]
		{
			3018
		});
		this.m_CatList[9].category_name = "SAT";
		this.m_CatList[9].brand_list = array9;
		IRCodeManager.BRAND_LIST[] array10 = new IRCodeManager.BRAND_LIST[10];
		// The lighting list is the only one here without a SONY entry. Its names include a product
		// line in parentheses, and each such name counts as a separate brand entry.
		array10[0].SetValue("DAIKO", new int[]
		{
			2035,
			2036,
			2037,
			2038,
			2039,
			2040
		});
		array10[1].SetValue("KOIZUMI", new int[]
		{
			2033,
			2034
		});
		array10[2].SetValue("LUTRON(Grafik Eye)", new int[]
		{
			2001
		});
		array10[3].SetValue("LUTRON(HomeWorks)", new int[]
		{
			2004
		});
		array10[4].SetValue("LUTRON(RadioRA)", new int[]
		{
			2002
		});
		array10[5].SetValue("LUTRON(Sivoia Shades)", new int[]
		{
			2006
		});
		array10[6].SetValue("LUTRON(Spacer System)", new int[]
		{
			2003
		});
		array10[7].SetValue("NEC", new int[]
		{
			2019,
			2020,
			2021,
			2022,
			2023,
			2024,
			2025,
			2026,
			2027,
			2028,
			2029,
			2030
		});
		array10[8].SetValue("TAKIZUMI", new int[]
		{
			2041,
			2042
		});
		array10[9].SetValue("X10", new int[]
		{
			2005
		});
		this.m_CatList[10].category_name = "LIGHT";
		this.m_CatList[10].brand_list = array10;
		// The tape table is the largest here, with 26 brands. Keep the array length in step if an
		// entry is added or removed.
		IRCodeManager.BRAND_LIST[] array11 = new IRCodeManager.BRAND_LIST[26];
		array11[0].SetValue("SONY", new int[]
		{
			6001,
			6002,
			6003
		});
		array11[1].SetValue("AIWA", new int[]
		{
			6019,
			6029,
			6031
		});
		array11[2].SetValue("AKAI", new int[]
		{
			6047
		});
		array11[3].SetValue("B&O", new int[]
		{
			6041
		});
		array11[4].SetValue("DENON", new int[]
		{
			6007,
			6008,
			6020,
			6021
		});
		array11[5].SetValue("HARMAN", new int[]
		{
			6024
		});
		array11[6].SetValue("JVC", new int[]
		{
			6017,
			6018,
			6042
		});
		array11[7].SetValue("KENWOOD", new int[]
		{
			6013,
			6014,
			6026
		});
		array11[8].SetValue("LG", new int[]
		{
			6006
		});
		array11[9].SetValue("MARANTZ", new int[]
		{
			6033
		});
		array11[10].SetValue("MATSUI", new int[]
		{
			6039
		});
		array11[11].SetValue("MISSION", new int[]
		{
			6038
		});
		array11[12].SetValue("NAD", new int[]
		{
			6023
		});
		array11[13].SetValue("ONKYO", new int[]
		{
			6027,
			6028,
			6030
		});
		array11[14].SetValue("PHILIPS", new int[]
		{
			6015
		});
		array11[15].SetValue("PIONEER", new int[]
		{
			6004,
			6016,
			6025,
			6046
		});
		array11[16].SetValue("QUADRAL", new int[]
		{
			6034
		});
		array11[17].SetValue("REVOX", new int[]
		{
			6035
		});
		array11[18].SetValue("SANYO", new int[]
		{
			6009
		});
		array11[19].SetValue("SCHNEIDER", new int[]
		{
			6043
		});
		array11[20].SetValue("SHERWOOD", new int[]
		{
			6010,
			6011
		});
		array11[21].SetValue("T+A", new int[]
		{
			6040
		});
		array11[22].SetValue("TEAC", new int[]
		{
			6045
		});
		array11[23].SetValue("TECHNICS", new int[]
		{
			6005,
			6032
		});
		array11[24].SetValue("UHER", new int[]
		{
			6036,
			6037
		});
		array11[25].SetValue("YAMAHA", new int[]
		{
			6012,
			6022,
			6044
		});
		this.m_CatList[11].category_name = "TAPE";
		this.m_CatList[11].brand_list = array11;
		IRCodeManager.BRAND_LIST[] array12 = new IRCodeManager.BRAND_LIST[9];
		// DVD-R codes are even numbers from 202 to 256. The gaps between them are not free codes,
		// so don't fill them without checking.
		array12[0].SetValue("SONY", new int[]
		{
			202,
			204,
			206,
			208,
			210,
			212
		});
		array12[1].SetValue("HITACHI", new int[]
		{
			238
		});
		array12[2].SetValue("JVC", new int[]
		{
			244,
			246
		});
		array12[3].SetValue("MITSUBISHI", new int[]
		{
			240,
			242
		});
		array12[4].SetValue("NEC", new int[]
		{
			228
		});
		array12[5].SetValue("PANASONIC", new int[]
		{
			214,
			216,
			218,
			220,
			222,
			224,
			226,
			228,
			230
		});
		array12[6].SetValue("PIONEER", new int[]
		{
			252,
			254,
			256
		});
		array12[7].SetValue("SHARP", new int[]
		{
			248,
			250
		});
		array12[8].SetValue("TOSHIBA", new int[]
		{
			232,
			234,
			236
		});
		// DVD-R goes to slot 14 and BD-R to slot 15, while TUNER is assigned last to slot 13.
		// Assignment order does not matter, but the index each category lands on does.
		this.m_CatList[14].category_name = "DVD-R";
		this.m_CatList[14].brand_list = array12;
		IRCodeManager.BRAND_LIST[] array13 = new IRCodeManager.BRAND_LIST[3];
		array13[0].SetValue("SONY", new int[]
		{
			407,
			408,
			409
		});
		array13[1].SetValue("PANASONIC", new int[]
		{
			437,
			438,
			439
		});
		array13[2].SetValue("SHARP", new int[]
		{
			428,
			429
		});
		this.m_CatList[15].category_name = "BD-R";
		this.m_CatList[15].brand_list = array13;
		// TUNER has a single brand with a single code. The array length is 1 to match.
		IRCodeManager.BRAND_LIST[] array14 = new IRCodeManager.BRAND_LIST[1];
		array14[0].SetValue("SONY", new int[]
		{
			4001
		});
		this.m_CatList[13].category_name = "TUNER";
		this.m_CatList[13].brand_list = array14;
	}
}
