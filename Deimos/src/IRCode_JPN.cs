/// <summary>
/// Fills the inherited m_CatList table with a fixed catalogue of brands and integer codes for
/// fourteen device categories, all inside the constructor. For each category it allocates a
/// BRAND_LIST array sized to the brands that follow. It then calls SetValue on each slot with a
/// display name and a new int array of codes. Finally it stores a display label and that array in
/// the m_CatList entry whose index is the category's enum value cast to int. The first eleven
/// categories are indexed through Category and the last three through enum_cat_id, so both enums
/// must land inside the same table. m_CatList entries not named here keep whatever values they
/// already held.
/// </summary>
internal class IRCode_JPN : IRCodeManager
{
	/// <summary>
	/// All setup happens in this constructor, with no separate loading call, and each new instance
	/// builds its own fresh arrays.
	/// </summary>
	public IRCode_JPN()
	{
		// The length must equal the number of SetValue calls that follow, here slots 0 to 8.
		// Adding a brand without raising it throws IndexOutOfRangeException at the new index, and
		// a larger length leaves default-valued slots at the end of the list.
		BRAND_LIST[] Br_TV = new BRAND_LIST[9];
		// SetValue is called directly on the freshly allocated array slot, with no separate
		// construction of the element. Each call receives its own new int array, so no two brands
		// share a code array. In every category that lists SONY it takes slot 0, and the remaining
		// brands follow in alphabetical order.
		Br_TV[0].SetValue("SONY", new int[]
		{
			8201
		});
		Br_TV[1].SetValue("HITACHI", new int[]
		{
			8209,
			8215
		});
		Br_TV[2].SetValue("MITSUBISHI", new int[]
		{
			8206,
			8220
		});
		Br_TV[3].SetValue("PANASONIC", new int[]
		{
			8203,
			8213
		});
		Br_TV[4].SetValue("PIONEER", new int[]
		{
			8211,
			8221
		});
		Br_TV[5].SetValue("SANYO", new int[]
		{
			8210,
			8218
		});
		Br_TV[6].SetValue("SHARP", new int[]
		{
			8208,
			8217
		});
		Br_TV[7].SetValue("TOSHIBA", new int[]
		{
			8204,
			8205,
			8214,
			8222
		});
		Br_TV[8].SetValue("VICTOR(JVC)", new int[]
		{
			8207,
			8216,
			8219
		});
		// The Category value is cast to int to index m_CatList, so its numeric value must lie
		// within the table's length. category_name is the category's display label and is
		// unrelated to the brand labels.
		m_CatList[(int)Category.TV].category_name = "TV";
		// The array reference is stored as is, so after this line the table entry and Br_TV refer
		// to the same array.
		m_CatList[(int)Category.TV].brand_list = Br_TV;
		// Each projector brand has a single code. The values skip 8505 and 8506, so a brand's slot
		// index says nothing about its code.
		BRAND_LIST[] Br_PJ = new BRAND_LIST[5];
		Br_PJ[0].SetValue("SONY", new int[]
		{
			8501
		});
		Br_PJ[1].SetValue("EPSON", new int[]
		{
			8502
		});
		Br_PJ[2].SetValue("MITSUBISHI", new int[]
		{
			8503
		});
		Br_PJ[3].SetValue("OLYMPUS", new int[]
		{
			8504
		});
		Br_PJ[4].SetValue("SHARP", new int[]
		{
			8507
		});
		m_CatList[(int)Category.PROJECTOR].category_name = "PROJECTOR";
		m_CatList[(int)Category.PROJECTOR].brand_list = Br_PJ;
		// A brand's codes need not be contiguous. SHARP, for example, holds 1040 to 1042 and then
		// 1053, and slot order follows brand names rather than code values.
		BRAND_LIST[] Br_VCR = new BRAND_LIST[16];
		Br_VCR[0].SetValue("SONY", new int[]
		{
			1001,
			1002,
			1003,
			1004,
			1005,
			1006,
			1007
		});
		Br_VCR[1].SetValue("AIWA", new int[]
		{
			1036,
			1037,
			1038,
			1039
		});
		Br_VCR[2].SetValue("FUJITSU", new int[]
		{
			1048
		});
		Br_VCR[3].SetValue("FUNAI", new int[]
		{
			1043
		});
		Br_VCR[4].SetValue("HITACHI", new int[]
		{
			1018,
			1019,
			1020
		});
		Br_VCR[5].SetValue("JVC", new int[]
		{
			1025,
			1026,
			1027,
			1028,
			1029,
			1030,
			1031
		});
		Br_VCR[6].SetValue("LG", new int[]
		{
			1052
		});
		Br_VCR[7].SetValue("MITSUBISHI", new int[]
		{
			1021,
			1022,
			1023,
			1024
		});
		Br_VCR[8].SetValue("NEC", new int[]
		{
			1044,
			1045,
			1046,
			1047
		});
		Br_VCR[9].SetValue("PANASONIC", new int[]
		{
			1008,
			1009,
			1010,
			1011,
			1012
		});
		Br_VCR[10].SetValue("PHILIPS", new int[]
		{
			1050
		});
		Br_VCR[11].SetValue("PIONEER", new int[]
		{
			1049
		});
		Br_VCR[12].SetValue("SAMSUNG", new int[]
		{
			1054
		});
		Br_VCR[13].SetValue("SANYO", new int[]
		{
			1032,
			1033,
			1034,
			1035
		});
		Br_VCR[14].SetValue("SHARP", new int[]
		{
			1040,
			1041,
			1042,
			1053
		});
		Br_VCR[15].SetValue("TOSHIBA", new int[]
		{
			1013,
			1014,
			1015,
			1016,
			1017
		});
		m_CatList[(int)Category.VCR].category_name = "VCR";
		m_CatList[(int)Category.VCR].brand_list = Br_VCR;
		// Across these 14 brands the DVD codes cover every value from 1 to 22 exactly once, 22
		// codes in all. SONY alone holds five of them: 1, 16, 17, 18 and 22.
		BRAND_LIST[] Br_DVD = new BRAND_LIST[14];
		Br_DVD[0].SetValue("SONY", new int[]
		{
			1,
			16,
			17,
			18,
			22
		});
		Br_DVD[1].SetValue("AIWA", new int[]
		{
			10
		});
		Br_DVD[2].SetValue("DENON", new int[]
		{
			12
		});
		Br_DVD[3].SetValue("HITACHI", new int[]
		{
			7
		});
		Br_DVD[4].SetValue("JVC", new int[]
		{
			6
		});
		Br_DVD[5].SetValue("MITSUBISHI", new int[]
		{
			19
		});
		Br_DVD[6].SetValue("ONKYO", new int[]
		{
			11
		});
		Br_DVD[7].SetValue("PANASONIC", new int[]
		{
			2,
			20,
			21
		});
		Br_DVD[8].SetValue("PIONEER", new int[]
		{
			4,
			13,
			15
		});
		Br_DVD[9].SetValue("SAMSUNG", new int[]
		{
			9
		});
		Br_DVD[10].SetValue("SHARP", new int[]
		{
			8
		});
		// One slot can carry two names: this label joins two brand names with a comma, and both
		// share the single code 14.
		Br_DVD[11].SetValue("SYLVANIA,FUNAI", new int[]
		{
			14
		});
		Br_DVD[12].SetValue("TOSHIBA", new int[]
		{
			3
		});
		Br_DVD[13].SetValue("YAMAHA", new int[]
		{
			5
		});
		m_CatList[(int)Category.DVD].category_name = "DVD";
		m_CatList[(int)Category.DVD].brand_list = Br_DVD;
		// The BD codes run from 501 to 508, each used once. SAMSUNG's pair, 504 and 507, is split
		// around TOSHIBA's 505 and PANASONIC's 506.
		BRAND_LIST[] Br_BD = new BRAND_LIST[5];
		Br_BD[0].SetValue("SONY", new int[]
		{
			501,
			502,
			503
		});
		Br_BD[1].SetValue("LG", new int[]
		{
			508
		});
		Br_BD[2].SetValue("PANASONIC", new int[]
		{
			506
		});
		Br_BD[3].SetValue("SAMSUNG", new int[]
		{
			504,
			507
		});
		Br_BD[4].SetValue("TOSHIBA", new int[]
		{
			505
		});
		m_CatList[(int)Category.BD].category_name = "BD";
		m_CatList[(int)Category.BD].brand_list = Br_BD;
		// The CD table has 25 slots, indices 0 to 24, and its length and the last index used must
		// stay one apart.
		BRAND_LIST[] Br_CD = new BRAND_LIST[25];
		Br_CD[0].SetValue("SONY", new int[]
		{
			5001,
			5002,
			5059,
			5060,
			5061
		});
		Br_CD[1].SetValue("AIWA", new int[]
		{
			5018,
			5019,
			5032,
			5046
		});
		Br_CD[2].SetValue("AKAI", new int[]
		{
			5042
		});
		Br_CD[3].SetValue("B&O", new int[]
		{
			5038
		});
		Br_CD[4].SetValue("DAEWOO", new int[]
		{
			5003
		});
		Br_CD[5].SetValue("DENON", new int[]
		{
			5008,
			5009,
			5020,
			5023
		});
		Br_CD[6].SetValue("HITACHI", new int[]
		{
			5035
		});
		Br_CD[7].SetValue("JVC", new int[]
		{
			5016,
			5017,
			5028,
			5045
		});
		Br_CD[8].SetValue("KENWOOD", new int[]
		{
			5012,
			5013,
			5021,
			5029,
			5039,
			5049,
			5050
		});
		Br_CD[9].SetValue("LG", new int[]
		{
			5007
		});
		Br_CD[10].SetValue("MARANTZ", new int[]
		{
			5043
		});
		Br_CD[11].SetValue("NAKAMICHI", new int[]
		{
			5052
		});
		Br_CD[12].SetValue("ONKYO", new int[]
		{
			5026,
			5030,
			5033,
			5051
		});
		Br_CD[13].SetValue("PANASONIC", new int[]
		{
			5006,
			5044,
			5055
		});
		Br_CD[14].SetValue("PHILIPS", new int[]
		{
			5014
		});
		Br_CD[15].SetValue("PIONEER", new int[]
		{
			5004,
			5015,
			5025,
			5040,
			5048
		});
		Br_CD[16].SetValue("SAMSUNG", new int[]
		{
			5036
		});
		Br_CD[17].SetValue("SANSUI", new int[]
		{
			5053,
			5054
		});
		Br_CD[18].SetValue("SANYO", new int[]
		{
			5010
		});
		Br_CD[19].SetValue("SHARP", new int[]
		{
			5047,
			5056
		});
		Br_CD[20].SetValue("SHEWOOD", new int[]
		{
			5034
		});
		Br_CD[21].SetValue("TECHNICS", new int[]
		{
			5005,
			5022,
			5027,
			5041
		});
		Br_CD[22].SetValue("TOSHIBA", new int[]
		{
			5057,
			5058
		});
		Br_CD[23].SetValue("UNIVERSUM", new int[]
		{
			5037
		});
		Br_CD[24].SetValue("YAMAHA", new int[]
		{
			5011,
			5024,
			5031
		});
		m_CatList[(int)Category.CD].category_name = "CD";
		m_CatList[(int)Category.CD].brand_list = Br_CD;
		// MD codes sit in the 7001 to 7020 range. SONY takes 7001, 7002, 7019 and 7020 from both
		// ends, so a brand's codes are not a single block.
		BRAND_LIST[] Br_MD = new BRAND_LIST[14];
		Br_MD[0].SetValue("SONY", new int[]
		{
			7001,
			7002,
			7019,
			7020
		});
		Br_MD[1].SetValue("AIWA", new int[]
		{
			7012
		});
		Br_MD[2].SetValue("AKAI", new int[]
		{
			7018
		});
		Br_MD[3].SetValue("DENON", new int[]
		{
			7003
		});
		Br_MD[4].SetValue("JVC", new int[]
		{
			7008
		});
		Br_MD[5].SetValue("KENWOOD", new int[]
		{
			7004,
			7011,
			7014
		});
		Br_MD[6].SetValue("MARANTZ", new int[]
		{
			7007
		});
		Br_MD[7].SetValue("ONKYO", new int[]
		{
			7015
		});
		Br_MD[8].SetValue("PANASONIC", new int[]
		{
			7006,
			7010
		});
		Br_MD[9].SetValue("PIONEER", new int[]
		{
			7016
		});
		Br_MD[10].SetValue("SANSUI", new int[]
		{
			7009
		});
		Br_MD[11].SetValue("SHARP", new int[]
		{
			7013
		});
		Br_MD[12].SetValue("TEAC", new int[]
		{
			7005
		});
		Br_MD[13].SetValue("YAMAHA", new int[]
		{
			7017
		});
		m_CatList[(int)Category.MD].category_name = "MD";
		m_CatList[(int)Category.MD].brand_list = Br_MD;
		// CABLE reuses several brand labels from the other categories, but every entry here has
		// its own code array in the 32xx and 33xx values.
		BRAND_LIST[] Br_CABLE = new BRAND_LIST[12];
		Br_CABLE[0].SetValue("SONY", new int[]
		{
			3201
		});
		Br_CABLE[1].SetValue("DX ANTENNA", new int[]
		{
			3216
		});
		Br_CABLE[2].SetValue("FUJITSU", new int[]
		{
			3208
		});
		Br_CABLE[3].SetValue("HITACHI", new int[]
		{
			3206
		});
		Br_CABLE[4].SetValue("NEC", new int[]
		{
			3207
		});
		// PANASONIC mixes two ranges in one list: 3202 to 3204 and then 3301 and 3302.
		Br_CABLE[5].SetValue("PANASONIC", new int[]
		{
			3202,
			3203,
			3204,
			3301,
			3302
		});
		Br_CABLE[6].SetValue("PIONEER", new int[]
		{
			3209
		});
		Br_CABLE[7].SetValue("SCIENTIFIC ATLANTA", new int[]
		{
			3212
		});
		Br_CABLE[8].SetValue("SUMITOMO", new int[]
		{
			3210,
			3211
		});
		Br_CABLE[9].SetValue("SYNCLAYER", new int[]
		{
			3213,
			3214
		});
		Br_CABLE[10].SetValue("TOSHIBA", new int[]
		{
			3205
		});
		Br_CABLE[11].SetValue("WINERSAT", new int[]
		{
			3215
		});
		m_CatList[(int)Category.CABLE].category_name = "CABLE";
		m_CatList[(int)Category.CABLE].brand_list = Br_CABLE;
		// SAT codes span two ranges, 30xx and 31xx. Several brands hold values from both, such as
		// SONY with 3001 and 3101.
		BRAND_LIST[] Br_SAT = new BRAND_LIST[13];
		Br_SAT[0].SetValue("SONY", new int[]
		{
			3001,
			3002,
			3020,
			3101,
			3107
		});
		Br_SAT[1].SetValue("AIWA", new int[]
		{
			3011,
			3012,
			3013
		});
		Br_SAT[2].SetValue("DX ANTENNA", new int[]
		{
			3109
		});
		Br_SAT[3].SetValue("HITACHI", new int[]
		{
			3008,
			3009
		});
		Br_SAT[4].SetValue("HUMAX", new int[]
		{
			3019
		});
		Br_SAT[5].SetValue("JVC", new int[]
		{
			3010,
			3104
		});
		Br_SAT[6].SetValue("MASPRO", new int[]
		{
			3017
		});
		Br_SAT[7].SetValue("NEC", new int[]
		{
			3016
		});
		Br_SAT[8].SetValue("PANASONIC", new int[]
		{
			3004,
			3005,
			3006,
			3102,
			3108
		});
		Br_SAT[9].SetValue("SHARP", new int[]
		{
			3014,
			3015,
			3105,
			3106,
			3110
		});
		Br_SAT[10].SetValue("SKY PERFECT TV", new int[]
		{
			3021
		});
		Br_SAT[11].SetValue("TOSHIBA", new int[]
		{
			3007,
			3103
		});
		Br_SAT[12].SetValue("UNIDEN", new int[]
		{
			3018
		});
		m_CatList[(int)Category.SAT].category_name = "SAT";
		m_CatList[(int)Category.SAT].brand_list = Br_SAT;
		// LIGHT has no SONY entry, so slot 0 is DAIKO. One maker appears as five separate slots,
		// told apart by the product line in parentheses, each with its own code.
		BRAND_LIST[] Br_LIGHT = new BRAND_LIST[10];
		Br_LIGHT[0].SetValue("DAIKO", new int[]
		{
			2035,
			2036,
			2037,
			2038,
			2039,
			2040
		});
		Br_LIGHT[1].SetValue("KOIZUMI", new int[]
		{
			2033,
			2034
		});
		Br_LIGHT[2].SetValue("LUTRON(Grafik Eye)", new int[]
		{
			2001
		});
		Br_LIGHT[3].SetValue("LUTRON(HomeWorks)", new int[]
		{
			2004
		});
		Br_LIGHT[4].SetValue("LUTRON(RadioRA)", new int[]
		{
			2002
		});
		Br_LIGHT[5].SetValue("LUTRON(Sivoia Shades)", new int[]
		{
			2006
		});
		Br_LIGHT[6].SetValue("LUTRON(Spacer System)", new int[]
		{
			2003
		});
		// NEC holds twelve consecutive codes, 2019 to 2030, the longest single list in this table.
		Br_LIGHT[7].SetValue("NEC", new int[]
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
		Br_LIGHT[8].SetValue("TAKIZUMI", new int[]
		{
			2041,
			2042
		});
		Br_LIGHT[9].SetValue("X10", new int[]
		{
			2005
		});
		m_CatList[(int)Category.LIGHT].category_name = "LIGHT";
		m_CatList[(int)Category.LIGHT].brand_list = Br_LIGHT;
		// TAPE has 26 slots, indices 0 to 25, the most of any category filled here.
		BRAND_LIST[] Br_TAPE = new BRAND_LIST[26];
		Br_TAPE[0].SetValue("SONY", new int[]
		{
			6001,
			6002,
			6003
		});
		Br_TAPE[1].SetValue("AIWA", new int[]
		{
			6019,
			6029,
			6031
		});
		Br_TAPE[2].SetValue("AKAI", new int[]
		{
			6047
		});
		Br_TAPE[3].SetValue("B&O", new int[]
		{
			6041
		});
		Br_TAPE[4].SetValue("DENON", new int[]
		{
			6007,
			6008,
			6020,
			6021
		});
		Br_TAPE[5].SetValue("HARMAN", new int[]
		{
			6024
		});
		Br_TAPE[6].SetValue("JVC", new int[]
		{
			6017,
			6018,
			6042
		});
		Br_TAPE[7].SetValue("KENWOOD", new int[]
		{
			6013,
			6014,
			6026
		});
		Br_TAPE[8].SetValue("LG", new int[]
		{
			6006
		});
		Br_TAPE[9].SetValue("MARANTZ", new int[]
		{
			6033
		});
		Br_TAPE[10].SetValue("MATSUI", new int[]
		{
			6039
		});
		Br_TAPE[11].SetValue("MISSION", new int[]
		{
			6038
		});
		Br_TAPE[12].SetValue("NAD", new int[]
		{
			6023
		});
		Br_TAPE[13].SetValue("ONKYO", new int[]
		{
			6027,
			6028,
			6030
		});
		Br_TAPE[14].SetValue("PHILIPS", new int[]
		{
			6015
		});
		Br_TAPE[15].SetValue("PIONEER", new int[]
		{
			6004,
			6016,
			6025,
			6046
		});
		Br_TAPE[16].SetValue("QUADRAL", new int[]
		{
			6034
		});
		Br_TAPE[17].SetValue("REVOX", new int[]
		{
			6035
		});
		Br_TAPE[18].SetValue("SANYO", new int[]
		{
			6009
		});
		Br_TAPE[19].SetValue("SCHNEIDER", new int[]
		{
			6043
		});
		Br_TAPE[20].SetValue("SHERWOOD", new int[]
		{
			6010,
			6011
		});
		Br_TAPE[21].SetValue("T+A", new int[]
		{
			6040
		});
		Br_TAPE[22].SetValue("TEAC", new int[]
		{
			6045
		});
		Br_TAPE[23].SetValue("TECHNICS", new int[]
		{
			6005,
			6032
		});
		Br_TAPE[24].SetValue("UHER", new int[]
		{
			6036,
			6037
		});
		Br_TAPE[25].SetValue("YAMAHA", new int[]
		{
			6012,
			6022,
			6044
		});
		m_CatList[(int)Category.TAPE].category_name = "TAPE";
		m_CatList[(int)Category.TAPE].brand_list = Br_TAPE;
		// Every DVD-R code is an even number between 202 and 256. PANASONIC has nine of them, 214
		// to 230 in steps of two.
		BRAND_LIST[] Br_DVDR = new BRAND_LIST[9];
		Br_DVDR[0].SetValue("SONY", new int[]
		{
			202,
			204,
			206,
			208,
			210,
			212
		});
		Br_DVDR[1].SetValue("HITACHI", new int[]
		{
			238
		});
		Br_DVDR[2].SetValue("JVC", new int[]
		{
			244,
			246
		});
		Br_DVDR[3].SetValue("MITSUBISHI", new int[]
		{
			240,
			242
		});
		Br_DVDR[4].SetValue("NEC", new int[]
		{
			228
		});
		Br_DVDR[5].SetValue("PANASONIC", new int[]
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
		Br_DVDR[6].SetValue("PIONEER", new int[]
		{
			252,
			254,
			256
		});
		Br_DVDR[7].SetValue("SHARP", new int[]
		{
			248,
			250
		});
		Br_DVDR[8].SetValue("TOSHIBA", new int[]
		{
			232,
			234,
			236
		});
		// From this point the table index comes from enum_cat_id instead of Category. The stored
		// label is written with a hyphen as "DVD-R".
		m_CatList[(int)enum_cat_id.LM_CATE_ID_DVDR].category_name = "DVD-R";
		m_CatList[(int)enum_cat_id.LM_CATE_ID_DVDR].brand_list = Br_DVDR;
		// BD-R codes fall in the 407 to 439 range, three or two per brand.
		BRAND_LIST[] Br_BDR = new BRAND_LIST[3];
		Br_BDR[0].SetValue("SONY", new int[]
		{
			407,
			408,
			409
		});
		Br_BDR[1].SetValue("PANASONIC", new int[]
		{
			437,
			438,
			439
		});
		Br_BDR[2].SetValue("SHARP", new int[]
		{
			428,
			429
		});
		m_CatList[(int)enum_cat_id.LM_CATE_ID_BDR].category_name = "BD-R";
		m_CatList[(int)enum_cat_id.LM_CATE_ID_BDR].brand_list = Br_BDR;
		// TUNER has a single brand with a single code, so the array length is 1 and only slot 0 is
		// filled.
		BRAND_LIST[] Br_TUNER = new BRAND_LIST[1];
		Br_TUNER[0].SetValue("SONY", new int[]
		{
			4001
		});
		// This last assignment completes the fourteen category entries set by the constructor.
		m_CatList[(int)enum_cat_id.LM_CATE_ID_TUNER].category_name = "TUNER";
		m_CatList[(int)enum_cat_id.LM_CATE_ID_TUNER].brand_list = Br_TUNER;
	}
}
