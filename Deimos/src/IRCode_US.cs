/*
 * Builds the US brand tables of infrared code numbers that an IRCodeManager subclass exposes, all
 * inside one constructor. For each device category it allocates a BRAND_LIST array, fills every
 * slot with a brand name and that brand's code numbers, then stores the array and a display name
 * in the inherited m_CatList at the slot given by casting the Category value to int. The base
 * constructor runs before this body, so m_CatList must already exist and be long enough for every
 * Category index used here. No other state is shared and nothing is read back inside this class.
 */
using System.Windows.Forms;

/// <summary>
/// Holds no fields or methods of its own. All data goes into the inherited m_CatList, so another
/// region's table can follow the same pattern as a sibling subclass.
/// </summary>
class IRCode_US:IRCodeManager
{
    /// <summary>
    /// Each block below follows the same order: allocate an array of exact size, call SetValue on
    /// every index, then store the name and the array in m_CatList. SetValue is called straight on
    /// freshly allocated array elements with no new, which works only because BRAND_LIST is a value
    /// type. If it were a class, every element would still be null and the first call would throw
    /// NullReferenceException.
    /// </summary>
    public IRCode_US()
    {
        //TV
        BRAND_LIST[] Br_TV = new BRAND_LIST[122];
        
        // SONY takes index 0 in every category here except LIGHT, and the other brands follow in
        // roughly alphabetical order. Its single number 8201 is also the last number in the
        // WESTINGHOUSE entry, so one code number can belong to several brands.
        Br_TV[0].SetValue("SONY", new int[]{8201});
        Br_TV[1].SetValue("ABEX",new int[]{8106});
        // A brand may carry any number of code numbers. Each new int[] literal is its own array,
        // so changing one brand's list never alters another brand that happens to list the same
        // numbers.
        Br_TV[2].SetValue("ADMIRAL",new int[]{8002,8009,8014,8104,8121});
        Br_TV[3].SetValue("ADVENT",new int[]{8123,8133});
        Br_TV[4].SetValue("ADVENTURA",new int[]{8109});
        Br_TV[5].SetValue("AIWA",new int[]{8115});
        Br_TV[6].SetValue("AKAI",new int[]{8003});
        Br_TV[7].SetValue("A MARK",new int[]{8104});
        Br_TV[8].SetValue("ANAM",new int[]{8104});
        Br_TV[9].SetValue("AOC",new int[]{8012,8104});
        Br_TV[10].SetValue("APEX",new int[]{8117,8130});
        Br_TV[11].SetValue("ARCHER",new int[]{8104});
        Br_TV[12].SetValue("AUDINAC",new int[]{8034});
        Br_TV[13].SetValue("AUDIOVOX",new int[]{8104,8124});
        Br_TV[14].SetValue("BELL & HOWELL",new int[]{8009,8014,8038});
        Br_TV[15].SetValue("BROKSONIC",new int[]{8003,8012,8075,8104});
        Br_TV[16].SetValue("CANDLE",new int[]{8109,8110});
        Br_TV[17].SetValue("CCE",new int[]{8011,8041,8063,8072,8073});
        Br_TV[18].SetValue("CINERAL",new int[]{8034,8035});
        Br_TV[19].SetValue("CITIZEN",new int[]{8109,8110});
        Br_TV[20].SetValue("COBY",new int[]{8143});
        Br_TV[21].SetValue("CRAIG",new int[]{8020,8021,8022,8023});
        Br_TV[22].SetValue("CROSLEX",new int[]{8011});
        Br_TV[23].SetValue("CROWN",new int[]{8023});
        Br_TV[24].SetValue("CTX",new int[]{8104});
        Br_TV[25].SetValue("CURTIS MATHIS",new int[]{8003,8019,8023});
        Br_TV[26].SetValue("DAEWOO",new int[]{8003,8035,8036,8041,8073,8119});
        Br_TV[27].SetValue("DAYTRON",new int[]{8013});
        Br_TV[28].SetValue("DUKANE",new int[]{8106});
        Br_TV[29].SetValue("DURABRAND",new int[]{8080,8081,8092});
        Br_TV[30].SetValue("EMERSON",new int[]{8003,8013,8015,8020,8021,8022,8023,8039,8042,8074,8083,8084,8086,8118,8122});
        // ILO sits at index 42, ahead of HUMAX at 43, so index order in this table is not strictly
        // alphabetical. Anything that relies on position sees the entries exactly as numbered
        // here.
        Br_TV[31].SetValue("EMPREX",new int[]{8217});
        Br_TV[32].SetValue("ESA",new int[]{8083,8097});
        Br_TV[33].SetValue("FISHER",new int[]{8025});
        Br_TV[34].SetValue("FUJITSU",new int[]{8136,8137,8138,8139,8140,8141,8226});
        Br_TV[35].SetValue("FUNAI",new int[]{8086,8099,8134});
        // Code numbers inside an entry are kept in the order written, not sorted. For GE, 8107 and
        // 8108 come before 8002, and whatever reads the array gets that order.
        Br_TV[36].SetValue("GE",new int[]{8107,8108,8002,8003,8007,8018,8045,8049});
        Br_TV[37].SetValue("GOLDSTAR",new int[]{8003,8012,8013,8030,8046,8049,8050,8051,8104});
        Br_TV[38].SetValue("GRADIENTE",new int[]{8006,8028,8046,8064,8065});
        Br_TV[39].SetValue("HAIER",new int[]{8114,8117,8081});
        Br_TV[40].SetValue("HITACHI",new int[]{8003,8013,8031,8032,8108,8112,8113});
        Br_TV[41].SetValue("HP",new int[]{8219,8128,8146});
        // LG repeats all nine GOLDSTAR numbers in the same order and puts 8209 in front. The two
        // are separate arrays, so an edit to one has to be copied to the other by hand if they
        // should stay equal.
        Br_TV[42].SetValue("ILO",new int[]{8213,8216,8083,8103});
        Br_TV[43].SetValue("HUMAX",new int[]{8224});
        Br_TV[44].SetValue("INSIGNIA",new int[]{8213,8082,8083,8092,8101,8102});
        Br_TV[45].SetValue("JANEIL",new int[]{8109});
        Br_TV[46].SetValue("JC PENNEY",new int[]{8104,8107,8108,8110,8002,8003,8007,8030});
        Br_TV[47].SetValue("JENSEN",new int[]{8082});
        Br_TV[48].SetValue("JVC",new int[]{8208,8028,8029});
        Br_TV[49].SetValue("KLOSS",new int[]{8109});
        Br_TV[50].SetValue("KLOSS NOVABEAM",new int[]{8109});
        Br_TV[51].SetValue("KONKA",new int[]{8116,8127});
        Br_TV[52].SetValue("KTV",new int[]{8003,8013,8023,8033,8034});
        Br_TV[53].SetValue("LG",new int[]{8209,8003,8012,8013,8030,8046,8049,8050,8051,8104});
        Br_TV[54].SetValue("LXI",new int[]{8002,8003,8011,8012,8019,8025,8052});
        // MAGNAVOX is the longest TV entry, with 20 numbers. SetValue receives whatever length the
        // literal has; nothing here caps the count per brand.
        Br_TV[55].SetValue("MAGNAVOX",new int[]{8207,8220,8003,8011,8012,8013,8017,8018,8043,8047,8086,8087,8088,8103,8110,8111,8121,8125,8148,8225});
        Br_TV[56].SetValue("MARANTZ",new int[]{8024});
        Br_TV[57].SetValue("MAXENT",new int[]{8218});
        Br_TV[58].SetValue("MEGATRON",new int[]{8104});
        Br_TV[59].SetValue("MEMOREX",new int[]{8080});
        Br_TV[60].SetValue("MGA",new int[]{8003,8012,8024,8066});
        Br_TV[61].SetValue("MINUTZ",new int[]{8107});
        Br_TV[62].SetValue("MITSUBISHI",new int[]{8211,8003,8012,8024,8066});
        Br_TV[63].SetValue("MOTOROLA",new int[]{8104});
        Br_TV[64].SetValue("NAD",new int[]{8106});
        Br_TV[65].SetValue("NEC",new int[]{8003,8012});
        Br_TV[66].SetValue("NOBLEX",new int[]{8057,8061,8062});
        Br_TV[67].SetValue("NORCENT",new int[]{8117});
        Br_TV[68].SetValue("OLEVIA",new int[]{8096,8129,8145,8221,8222});
        Br_TV[69].SetValue("OPTIMUS",new int[]{8106});
        Br_TV[70].SetValue("OPTONICA",new int[]{8104});
        Br_TV[71].SetValue("ORION",new int[]{8085,8090});
        Br_TV[72].SetValue("PANASONIC",new int[]{8203,8007,8016,8017,8018,8049,8067,8077,8079});
        Br_TV[73].SetValue("PHILCO",new int[]{8003,8011,8013,8031,8035,8068,8110});
        Br_TV[74].SetValue("PHILIPS",new int[]{8207,8011,8043,8056,8108,8110,8121,8225,8227,8228});
        Br_TV[75].SetValue("PIONEER",new int[]{8210,8018,8019,8037,8106});
        Br_TV[76].SetValue("POLAROID",new int[]{8214,8098,8124});
        Br_TV[77].SetValue("PORTLAND",new int[]{8003,8008});
        Br_TV[78].SetValue("PRINCETON",new int[]{8104});
        // PROSCAN and RCA at index 85 list the same twelve numbers in the same order, each in its
        // own literal.
        Br_TV[79].SetValue("PROSCAN",new int[]{8002,8003,8004,8005,8006,8007,8008,8044,8045,8046,8053,8089});
        Br_TV[80].SetValue("PROTON",new int[]{8071,8104,8105});
        Br_TV[81].SetValue("PROTRON",new int[]{8142,8223});
        Br_TV[82].SetValue("PROVIEW",new int[]{8214});
        Br_TV[83].SetValue("QUASAR",new int[]{8007,8018,8048});
        Br_TV[84].SetValue("RADIO SHACK",new int[]{8002,8012,8015,8023,8024,8122});
        Br_TV[85].SetValue("RCA",new int[]{8002,8003,8004,8005,8006,8007,8008,8044,8045,8046,8053,8089});
        Br_TV[86].SetValue("REALISTIC",new int[]{8122});
        // RUNCO's only TV number is 8507, the same number given to RUNCO in the projector table
        // below. The same brand can appear in several categories, with shared or different
        // numbers.
        Br_TV[87].SetValue("RUNCO",new int[]{8507});
        Br_TV[88].SetValue("SAMPO",new int[]{8218});
        Br_TV[89].SetValue("SAMSUNG",new int[]{8206,8003,8012,8013,8026,8027,8055});
        Br_TV[90].SetValue("SANSUI",new int[]{8085,8090,8135});
        Br_TV[91].SetValue("SANYO",new int[]{8023,8025,8054,8069,8120,8126});
        Br_TV[92].SetValue("SCOTT",new int[]{8012,8023});
        Br_TV[93].SetValue("SEARS",new int[]{8002,8003,8011,8012,8019,8025,8052});
        Br_TV[94].SetValue("SEMP TOSHIBA",new int[]{8019});
        Br_TV[95].SetValue("SERIE DORADA",new int[]{8058});
        Br_TV[96].SetValue("SHARP",new int[]{8204,8013,8014,8015,8070,8104,8111,8121});
        Br_TV[97].SetValue("SIGNATURE 2000",new int[]{8009,8014});
        Br_TV[98].SetValue("SOUNDESIGN",new int[]{8110});
        Br_TV[99].SetValue("SPECTRICON",new int[]{8104});
        Br_TV[100].SetValue("SUPREMACY",new int[]{8109});
        Br_TV[101].SetValue("SVA",new int[]{8117});
        Br_TV[102].SetValue("SYLVANIA",new int[]{8003,8011,8012,8076,8083,8099,8110});
        Br_TV[103].SetValue("SYMPHONIC",new int[]{8023,8039,8040,8074});
        // SYNTAX BRILLIAN has exactly the five numbers of OLEVIA at index 68, in the same order.
        Br_TV[104].SetValue("SYNTAX BRILLIAN",new int[]{8096,8129,8145,8221,8222});
        Br_TV[105].SetValue("TANDY",new int[]{8104});
        Br_TV[106].SetValue("TATUNG",new int[]{8104,8144});
        Br_TV[107].SetValue("TECHWOOD",new int[]{8104});
        // WESTINGHOUSE mixes 8100 and 8147 with 8201, which is also SONY's TV number. The ranges
        // are not kept per brand.
        Br_TV[108].SetValue("TEKNICA",new int[]{8109,8110});
        Br_TV[109].SetValue("TERA",new int[]{8105});
        Br_TV[110].SetValue("TOSHIBA",new int[]{8205,8014,8019,8052,8059,8060,8078});
        Br_TV[111].SetValue("TRUTECH",new int[]{8041});
        Br_TV[112].SetValue("UNIVERSAL",new int[]{8107,8108});
        Br_TV[113].SetValue("VIDECH",new int[]{8003,8012,8031});
        Br_TV[114].SetValue("VIEWSONIC",new int[]{8217,8093,8094,8095,8132});
        Br_TV[115].SetValue("VIKING",new int[]{8109});
        Br_TV[116].SetValue("VISCO",new int[]{8214});
        Br_TV[117].SetValue("VIZIO",new int[]{8212,8215});
        Br_TV[118].SetValue("WARDS",new int[]{8003,8012,8013,8015,8107,8108,8110});
        Br_TV[119].SetValue("WESTINGHOUSE",new int[]{8100,8147,8201});
        Br_TV[120].SetValue("ZENITH",new int[]{8009,8010,8121});
        Br_TV[121].SetValue("ZONDA",new int[]{8104});

        // The enum is cast to int to index m_CatList, so the slot follows the numeric value of
        // Category.TV. The name string is a separate literal, and renaming the enum member does
        // not change the text stored here.
        m_CatList[(int)Category.TV].category_name = "TV";        
        // Only the array reference is stored. The local Br_TV goes out of use after this, so
        // m_CatList holds the only remaining reference once the constructor returns.
        m_CatList[(int)Category.TV].brand_list = Br_TV;

        //Projector
        BRAND_LIST[] Br_PJ = new BRAND_LIST[7];

        Br_PJ[0].SetValue("SONY",new int[]{8501});
        Br_PJ[1].SetValue("EPSON",new int[]{8506});
        Br_PJ[2].SetValue("MITSUBISHI",new int[]{8504});
        // OLYMPUS shares its single number 8504 with MITSUBISHI on the line above.
        Br_PJ[3].SetValue("OLYMPUS",new int[]{8504});
        Br_PJ[4].SetValue("OPTOMA",new int[]{8505});
        Br_PJ[5].SetValue("RUNCO",new int[]{8507});
        Br_PJ[6].SetValue("SHARP",new int[]{8502,8503});

        // The PROJECTOR block writes only the PROJECTOR slot, so the order of the category blocks
        // in this constructor does not change the resulting table.
        m_CatList[(int)Category.PROJECTOR].category_name = "PROJECTOR";
        m_CatList[(int)Category.PROJECTOR].brand_list = Br_PJ;
        //Projector

        //VCR
        BRAND_LIST[] Br_VCR = new BRAND_LIST[78];

        // The SONY literal is spread over several lines but is one array of six numbers. 1003 is
        // listed first, ahead of 1001 and 1002, and that order is kept.
        Br_VCR[0].SetValue("SONY",new int[]{    1003,
                                                1001,
                                                1002,
                                                1004,
                                                1005,
                                                1006
                                            });                                //1  SONY    
        Br_VCR[1].SetValue("ADMIRAL",new int[]{1030});                           //2  ADMIRAL 
        Br_VCR[2].SetValue("AIWA",new int[]{1035,1041,1050});                    //3  AIWA    
        Br_VCR[3].SetValue("AKAI",new int[] { 1052,1053,1054 });                   //4  AKAI    
        Br_VCR[4].SetValue("AUDIO DYNAMICS",new int[]{1017,1040});               //5  AUDIO DYNAMICS 
        Br_VCR[5].SetValue("APEX",new int[]{1085});                              //6  APEX Digital 
        Br_VCR[6].SetValue("BELL & HOWELL",new int[]{1033,1046});                //7  BELL & HOWELL 
        Br_VCR[7].SetValue("BROKSONIC",new int[]{1017,1020,1022,1066});          //8  BROKSONIC 
        Br_VCR[8].SetValue("CANON",new int[]{1011,1012});                        //9  CANON 
        Br_VCR[9].SetValue("CCE",new int[]{1018,1035,1044,1064});                //10 COMMONWEALTH CRAFTMAN ELECTRONICS 
        Br_VCR[10].SetValue("CINERAL",new int[]{1044,1064});                     //11 CINERAL 
        Br_VCR[11].SetValue("CINEVISION",new int[]{1082});                       //12 CINEVISION 
        Br_VCR[12].SetValue("CITIZEN",new int[]{1035});                          //13 CITIZEN 
        Br_VCR[13].SetValue("CRAIG",new int[]{1018,1035});                       //14 CRAIG 
        Br_VCR[14].SetValue("CURTIS MATHIS",new int[]{1007,1012,1041});          //15 CURTIS MATHIS 
        Br_VCR[15].SetValue("DAEWOO",new int[]{1012,1015,1044,1064});            //16 DAEWOO 
        Br_VCR[16].SetValue("DBX",new int[]{1017,1039,1040});                    //17 DBX 
        Br_VCR[17].SetValue("DIMENSIA",new int[]{1007});                         //18 DIMENSIA 
        // EMERSON carries ten VCR numbers, including 1041, which is shared with many other brands
        // in this table such as FUNAI, GRADIENTE and MULTITECH.
        Br_VCR[18].SetValue("EMERSON",new int[]{1019,1020,1021,1022,1023,1041,1044,1058,1070,1071});  //19 EMERSON 
        Br_VCR[19].SetValue("FISHER",new int[]{1033,1036,1037,1038});            //20 FISHER 
        Br_VCR[20].SetValue("FUNAI",new int[]{1041,1070,1073});                  //21 FUNAI 
        Br_VCR[21].SetValue("GE",new int[]{1007,1012,1032,1062});                //22 GE 
        Br_VCR[22].SetValue("GO VIDEO",new int[]{1042,1043,1051,1078,1080,1081,1084}); //23 GO VIDEO 
        Br_VCR[23].SetValue("GOLDSTAR",new int[]{1035});                         //24 GOLDSTAR 
        Br_VCR[24].SetValue("GRADIENTE",new int[]{1041,1047,1061});              //25 GRADIENTE 
        Br_VCR[25].SetValue("HITACHI",new int[]{1007,1008,1011});                //26 HITACHI 
        Br_VCR[26].SetValue("HQ",new int[]{1015});                               //27 HQ 
        Br_VCR[27].SetValue("INSIGNIA",new int[]{1078});                         //28 INSIGNIA 
        Br_VCR[28].SetValue("INSTANT REPLAY",new int[]{1011,1012});              //29 INSTANT REPLAY 
        Br_VCR[29].SetValue("JC PENNY",new int[]{1007,1008,1012,1017,1033,1039,1040});       //30 JC PENNY 
        Br_VCR[30].SetValue("JVC",new int[]{1017,1039,1040,1047,1048,1049});     //31 JVC 
        Br_VCR[31].SetValue("KENWOOD",new int[]{1017,1035,1039,1040});           //32 KENWOOD 
        Br_VCR[32].SetValue("LG",new int[]{1035});                               //33 LG 
        Br_VCR[33].SetValue("LITE-ON",new int[]{1083});                          //34 LITE-ON 
        Br_VCR[34].SetValue("LXI",new int[]{1008,1033,1035,1036,1037,1038,1041,1052});//35 LXI 
        Br_VCR[35].SetValue("MAGNAVOX",new int[]{1010,1011,1012,1013,1063,1073}); //36 MAGNAVOX 
        Br_VCR[36].SetValue("MARANTZ",new int[]{1017,1039,1040});                //37 MARANTZ 
        Br_VCR[37].SetValue("MARTA",new int[]{1035});                            //38 MARTA 
        Br_VCR[38].SetValue("MEMOREX",new int[]{1012,1038});                     //39 MEMOREX 
        // MGA and MITSUBISHI two lines below have identical eight-number lists in identical order.
        Br_VCR[39].SetValue("MGA",new int[]{1026,1027,1028,1029,1056,1057,1059,1065}); //40 MGA 
        Br_VCR[40].SetValue("MINOLTA",new int[]{1007,1008});                     //41 MINOLTA 
        Br_VCR[41].SetValue("MITSUBISHI",new int[]{1026,1027,1028,1029,1056,1057,1059,1065}); //42 MITSUBISHI 
        Br_VCR[42].SetValue("MULTITECH",new int[]{1024,1028,1041});             //43 MULTITECH 
        Br_VCR[43].SetValue("NEC",new int[]{1017,1039,1040});                    //44 NEC 
        Br_VCR[44].SetValue("NOKIA",new int[]{1044,1064});                       //45 NOKIA 
        Br_VCR[45].SetValue("OLYMPIC",new int[]{1011,1012});                     //46 OLYMPIC 
        Br_VCR[46].SetValue("OPTIMUS",new int[]{1027});                          //47 OPTIMUS 
        Br_VCR[47].SetValue("ORION",new int[]{1055,1072});                       //48 ORION 
        Br_VCR[48].SetValue("PANASONIC",new int[]{1009,1010,1011,1012,1060,1068}); //49 PANASONIC 
        Br_VCR[49].SetValue("PENTAX",new int[]{1007,1008});                      //50 PENTAX 
        Br_VCR[50].SetValue("PHILCO",new int[]{1011,1012,1020,1044,1064});       //51 PHILCO 
        Br_VCR[51].SetValue("PHILIPS",new int[]{1011,1012,1013,1035,1063});      //52 PHILIPS 
        Br_VCR[52].SetValue("PIONEER",new int[]{1011});                          //53 PIONEER 
        // PROSCAN and RCA at index 55 again share one list, here nine numbers ending in 1063.
        Br_VCR[53].SetValue("PROSCAN",new int[]{1007,1008,1011,1012,1013,1014,1015,1016,1063}); //54 PROSCAN 
        Br_VCR[54].SetValue("QUASAR",new int[]{1006,1009,1010,1011,1012});       //55 QUASAR 
        Br_VCR[55].SetValue("RCA",new int[]{1007,1008,1011,1012,1013,1014,1015,1016,1063}); //56 RCA 
        Br_VCR[56].SetValue("REALISTIC",new int[]{1012,1027,1031,1033,1038,1041}); //57 REALISTIC 
        Br_VCR[57].SetValue("SAMSUNG",new int[]{1016,1024,1025});                //58 SAMSUNG 
        Br_VCR[58].SetValue("SANSUI",new int[]{1017,1055,1066,1072,1079});       //59 SANSUI 
        Br_VCR[59].SetValue("SANYO",new int[]{1033,1035,1038,1044,1046,1064,1074}); //60 SANYO 
        Br_VCR[60].SetValue("SCOTT",new int[]{1015,1016,1024,1026,1027,1028,1029,1038}); //61 SCOTT 
        // SEARS repeats LXI's eight numbers exactly, as in the TV table, where SEARS also matches
        // LXI.
        Br_VCR[61].SetValue("SEARS",new int[]{1008,1033,1035,1036,1037,1038,1041,1052});     //62 SEARS 
        Br_VCR[62].SetValue("SEMP TOSHIBA",new int[]{1025});                     //63 SEMP TOSHIBA 
        Br_VCR[63].SetValue("SENSORY SCIENCE",new int[]{1025});                  //64 SENSORY SCIENCE 
        Br_VCR[64].SetValue("SHARP",new int[]{1030,1031,1086});                  //65 SHARP 
        Br_VCR[65].SetValue("SHINTOM",new int[]{1018});                          //66 SHINTOM 
        Br_VCR[66].SetValue("SIGNATURE 2000",new int[]{1030,1041});              //67 SIGNATURE 2000 
        Br_VCR[67].SetValue("SINGER",new int[]{1018});                           //68 SINGER 
        Br_VCR[68].SetValue("SYLVANIA",new int[]{1011,1012,1013,1041,1063,1067});//69 SYLVANIA 
        Br_VCR[69].SetValue("SYMPHONIC",new int[]{1041,1075,1076});              //70 SYMPHONIC 
        Br_VCR[70].SetValue("TASHIRO",new int[]{1035});                          //71 TASHIRO 
        Br_VCR[71].SetValue("TATUNG",new int[]{1017,1039,1040});                 //72 TATUNG 
        Br_VCR[72].SetValue("TEAC",new int[]{1017,1039,1040,1041});              //73 TEAC 
        Br_VCR[73].SetValue("TECHNICS",new int[]{1011,1012});                    //74 TECHNICS 
        Br_VCR[74].SetValue("TOSHIBA",new int[]{1014,1015,1025,1052,1069}); //75 TOSHIBA 
        Br_VCR[75].SetValue("WARDS",new int[]{1030,1031,1034,1035,1038});        //76 WARDS 
        Br_VCR[76].SetValue("YAMAHA",new int[]{1017,1033,1039,1040});            //77 YAMAHA 
        Br_VCR[77].SetValue("ZENITH",new int[]{1034,1077});                      //78 ZENITH


        // After this line the VCR slot holds all 78 brands. Nothing later in the constructor
        // touches it again.
        m_CatList[(int)Category.VCR].category_name = "VCR";
        m_CatList[(int)Category.VCR].brand_list = Br_VCR;
        //VCR

        //BD Blue-ray Disk
        BRAND_LIST[] Br_BD = new BRAND_LIST[5];

        // SONY lists 501, 502 and 503 in ascending order; other entries in this block have one or
        // two numbers.
        Br_BD[0].SetValue("SONY",new int[]{501,502,503});
        Br_BD[1].SetValue("LG",new int[]{508});
        Br_BD[2].SetValue("PANASONIC",new int[]{506});
        Br_BD[3].SetValue("SAMSUNG",new int[]{504,507});
        Br_BD[4].SetValue("TOSHIBA",new int[]{505});

        // Every category block ends with the same pair of assignments: the display name, then the
        // array.
        m_CatList[(int)Category.BD].category_name = "BD";
        m_CatList[(int)Category.BD].brand_list = Br_BD;

        //DVD
        BRAND_LIST[] Br_DVD = new BRAND_LIST[52];

        // SONY lists 201, 202, 203 and then 24, 30 and 211. The order is as written, not by size.
        Br_DVD[0].SetValue("SONY",new int[]{201,202,203,24,30,211});           //1  SONY 
        Br_DVD[1].SetValue("ADVENT",new int[]{48});                              //2  ADVENT 
        Br_DVD[2].SetValue("AIWA",new int[]{15});                                //3  AIWA 
        Br_DVD[3].SetValue("APEX",new int[]{47,59,60,61,62});                    //4  APEX 
        Br_DVD[4].SetValue("BROKSONIC",new int[]{214});                          //5  BROKSONIC 
        Br_DVD[5].SetValue("CINEVISION",new int[]{54});                          //6  CINEVISION 
        Br_DVD[6].SetValue("CLASSIC",new int[]{46});                             //7  CLASSIC 
        Br_DVD[7].SetValue("COBY",new int[]{55});                                //8  COBY 
        Br_DVD[8].SetValue("CYBER HOME",new int[]{34, 35, 226});                 //9  CYBER HOME 
        Br_DVD[9].SetValue("DAEWOO",new int[]{29});                             //10 DAEWOO 
        // DENON's 2 and 205 also appear in PANASONIC, and 205 is YAMAHA's only number, so a single
        // DVD code number can be claimed by three brands.
        Br_DVD[10].SetValue("DENON",new int[]{2,17,205});                        //11 DENON 
        Br_DVD[11].SetValue("EMERSON",new int[]{31,40,228});                     //12 EMERSON 
        Br_DVD[12].SetValue("FUNAI",new int[]{220,39});                          //13 FUNAI 
        Br_DVD[13].SetValue("GO VIDEO",new int[]{42,56,58,63,212,233,235,236});  //14 GO VIDEO 
        Br_DVD[14].SetValue("GPX",new int[]{46,49});                             //15 GPX 
        Br_DVD[15].SetValue("HARMAN/KARDON",new int[]{18});                      //16 HARMAN/KARDON 
        Br_DVD[16].SetValue("HITACHI",new int[]{8});                             //17 HITACHI 
        Br_DVD[17].SetValue("HUMAX",new int[]{232});                             //18 HUMAX 
        Br_DVD[18].SetValue("ILO",new int[]{227,230});                           //19 ILO 
        Br_DVD[19].SetValue("INSIGNIA",new int[]{42,215});                       //20 INSIGNIA 
        Br_DVD[20].SetValue("JVC",new int[]{7,208});                             //21 JVC 
        Br_DVD[21].SetValue("KENWOOD",new int[]{50,51});                         //22 KENWOOD 
        Br_DVD[22].SetValue("KLH",new int[]{10});                                //23 KLH 
        Br_DVD[23].SetValue("KOSS",new int[]{45});                               //24 KOSS 
        Br_DVD[24].SetValue("KRELL",new int[]{57});                              //25 KRELL 
        // LG and ZENITH at index 51 both have only 218.
        Br_DVD[25].SetValue("LG",new int[]{218});                                //26 LG 
        Br_DVD[26].SetValue("LITE-ON",new int[]{227,234,237});                   //27 LITE-ON 
        Br_DVD[27].SetValue("MAGNAVOX",new int[]{22,39,225});                    //28 MAGNAVOX 
        Br_DVD[28].SetValue("MARANTZ",new int[]{12});                            //29 MARANTZ 
        Br_DVD[29].SetValue("MITSUBISHI",new int[]{26});                         //30 MITSUBISHI 
        Br_DVD[30].SetValue("NORCENT TECHNOLOGY",new int[]{52});                 //31 NORCENT TECHNOLOGY 
        Br_DVD[31].SetValue("ONKYO",new int[]{16});                              //32 ONKYO 
        Br_DVD[32].SetValue("OPTOMA",new int[]{44});                             //33 OPTOMA 
        Br_DVD[33].SetValue("ORION",new int[]{32,38});                           //34 ORION 
        Br_DVD[34].SetValue("ORITRON",new int[]{45,53});                         //35 ORITRON 
        // PANASONIC lists 2 last, after its 200-range numbers.
        Br_DVD[35].SetValue("PANASONIC",new int[]{205,206,207,213,216,2});       //36 PANASONIC 
        Br_DVD[36].SetValue("PHILIPS",new int[]{12,64,65,66,221,231,238});       //37 PHILIPS 
        Br_DVD[37].SetValue("PIONEER",new int[]{4,19,21,204,222,223});           //38 PIONEER 
        Br_DVD[38].SetValue("RCA",new int[]{5});                                 //39 RCA 
        Br_DVD[39].SetValue("SAMSUNG",new int[]{14,212,229});                    //40 SAMSUNG 
        Br_DVD[40].SetValue("SANSUI",new int[]{32,38,214});                      //41 SANSUI 
        Br_DVD[41].SetValue("SANYO",new int[]{37});                              //42 SANYO 
        Br_DVD[42].SetValue("SHARP",new int[]{67,219});                          //43 SHARP 
        Br_DVD[43].SetValue("SHINCO",new int[]{22});                             //44 SHINCO 
        Br_DVD[44].SetValue("SYLVANIA",new int[]{215,220});                      //45 SYLVANIA 
        Br_DVD[45].SetValue("SYMPHONIC",new int[]{40,41});                       //46 SYMPHONIC 
        Br_DVD[46].SetValue("TEAC",new int[]{22});                               //47 TEAC 
        Br_DVD[47].SetValue("TERAPIN",new int[]{36});                            //48 TERAPIN 
        Br_DVD[48].SetValue("THOMSON",new int[]{13});                            //49 THOMSON 
        Br_DVD[49].SetValue("TOSHIBA",new int[]{209,210,217,224});               //50 TOSHIBA 
        Br_DVD[50].SetValue("YAMAHA",new int[]{205});                            //51 YAMAHA 
        Br_DVD[51].SetValue("ZENITH",new int[]{218});                            //52 ZENITH


        // As with the other blocks, the DVD name and array go into the slot picked by the numeric
        // value of Category.DVD.
        m_CatList[(int)Category.DVD].category_name = "DVD";
        m_CatList[(int)Category.DVD].brand_list = Br_DVD;
        //DVD

        //LD
        BRAND_LIST[] Br_LD = new BRAND_LIST[9];

        Br_LD[0].SetValue("SONY",new int[]{101,102,103,104});             //1  SONY 
        Br_LD[1].SetValue("HITACHI",new int[]{108});                      //2  HITACHI 
        Br_LD[2].SetValue("KENWOOD",new int[]{113,114});                  //3  KENWOOD 
        Br_LD[3].SetValue("MAGNAVOX",new int[]{110});                     //4  MAGNAVOX 
        Br_LD[4].SetValue("PANASONIC",new int[]{105,106,107});            //5  PANASONIC
        Br_LD[5].SetValue("PHILIPS",new int[]{115});                      //6  PHILIPS
        Br_LD[6].SetValue("PIONEER",new int[]{109});                      //7  PIONEER
        Br_LD[7].SetValue("SANYO",new int[]{112});                        //8  SANYO
        Br_LD[8].SetValue("SHARP",new int[]{111,116});                    //9  SHARP

        m_CatList[(int)Category.LD].category_name = "LD";
        m_CatList[(int)Category.LD].brand_list = Br_LD;
        //LD

        //CD
        BRAND_LIST[] Br_CD = new BRAND_LIST[41];

        // SONY jumps from 5002 to 5099, 5100 and 5101. The lists are not required to be
        // contiguous.
        Br_CD[0].SetValue("SONY",new int[]{5001,5002,5099,5100,5101});                   //1  SONY
        Br_CD[1].SetValue("ADMIRAL",new int[]{5085});                                  //2  ADMIRAL 
        Br_CD[2].SetValue("AIWA",new int[]{5021,5022,5037,5074});                      //3  AIWA 
        Br_CD[3].SetValue("AKAI",new int[]{5068});                                     //4  AKAI 
        Br_CD[4].SetValue("B&O",new int[]{5063});                                      //5  B&O 
        Br_CD[5].SetValue("CROWN",new int[]{5059});                                    //6  CROWN 
        Br_CD[6].SetValue("DAEWOO",new int[]{5003});                                   //7  DAEWOO 
        Br_CD[7].SetValue("DENON",new int[]{5008,5009,5023,5026});                     //8  DENON 
        Br_CD[8].SetValue("EMERSON",new int[]{5091});                                  //9  EMERSON 
        Br_CD[9].SetValue("FISHER",new int[]{5040});                                   //10 FISHER 
        Br_CD[10].SetValue("GOLDSTAR",new int[]{5007,5098});                           //11 GOLDSTAR 
        Br_CD[11].SetValue("HARMAN/KARDON",new int[]{5031});                           //12 HARMAN/KARDON 
        Br_CD[12].SetValue("HITACHI",new int[]{5041});                                 //13 HITACHI 
        Br_CD[13].SetValue("INSIGNIA",new int[]{5102});                                //14 INSIGNIA 
        Br_CD[14].SetValue("JENSEN",new int[]{5084});                                  //15 JENSEN 
        Br_CD[15].SetValue("JVC",new int[]{5018,5019,5033,5073});                      //16 JVC 
        Br_CD[16].SetValue("KENWOOD",new int[]{5014,5015,5024,5034,5065,5077,5078});   //17 KENWOOD 
        // LG and GOLDSTAR share 5007 and 5098, the same pairing of those two brands seen in the TV
        // and TAPE tables.
        Br_CD[17].SetValue("LG",new int[]{5007,5098});                                 //18 LG 
        Br_CD[18].SetValue("MAGNAVOX",new int[]{5016,5026});                           //19 MAGNAVOX 
        Br_CD[19].SetValue("MARANTZ",new int[]{5071});                                 //20 MARANTZ 
        Br_CD[20].SetValue("MCINTOSH",new int[]{5090});                                //21 MCINTOSH 
        Br_CD[21].SetValue("NAD",new int[]{5029});                                     //22 NAD 
        // NAKAMICHI's 5082 is also the first SANSUI number at index 31.
        Br_CD[22].SetValue("NAKAMICHI",new int[]{5044,5082});                          //23 NAKAMICHI 
        Br_CD[23].SetValue("ONKYO",new int[]{5030,5035,5038,5079});                    //24 ONKYO 
        Br_CD[24].SetValue("OPTIMUS",new int[]{5092});                                 //25 OPTIMUS 
        Br_CD[25].SetValue("PANASONIC",new int[]{5006,5072,5094});                     //26 PANASONIC 
        Br_CD[26].SetValue("PHILIPS",new int[]{5016});                                 //27 PHILIPS 
        Br_CD[27].SetValue("PIONEER",new int[]{5004,5017,5028,5066,5076});             //28 PIONEER 
        Br_CD[28].SetValue("RCA",new int[]{5080,5081,5088,5089});                      //29 RCA 
        Br_CD[29].SetValue("SABA",new int[]{5042});                                    //30 SABA 
        Br_CD[30].SetValue("SAMSUNG",new int[]{5043});                                 //31 SAMSUNG 
        Br_CD[31].SetValue("SANSUI",new int[]{5082,5083,5086});                        //32 SANSUI 
        Br_CD[32].SetValue("SANYO",new int[]{5010});                                   //33 SANYO 
        Br_CD[33].SetValue("SCHNEIDER",new int[]{5064});                               //34 SCHNEIDER 
        Br_CD[34].SetValue("SHARP",new int[]{5075,5095});                              //35 SHARP 
        Br_CD[35].SetValue("SHERWOOD",new int[]{5011,5012,5039});                      //36 SHERWOOD 
        Br_CD[36].SetValue("SOUNDESIGN",new int[]{5087});                              //37 SOUNDESIGN 
        Br_CD[37].SetValue("T+A",new int[]{5060});                                     //38 T+A 
        Br_CD[38].SetValue("TECHNICS",new int[]{5005,5025,5032,5067});                 //39 TECHNICS 
        Br_CD[39].SetValue("TOSHIBA",new int[]{5096,5097});                            //40 TOSHIBA 
        Br_CD[40].SetValue("YAMAHA",new int[]{5013,5027,5036});                        //41 YAMAHA

        m_CatList[(int)Category.CD].category_name = "CD";
        m_CatList[(int)Category.CD].brand_list = Br_CD;
        //CD

        //MD
        BRAND_LIST[] Br_MD = new BRAND_LIST[14];

        Br_MD[0].SetValue("SONY",new int[]{7001,7002});              //1  SONY
        Br_MD[1].SetValue("AIWA",new int[]{7012});                   //2  AIWA
        Br_MD[2].SetValue("AKAI",new int[]{7018});                   //3  AKAI
        Br_MD[3].SetValue("DENON",new int[]{7003});                  //4  DENON
        Br_MD[4].SetValue("JVC",new int[]{7008});                    //5  JVC
        // KENWOOD is the only MD brand with three numbers; SetValue accepts any length.
        Br_MD[5].SetValue("KENWOOD",new int[]{7004,7011,7014});      //6  KENWOOD
        Br_MD[6].SetValue("MARANTZ",new int[]{7007});                //7  MARANTZ
        Br_MD[7].SetValue("ONKYO",new int[]{7015});                  //8  ONKYO
        Br_MD[8].SetValue("PANASONIC",new int[]{7006,7010});         //9  PANASONIC
        Br_MD[9].SetValue("PIONEER",new int[]{7016});                //10 PIONEER
        Br_MD[10].SetValue("SANSUI",new int[]{7009});                //11 SANSUI
        Br_MD[11].SetValue("SHARP",new int[]{7013});                 //12 SHARP
        Br_MD[12].SetValue("TEAC",new int[]{7005});                  //13 TEAC
        Br_MD[13].SetValue("YAMAHA",new int[]{7017});                //14 YAMAHA

        m_CatList[(int)Category.MD].category_name = "MD";
        m_CatList[(int)Category.MD].brand_list = Br_MD;
        //MD

        //Cable
        BRAND_LIST[] Br_CABLE = new BRAND_LIST[42];
        Br_CABLE[0].SetValue("SONY",new int[]{3101});            //1  SONY
        // ABC's only number, 9045, is also listed under SCIENTIFIC ATLANTA, so the cable table
        // shares numbers across brands just as the others do.
        Br_CABLE[1].SetValue("ABC",new int[]{9045});             //2  ABC
        Br_CABLE[2].SetValue("ADELPHIA",new int[]{3107,3110});   //3  ADELPHIA
        Br_CABLE[3].SetValue("ADVANCED NEWHOUSE",new int[]{3107});//4 ADVANCED NEWHOUSE
        Br_CABLE[4].SetValue("ALTRIO",new int[]{3107});          //5  ALTRIO
        Br_CABLE[5].SetValue("AMERICAST",new int[]{3105});       //6  AMERICAST
        Br_CABLE[6].SetValue("ATLANTIC BROADBAND",new int[]{3107});//7 ATLANTIC BROADBAND
        Br_CABLE[7].SetValue("BELL SOUTH",new int[]{3105});      //8  BELL SOUTH
        Br_CABLE[8].SetValue("BLUE RIDGE",new int[]{3107});      //9  BLUE RIDGE
        Br_CABLE[9].SetValue("BRIGTH HOUSE",new int[]{3107});    //10 BRIGTH HOUSE
        // CABLEVISION, CHARTER, COMCAST, COX and many others each have 3107 as their only number,
        // so they map to the same code.
        Br_CABLE[10].SetValue("CABLEVISION",new int[]{3107});     //11 CABLEVISION
        Br_CABLE[11].SetValue("CHARTER",new int[]{3107});         //12 CHARTER
        Br_CABLE[12].SetValue("COMCAST",new int[]{3107});         //13 COMCAST
        Br_CABLE[13].SetValue("COX",new int[]{3107});             //14 COX
        // GENERAL INSTRUMENT and JERROLD at index 18 hold the same thirteen numbers in the same
        // order.
        Br_CABLE[14].SetValue("GENERAL INSTRUMENT",new int[]{3103,9001,9002,9003,9004,9005,9006,9007,9008,9018,9022,9043,9044});//15 GENERAL INSTRUMENT
        Br_CABLE[15].SetValue("GNC",new int[]{3105});             //16 GNC
        // HAMLIN and REGAL at index 29 share the five numbers 9022 to 9026. 9022 also appears in
        // the GENERAL INSTRUMENT list.
        Br_CABLE[16].SetValue("HAMLIN",new int[]{9022,9023,9024,9025,9026});//17 HAMLIN
        Br_CABLE[17].SetValue("ILLICO",new int[]{3107});          //18 ILLICO
        Br_CABLE[18].SetValue("JERROLD",new int[]{3103,9001,9002,9003,9004,9005,9006,9007,9008,9018,9022,9043,9044});//19 JERROLD
        Br_CABLE[19].SetValue("MEMOREX",new int[]{3106});         //20 MEMOREX
        Br_CABLE[20].SetValue("MOTOROLA",new int[]{3103,3110,3111});//21 MOTOROLA
        Br_CABLE[21].SetValue("NET",new int[]{9042});             //22 NET
        Br_CABLE[22].SetValue("OAK",new int[]{9027,9028,9029});   //23 OAK
        Br_CABLE[23].SetValue("PACE",new int[]{3107});            //24 PACE
        Br_CABLE[24].SetValue("PANASONIC",new int[]{9019,9020,9021});   //25 PANASONIC
        Br_CABLE[25].SetValue("PARAGON",new int[]{3106});         //26 PARAGON
        Br_CABLE[26].SetValue("PHILIPS",new int[]{3104});         //27 PHILIPS
        Br_CABLE[27].SetValue("PIONEER",new int[]{3107,9014,9015}); //28 PIONEER
        Br_CABLE[28].SetValue("PULSAR",new int[]{3106});          //29 PULSAR
        Br_CABLE[29].SetValue("REGAL",new int[]{9022,9023,9024,9025,9026}); //30 REGAL
        Br_CABLE[30].SetValue("RODGERS",new int[]{3107});         //31 RODGERS
        Br_CABLE[31].SetValue("RUNCO",new int[]{3106});         //32 RUNCO
        // SCIENTIFIC ATLANTA is the widest mix in this block, with four 31xx and five 90xx
        // numbers.
        Br_CABLE[32].SetValue("SCIENTIFIC ATLANTA",new int[]{3102,3107,3108,3109,9009,9010,9011,9045,9046});//33 SCIENTIFIC ATLANTA
        Br_CABLE[33].SetValue("SEREN",new int[]{3107});           //34 SEREN
        Br_CABLE[34].SetValue("SIGECOM",new int[]{3107});         //35 SIGECOM
        Br_CABLE[35].SetValue("SUSQUEHANNA",new int[]{3107});     //36 SUSQUEHANNA
        Br_CABLE[36].SetValue("TIME WARNER",new int[]{3107});     //37 TIME WARNER
        Br_CABLE[37].SetValue("TOCOM",new int[]{9016,9017,9043}); //38 TOCOM
        Br_CABLE[38].SetValue("TOSHIBA",new int[]{3106});         //39 TOSHIBA
        Br_CABLE[39].SetValue("VIDEOTRON",new int[]{3107});       //40 VIDEOTRON
        Br_CABLE[40].SetValue("WIDEOPENWEST",new int[]{3105,3107});//41 WIDEOPENWEST
        Br_CABLE[41].SetValue("ZENITH",new int[]{3105,3106,9012,9013});//42 ZENITH

        // The cable name string is upper case like the enum member name, but the two are
        // independent values.
        m_CatList[(int)Category.CABLE].category_name = "CABLE";
        m_CatList[(int)Category.CABLE].brand_list = Br_CABLE;
        //Cable

        //SAT
        BRAND_LIST[] Br_SAT = new BRAND_LIST[24];

        Br_SAT[0].SetValue("SONY",new int[]{3001,3011,3012});              //1  SONY
        Br_SAT[1].SetValue("CROSSDIGITAL",new int[]{3017});                //2  CROSSDIGITAL
        // DIRECTV shares 3017 with CROSSDIGITAL and SAMSUNG, 3018 with MAGNAVOX and PHILIPS, and
        // 3019 with GE, PROSCAN and RCA.
        Br_SAT[2].SetValue("DIRECTV",new int[]{3013,3017,3018,3019,3023,3024});  //3  DIRECTV
        Br_SAT[3].SetValue("DISH NETWORK",new int[]{3010,3014,3025});      //4  DISH NETWORK
        Br_SAT[4].SetValue("ECHOSTAR",new int[]{3010,3020});               //5  ECHOSTAR
        Br_SAT[5].SetValue("GE",new int[]{3019});                          //6  GE
        Br_SAT[6].SetValue("GENERAL INSTRUMENT",new int[]{3009});          //7  GENERAL INSTRUMENT
        Br_SAT[7].SetValue("HITACHI",new int[]{3005});                     //8  HITACHI
        Br_SAT[8].SetValue("HUGHES",new int[]{3004});                      //9  HUGHES
        // HUMAX's 3402 belongs to a small 3401 to 3404 group that also covers SYLVANIA, SAMSUNG's
        // last number and USDIGITAL.
        Br_SAT[9].SetValue("HUMAX",new int[]{3402});                       //10 HUMAX
        Br_SAT[10].SetValue("JVC",new int[]{3010,3014,3020});              //11 JVC
        Br_SAT[11].SetValue("MAGNAVOX",new int[]{3015,3016,3018});         //12 MAGNAVOX
        Br_SAT[12].SetValue("MEMOREX",new int[]{3016});                    //13 MEMOREX
        Br_SAT[13].SetValue("PANASONIC",new int[]{3003});                  //14 PANASONIC
        Br_SAT[14].SetValue("PAYSAT",new int[]{3016});                     //15 PAYSAT
        Br_SAT[15].SetValue("PHILIPS",new int[]{3015,3016,3018});          //16 PHILIPS
        // PROSCAN's three numbers are the first three of RCA's four on the next line.
        Br_SAT[16].SetValue("PROSCAN",new int[]{3002,3007,3019});          //17 PROSCAN
        Br_SAT[17].SetValue("RCA",new int[]{3002,3007,3019,3021});         //18 RCA
        Br_SAT[18].SetValue("SAMSUNG",new int[]{3017,3022,3404});          //19 SAMSUNG
        Br_SAT[19].SetValue("STAR SIGHT",new int[]{3016});                 //20 STAR SIGHT
        Br_SAT[20].SetValue("SYLVANIA",new int[]{3403});                   //21 SYLVANIA
        Br_SAT[21].SetValue("TOSHIBA",new int[]{3006});                    //22 TOSHIBA
        Br_SAT[22].SetValue("UNIDEN",new int[]{3015,3016});                //23 UNIDEN
        Br_SAT[23].SetValue("USDIGITAL",new int[]{3401});                  //24 USDIGITAL

        // The SAT slot is filled last among the video source categories; its position in the
        // constructor has no effect on the result.
        m_CatList[(int)Category.SAT].category_name = "SAT";
        m_CatList[(int)Category.SAT].brand_list = Br_SAT;
        //SAT

        //LIGHT
        BRAND_LIST[] Br_LIGHT = new BRAND_LIST[7];

        // Variants of one maker are kept apart by the parenthetical text in the name string, so
        // each variant is its own entry with its own numbers.
        Br_LIGHT[0].SetValue("LUTRON(Grafik Eye)",new int[]{2001});
        Br_LIGHT[1].SetValue("LUTRON(HomeWorks)",new int[]{2004});
        Br_LIGHT[2].SetValue("LUTRON(RadioRA)",new int[]{2002});
        Br_LIGHT[3].SetValue("LUTRON(Sivoia Shades)",new int[]{2006});
        // LUTRON(Spacer) reuses 2001 from LUTRON(Grafik Eye), so two distinct names resolve to the
        // same number.
        Br_LIGHT[4].SetValue("LUTRON(Spacer)",new int[]{2001});
        Br_LIGHT[5].SetValue("LUTRON(Spacer System)",new int[]{2003});
        // X10 is the only non-LUTRON lighting entry, with the single number 2005.
        Br_LIGHT[6].SetValue("X10",new int[]{2005});

        m_CatList[(int)Category.LIGHT].category_name = "LIGHT";
        m_CatList[(int)Category.LIGHT].brand_list = Br_LIGHT;
        //LIGHT

        //TAPE
        BRAND_LIST[] Br_TAPE = new BRAND_LIST[23];

        Br_TAPE[0].SetValue("SONY",new int[]{6001,6002,6005});      //1  SONY 
        Br_TAPE[1].SetValue("AIWA",new int[]{6025,6042,6045});      //2  AIWA 
        Br_TAPE[2].SetValue("DENON",new int[]{6009,6028,6029});     //3  DENON 
        Br_TAPE[3].SetValue("FISHER",new int[]{6011});              //4  FISHER 
        Br_TAPE[4].SetValue("GOLDSTAR",new int[]{6008});            //5  GOLDSTAR 
        Br_TAPE[5].SetValue("HARMAN/KARDON",new int[]{6033});       //6  HARMAN/KARDON 
        Br_TAPE[6].SetValue("JVC",new int[]{6022,6023,6024});       //7  JVC 
        Br_TAPE[7].SetValue("KENWOOD",new int[]{6015,6016,6036,6037});//8  KENWOOD 
        Br_TAPE[8].SetValue("LG",new int[]{6008});                  //9  LG 
        Br_TAPE[9].SetValue("MARANTZ",new int[]{6047});             //10 MARANTZ 
        Br_TAPE[10].SetValue("NAD",new int[]{6031,6032});           //11 NAD 
        // NAKAMICHI's 6079 is also the last SANSUI number, and SANSUI shares 6077 and 6078 with
        // TEAC.
        Br_TAPE[11].SetValue("NAKAMICHI",new int[]{6079});          //12 NAKAMICHI 
        Br_TAPE[12].SetValue("ONKYO",new int[]{6038,6039,6040,6041,6043,6044}); //13 ONKYO 
        Br_TAPE[13].SetValue("PANASONIC",new int[]{6007});          //14 PANASONIC 
        // PHILIPS has the same single number 6047 as MARANTZ, and TECHNICS starts with PANASONIC's
        // 6007.
        Br_TAPE[14].SetValue("PHILIPS",new int[]{6047});            //15 PHILIPS 
        Br_TAPE[15].SetValue("PIONEER",new int[]{6006,6020,6021,6034,6035});   //16 PIONEER 
        Br_TAPE[16].SetValue("RCA",new int[]{6084,6085});           //17 RCA 
        Br_TAPE[17].SetValue("SANSUI",new int[]{6077,6078,6079});   //18 SANSUI 
        Br_TAPE[18].SetValue("SANYO",new int[]{6011});              //19 SANYO 
        Br_TAPE[19].SetValue("SHARP",new int[]{6028});              //20 SHARP 
        Br_TAPE[20].SetValue("TEAC",new int[]{6077,6078,6080,6081});//21 TEAC 
        Br_TAPE[21].SetValue("TECHNICS",new int[]{6007,6046});      //22 TECHNICS 
        Br_TAPE[22].SetValue("YAMAHA",new int[]{6014,6030});        //23 YAMAHA

        // As in every block, the name and array are written after all SetValue calls, so the slot
        // never holds a partly filled array once the constructor ends.
        m_CatList[(int)Category.TAPE].category_name = "TAPE";
        m_CatList[(int)Category.TAPE].brand_list = Br_TAPE;
        //TAPE

        //DVR
        BRAND_LIST[] Br_DVR = new BRAND_LIST[9];

        // SONY's 3201 is also TIVO's first number, and HUMAX and PHILIPS share 3202, which TIVO
        // lists too.
        Br_DVR[0].SetValue("SONY",new int[]{3201,3205,3206,401,402,403});      //1  SONY
        Br_DVR[1].SetValue("HUMAX",new int[]{3202,413});                       //2  HUMAX
        Br_DVR[2].SetValue("LG",new int[]{3222});                              //3  LG
        Br_DVR[3].SetValue("PANASONIC",new int[]{3203,405,406,407});           //4  PANASONIC
        Br_DVR[4].SetValue("PHILIPS",new int[]{3202,412});                     //5  PHILIPS
        // 413 appears under HUMAX, PIONEER and TOSHIBA, making it the most shared DVR number.
        Br_DVR[5].SetValue("PIONEER",new int[]{404,409,410,413});              //6  PIONEER
        Br_DVR[6].SetValue("REPLAYTV",new int[]{3203,3204});                   //7  REPLAYTV
        Br_DVR[7].SetValue("TIVO",new int[]{3201,3202,3221});                  //8  TIVO
        Br_DVR[8].SetValue("TOSHIBA",new int[]{408,411,413});                  //9  TOSHIBA

        // This is the last write. Any m_CatList slot whose index no block here assigns keeps
        // whatever the base constructor left in it.
        m_CatList[(int)Category.DVR].category_name = "DVR";
        m_CatList[(int)Category.DVR].brand_list = Br_DVR;
        //DVR
    }
}
