/*
 * Holds a fixed-size table of device categories, each with a list of brands and their numeric
 * preset codes, and answers lookups on it by index or by name. It also hands out key-label tables
 * for remote-control components. Every public method but GetCategoryId returns OK (0) or NG (-1)
 * and passes its result through an out parameter; GetCategoryId returns the index itself. Nothing
 * in this class writes the category table, and a category counts as present only once its
 * brand_list is non-null. Index lookups check upper bounds against LM_CATE_ID_MAX and the array
 * lengths, while name lookups scan in order and stop at the first matching name.
 */
using System;

public abstract class IRCodeManager
{
    protected const int NG = -1;
    protected const int OK = 0;

    // コンポーネントID
    protected enum enum_component_id
    {
        /// <summary>
        /// Values count up by one from 0, so LM_COMP_ID_COMMON_TV is 17, COMMON_PRJ is 18,
        /// COMMON_LIGHT is 19 and LM_COMP_ID_MAX is 21; GetKeyStrings compares raw ints against
        /// these.
        /// </summary>
        LM_COMP_ID_VIDEO1 = 0,
        LM_COMP_ID_VIDEO2,
        LM_COMP_ID_BD,
        LM_COMP_ID_DVD,
        LM_COMP_ID_SAT,
        LM_COMP_ID_TV,
        LM_COMP_ID_TAPE,
        LM_COMP_ID_MD,
        LM_COMP_ID_CD,
        LM_COMP_ID_PHONO,
        LM_COMP_ID_MULTICH,
        LM_COMP_ID_HDMI1,
        LM_COMP_ID_HDMI2,
        LM_COMP_ID_HDMI3,
        LM_COMP_ID_HDMI4,
        LM_COMP_ID_HDMI5,
        LM_COMP_ID_HDMI6,
        LM_COMP_ID_COMMON_TV,
        LM_COMP_ID_COMMON_PRJ,
        LM_COMP_ID_COMMON_LIGHT,
        LM_COMP_ID_TUNER,
        LM_COMP_ID_MAX
    };

    // カテゴリ（コンポーネント）ID
    protected enum enum_cat_id
    {
        /// <summary>
        /// Values run from 0 to 15, so LM_CATE_ID_MAX is 16 and sets the size of m_CatList;
        /// LM_CATE_ID_NONE is set apart at 0xff, which every bound check against LM_CATE_ID_MAX
        /// rejects.
        /// </summary>
        LM_CATE_ID_TV = 0,		// ブラウン管テレビ
        LM_CATE_ID_PRJCTR,		// プロジェクタ
        LM_CATE_ID_VCR,			// ビデオデッキ
        LM_CATE_ID_DVD,			// ＤＶＤ
        LM_CATE_ID_BD,			// Blu-ray
        LM_CATE_ID_LD,			// レーザーディスク
        LM_CATE_ID_CD,			// ＣＤ
        LM_CATE_ID_MD,			// ＭＤ
        LM_CATE_ID_CABLE,		// Cable STB
        LM_CATE_ID_SAT,			// Sat STB
        LM_CATE_ID_LIGHT,   // 照明
		LM_CATE_ID_TAPE,			// ﾃｰﾌﾟ
        LM_CATE_ID_DVR,			// HDD対応
        LM_CATE_ID_TUNER,			// Tuner
        LM_CATE_ID_DVDR,			// DVDR
        LM_CATE_ID_BDR,			    // BDR
        LM_CATE_ID_MAX,		/* カテゴリ（コンポーネント）ＩＤ最大値		*/
        LM_CATE_ID_NONE = 0xff		/* 無効値 */
    };

