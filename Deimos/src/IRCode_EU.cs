/// <summary>
/// Builds, once, in the constructor, the brand-to-code data that the IRCodeManager base class keeps
/// in m_CatList. For each device category it fills a local BRAND_LIST array in which each slot
/// pairs a brand string with an array of integer codes. After all thirteen arrays are built, it
/// stores each one in the m_CatList entry indexed by the matching Category value, together with a
/// display name. Brand names repeat across categories, and inside a category one code can belong to
/// several brands. A category's list therefore has to be looked up by category first and then by
/// brand.
/// </summary>
class IRCode_EU : IRCodeManager
{
    /// <summary>
    /// The C# base class constructor runs before this body. This constructor never allocates
    /// m_CatList; it only indexes into it, so the table must already exist with a slot for each
    /// Category value used at the end.
    /// </summary>
    public IRCode_EU()
    {
        /* TV */
        BRAND_LIST[] tmp_TV = new BRAND_LIST[54];
        // Each array size must match its entries exactly. Here new BRAND_LIST[54] gives indices 0
        // to 53, and the last entry, VIETA, is at tmp_TV[53]. Writing a 55th brand at index 54
        // without raising the size throws IndexOutOfRangeException. A size larger than the entries
        // leaves trailing slots at their default value. SetValue is called on the array element
        // itself, so the slot is filled in place, with no separate BRAND_LIST being created and
        // copied in.
        tmp_TV[0].SetValue("SONY",              new int[]{8001, 8002, 8003, 8004, 8005, 8006, 8007, 8201, 8202, 8203, 8204, 8205, 8206, 8207, 8208, 8209, 8210});
        tmp_TV[1].SetValue("AIWA",              new int[]{8051});
        tmp_TV[2].SetValue("AKAI",              new int[]{8061});
        tmp_TV[3].SetValue("AUDIO SONIC",       new int[]{8081});
        tmp_TV[4].SetValue("B&O",               new int[]{8083});
        tmp_TV[5].SetValue("BLAUPUNKT",         new int[]{8028});
        tmp_TV[6].SetValue("BRIONVEGA",         new int[]{8046, 8048});
        // A brand with several candidate codes lists them all in one array. BUSH carries two, 8115
        // and 8117, and SONY above carries seventeen.
        tmp_TV[7].SetValue("BUSH",              new int[]{8115, 8117});
        tmp_TV[8].SetValue("CROWN",             new int[]{8024, 8065});
        tmp_TV[9].SetValue("DAEWOO",            new int[]{8067, 8074, 8119, 8120});
        tmp_TV[10].SetValue("DUAL",             new int[]{8047});
        tmp_TV[11].SetValue("FENNER",           new int[]{8008, 8068});
        tmp_TV[12].SetValue("FERGUSON",         new int[]{8038, 8066});
        tmp_TV[13].SetValue("GOLDSTAR",         new int[]{8097});
        tmp_TV[14].SetValue("GOODMANS",         new int[]{8075, 8116});
        tmp_TV[15].SetValue("GRUNDIG",          new int[]{8009, 8026, 8027, 8090, 8103});
        tmp_TV[16].SetValue("HANSOL",           new int[]{8123});
        tmp_TV[17].SetValue("HITACHI",          new int[]{8052, 8053, 8092, 8093, 8104});
        tmp_TV[18].SetValue("HOHER",            new int[]{8121});
        tmp_TV[19].SetValue("HYPER",            new int[]{8025});
        tmp_TV[20].SetValue("INNO-HIT",         new int[]{8010});
        tmp_TV[21].SetValue("IRRADIO",          new int[]{8062});
        tmp_TV[22].SetValue("JVC",              new int[]{8077, 8078, 8111});
        tmp_TV[23].SetValue("KENDO",            new int[]{8054});
        tmp_TV[24].SetValue("LG",               new int[]{8091, 8100, 8113});
        tmp_TV[25].SetValue("LOEWE",            new int[]{8101, 8106});
        tmp_TV[26].SetValue("LUXOR",            new int[]{8022});
        tmp_TV[27].SetValue("MARK",             new int[]{8063});
        tmp_TV[28].SetValue("MATSUI",           new int[]{8033, 8064, 8073, 8076});
        tmp_TV[29].SetValue("MITSUBISHI",       new int[]{8069, 8070, 8071, 8072});
        tmp_TV[30].SetValue("MIVAR",            new int[]{8029});
        tmp_TV[31].SetValue("MIVER",            new int[]{8030});
        tmp_TV[32].SetValue("NEC",              new int[]{8055});
        // NOKIA and NOKIA OCEANIC are two separate brand entries with separate code lists, {8020,
        // 8021, 8034, 8035, 8098} and {8036}. Matching on the brand string treats them as
        // unrelated.
        tmp_TV[33].SetValue("NOKIA",            new int[]{8020, 8021, 8034, 8035, 8098});
        tmp_TV[34].SetValue("NOKIA OCEANIC",    new int[]{8036});
        tmp_TV[35].SetValue("NORDMENDE",        new int[]{8039, 8040, 8044});
        tmp_TV[36].SetValue("OKANO",            new int[]{8011});
        tmp_TV[37].SetValue("ORION",            new int[]{8049, 8050});
        tmp_TV[38].SetValue("PANASONIC",        new int[]{8079, 8080, 8095, 8109, 8110});
        tmp_TV[39].SetValue("PHILIPS",          new int[]{8013, 8014, 8015, 8019, 8086, 8087, 8088, 8089});
        tmp_TV[40].SetValue("PIONEER",          new int[]{8059});
        tmp_TV[41].SetValue("ROADSTAR",         new int[]{8125});
        tmp_TV[42].SetValue("SABA",             new int[]{8041, 8042});
        // SABA/TELEFUNKEN is its own entry with code 8032. It is not merged with the SABA or
        // TELEFUNKEN entries, and none of their codes overlap.
        tmp_TV[43].SetValue("SABA/TELEFUNKEN",  new int[]{8032});
        tmp_TV[44].SetValue("SAMSUNG",          new int[]{8012, 8016, 8017, 8018, 8060, 8084, 8085, 8096, 8118, 8124});
        tmp_TV[45].SetValue("SANYO",            new int[]{8056, 8107});
        tmp_TV[46].SetValue("SCHNEIDER",        new int[]{8094, 8105, 8112});
        tmp_TV[47].SetValue("SELECO",           new int[]{8031, 8045});
        tmp_TV[48].SetValue("SHARP",            new int[]{8082, 8108});
        tmp_TV[49].SetValue("TELEFUNKEN",       new int[]{8023, 8043});
        tmp_TV[50].SetValue("THOMSON",          new int[]{8037, 8099});
        tmp_TV[51].SetValue("TOSHIBA",          new int[]{8057, 8058, 8102, 8114});
        tmp_TV[52].SetValue("UNITED",           new int[]{8126});
        // VIETA fills index 53, the last slot allowed by the size of 54, so this list has no spare
        // room.
        tmp_TV[53].SetValue("VIETA",            new int[]{8122});

        /* PROJECTOR */
        BRAND_LIST[] tmp_PROJECTOR = new BRAND_LIST[7];
        // The PROJECTOR list holds 7 entries, indices 0 to 6, which matches new BRAND_LIST[7].
        tmp_PROJECTOR[0].SetValue("SONY",              new int[]{8501});
        tmp_PROJECTOR[1].SetValue("EPSON",             new int[]{8506});
        tmp_PROJECTOR[2].SetValue("MITSUBISHI",        new int[]{8504});
        // OLYMPUS is given 8504, the same code as MITSUBISHI on the line above. Codes are not
        // unique per brand, so a code alone does not identify a brand.
        tmp_PROJECTOR[3].SetValue("OLYMPUS",           new int[]{8504});
        tmp_PROJECTOR[4].SetValue("OPTOMA",            new int[]{8505});
        tmp_PROJECTOR[5].SetValue("RUNCO",             new int[]{8507});
        // SHARP, at index 6, is the last of the 7 slots.
        tmp_PROJECTOR[6].SetValue("SHARP",             new int[]{8502, 8503});

        /* VCR */
        BRAND_LIST[] tmp_VCR = new BRAND_LIST[26];
        // The VCR array has 26 slots. SONY at index 0 takes the eleven consecutive codes 1001
        // through 1011, and the other 25 brands follow at indices 1 to 25.
        tmp_VCR[0].SetValue("SONY",              new int[]{1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010, 1011});
        tmp_VCR[1].SetValue("AIWA",              new int[]{1029});
        tmp_VCR[2].SetValue("AKAI",              new int[]{1036});
        tmp_VCR[3].SetValue("CGM",               new int[]{1037, 1038});
        tmp_VCR[4].SetValue("FENNER",            new int[]{1034});
        tmp_VCR[5].SetValue("FUNAI",             new int[]{1025});
        tmp_VCR[6].SetValue("GOLDSTAR",          new int[]{1039});
        tmp_VCR[7].SetValue("GRUNDIG",           new int[]{1019});
        tmp_VCR[8].SetValue("HITACHI",           new int[]{1030, 1040});
        tmp_VCR[9].SetValue("JVC",               new int[]{1014, 1015, 1026});
        tmp_VCR[10].SetValue("LOEWE",            new int[]{1012});
        tmp_VCR[11].SetValue("NOKIA",            new int[]{1041});
        tmp_VCR[12].SetValue("NORDMENDE",        new int[]{1021});
        tmp_VCR[13].SetValue("OKANO",            new int[]{1031, 1032});
        tmp_VCR[14].SetValue("PANASONIC",        new int[]{1024, 1027});
        tmp_VCR[15].SetValue("PHILIPS",          new int[]{1016, 1017});
        tmp_VCR[16].SetValue("PHONOLA",          new int[]{1013});
        tmp_VCR[17].SetValue("SAMSUNG",          new int[]{1045, 1046, 1047});
        tmp_VCR[18].SetValue("SANYO",            new int[]{1042});
        tmp_VCR[19].SetValue("SELECO",           new int[]{1035});
        tmp_VCR[20].SetValue("SHARP",            new int[]{1028});
        tmp_VCR[21].SetValue("SIEMENS",          new int[]{1018});
        tmp_VCR[22].SetValue("TELEFUNKEN",       new int[]{1022, 1023});
        tmp_VCR[23].SetValue("TOSHIBA",          new int[]{1020, 1043});
        tmp_VCR[24].SetValue("W.W.HOUSE",        new int[]{1044});
        // WATSON at index 25 is the last slot of the 26.
        tmp_VCR[25].SetValue("WATSON",           new int[]{1033});


        /* DVD */
        BRAND_LIST[] tmp_DVD = new BRAND_LIST[36];
        // The DVD codes sit in a far lower numeric range than the other categories, from 2 up to
        // 206. SONY mixes two groups in one array, 23–25 and 201–203.
        tmp_DVD[0].SetValue("SONY",              new int[]{23, 24, 25, 201, 202, 203});
        tmp_DVD[1].SetValue("AIWA",              new int[]{15});
        tmp_DVD[2].SetValue("BOSE",              new int[]{36});
        tmp_DVD[3].SetValue("CAT",               new int[]{40});
        tmp_DVD[4].SetValue("CHESTRON",          new int[]{39});
        tmp_DVD[5].SetValue("CYBERHOME",         new int[]{34});
        tmp_DVD[6].SetValue("D.I.K.",            new int[]{41});
        tmp_DVD[7].SetValue("DAEWOO",            new int[]{28});
        tmp_DVD[8].SetValue("DENON",             new int[]{17});
        tmp_DVD[9].SetValue("ELTA",              new int[]{42});
        tmp_DVD[10].SetValue("GRUNDIG",          new int[]{30});
        tmp_DVD[11].SetValue("HARMAN/KARDON",    new int[]{18});
        tmp_DVD[12].SetValue("HITACHI",          new int[]{8});
        tmp_DVD[13].SetValue("JAMO",             new int[]{37});
        tmp_DVD[14].SetValue("JVC",              new int[]{7});
        tmp_DVD[15].SetValue("KENWOOD",          new int[]{33});
        tmp_DVD[16].SetValue("KLH",              new int[]{10});
        tmp_DVD[17].SetValue("MATSUI",           new int[]{29});
        tmp_DVD[18].SetValue("MITSUBISHI",       new int[]{26});
        tmp_DVD[19].SetValue("MUSTEK",           new int[]{35});
        tmp_DVD[20].SetValue("NAKAMICHI",        new int[]{31});
        tmp_DVD[21].SetValue("ONKYO",            new int[]{16});
        // PANASONIC's array, {2, 27, 205, 206}, also spans both low and 200-range values. Nothing
        // here sorts or groups the codes; each array keeps the order written.
        tmp_DVD[22].SetValue("PANASONIC",        new int[]{2, 27, 205, 206});
        tmp_DVD[23].SetValue("PHILIPS",          new int[]{12});
        tmp_DVD[24].SetValue("PIONEER",          new int[]{4, 19, 21, 204});
        tmp_DVD[25].SetValue("PRIMAS",           new int[]{38});
        tmp_DVD[26].SetValue("RCA",              new int[]{5});
        tmp_DVD[27].SetValue("SAMSUNG",          new int[]{14});
        tmp_DVD[28].SetValue("SHARP",            new int[]{11});
        tmp_DVD[29].SetValue("SHINCO",           new int[]{22});
        tmp_DVD[30].SetValue("SYLVANIA",         new int[]{20});
        tmp_DVD[31].SetValue("TEAC",             new int[]{32});
        tmp_DVD[32].SetValue("THOMSON",          new int[]{13});
        tmp_DVD[33].SetValue("TOSHIBA",          new int[]{3});
        // YAMAHA/DENON, code 6, is a separate entry from DENON at index 8, code 17. The combined
        // name is just another brand string.
        tmp_DVD[34].SetValue("YAMAHA/DENON",     new int[]{6});
        // ZENITH at index 35 fills the last of the 36 DVD slots.
        tmp_DVD[35].SetValue("ZENITH",           new int[]{9});

        /* BD */
        BRAND_LIST[] tmp_BD = new BRAND_LIST[5];
        // The BD list has 5 slots, indices 0 to 4. SAMSUNG at index 3 holds two codes, 504 and
        // 507, which are not adjacent.
        tmp_BD[0].SetValue("SONY",              new int[]{501, 502, 503});
        tmp_BD[1].SetValue("LG",                new int[]{508});
        tmp_BD[2].SetValue("PANASONIC",         new int[]{506});
        tmp_BD[3].SetValue("SAMSUNG",           new int[]{504, 507});
        tmp_BD[4].SetValue("TOSHIBA",           new int[]{505});
        

        /* LD */
        BRAND_LIST[] tmp_LD = new BRAND_LIST[9];
        // The LD array of 9 brands starts with SONY's four codes 101–104, and the other brands
        // continue from 105 to 116.
        tmp_LD[0].SetValue("SONY",              new int[]{101, 102, 103, 104});
        tmp_LD[1].SetValue("HITACHI",           new int[]{108});
        tmp_LD[2].SetValue("KENWOOD",           new int[]{113, 114});
        tmp_LD[3].SetValue("MAGNAVOX",          new int[]{110});
        tmp_LD[4].SetValue("PANASONIC",         new int[]{105, 106, 107});
        tmp_LD[5].SetValue("PHILIPS",           new int[]{115});
        tmp_LD[6].SetValue("PIONEER",           new int[]{109});
        tmp_LD[7].SetValue("SANYO",             new int[]{112});
        // SHARP at index 8 ends the LD list, and its codes 111 and 116 are not consecutive.
        tmp_LD[8].SetValue("SHARP",             new int[]{111, 116});



        /* CD */
        BRAND_LIST[] tmp_CD = new BRAND_LIST[26];
        // The CD array has 26 slots. Brand names here match some in TAPE, such as HARMAN and UHER,
        // but each category has its own BRAND_LIST array, so the entries are independent.
        tmp_CD[0].SetValue("SONY",              new int[]{5001, 5002});
        tmp_CD[1].SetValue("AIWA",              new int[]{5021, 5022, 5037});
        tmp_CD[2].SetValue("CARVER",            new int[]{5045});
        tmp_CD[3].SetValue("DAEWOO",            new int[]{5003});
        tmp_CD[4].SetValue("DENON",             new int[]{5008, 5009, 5023, 5026});
        tmp_CD[5].SetValue("FISHER",            new int[]{5040});
        tmp_CD[6].SetValue("GRUNDIG",           new int[]{5020});
        tmp_CD[7].SetValue("HARMAN",            new int[]{5031});
        tmp_CD[8].SetValue("HITACHI",           new int[]{5041});
        tmp_CD[9].SetValue("JVC",               new int[]{5018, 5019, 5033});
        tmp_CD[10].SetValue("KENWOOD",          new int[]{5014, 5015, 5024, 5034});
        tmp_CD[11].SetValue("LG",               new int[]{5007});
        tmp_CD[12].SetValue("NAD",              new int[]{5029});
        tmp_CD[13].SetValue("NAKAMICHI",        new int[]{5044});
        tmp_CD[14].SetValue("ONKYO",            new int[]{5030, 5035, 5038});
        tmp_CD[15].SetValue("PANASONIC",        new int[]{5006});
        tmp_CD[16].SetValue("PHILIPS",          new int[]{5016});
        tmp_CD[17].SetValue("PIONEER",          new int[]{5004, 5017, 5028});
        tmp_CD[18].SetValue("QUADRAL",          new int[]{5046});
        tmp_CD[19].SetValue("SABA",             new int[]{5042});
        tmp_CD[20].SetValue("SAMSUNG",          new int[]{5043});
        tmp_CD[21].SetValue("SANYO",            new int[]{5010});
        tmp_CD[22].SetValue("SHERWOOD",         new int[]{5011, 5012, 5039});
        tmp_CD[23].SetValue("TECHNICS",         new int[]{5005, 5025, 5032});
        tmp_CD[24].SetValue("UHER",             new int[]{5047});
        // YAMAHA at index 25 is the last of the 26 CD slots.
        tmp_CD[25].SetValue("YAMAHA",           new int[]{5013, 5027, 5036});


        /* MD */
        BRAND_LIST[] tmp_MD = new BRAND_LIST[14];
        // The MD list has 14 slots, 0 to 13. KENWOOD at index 5 carries three codes: 7004, 7011
        // and 7014.
        tmp_MD[0].SetValue("SONY",              new int[]{7001, 7002});
        tmp_MD[1].SetValue("AIWA",              new int[]{7012});
        tmp_MD[2].SetValue("AKAI",              new int[]{7018});
        tmp_MD[3].SetValue("DENON",             new int[]{7003});
        tmp_MD[4].SetValue("JVC",               new int[]{7008});
        tmp_MD[5].SetValue("KENWOOD",           new int[]{7004, 7011, 7014});
        tmp_MD[6].SetValue("MARANTZ",           new int[]{7007});
        tmp_MD[7].SetValue("ONKYO",             new int[]{7015});
        tmp_MD[8].SetValue("PANASONIC",         new int[]{7006, 7010});
        tmp_MD[9].SetValue("PIONEER",           new int[]{7016});
        tmp_MD[10].SetValue("SANSUI",           new int[]{7009});
        tmp_MD[11].SetValue("SHARP",            new int[]{7013});
        tmp_MD[12].SetValue("TEAC",             new int[]{7005});
        tmp_MD[13].SetValue("YAMAHA",           new int[]{7017});

        /* CABLE */
        BRAND_LIST[] tmp_CABLE = new BRAND_LIST[42];
        // The CABLE array has 42 slots. SONY again comes first, followed by the other brands in
        // order of their names.
        tmp_CABLE[0].SetValue("SONY",              new int[]{3101});
        // ABC's only code, 9045, also appears in the SCIENTIFIC ATLANTA list further down. Editing
        // the number in one place does not change it in the other.
        tmp_CABLE[1].SetValue("ABC",               new int[]{9045});
        tmp_CABLE[2].SetValue("ADELPHIA",          new int[]{3107, 3110});
        // ADVANCED NEWHOUSE and many brands below share the single code 3107. Each one still gets
        // its own new int[] array, so editing one brand's list leaves the others unchanged.
        tmp_CABLE[3].SetValue("ADVANCED NEWHOUSE", new int[]{3107});
        tmp_CABLE[4].SetValue("ALTRIO",            new int[]{3107});
        tmp_CABLE[5].SetValue("AMERICAST",         new int[]{3105});
        tmp_CABLE[6].SetValue("ATLANTIC BROADBAND",new int[]{3107});
        tmp_CABLE[7].SetValue("BELL SOUTH",        new int[]{3105});
        tmp_CABLE[8].SetValue("BLUE RIDGE",        new int[]{3107});
        tmp_CABLE[9].SetValue("BRIGTH HOUSE",      new int[]{3107});
        tmp_CABLE[10].SetValue("CABLEVISION",      new int[]{3107});
        tmp_CABLE[11].SetValue("CHARTER",          new int[]{3107});
        tmp_CABLE[12].SetValue("COMCAST",          new int[]{3107});
        tmp_CABLE[13].SetValue("COX",              new int[]{3107});
        // GENERAL INSTRUMENT holds thirteen codes, the longest list in CABLE.
        tmp_CABLE[14].SetValue("GENERAL INSTRUMENT",new int[]{3103, 9001, 9002, 9003, 9004, 9005, 9006, 9007, 9008, 9018, 9022, 9043, 9044});
        tmp_CABLE[15].SetValue("GNC",              new int[]{3105});
        tmp_CABLE[16].SetValue("HAMLIN",           new int[]{9022, 9023, 9024, 9025, 9026});
        tmp_CABLE[17].SetValue("ILLICO",           new int[]{3107});
        // JERROLD repeats exactly the thirteen values given to GENERAL INSTRUMENT, but each new
        // int[] expression creates a distinct array. The two lists are equal in content, not
        // shared, so both must be edited to keep them in step.
        tmp_CABLE[18].SetValue("JERROLD",          new int[]{3103, 9001, 9002, 9003, 9004, 9005, 9006, 9007, 9008, 9018, 9022, 9043, 9044});
        tmp_CABLE[19].SetValue("MEMOREX",          new int[]{3106});
        tmp_CABLE[20].SetValue("MOTOROLA",         new int[]{3103, 3110, 3111});
        tmp_CABLE[21].SetValue("NET",              new int[]{9042});
        tmp_CABLE[22].SetValue("OAK",              new int[]{9027, 9028, 9029});
        tmp_CABLE[23].SetValue("PACE",             new int[]{3107});
        tmp_CABLE[24].SetValue("PANASONIC",        new int[]{9019, 9020, 9021});
        tmp_CABLE[25].SetValue("PARAGON",          new int[]{3106});
        tmp_CABLE[26].SetValue("PHILIPS",          new int[]{3104});
        tmp_CABLE[27].SetValue("PIONEER",          new int[]{3107, 9014, 9015});
        tmp_CABLE[28].SetValue("PULSAR",           new int[]{3106});
        // REGAL repeats HAMLIN's five codes, 9022 to 9026, and 9022 also appears in the GENERAL
        // INSTRUMENT and JERROLD lists.
        tmp_CABLE[29].SetValue("REGAL",            new int[]{9022, 9023, 9024, 9025, 9026});
        tmp_CABLE[30].SetValue("RODGERS",          new int[]{3107});
        tmp_CABLE[31].SetValue("RUNCO",            new int[]{3106});
        // SCIENTIFIC ATLANTA mixes codes from the 3100 range and the 9000 range in one array, as
        // do GENERAL INSTRUMENT and PIONEER.
        tmp_CABLE[32].SetValue("SCIENTIFIC ATLANTA",new int[]{3102, 3107, 3108, 3109, 9009, 9010, 9011, 9045, 9046});
        tmp_CABLE[33].SetValue("SEREN",            new int[]{3107});
        tmp_CABLE[34].SetValue("SIGECOM",          new int[]{3107});
        tmp_CABLE[35].SetValue("SUSQUEHANNA",      new int[]{3107});
        tmp_CABLE[36].SetValue("TIME WARNER",      new int[]{3107});
        tmp_CABLE[37].SetValue("TOCOM",            new int[]{9016, 9017, 9043});
        tmp_CABLE[38].SetValue("TOSHIBA",          new int[]{3106});
        tmp_CABLE[39].SetValue("VIDEOTRON",        new int[]{3107});
        tmp_CABLE[40].SetValue("WIDEOPENWEST",     new int[]{3105, 3107});
        // ZENITH at index 41 is the last of the 42 CABLE slots.
        tmp_CABLE[41].SetValue("ZENITH",           new int[]{3105, 3106, 9012, 9013});

        /* SAT */
        BRAND_LIST[] tmp_SAT = new BRAND_LIST[23];
        // The SAT array has 23 slots. Brand strings such as GRUNDIG, NOKIA and SABA also occur in
        // other categories with different codes, which is harmless because every category has its
        // own array.
        tmp_SAT[0].SetValue("SONY",              new int[]{3001, 3042});
        tmp_SAT[1].SetValue("AMSTRAD",           new int[]{3002, 3023, 3046});
        tmp_SAT[2].SetValue("AMSTRAD/RADIX",     new int[]{3024});
        // Brand strings are stored exactly as written, including spaces and symbols such as "B SKY
        // B" and "CANAL +". A lookup by name has to use the same spelling.
        tmp_SAT[3].SetValue("B SKY B",           new int[]{3041});
        tmp_SAT[4].SetValue("CANAL +",           new int[]{3006});
        tmp_SAT[5].SetValue("GALAXIS",           new int[]{3010, 3012, 3014, 3030, 3031});
        tmp_SAT[6].SetValue("GOLD BOX",          new int[]{3036});
        tmp_SAT[7].SetValue("GRUNDIG",           new int[]{3026, 3027, 3035});
        tmp_SAT[8].SetValue("HYUNDAI",           new int[]{3044});
        tmp_SAT[9].SetValue("JERROLD",           new int[]{3038});
        tmp_SAT[10].SetValue("KATHREIN",         new int[]{3022, 3043});
        tmp_SAT[11].SetValue("MATSUI",           new int[]{3025});
        tmp_SAT[12].SetValue("NIKKO",            new int[]{3021});
        tmp_SAT[13].SetValue("NOKIA",            new int[]{3017, 3037});
        tmp_SAT[14].SetValue("NTV PLUS 2000",    new int[]{3040});
        tmp_SAT[15].SetValue("PACE",             new int[]{3015, 3016, 3020});
        tmp_SAT[16].SetValue("RADIX",            new int[]{3011, 3029});
        tmp_SAT[17].SetValue("SABA",             new int[]{3008, 3009, 3028, 3033, 3047});
        tmp_SAT[18].SetValue("SABA/THOMSON",     new int[]{3032});
        tmp_SAT[19].SetValue("SKY MASTER",       new int[]{3003, 3005});
        tmp_SAT[20].SetValue("TECHNISAT",        new int[]{3018, 3019, 3034, 3039, 3045});
        tmp_SAT[21].SetValue("WATSON",           new int[]{3004});
        // ZEHNDER at index 22 is the last of the 23 SAT slots.
        tmp_SAT[22].SetValue("ZEHNDER",          new int[]{3007, 3013});

        /* LIGHT */
        BRAND_LIST[] tmp_LIGHT = new BRAND_LIST[7];
        // The LIGHT list has no SONY entry, unlike every other category here. Each LUTRON entry
        // puts its product line inside the brand string, so each one is a separate brand.
        tmp_LIGHT[0].SetValue("LUTRON(Grafik Eye)", new int[]{ 2001 });
        tmp_LIGHT[1].SetValue("LUTRON(HomeWorks)",  new int[]{ 2004 });
        tmp_LIGHT[2].SetValue("LUTRON(RadioRA)",    new int[]{ 2002 });
        tmp_LIGHT[3].SetValue("LUTRON(Sivoia Shades)",new int[]{2006});
        // LUTRON(Spacer) uses 2001, the same code as LUTRON(Grafik Eye) at index 0.
        tmp_LIGHT[4].SetValue("LUTRON(Spacer)",     new int[]{2001});
        tmp_LIGHT[5].SetValue("LUTRON(Spacer System)",new int[]{2003});
        // X10 at index 6 fills the last of the 7 slots.
        tmp_LIGHT[6].SetValue("X10",                new int[]{2005});

        /* TAPE */
        BRAND_LIST[] tmp_Tape = new BRAND_LIST[26];
        // This TAPE array is named tmp_Tape rather than following the upper-case pattern of the
        // others. It is only a local variable, so the name has no effect outside the constructor.
        tmp_Tape[0].SetValue("SONY",              new int[]{6001, 6002, 6003});
        tmp_Tape[1].SetValue("AIWA",              new int[]{6019, 6029, 6031});
        tmp_Tape[2].SetValue("AKAI",              new int[]{6047});
        tmp_Tape[3].SetValue("B&O",               new int[]{6041});
        tmp_Tape[4].SetValue("DENON",             new int[]{6007, 6008, 6020, 6021});
        tmp_Tape[5].SetValue("HARMAN",            new int[]{6024});
        tmp_Tape[6].SetValue("JVC",               new int[]{6017, 6018, 6042});
        tmp_Tape[7].SetValue("KENWOOD",           new int[]{6013, 6014, 6026});
        tmp_Tape[8].SetValue("LG",                new int[]{6006});
        tmp_Tape[9].SetValue("MARANTZ",           new int[]{6033});
        tmp_Tape[10].SetValue("MATSUI",           new int[]{6039});
        tmp_Tape[11].SetValue("MISSION",          new int[]{6038});
        tmp_Tape[12].SetValue("NAD",              new int[]{6023});
        tmp_Tape[13].SetValue("ONKYO",            new int[]{6027, 6028, 6030});
        tmp_Tape[14].SetValue("PHILIPS",          new int[]{6015});
        tmp_Tape[15].SetValue("PIONEER",          new int[]{6004, 6016, 6025, 6046});
        tmp_Tape[16].SetValue("QUADRAL",          new int[]{6034});
        tmp_Tape[17].SetValue("REVOX",            new int[]{6035});
        tmp_Tape[18].SetValue("SANYO",            new int[]{6009});
        tmp_Tape[19].SetValue("SCHNEIDER",        new int[]{6043});
        tmp_Tape[20].SetValue("SHERWOOD",         new int[]{6010, 6011});
        tmp_Tape[21].SetValue("T+A",              new int[]{6040});
        tmp_Tape[22].SetValue("TEAC",             new int[]{6045});
        tmp_Tape[23].SetValue("TECHNICS",         new int[]{6005, 6032});
        tmp_Tape[24].SetValue("UHER",             new int[]{6036, 6037});
        // YAMAHA at index 25 is the last of the 26 TAPE slots.
        tmp_Tape[25].SetValue("YAMAHA",           new int[]{6012, 6022, 6044});

        /* DVR */
        BRAND_LIST[] tmp_DVR = new BRAND_LIST[9];
        // Each DVR list mixes two numeric ranges, values from 3201 and values from 401. SONY's
        // array keeps them in the written order: {3201, 3205, 3206, 401, 402, 403}.
        tmp_DVR[0].SetValue("SONY",              new int[]{3201, 3205, 3206, 401, 402, 403});
        tmp_DVR[1].SetValue("HUMAX",             new int[]{3202, 413});
        tmp_DVR[2].SetValue("LG",                new int[]{3222});
        tmp_DVR[3].SetValue("PANASONIC",         new int[]{3203, 405, 406, 407});
        tmp_DVR[4].SetValue("PHILIPS",           new int[]{3202, 412});
        // Code 413 appears for HUMAX, PIONEER and TOSHIBA, and 3202 appears for HUMAX, PHILIPS and
        // TIVO. Shared codes are spread across several brands in this category.
        tmp_DVR[5].SetValue("PIONEER",           new int[]{404, 409, 410, 413});
        tmp_DVR[6].SetValue("REPLAYTV",          new int[]{3203, 3204});
        tmp_DVR[7].SetValue("TIVO",              new int[]{3201, 3202, 3221});
        // TOSHIBA at index 8 is the last of the 9 DVR slots.
        tmp_DVR[8].SetValue("TOSHIBA",           new int[]{408, 411, 413});

        // Casting the Category value to int picks the slot. Each Category member used here must
        // map to an index inside m_CatList's bounds. The category_name is a separate string
        // literal, so renaming an enum member would not change this text.
        m_CatList[(int)Category.TV].category_name       = "TV";
        // This assignment stores a reference to the tmp_TV array, because arrays are reference
        // types. It does not copy the array, so m_CatList and the local variable point to the same
        // BRAND_LIST elements.
        m_CatList[(int)Category.TV].brand_list          =  tmp_TV;

        // Each category repeats the same two steps: first the display name, then the brand list. A
        // new category needs both lines, or its slot keeps only half the data.
        m_CatList[(int)Category.PROJECTOR].category_name= "PROJECTOR";
        m_CatList[(int)Category.PROJECTOR].brand_list   = tmp_PROJECTOR;

        m_CatList[(int)Category.VCR].category_name      = "VCR";
        m_CatList[(int)Category.VCR].brand_list         =  tmp_VCR;

        m_CatList[(int)Category.DVD].category_name      = "DVD";
        m_CatList[(int)Category.DVD].brand_list         =  tmp_DVD;

        // BD is attached after DVD and before LD. The order of these blocks only matters if two
        // Category values share an index, in which case the later write wins.
        m_CatList[(int)Category.BD].category_name      = "BD";
        m_CatList[(int)Category.BD].brand_list         =  tmp_BD;

        m_CatList[(int)Category.LD].category_name        = "LD";
        m_CatList[(int)Category.LD].brand_list           = tmp_LD;

        m_CatList[(int)Category.CD].category_name       = "CD";
        m_CatList[(int)Category.CD].brand_list          = tmp_CD;
        
        m_CatList[(int)Category.MD].category_name       = "MD";
        m_CatList[(int)Category.MD].brand_list          = tmp_MD;

        m_CatList[(int)Category.CABLE].category_name    = "CABLE";
        m_CatList[(int)Category.CABLE].brand_list       = tmp_CABLE;

        m_CatList[(int)Category.SAT].category_name      = "SAT";
        m_CatList[(int)Category.SAT].brand_list         = tmp_SAT;

        // LIGHT's list is attached here just like the device categories. Nothing in this
        // constructor handles it differently.
        m_CatList[(int)Category.LIGHT].category_name    = "LIGHT";
        m_CatList[(int)Category.LIGHT].brand_list       = tmp_LIGHT;

        m_CatList[(int)Category.TAPE].category_name     = "TAPE";
        // The local array tmp_Tape is stored under Category.TAPE. The spelling difference in the
        // local name has no effect on where it lands.
        m_CatList[(int)Category.TAPE].brand_list        = tmp_Tape;
        
        m_CatList[(int)Category.DVR].category_name      = "DVR";
        // DVR is the last category attached. Any BRAND_LIST array built above but never assigned
        // here would be dropped when the constructor returns.
        m_CatList[(int)Category.DVR].brand_list         = tmp_DVR;

    }
}
