/*
 * Keeps a 30-row preset table of channel numbers and sound fields, loads it from and writes it
 * back to the IPSTRSettings interface, and lets the user edit cells in place in an owner-drawn
 * ListView. Init must run first: it wires the list, adds the rows and hooks the events.
 * GetSRDataFromIF fills the in-memory arrays, DisplayData copies them to the cells, and
 * SetSRDataToIF pushes them back. A double click opens a PullDownEdit for a channel number or a
 * ContextMenuEdit for a sound field at the last clicked position. The events of both editors end
 * in DestroyAllEditWindow, which commits or discards the choice into m_SIRIUSList.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IPSTRDataIFLib;

namespace Deimos
{
	internal class TunerSIRIUS
	{
		// ----------------------定数
		//SIRIUSアプリケーション対応プレイシート数
		private const int	NUM_OF_AVAILABLE	 = 16;					//配信に使われるTシートの個数
		/// <summary>
		/// Number of table rows and length of m_SIRIUSList; DisplayData indexes m_SIRIUSList by
		/// row, so Init must create exactly this many rows.
		/// </summary>
		private const int	NUM_OF_PRESET		 = 30;					//スロット数

		//Columns編集用enum
		private enum Columns:int{

			PRESET = 0,
			CHNUMBER = 1,
			CHNAME = 2,
			SOUNDFIELD = 3
		}

		/// <summary>
		/// SIRIUS Control構造体
		/// </summary>
		private class SIRIUSData
		{
			/// <summary>
			/// Channel 0 means no channel: GetCHNumber shows it as N/A and IsSIRIUSValidParam
			/// accepts it without checking the available list.
			/// </summary>
			public	int			nCHnum;		//チャネル番号
			public	SoundField	SoundField;	//音声合成モードのValue値
			//コンストラクタ
			public SIRIUSData(){
				SoundField = new SoundField();
				nCHnum = 0;
			}

			/// <summary>
			/// Builds the cell text by prefixing the digits, e.g. 12 gives "CH12".
			/// </summary>
			public string GetCHNumber(){
				
				if(nCHnum == 0){
					return "N/A";//表示用文字列
				}
				
				string ret = nCHnum.ToString();
				return ret.Insert(0, "CH");//表示用文字列
			}
		}

		//ComboBox 内のString & Pull Down Menu
		private SIRIUSData[]						m_SIRIUSList		= new SIRIUSData[NUM_OF_PRESET];
		/// <summary>
		/// Channel names indexed by channel number, so DisplayData looks a name up with nCHnum
		/// directly; slots 1 to 255 are filled when data is read or defaulted, and a channel number
		/// outside 0-255 would throw there.
		/// </summary>
		private string[]							m_strChNameList		= new string [256];
		/// <summary>
		/// Boxed int channel numbers decoded from the availability bitmasks, in ascending order;
		/// they are the choices of the channel pull-down and the valid set for IsSIRIUSValidParam.
		/// </summary>
		private System.Collections.ArrayList		m_AvailableCHList	= new System.Collections.ArrayList();

		//SIRIUS APP固有情報
		private int[]	m_iSIRIUSAvailable = new int[NUM_OF_AVAILABLE];	//availableチャンネル
		/// <summary>
		/// Zero disables the list and blocks editing; it starts at 1, so the table is editable
		/// before anything has been read from the interface.
		/// </summary>
		private	int		m_iSIRIUSAvailableFlag = 1;						//availableフラグ
		private string	m_strSIRIUSID;	//ID

	
		# region View部品変数
		System.Windows.Forms.ListView m_listViewTnrSIRIUS;	//リストビュー
		//管理用 変数
		ListViewItem							m_LVITM;		//並び替える場所
		ListViewItem.ListViewSubItem			m_LVSBITM;		//並び替える場所
		private struct TablePosition{
			public int Row, Colum;
		}
		/// <summary>
		/// Row and column of the cell whose editor was last opened; DestroyAllEditWindow writes the
		/// chosen value into this row and DrawSubItem resets colours in it.
		/// </summary>
		private TablePosition					m_TablePosition = new TablePosition();
		//テーブル編集用
		PullDownEdit							m_PullDownCHNumber;		//CHNumber Combo
		ContextMenuEdit							m_PullDownSoundField;	//SoundField アソシエイトMenu

		//IDのみ普通の書き方
		TextBox									m_textBoxSRSiriusID;	//Sirius ID

		//起動ウィンドウを開く場所保持
		private Point							m_MousePos;
		#endregion

		#region メンバ変数
		/// <summary>
		/// Set as soon as an editable cell is double-clicked, even before a value is picked;
		/// exposed through ParamUpdated and IsParamUpdated.
		/// </summary>
		private	bool				m_bUpdateParam;	//Param更新？
		
		//IPSTRData
		private	IPSTRSettings								m_iStrDataIF;
		private SIRIUS_TUNER_AVAILABLE_STAUTS				m_pSRTunerAbailable;
		private SIRIUS_TUNER_PRESET_SETTINGS				m_pSRTunerPreset;
		#endregion

		#region メンバ関数
		//初期化	
		public void Init(strctTunerSRControl TunerSRCtl)
		{
			//ここで内部の変数を初期化するように
			m_iStrDataIF		   = TunerSRCtl.iStrDataIF;
			m_listViewTnrSIRIUS    = TunerSRCtl.listViewTnrSIRIUS;
			m_textBoxSRSiriusID	   = TunerSRCtl.textBoxSRSiriusID;
		
			m_textBoxSRSiriusID.Text = "";

			m_listViewTnrSIRIUS.View = View.Details;
			// With OwnerDraw on, headers and cells are painted through the DrawColumnHeader and
			// DrawSubItem handlers hooked below, both of which ask for default drawing.
			m_listViewTnrSIRIUS.OwnerDraw = true;
			m_listViewTnrSIRIUS.Columns.Add("Preset", 70, HorizontalAlignment.Center);
			m_listViewTnrSIRIUS.Columns.Add("CH Number", 92, HorizontalAlignment.Center);
			m_listViewTnrSIRIUS.Columns.Add("CH Name", 205, HorizontalAlignment.Center);
			m_listViewTnrSIRIUS.Columns.Add("Sound Field", 170, HorizontalAlignment.Center);

			//値の確定
			for(int i=0; i<NUM_OF_PRESET; i++){
				//配列の初期化
				m_SIRIUSList[i] = new SIRIUSData();//SIRIUS

				//ListView内部の表示内容占有(30分確保)
				if(i%2 == 0){
					// Even indices, shown as presets 1, 3, 5 and so on, get the light blue
					// background that DrawSubItem also enforces.
					m_listViewTnrSIRIUS.Items.Add(new ListViewItem
						( 		
						new string[5] {(i+1).ToString(), "", "", "", ""}, -1,
						Color.Empty, Color.FromArgb(217, 231, 247), null));
				}else{
					m_listViewTnrSIRIUS.Items.Add(new ListViewItem
						( 		
						new string[5] {(i+1).ToString(), "","", "", ""}, -1,
						Color.Empty, Color.Empty, null));
				}
			}

			//イベント登録
			m_listViewTnrSIRIUS.MouseClick += new MouseEventHandler(m_listViewTnrSIRIUS_MouseClick);
			m_listViewTnrSIRIUS.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(m_listViewTnrSIRIUS_DrawColumnHeader);
			// Losing mouse capture commits and closes any open editor.
			m_listViewTnrSIRIUS.MouseCaptureChanged += new EventHandler(m_listViewTnrSIRIUS_MouseCaptureChanged);
			m_listViewTnrSIRIUS.DrawSubItem += new DrawListViewSubItemEventHandler(m_listViewTnrSIRIUS_DrawSubItem);
			// The double click opens an editor at m_MousePos, which the MouseClick handler above
			// records.
			m_listViewTnrSIRIUS.DoubleClick += new EventHandler(m_listViewTnrSIRIUS_DoubleClick);

		}
		private void m_listViewTnrSIRIUS_DoubleClick(object sender, EventArgs e)
		{
			AppearEditWindow();
		}

		private void m_listViewTnrSIRIUS_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			DrawSubItem(sender, e);
		}
		//マウスキャプチャが変わったとき
		private void m_listViewTnrSIRIUS_MouseCaptureChanged(object sender, EventArgs e)
		{
			//テーブル内編集Windowの開放
			DestroyAllEditWindow(true);
		}
		//ColumnHeader描画時
		private void m_listViewTnrSIRIUS_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}

		//MouseClickイベント登録
		private void m_listViewTnrSIRIUS_MouseClick(object sender, MouseEventArgs e)
		{
			//マウス座標の取得
			m_MousePos.X = e.X; m_MousePos.Y = e.Y;
		}
		/// <summary>
		/// データ更新Flagセット用
		/// </summary>
		public void	ParamUpdated(bool bflag)
		{
			m_bUpdateParam = bflag;
		}
		/// <summary>
		/// データ更新フラグ交換用
		/// </summary>
		public bool IsParamUpdated()
		{
			return m_bUpdateParam;
		}
		/// <summary>
		/// SIRIUS View更新メソッド
		/// </summary>
		public void	DisplayData()
		{
			// With the availability flag at zero the whole table is greyed out and disabled;
			// otherwise it is re-enabled.
			if(m_iSIRIUSAvailableFlag == 0)
			{
				m_listViewTnrSIRIUS.Enabled		= false;
				m_listViewTnrSIRIUS.ForeColor	= SystemColors.GrayText;
			}
			else
			{
				m_listViewTnrSIRIUS.Enabled		= true;
				m_listViewTnrSIRIUS.ForeColor	= SystemColors.WindowText;
			}
			//SR ID
			m_textBoxSRSiriusID.Text = m_strSIRIUSID;

			//SIRIUS サブ アイテム アップダート
			for(int i=0; i<m_listViewTnrSIRIUS.Items.Count; i++)
			{
				// Rewrites every row from m_SIRIUSList; the name is looked up by channel number,
				// so a preset set to channel 5 shows m_strChNameList[5].
				m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.CHNUMBER].Text	= m_SIRIUSList[i].GetCHNumber();
				m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.CHNAME].Text		= m_strChNameList[m_SIRIUSList[i].nCHnum];	//CH Name
				m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.SOUNDFIELD].Text = m_SIRIUSList[i].SoundField.String;			//Sound Field
			}
		}
		
		/// <summary>
		/// IPSTRData I/F から情報取得
		/// Tuner Settingsから書込む
		/// </summary>
		public bool GetSRDataFromIF(int iFromIPSTR)
		{
			
			// Any exception from the interface makes the method return false; fields already
			// assigned before the failure keep their new values.
			try{
				//TunerAbailable情報
				if(iFromIPSTR == 1)
				{
					// Reached only when the argument is 1; for other values the availability, the
					// names and the ID keep their earlier contents and only the presets below are
					// reloaded.
					m_iStrDataIF.GetSRTunerAvailableStatus(out m_pSRTunerAbailable, iFromIPSTR);

					//Availableフラグ 獲得
					m_iSIRIUSAvailableFlag = m_pSRTunerAbailable.m_nSR_Available_Flag;

					//以前のチェックボックスは消去して新たに計算した値を書込む
					m_AvailableCHList.Clear();
					for(int i = 0; i < NUM_OF_AVAILABLE; i++)
					{
						// Each of the 16 words is a bitmask of 16 channels: bit j of word i means
						// channel i*16+j is available, e.g. word 1 with value 3 adds channels 16
						// and 17.
						m_iSIRIUSAvailable[i] = m_pSRTunerAbailable.m_nSR_Available[i];
						for(int j = 0; j < NUM_OF_AVAILABLE; j++)
						{
							//直値使用回避→定数に
							if((m_iSIRIUSAvailable[i] & 1<<j) == 1<<j)
							{
								m_AvailableCHList.Add(i * NUM_OF_AVAILABLE + j);
							}
						}
					}

					//チャネル名獲得
					for(int i = 0; i < 255; i++)
					{
						// The interface's name array starts at 0 while the table here is indexed
						// by channel number, so entry i goes to slot i+1, filling slots 1 to 255.
						m_strChNameList[i+1] = m_pSRTunerAbailable.m_SR[i].m_strCHName;
					}
				}//iFromIPSTR == 1	

				m_iStrDataIF.GetSRTunerPresetSettings(
					out	m_pSRTunerPreset, 
					iFromIPSTR);
					
				//ID "IF無し"
				if(iFromIPSTR == 1)
				{
					m_strSIRIUSID = m_pSRTunerPreset.m_strSR_ID;
				}

				//SIRIUS Data
				for(int i=0; i<NUM_OF_PRESET; i++){
					//CH Number
					m_SIRIUSList[i].nCHnum = m_pSRTunerPreset.m_SR[i].m_nCHNumber;
					
					//Sound Field
					m_SIRIUSList[i].SoundField.Integer = (SoundField.eValue)m_pSRTunerPreset.m_SR[i].m_nSF;
				}
			}//tryブロック
			catch{
				return false;
			}
			return true;
		}

		/// <summary>
		/// IPSTRData I/F へ書込
		/// Tuner Settingsから書込む
		/// </summary>
		public bool SetSRDataToIF(int iToIPSTR)
		{

			int iCnt;

			try{
				//前もってGetしていないとParameterがnullになってしまうので
				if(m_pSRTunerPreset.m_SR == null)
				{
					// Before any preset block has been read its array is null, so the block is
					// fetched first to have a full structure to overwrite.
					m_iStrDataIF.GetSRTunerPresetSettings(	
						out m_pSRTunerPreset, 
						iToIPSTR);
				}

				// Only the channel number and sound field of each preset are overwritten; every
				// other field of the block is written back as it was last read.
				for(iCnt=0; iCnt<NUM_OF_PRESET; iCnt++)
				{
					//CH Number
					m_pSRTunerPreset.m_SR[iCnt].m_nCHNumber	= m_SIRIUSList[iCnt].nCHnum;
					
					//Sound Field
					m_pSRTunerPreset.m_SR[iCnt].m_nSF = (int)m_SIRIUSList[iCnt].SoundField.Integer;
				}
			
				//Sirius Control Settingを書き出す
				m_iStrDataIF.PutSRTunerPresetSettings(
					ref	m_pSRTunerPreset, 
					iToIPSTR);
			}//tryブロック
			catch{
				// Any exception while reading or writing is reported as false.
				return false;
			}
			return true;
		}
		/// <summary>
		/// SIRIUSのデフォルト値を書込む
		/// </summary>
		private void SetDefaultSIRIUSData()
		{
		
			//以前のチェックボックスは消去して新たに計算した値を書込む
			m_iSIRIUSAvailable[0] = 3;
			m_iSIRIUSAvailable[1] = 3;
			m_iSIRIUSAvailable[2] = 3;
			// With words 0 to 2 set to 3, bits 0 and 1 of each are set, so this decoding adds
			// channels 0, 1, 16, 17, 32 and 33 to the available list.
			for(int i = 0; i < NUM_OF_AVAILABLE; i++)
			{
				for(int j = 0; j < NUM_OF_AVAILABLE; j++)
				{
					//直値使用回避→定数に
					if((m_iSIRIUSAvailable[i] & 1<<j) == 1<<j)
					{
						m_AvailableCHList.Add(i * NUM_OF_AVAILABLE + j);
					}
				}
			}
			for(int i = 1; i < 256; i++)
			{
				// Default names such as NameSR7 for channel 7 fill slots 1 to 255.
				m_strChNameList[i] = "NameSR"+i.ToString();
			}

			//ID
			m_strSIRIUSID = "SR";
			
			//SIRIUS Data
			for(int i=0; i<NUM_OF_PRESET; i++){
				//CH Number
				m_SIRIUSList[i].nCHnum = 0;
					
				//Sound Field
				m_SIRIUSList[i].SoundField.Integer = SoundField.eValue.AFDAuto;
			}
			
		}
		//Ｍｏｕｓｅクリック位置記録
		private void SetTableIndexPositionData(int iRow, int iColum){

			m_TablePosition.Row	 = iRow;
			m_TablePosition.Colum = iColum;
		}
		//SIRIUS
		// Edit表示
		public void AppearEditWindow(){
			//有効でなければ編集しない
			if(m_iSIRIUSAvailableFlag == 0)
			{
				return;
			}
			// The cell hit is the one under the last recorded click, not the current cursor
			// position.
			ListViewItem LVITM = m_listViewTnrSIRIUS.GetItemAt(m_MousePos.X, m_MousePos.Y);
			if(LVITM == null){
				return;
			}
			ListViewItem.ListViewSubItem LVSBITM = LVITM.GetSubItemAt(m_MousePos.X, m_MousePos.Y);
			if(LVSBITM == null){
				return;
			}
			//選ばれた部分はPreset列？
			for(int i=0; i < m_listViewTnrSIRIUS.Items.Count; i++)
			{
				// Only the clicked row's subitems are compared, and each branch returns, so the rows
				// before it open nothing and mark nothing changed.
				if(!LVITM.Equals(m_listViewTnrSIRIUS.Items[i]))
					continue;
				// A double click on the Preset column only closes any open editor, committing its
				// value.
				if (LVSBITM.Equals(m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.PRESET])){
					//テーブル編集用エディットを破棄
					DestroyAllEditWindow(true);
					return;
				}
				//場所確認し選ばれた芽のEditor表示
				m_LVITM		= LVITM;	//テーブルのインデックスをわたす
				m_LVSBITM	= LVSBITM;	//テーブルのサブインデックスをわたす

				//マウスが示す位置にエディターを開く前にチェック
				DestroyAllEditWindow(true);	//Editが占拠してても破棄から入る

				// The update flag is set for every non-Preset cell, including CH Name, which only
				// records its position and opens no editor.
				ParamUpdated(true);		//Editしたからデータ更新知らせる

				//場所確認
				if(LVSBITM.Equals(m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.CHNUMBER])){
					//書込のときに必要なのでポジション保存
					SetTableIndexPositionData(i, (int)Columns.CHNUMBER);
					AppearCHNumberEdit();
					return;

				//場所確認
				}else if(LVSBITM.Equals(m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.CHNAME])){
					//書込のときに必要なのでポジション保存
					SetTableIndexPositionData(i, (int)Columns.CHNAME);
					return;

				//場所確認
				}else if(LVSBITM.Equals(m_listViewTnrSIRIUS.Items[i].SubItems[(int)Columns.SOUNDFIELD])){
					//書込のときに必要なのでポジション保存
					SetTableIndexPositionData(i, (int)Columns.SOUNDFIELD);
					AppearSoundFieldEdit();
					return;
				}//if
			}//for
		}
		/// <summary>
		/// CH Number 入力ウィドウ出現
		/// </summary>
		private void AppearCHNumberEdit()
		{
			if(m_PullDownCHNumber == null){
				string[] ChItem = null;

				// With no available channels no pull-down opens and the edit ends with nothing
				// shown.
				if(m_AvailableCHList.Count == 0){
					return;
				}
				
				ChItem = new string[m_AvailableCHList.Count];
				for(int i=0; i<m_AvailableCHList.Count; i++){
					// Entries are the plain channel numbers, which DestroyAllEditWindow later
					// turns back into an int with int.Parse.
					ChItem[i] = m_AvailableCHList[i].ToString();
				}
				m_PullDownCHNumber = new PullDownEdit(m_listViewTnrSIRIUS, m_LVSBITM, ChItem);
				
				//Edit変更確定されたら・・・Indexの移動を返す
				m_PullDownCHNumber.Choiced += new EventHandler(m_PullDown_Choiced);

				//Pull Down表消えた場合SubItemを書き換える
				m_PullDownCHNumber.LostFocus += new EventHandler(m_PullDownCHNumber_LostFocus);
			}//if
		}

		/// <summary>
		/// PullDownEdit raises LostFocus only when no selection was made, so leaving the box
		/// discards the edit.
		/// </summary>
		private void m_PullDownCHNumber_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(false);
		}
		//PullDown 変更確定
		private void m_PullDown_Choiced(object sender, EventArgs e)
		{
			// A selection from either editor commits it.
			DestroyAllEditWindow(true);
		}
		/// <summary>
		/// Sound Field 入力ウィドウ出現
		/// </summary>
		private void AppearSoundFieldEdit()
		{
			// Only one sound-field menu exists at a time; the menu pops up at the click position
			// inside its constructor when the list is not empty.
			if(m_PullDownSoundField == null)
			{
				//Sound field の最大品揃えリストにする
				string[] SoundFieldItem = SoundField.GetAvailableList(true);
			
				//ContextMenuで出すのでView自体渡す
				m_PullDownSoundField = new ContextMenuEdit(m_listViewTnrSIRIUS, 
					SoundFieldItem, m_MousePos);
				
				//Edit変更確定されたら・・・Indexの移動を返す
				m_PullDownSoundField.Choiced += new EventHandler(m_PullDown_Choiced);
			}//if
		}
		/// <summary>
		/// CH Name 入力ウィンドウのフォーカス喪失
		/// </summary>
		private void m_TextBoxCHName_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}
		/// <summary>
		/// カテゴリ入力ウィンドウのフォーカス喪失
		/// </summary>
		private void m_TextBoxCategory_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}
		/// <summary>
		/// テーブル内入力用ウィンドウをすべて破棄
		/// </summary>
		public void DestroyAllEditWindow(bool bUpdateValue)
		{
			int			ChNum;

			// Only one editor is handled per call: the channel pull-down if present, otherwise the
			// sound-field menu.
			if(m_PullDownCHNumber != null){
				//更新フラグオンなら・・・書込み
				if(bUpdateValue){
					//表記かえる
					ChNum = int.Parse(m_PullDownCHNumber.GetString());
					// The box text is one of the numeric entries built in AppearCHNumberEdit, so
					// parsing gives the chosen channel, which is stored in the row saved when the
					// editor opened.
					m_listViewTnrSIRIUS.FocusedItem.Selected = false;
					m_SIRIUSList[m_TablePosition.Row].nCHnum = ChNum;
				}
				// The box is disposed before the table is refreshed, so DisplayData repaints the
				// cell it covered, including the name of the new channel.
				m_PullDownCHNumber.Destroy();
				m_PullDownCHNumber = null;
				//入力Editが占有していたCell内表示の再描画
				DisplayData();
	
			}else if(m_PullDownSoundField != null){
				//更新フラグオンなら・・・
				if(bUpdateValue){

					//掴ませた文字列データが保証されていないので・・・
					string strSoundField = m_PullDownSoundField.GetString();
					// The menu text stays null until an item is clicked, so closing the menu
					// without a choice leaves the sound field unchanged; otherwise the cell shows
					// the text read back from SoundField.String.
					if(strSoundField != null)
					{

						//IPSTRDataとの接続
						m_SIRIUSList[m_TablePosition.Row].SoundField.String = strSoundField;

						//新ウィンドウでなくサブアイテムを強制再描画
						m_listViewTnrSIRIUS.Items[m_TablePosition.Row].SubItems[(int)Columns.SOUNDFIELD].Text 
							= m_SIRIUSList[m_TablePosition.Row].SoundField.String;
					}
				}
				m_PullDownSoundField.Destroy();
				m_PullDownSoundField = null;
			}//if
		}
		/// <summary>
		/// Subitem Drawing
		/// </summary>
		public void DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{

			// Under Mono every colour set repaints the item, so colours are set only when they
			// differ (an empty colour reads back as the list's); otherwise the list never stops
			// repainting.
			if (((System.Windows.Forms.ListView)sender).Items[m_TablePosition.Row].SubItems[(int)Columns.CHNAME].ForeColor != ((System.Windows.Forms.ListView)sender).ForeColor)
			((System.Windows.Forms.ListView)sender).Items[m_TablePosition.Row].SubItems[(int)Columns.CHNAME].ForeColor		= Color.Empty;
			// These resets target the row in m_TablePosition, the last edited row, not the row
			// being drawn.
			if (((System.Windows.Forms.ListView)sender).Items[m_TablePosition.Row].SubItems[(int)Columns.SOUNDFIELD].ForeColor != ((System.Windows.Forms.ListView)sender).ForeColor)
			((System.Windows.Forms.ListView)sender).Items[m_TablePosition.Row].SubItems[(int)Columns.SOUNDFIELD].ForeColor	= Color.Empty;

			//２列に一列アイテムを背景色で塗り分ける
			if(e.ItemIndex % 2 == 0 && e.SubItem.BackColor != Color.FromArgb(217, 231, 247)){
				// Even rows get the light blue band also set in Init; odd rows keep the background
				// they already have.
				e.SubItem.BackColor = Color.FromArgb(217, 231, 247);
			}
			e.DrawDefault = true;
		}

		/// <summary>
		/// SIRIUSのCH Numberが適正かどうかチェック
		/// </summary>
		public bool IsSIRIUSValidParam(out int nErrorIndex)
		{
			//エラープリセット
			nErrorIndex = -1;

			//有効なパラメータリストがあるかどうか
			if(m_iSIRIUSAvailableFlag == 0)
			{
				// While the tuner is marked unavailable, every preset counts as valid.
				return true;
			}

			//availableな値のみ使用している・・確認
			for(int i=0; i<NUM_OF_PRESET; i++){
				// Presets are checked in order, and the first whose nonzero channel is missing
				// from the available list is reported by its zero-based index, e.g. channel 5
				// fails against {0, 1, 16, 17}.
				int iChNum = m_SIRIUSList[i].nCHnum;

				//Noneの場合はOK
				if(iChNum != 0){
					int j;
					for(j=0; j < m_AvailableCHList.Count; j++)
					{
						// Equals on the boxed int compares values, so a matching channel number
						// ends the search.
						if(m_AvailableCHList[j].Equals(iChNum))
						{
							break;
						}
					}
					// Running through the whole list without a match means the channel is not
					// available.
					if(j == m_AvailableCHList.Count)
					{
						nErrorIndex = i;
						return false;
					}
				}
			}
			return true;
		}
		#endregion
	}
}