    // コマンドテーブルの文字列
    protected string[] m_CommonKeyTbl =
    {
        // リモコンへの記載PinNo	Attribute	Notes
        "CODE# 1 POWER",		//	1	パワー	指令値にてチャタ吸収動作
        "CODE# 2 1",
        "CODE# 3 2", 
        "CODE# 4 3", 
        "CODE# 5 4",
        "CODE# 6 5", 
        "CODE# 7 6", 
        "CODE# 8 7",
        "CODE# 9 8", 
        "CODE#10 9", 
        "CODE#11 0", 
        "CODE#12 DOT",
        "CODE#13 ENTER", 
        "CODE#14 INPUT", 
        "CODE#15 DISPLAY",
        "CODE#16 TOP MENU",
        "CODE#17 REW", 
        "CODE#18 PLAY", 
        "CODE#19 FF", 
        "CODE#20 REC", 
        "CODE#21 STOP", 
        "CODE#22 PAUSE", 
        "CODE#23 PREVIOUS",
        "CODE#24 NEXT", 
        "CODE#25 UP", 
        "CODE#26 DOWN",
        "CODE#27 LEFT", 
        "CODE#28 RIGHT",
        "CODE#29 MENU", 
        "CODE#30 OK", 
        "CODE#31 RETURN", 
        "CODE#32 CH UP", 
        "CODE#33 CH DOWN",
        "CODE#34 YELLOW",
        "CODE#35 BLUE",
        "CODE#36 RED", 
        "CODE#37 GREEN", 
        "CODE#38 POWER ON",		//チャタ吸収動作、強制（状態不問）	
        "CODE#39 POWER OFF"		//チャタ吸収動作、強制（状態不問）	
    };

    /// <summary>
    /// Each key table has 39 slots, one per code number, so slot i holds the label for CODE# i+1;
    /// for example, slot 24 is CODE#25 UP. A null slot marks a key this device type does not offer,
    /// and the layout matches m_CommonKeyTbl so any table can be indexed the same way.
    /// </summary>
    protected string[] m_TVKeyTbl =
    {
        // リモコンへの記載PinNo	Attribute	Notes
        "CODE# 1 POWER",		//	1	パワー	指令値にてチャタ吸収動作
        "CODE# 2 1",
        "CODE# 3 2", 
        "CODE# 4 3", 
        "CODE# 5 4",
        "CODE# 6 5", 
        "CODE# 7 6", 
        "CODE# 8 7",
        "CODE# 9 8", 
        "CODE#10 9", 
        "CODE#11 0", 
        "CODE#12 DOT",
        "CODE#13 ENTER", 
        "CODE#14 INPUT", 
        "CODE#15 DISPLAY",
        "CODE#16 GUIDE",
        null, 
        null, 
        null, 
        null, 
        null, 
        null, 
        null,
        null, 
        "CODE#25 UP", 
        "CODE#26 DOWN",
        "CODE#27 LEFT", 
        "CODE#28 RIGHT",
        "CODE#29 MENU", 
        "CODE#30 OK", 
        "CODE#31 RETURN", 
        "CODE#32 CH UP", 
        "CODE#33 CH DOWN",
        "CODE#34 YELLOW",
        "CODE#35 BLUE",
        "CODE#36 RED", 
        "CODE#37 GREEN", 
        "CODE#38 POWER ON",		//チャタ吸収動作、強制（状態不問）	
        "CODE#39 POWER OFF"		//チャタ吸収動作、強制（状態不問）	
    };

    /// <summary>
    /// Projectors keep only power, input, display, the cursor, menu, OK and return keys, and the
    /// forced power on and off codes; every other slot is null.
    /// </summary>
    protected string[] m_ProjKeyTbl =
    {
        // リモコンへの記載PinNo	Attribute	Notes
        "CODE# 1 POWER",		//	1	パワー	指令値にてチャタ吸収動作
        null, 
        null, 
        null, 
        null,
        null, 
        null, 
        null,
        null, 
        null, 
        null, 
        null,
        null, 
        "CODE#14 INPUT", 
        "CODE#15 DISPLAY",
        null,
        null, 
        null, 
        null,
        null, 
        null, 
        null, 
        null,
        null, 
        "CODE#25 UP", 
        "CODE#26 DOWN",
        "CODE#27 LEFT", 
        "CODE#28 RIGHT",
        "CODE#29 MENU", 
        "CODE#30 OK", 
        "CODE#31 RETURN", 
        null, 
        null,
        null,
        null,
        null, 
        null, 
        "CODE#38 POWER ON",		//チャタ吸収動作、強制（状態不問）	
        "CODE#39 POWER OFF"		//チャタ吸収動作、強制（状態不問）	
    };

    /// <summary>
    /// Lighting keeps the same slot numbering but gives it other meanings: slot 0 is LIGHT OFF,
    /// slots 1 to 16 are SCENE1 to SCENE16, slots 17 to 20 are the all and single on/off keys, and
    /// slots 24 to 26 are RAISE, LOWER and TOGGLE.
    /// </summary>
    protected string[] m_LightKeyTbl =
    {
        // リモコンへの記載PinNo	Attribute	Notes
        "CODE# 1 LIGHT OFF",		//	1	消灯	
        "CODE# 2 SCENE1",
        "CODE# 3 SCENE2", 
        "CODE# 4 SCENE3", 
        "CODE# 5 SCENE4",
        "CODE# 6 SCENE5", 
        "CODE# 7 SCENE6", 
        "CODE# 8 SCENE7",
        "CODE# 9 SCENE8", 
        "CODE#10 SCENE9", 
        "CODE#11 SCENE10", 
        "CODE#12 SCENE11",
        "CODE#13 SCENE12", 
        "CODE#14 SCENE13", 
        "CODE#15 SCENE14",
        "CODE#16 SCENE15",
        "CODE#17 SCENE16", 
        "CODE#18 ALL ON ", 
        "CODE#19 ALL OFF", 
        "CODE#20 ON", 
        "CODE#21 OFF", 
        null, 
        null, 
        null,
        "CODE#25 RAISE", 
        "CODE#26 LOWER", 
        "CODE#27 TOGGLE",
        null, 
        null,
        null,
        null, 
        null, 
        null, 
        null, 
        null,
        null,
        null,
        null, 
        null, 
        null
    };

    /// <summary>
    /// One category slot holds a display name and its brands. brand_list stays null for a category
    /// with no data, and that null is what GetCategoryNames, GetBrandCount and GetPPCode test to
    /// treat the slot as absent.
    /// </summary>
    protected struct CATEGORY_DATA_LIST
    {
        public string category_name;
        public BRAND_LIST[] brand_list;

        public CATEGORY_DATA_LIST(string name, BRAND_LIST[] list)
        {
            this.category_name = name;
            this.brand_list = list;
        }
    } ;

    /// <summary>
    /// One brand and its preset codes, stored as ints; only GetPPCodeLists turns them into padded
    /// strings.
    /// </summary>
    protected struct BRAND_LIST
    {
        public string brand_name;
        public int[] ppcode_list;

        public BRAND_LIST(string name, int [] list)
        {
            this.brand_name = name;
            this.ppcode_list = list ;
        }

        /// <summary>
        /// BRAND_LIST is a struct, so SetValue changes stored data only when called on the array
        /// element itself, as in brand_list[j].SetValue(...); called on a local copy, it changes
        /// only that copy.
        /// </summary>
        public void SetValue(string name, int[] list)
        {
            this.brand_name = name;
            this.ppcode_list = list;
        }
    };

    /// <summary>
    /// Sized to LM_CATE_ID_MAX (16) and indexed by category id; because this is a struct array,
    /// every entry starts with a null name and a null brand list.
    /// </summary>
    protected CATEGORY_DATA_LIST [] m_CatList = new CATEGORY_DATA_LIST[(int)enum_cat_id.LM_CATE_ID_MAX];

    /// <summary>
    /// 機器の種類（カテゴリ）数とカテゴリ最大値を取得
    /// </summary>
    public int GetCategoryCount(out int max_num)
    {
        // The count comes from the enum, not from how many slots hold data, so it is always 16
        // here and the call never returns NG.
        max_num = (int)enum_cat_id.LM_CATE_ID_MAX;
        return OK;
    }

    /// <summary>
    /// カテゴリ名の取得
    /// </summary>
    public int GetCategoryName(int cat_id, out string name)
    {
        // An id of 16 or more gives NG; an id in range whose slot was never filled still returns
        // OK, with a null name.
        if (cat_id >= (int)enum_cat_id.LM_CATE_ID_MAX)
        {
            name = null;
            return NG;
        }

        name = this.m_CatList[cat_id].category_name;

        return OK;
    }

    /// <summary>
    /// カテゴリの配列番号を取得
    /// </summary>
    public int GetCategoryId(string cat_name)
    {
        // Returns the first slot whose name equals cat_name under C# string equality, which is
        // ordinal and case-sensitive.
        for (int i = 0; i < this.m_CatList.Length; i++)
        {
            if (cat_name == this.m_CatList[i].category_name)
            {
                return i;
            }
        }
        // No match also returns 0, the same value that a match on slot 0 gives.
        return 0;
    }

    /// <summary>
    /// 有効なカテゴリ名を取得
    /// </summary>
    public int GetCategoryNames(out string[] strCategoryNames)
    {
        int index = 0;
        int count;

        // Two passes are made: the first counts slots that have a brand list so the array can be
        // sized exactly, and the second copies their names in table order. For example, if only
        // slots 0, 3 and 4 hold brand lists, the result has three names in that order.
        for (count = 0; count < this.m_CatList.Length; count++)
        {
            if (m_CatList[count].brand_list != null)
            {
                index++;
            }
        }

        strCategoryNames = new string[index];
        index = 0;
        for (int i = 0; i < this.m_CatList.Length; i++)
        {
            if (m_CatList[i].brand_list != null)
            {
                strCategoryNames[index++] = this.m_CatList[i].category_name;
            }
        }

        return OK;
    }

    /// <summary>
    /// カテゴリ毎の登録ブランド数と配列数を取得
    /// </summary>
    public int GetBrandCount(int cat_id, out int max_num)
    {
        // The bound test comes first, so m_CatList[cat_id] is read only for an id below 16; a
        // category with no data reports NG and 0.
        if (cat_id >= (int)enum_cat_id.LM_CATE_ID_MAX || this.m_CatList[cat_id].brand_list == null)
        {
            max_num = 0;
            return NG;
        }
        max_num = this.m_CatList[cat_id].brand_list.Length;
        return OK;
    }

    /// <summary>
    /// ブランド名の取得
    /// </summary>
    public int GetBrandName(int cat_id, int br_id, out string name)
    {
        // The try block turns a null brand_list or a negative index, which the bound checks do not
        // cover, into NG instead of an exception.
        try
        {
            if (cat_id >= (int)enum_cat_id.LM_CATE_ID_MAX || br_id >= m_CatList[cat_id].brand_list.Length)
            {
                name = null;
                return NG;
            }
            name = m_CatList[cat_id].brand_list[br_id].brand_name;
            return OK;
        }
        catch
        {
            name = null;
            return NG;
        }
    }

    /// <summary>
    /// ブランド名の取得
    /// </summary>
    public int GetBrandNames(string catName, out string[] strBrandNames)
    {
        // Only the first slot with this category name is used, and its brand names are copied in
        // stored order.
        for (int i = 0; i < this.m_CatList.Length; i++)
        {
            if (this.m_CatList[i].category_name == catName)
            {
                strBrandNames = new string[this.m_CatList[i].brand_list.Length];
                for (int j = 0; j < this.m_CatList[i].brand_list.Length; j++)
                {
                    strBrandNames[j] = m_CatList[i].brand_list[j].brand_name;
                }
                return OK;
            }
        }
        strBrandNames = null;
        return NG;
    }

    /// <summary>
    /// PPCodeリストの取得
    /// </summary>
    public int GetPPCodeLists(string strCat, string strBrand, out string[] outList)
    {
        for (int i = 0; i < this.m_CatList.Length; i++)
        {
            if (this.m_CatList[i].category_name == strCat)
            {
                for (int j = 0; j < this.m_CatList[i].brand_list.Length; j++)
                {
                    if (strBrand == this.m_CatList[i].brand_list[j].brand_name)
                    {
                        outList = new string[this.m_CatList[i].brand_list[j].ppcode_list.Length];
                        for (int k = 0; k < this.m_CatList[i].brand_list[j].ppcode_list.Length; k++)
                        {
                            // The format {0:0000} pads each code to at least four digits: 7
                            // becomes "0007" and 123 becomes "0123", while 12345 stays "12345".
                            outList[k] =  string.Format("{0:0000}",this.m_CatList[i].brand_list[j].ppcode_list [k]);
                        }
                        return OK;
                    }
                }
                // The search stops at the first category with a matching name, so a brand not
                // found there gives NG even if a later slot has the same category name.
                break;
            }
        }
        outList = null;
        return NG;
    }

    /// <summary>
    /// カテゴリ毎、ブランド毎のＰＰＣＯＤＥ数を取得
    /// </summary>
    public int GetPPCodeCount(int cat_id, int br_id, out int max_num)
    {
        // As in GetPPCode, a category with no brand list gives NG.
        if (cat_id >= (int)enum_cat_id.LM_CATE_ID_MAX || m_CatList[cat_id].brand_list == null
            || br_id >= m_CatList[cat_id].brand_list.Length)
        {
            max_num = 0;
            return NG;
        }
        max_num = m_CatList[cat_id].brand_list[br_id].ppcode_list.Length;
        return OK;
    }

    /// <summary>
    /// PPCodeの配列番号を取得
    /// </summary>
    public int GetPPCodeID(int cat_id, int br_id, int ppcode, out int nPPCodeID)
    {
        try
        {
            // Returns the index of the first slot holding ppcode, the reverse of GetPPCode; when a
            // code appears twice, the earlier slot wins. For example, list {12, 45, 12} with
            // ppcode 12 gives 0.
            if (cat_id < (int)enum_cat_id.LM_CATE_ID_MAX 
                && br_id < m_CatList[cat_id].brand_list.Length)
            {
                for (int i = 0; i < m_CatList[cat_id].brand_list[br_id].ppcode_list.Length; i++)
                {
                    if (m_CatList[cat_id].brand_list[br_id].ppcode_list[i] == ppcode)
                    {
                        nPPCodeID = i;
                        return OK;
                    }
                }
            }
        }
        catch
        {

        }
        // Both a failed search and any exception in the lookup end here with index 0 and NG, so
        // callers must check the return code before using nPPCodeID.
        nPPCodeID = 0;
        return NG;
    }

    /// <summary>
    /// ppcode取得
    /// </summary>
    public int GetPPCode(int cat_id, int br_id, int ppcode_id, out int ppcode_data)
    {
        // The checks short-circuit left to right, so brand_list is tested for null before its
        // Length is read, and br_id is bounded before brand_list[br_id] is touched.
        if (cat_id >= (int)enum_cat_id.LM_CATE_ID_MAX
            || m_CatList[cat_id].brand_list == null
            || br_id >= m_CatList[cat_id].brand_list.Length
            || ppcode_id >= m_CatList[cat_id].brand_list[br_id].ppcode_list.Length)
        {
            ppcode_data = 0;
            return NG;
        }
        ppcode_data = m_CatList[cat_id].brand_list[br_id].ppcode_list[ppcode_id];
        return OK;
    }


    /// <summary>
    /// Picks a key-label table for a component id: the three COMMON ids get the TV, projector and
    /// lighting tables, and every other id from 0 to 20 gets m_CommonKeyTbl. The array returned is
    /// the stored field itself, so a caller that writes into it changes what later calls return.
    /// </summary>
    public int GetKeyStrings(int component_id, out string[] outList)
    {
        if (component_id == (int)enum_component_id.LM_COMP_ID_COMMON_TV)
        {
            outList = m_TVKeyTbl;
            return OK;
        }
        else if (component_id == (int)enum_component_id.LM_COMP_ID_COMMON_PRJ)
        {
            outList = m_ProjKeyTbl;
            return OK;
        }
        else if (component_id == (int)enum_component_id.LM_COMP_ID_COMMON_LIGHT)
        {
            outList = m_LightKeyTbl;
            return OK;
        }
        else 
        {
            if (component_id < (int)enum_component_id.LM_COMP_ID_MAX
                && component_id >= 0)
            {
                outList = m_CommonKeyTbl;
                return OK;
            }
            else
            {
                // An out-of-range id gets NG together with a one-element array rather than null,
                // so a caller that ignores the code still receives a non-null array.
                outList = new string[1];
                outList[0] = "";
                return NG;
            }
        }
    }
}
