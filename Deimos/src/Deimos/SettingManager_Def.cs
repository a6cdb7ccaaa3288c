/*
 * Two WinForms helper classes bind on-screen controls to settings that are read from and written
 * back through an IPSTRDataIFLib.IPSTRSettings interface. AutoCalibration ties 31 trackbars to
 * gain values in half-dB steps, highlights the frequency caption of the bar in use, and moves a
 * floating readout label above that bar. SHOUTcast fills a 30-row ListView with a title, URL and
 * sound field for each preset, and edits cells in place with a text box or popup menu. A cell's
 * value is written back to the model when its editor closes. Each class needs Init before any
 * other call; GetDataFromIF then DisplayData shows stored values, SetDataToIF writes them back,
 * and IsParamUpdated reports whether the user has made an edit since the flag was last cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Deimos
{
	/// <summary>
	/// Auto Calibration
	/// </summary>
	class AutoCalibration
	{
		/// <summary>
		/// labelACGain is the floating gain readout; the other labels are captions for some of the
		/// trackbars and are highlighted by SetItemColors.
		/// </summary>
		Label labelACGain;
		Label labelAC20Hz;
		Label labelAC50Hz;
		Label labelAC100Hz;
		Label labelAC200Hz;
		Label labelAC500Hz;
		Label labelAC1kHz;
		Label labelAC2kHz;
		Label labelAC5kHz;
		Label labelAC10kHz;
		Label labelAC20kHz;
		/// <summary>
		/// Gain and trackBarGain are parallel arrays indexed by band, and each bar's Tag holds that
		/// index so the event handlers can find its Gain slot.
		/// </summary>
		GainValue[] Gain	= new GainValue[NUM_OF_GAIN];
		TrackBar[] trackBarGain	= new TrackBar[NUM_OF_GAIN];
		Color  m_crDefault;

		bool	m_bUpdateParam;
		const int NUM_OF_GAIN	= 31;
		IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;
		/// <summary>
		/// Holds the settings last read by GetDataFromIF; SetDataToIF overwrites only the band
		/// gains before sending it back, so every other field goes out as last read.
		/// </summary>
		IPSTRDataIFLib.AUTO_CALIBRATION	m_pACSetting	= new IPSTRDataIFLib.AUTO_CALIBRATION();

		//================================================
		//	0.5dB単位のゲイン値
		//================================================
		public class GainValue{
			/// <summary>
			/// Counts half-dB steps: 3 shows as "+1.5dB", -4 as "-2.0dB", and 0 as "0.0dB", since
			/// only positive values get the plus sign.
			/// </summary>
			int nValue;
			public int Integer{
				get{ return nValue; }
				set{ nValue = value; }
			}
			public string String{
				get{
					decimal valueDb = nValue / 2.0m;
					if(valueDb > 0)
						return valueDb.ToString("+#,#0.0")+"dB";
					else
						return valueDb.ToString("#,#0.0")+"dB";
				}
			}
		}
		//================================================
		//	
		//================================================
		public void Init(strctAutoCalibControl ACCtrl)
		{
			// Must run before any other member, since every handler and data method uses these
			// references; calling it twice would subscribe each handler twice.
			m_iStrDataIF		= ACCtrl.iStrDataIF;
			labelACGain			= ACCtrl.labelACGain;
			// The readout's starting color is captured before any highlighting so that
			// SetItemColors can restore it.
			m_crDefault			= labelACGain.ForeColor;
			labelAC20Hz			= ACCtrl.labelAC20Hz;
			labelAC50Hz			= ACCtrl.labelAC50Hz;
			labelAC100Hz		= ACCtrl.labelAC100Hz;
			labelAC200Hz		= ACCtrl.labelAC200Hz;
			labelAC500Hz		= ACCtrl.labelAC500Hz;
			labelAC1kHz			= ACCtrl.labelAC1kHz;
			labelAC2kHz			= ACCtrl.labelAC2kHz;
			labelAC5kHz			= ACCtrl.labelAC5kHz;
			labelAC10kHz		= ACCtrl.labelAC10kHz;
			labelAC20kHz		= ACCtrl.labelAC20kHz;

			for(int ii=0; ii<NUM_OF_GAIN; ii++){
				Gain[ii]		= new GainValue();
				trackBarGain[ii]	= ACCtrl.trackBarGain[ii];
				trackBarGain[ii].Tag	= ii;
				trackBarGain[ii].ValueChanged += new System.EventHandler(AutoCalibration_ValueChanged);
				trackBarGain[ii].MouseEnter += new System.EventHandler(AutoCalibration_MouseEnter);
				trackBarGain[ii].MouseLeave += new System.EventHandler(AutoCalibration_MouseLeave);
			}
		}
		//================================================
		//	Item名の表示色を変更
		//================================================
		private void SetItemColors(int nIndex)
		{
			//まずはすべてのItem名の表示色を戻す
			labelACGain.ForeColor	= m_crDefault;
		  // Resetting every label first leaves at most one caption highlighted when the hovered
		  // bar changes.
		  labelACGain.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC20Hz.ForeColor	= m_crDefault;
		  // Each caption's regular font is built from the readout's font, so all captions take its
		  // family and size.
		  labelAC20Hz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC50Hz.ForeColor	= m_crDefault;
		  labelAC50Hz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC100Hz.ForeColor	= m_crDefault;
		  labelAC100Hz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC200Hz.ForeColor	= m_crDefault;
		  labelAC200Hz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC500Hz.ForeColor	= m_crDefault;
		  labelAC500Hz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC1kHz.ForeColor	= m_crDefault;
		  labelAC1kHz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC2kHz.ForeColor	= m_crDefault;
			labelAC2kHz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC5kHz.ForeColor	= m_crDefault;
		  labelAC5kHz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC10kHz.ForeColor	= m_crDefault;
		  labelAC10kHz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			labelAC20kHz.ForeColor	= m_crDefault;
		  labelAC20kHz.Font	= new Font(labelACGain.Font, FontStyle.Regular);
			Color crNew	= Color.Blue;
			//nIndex番目のTrackbarに対応するItem名を、表示色を変えて太字にする
			switch(nIndex)
			{
				case 0:
					labelAC20Hz.ForeColor	= crNew;
				  labelAC20Hz.Font	= new Font(labelAC20Hz.Font, FontStyle.Bold);
					break;
				case 4:
					labelAC50Hz.ForeColor	= crNew;
				  labelAC50Hz.Font	= new Font(labelAC50Hz.Font, FontStyle.Bold);
					break;
				case 7:
					labelAC100Hz.ForeColor	= crNew;
				  labelAC100Hz.Font	= new Font(labelAC100Hz.Font, FontStyle.Bold);
					break;

				case 10:
					labelAC200Hz.ForeColor	= crNew;
				  labelAC200Hz.Font	= new Font(labelAC200Hz.Font, FontStyle.Bold);
					break;
				case 14:
					labelAC500Hz.ForeColor	= crNew;
				  labelAC500Hz.Font	= new Font(labelAC500Hz.Font, FontStyle.Bold);
					break;
				case 17:
					labelAC1kHz.ForeColor	= crNew;
				  labelAC1kHz.Font	= new Font(labelAC1kHz.Font, FontStyle.Bold);
					break;
				case 20:
					labelAC2kHz.ForeColor	= crNew;
				  labelAC2kHz.Font	= new Font(labelAC2kHz.Font, FontStyle.Bold);
					break;
				case 24:
					labelAC5kHz.ForeColor	= crNew;
				  labelAC5kHz.Font	= new Font(labelAC5kHz.Font, FontStyle.Bold);
					break;
				case 27:
					labelAC10kHz.ForeColor	= crNew;
				  labelAC10kHz.Font	= new Font(labelAC10kHz.Font, FontStyle.Bold);
					break;
				case 30:
					labelAC20kHz.ForeColor	= crNew;
				  labelAC20kHz.Font	= new Font(labelAC20kHz.Font, FontStyle.Bold);
					break;
				// Returning here skips the readout highlight below, so on mouse leave every label
				// is left in its default style.
				case -1:	//-1だったときは、すべてのTrackbarがOnMouseLeave状態の意味なので、
							//表示色をもとに戻すだけ
					return;
				default:
					break;
			}
		  labelACGain.ForeColor	= crNew;
		  labelACGain.Font	= new Font(labelACGain.Font, FontStyle.Bold);
		}

		//================================================
		//	TrackBarがMouseLeave状態になったとき
		//================================================
		private void AutoCalibration_MouseLeave(object sender, System.EventArgs e)
		{
			// Hiding the readout and resetting all captions undoes what MouseEnter did.
			labelACGain.Visible	= false;
			SetItemColors(-1);
		}
		
		//================================================
		//	TrackBarがMouseEnter状態になったとき
		//================================================
		private void AutoCalibration_MouseEnter(object sender, System.EventArgs e)
		{
			// Any exception, such as a Tag that is not an int, is swallowed and leaves the labels
			// as they were.
			try{
				TrackBar	trackbar	= (TrackBar)sender;
				int	nIndex			= (int)trackbar.Tag;
				int	nLabelLocationX;
				// The readout is centred over the bar and shifted 5 pixels left. For a bar at X
				// 400 and 30 wide with a 60-wide label, X is 400+15-30-5 = 380, or 372 for the
				// last bar, which is moved 8 more to the left.
				if(nIndex == trackBarGain.Length-1)	//最後のTrackBarの時は少し左に寄せる
					nLabelLocationX	= trackbar.Location.X+trackbar.Width/2 - labelACGain.Width/2-5-8;
				else
					nLabelLocationX	= trackbar.Location.X+trackbar.Width/2 - labelACGain.Width/2-5;

				//Item名の表示色を変更
				SetItemColors(nIndex);
				//VolumeのItem名の表示を、TrackBarの値が変更されたItem名の場所に移動
				labelACGain.Location	= new Point(nLabelLocationX, labelACGain.Location.Y);
				//VolumeのItem名の表示文字を、TrackBarに対応した表示文字に変更
				labelACGain.Text	= Gain[nIndex].String;
				//VolumeのItem名を表示
				labelACGain.Visible	= true;
			}catch{
			}
		}

		//================================================
		//	TrackBarの値が変更された
		//================================================
		private void AutoCalibration_ValueChanged(object sender, System.EventArgs e)
		{
			// Does the same positioning as MouseEnter, then copies the bar's value into its Gain
			// slot and marks the settings as updated; it does not change the readout's visibility.
			try{
				TrackBar trackbar	= (TrackBar)sender;
				int nIndex			= (int)trackbar.Tag;
				int nLabelLocationX;
				if(nIndex == trackBarGain.Length-1)	//最後のTrackBarの時は少し左に寄せる
					nLabelLocationX	= trackbar.Location.X+trackbar.Width/2 - labelACGain.Width/2-5-8;
				else
					nLabelLocationX	= trackbar.Location.X+trackbar.Width/2 - labelACGain.Width/2-5;

				//Item名の表示色を変更
				SetItemColors(nIndex);
				//VolumeのItem名の表示を、TrackBarの値が変更されたItem名の場所に移動
				labelACGain.Location	= new Point(nLabelLocationX, labelACGain.Location.Y);
				//TrackBarの値からGainのパラメータを変更
				Gain[nIndex].Integer	= trackbar.Value;
				//VolumeのItem名の表示を、TrackBarに対応した表示文字に変更
				labelACGain.Text	= Gain[nIndex].String;

				ParamUpdated(true);
			}catch{
			}
		}
		//================================================
		//	設定が変更されたかどうかを更新
		//================================================
		public void ParamUpdated(bool bflag)
		{
			m_bUpdateParam	= bflag;
		}
		//================================================
		//	.
		//================================================
		public bool IsParamUpdated()
		{
			return m_bUpdateParam;
		}

		//================================================
		//	値をTrackBarに表示
		//================================================
		public void DisplayData()
		{
			// Assigning Value raises ValueChanged for each bar whose value actually changes, and
			// that handler sets the updated flag.
			for(int ii=0; ii<NUM_OF_GAIN; ii++)
			{
				trackBarGain[ii].Value	= Gain[ii].Integer;
			}
		}
		//================================================
		//	IFからデータを読み込み
		//================================================
		public bool GetDataFromIF(int iFromIPSTR)
		{
			try
			{
				// If the read throws, false is returned and every Gain keeps its previous value.
				m_iStrDataIF.GetAutoCalibration(out m_pACSetting, iFromIPSTR);
			}catch{
				return false;
			}
			for(int ii=0; ii<NUM_OF_GAIN; ii++)
			{
				int nGain = m_pACSetting.m_nACAL_Band_Gain[ii];
				// Values outside -12..12 (±6.0 dB) become 0. For example, 15 is stored as 0 and
				// -12 shows as "-6.0dB".
				if(nGain>=-12 && nGain<=12){
					Gain[ii].Integer	= nGain;
				}else{
					Gain[ii].Integer	= 0;
				}
			}
			return true;
		}
		//================================================
		//	IFにデータを書き込み
		//================================================
		public bool SetDataToIF(int iToIPSTR)
		{
			try
			{
				// All 31 gains are copied into the buffer before the single put; an exception from
				// either step returns false.
				for(int ii=0; ii<NUM_OF_GAIN; ii++)
				{
					m_pACSetting.m_nACAL_Band_Gain[ii]	= Gain[ii].Integer;
				}
				m_iStrDataIF.PutAutoCalibration(ref m_pACSetting, iToIPSTR);
			}catch{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// SHOUTCast
	/// </summary>
	class SHOUTcast
	{
		/// <summary>
		/// One preset per ListView row, so this also fixes the number of rows Init creates.
		/// </summary>
		const int NUM_OF_SHOUTCAST	= 30;

		/// <summary>
		/// These are model column indexes; the matching ListView subitem is Param+1 because subitem
		/// 0 is the "No." column.
		/// </summary>
		enum Param
		{
			Title = 0,
			URL,
			SOUNDFIELD,
		}

		SHOUTcastData[]	m_SHOUTcastData;
		/// <summary>
		/// Records the row and Param column of the cell being edited, so DestroyAllEditWindow knows
		/// where to write the editor's value.
		/// </summary>
		private struct TablePosition
		{
			public int Row;
			public int Colum;
		}
		ListView	m_listView;
		ListViewItem m_LVITM;
		ListViewItem.ListViewSubItem m_LVSBITM;
		TablePosition	m_TablePosition	= new TablePosition();
		/// <summary>
		/// At most one editor of each kind exists at a time; each field is null while its editor is
		/// closed.
		/// </summary>
		TextBoxEdit m_TextBoxTitle;
		TextBoxEdit m_TextBoxURL;
		ContextMenuEdit m_PullDownSoundField;
		/// <summary>
		/// The last single-click position in list-view client coordinates; a double-click uses it
		/// to find the cell and to place the sound-field popup.
		/// </summary>
		Point	m_MousePos;
		bool	m_bUpdateParam;
		
		IPSTRDataIFLib.IPSTRSettings				m_iStrDataIF;
		IPSTRDataIFLib.SHOUTCAST_PRESET_SETTINGS	m_pXSHOUTCastPreset;
		IPSTRDataIFLib.SHOUTCAST_SF_SETTINGS		m_pXSHOUTCastSF;
		
		private class SHOUTcastData{
			public string				strTitle;
			public string				strURL;
			public SoundField			SoundField;
			public SHOUTcastData(){
				SoundField	= new SoundField();
				strTitle	= null;
				strURL		= null;
			}
		}

		//================================================
		//	
		//================================================
		public void Init(strctSHOUTCastControl SHOUTCastCtl)
		{
			// Builds the model, the four columns and 30 rows, each holding a number and empty
			// cells, with alternate rows tinted light blue. It then adds placeholder titles and
			// wires the list and button events.
			m_iStrDataIF		= SHOUTCastCtl.iStrDataIF;

			m_SHOUTcastData	= new SHOUTcastData[NUM_OF_SHOUTCAST];
			for(int ii=0; ii<NUM_OF_SHOUTCAST; ii++)
				m_SHOUTcastData[ii]	= new SHOUTcastData();

			m_listView		= SHOUTCastCtl.listViewSHOUT;
			m_listView.View	= View.Details;
			m_listView.Columns.Add("No.",		40,  HorizontalAlignment.Left);
			m_listView.Columns.Add("Title",		160, HorizontalAlignment.Left);
			m_listView.Columns.Add("URL",		215, HorizontalAlignment.Left);
			m_listView.Columns.Add("Sound Field",	140, HorizontalAlignment.Left);
			for(int ii = 0; ii < NUM_OF_SHOUTCAST; ii++)
			{	//一行おきに背景色を変えて見やすくする
				if(ii % 2 == 0){
					// Arguments are the cell texts, no image (-1), the default text color, the row
					// background and no font.
					m_listView.Items.Add(new ListViewItem( new string[] { (ii + 1).ToString(), "", "", "", ""}, -1, Color.Empty, Color.FromArgb(217, 231, 247) , null) );
				}else{
					m_listView.Items.Add(new ListViewItem( new string[] { (ii + 1).ToString(), "", "", "", ""}, -1, Color.Empty, Color.Empty  , null) );
				}
			}
			// The placeholder titles "Name0".."Name29" stay in the model unless GetDataFromIF
			// overwrites them, and they are shown only by DisplayData.
			SetTestData();

			m_listView.MouseClick				+= new MouseEventHandler(m_listViewSHOUT_MouseClick);
			m_listView.MouseCaptureChanged		+= new System.EventHandler(m_listViewSHOUT_MouseCaptureChanged);
			//リストビューカラム幅が変わったらアイテムの編集を出なくする
			m_listView.ColumnWidthChanging      += new ColumnWidthChangingEventHandler(m_listViewSHOUT_ColumnWidthChanging);
			m_listView.DoubleClick				+= new System.EventHandler(m_listView_DoubleClick);

			SHOUTCastCtl.buttonShowLogo.Click	+= new System.EventHandler(buttonShowLogo_Click);
		}

		//================================================
		//	
		//================================================
		private void buttonShowLogo_Click(object sender, System.EventArgs e)
		{
			try{
				// Opens the web address with the system's default handler; any failure is ignored.
				System.Diagnostics.Process.Start("http://www.shoutcast.com/");
			}catch{
			}
		}

		//================================================
		//	
		//================================================
		private void m_listView_DoubleClick(object sender, System.EventArgs e)
		{
			// Relies on the position saved by the MouseClick that comes before a double-click.
			AppearEditWindow();
		}
		//================================================
		//	リストビューのコラム幅が変更されるとき
		//================================================
		private void m_listViewSHOUT_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
		{
			DestroyAllEditWindow(true);
		}
		//================================================
		//	カレントマウスハンドルが失われたとき
		//================================================
		private void m_listViewSHOUT_MouseCaptureChanged(object sender, System.EventArgs e)
		{
			// Losing mouse capture commits and closes any open editor.
			DestroyAllEditWindow(true);
		}
		//================================================
		//	リストビューをクリック
		//================================================
		private void m_listViewSHOUT_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetMousePoint(sender, e);
		}
		//================================================
		//	設定が変更されたかどうかを更新
		//================================================
		public void ParamUpdated(bool bflag)
		{
			m_bUpdateParam	= bflag;
		}
		//================================================
		//	.
		//================================================
		public bool IsParamUpdated()
		{
			return m_bUpdateParam;
		}

		private void SetTestData()
		{
			for(int ii=0; ii<NUM_OF_SHOUTCAST; ii++)
				m_SHOUTcastData[ii].strTitle	= "Name"+ii;
		}
		//================================================
		//	構造体から値を呼び出して表示
		//================================================
		public void DisplayData()
		{
			// Copies the model into subitems 1 to 3 of each row, which replaces any text shown in
			// those cells.
			for(int ii=0; ii<NUM_OF_SHOUTCAST; ii++)
			{
				m_listView.Items[ii].SubItems[1].Text	= m_SHOUTcastData[ii].strTitle;
				m_listView.Items[ii].SubItems[2].Text	= m_SHOUTcastData[ii].strURL;
				m_listView.Items[ii].SubItems[3].Text	= m_SHOUTcastData[ii].SoundField.String;
			}
		}
		private void SetTableIndexPositionData(int iRow, int iColum)
		{
			m_TablePosition.Row	= iRow;
			m_TablePosition.Colum	= iColum;
		}

		private void SetMousePoint(object sender, MouseEventArgs e)
		{
			m_MousePos.X	 = e.X;
			m_MousePos.Y	 = e.Y;
		}

		/// <summary>
		/// Hit-tests the saved mouse position, finds the row index by scanning for the matching
		/// item, and opens the editor for that cell's column. A click in the URL cell of row 5
		/// matches SubItems[2], records (5, 1) and opens the URL text box.
		/// </summary>
		private void AppearEditWindow()
		{
			ListViewItem item = m_listView.GetItemAt(m_MousePos.X, m_MousePos.Y);
			if(item == null)	return;	//マウス位置に行が存在しないので何もしない
			ListViewItem.ListViewSubItem subitem = item.GetSubItemAt(m_MousePos.X, m_MousePos.Y);
			if(subitem == null)	return;	//マウス位置に列が存在しないので何もしない
			for(int iRow=0; iRow<m_listView.Items.Count; iRow++)
			{
				if(!item.Equals(m_listView.Items[iRow]))	continue;	// only the clicked row is looked at
				if(subitem.Equals(m_listView.Items[iRow].SubItems[0]))	//左端の列はno.なので編集対象にしないので何もしない
				{
					// A click on the number column still closes and commits any open editor.
					DestroyAllEditWindow(true);
					return;
				}
				m_LVITM		= item;
				m_LVSBITM	= subitem;
				// The previous editor must be closed before SetTableIndexPositionData runs,
				// because DestroyAllEditWindow writes to the recorded position; reversing the
				// order would store the old editor's text in the new cell.
				DestroyAllEditWindow(true);
				// The flag is set as soon as an editor opens, even if the value is then left
				// unchanged.
				ParamUpdated(true);
				if(subitem.Equals(m_listView.Items[iRow].SubItems[(int)Param.Title+1]))//左から１列目に該当するとき
				{
					SetTableIndexPositionData(iRow, (int)Param.Title);
					AppearTitleEdit();
					return;
				}
				if(subitem.Equals(m_listView.Items[iRow].SubItems[(int)Param.URL+1]))//左から２列目に該当するとき
				{
					SetTableIndexPositionData(iRow, (int)Param.URL);
					AppearURLEdit();
					return;
				}
				if(subitem.Equals(m_listView.Items[iRow].SubItems[(int)Param.SOUNDFIELD+1]))//左から３列目に該当するとき
				{
					SetTableIndexPositionData(iRow, (int)Param.SOUNDFIELD);
					AppearSoundFieldEdit();
					return;
				}
			}				
		}
		private void AppearTitleEdit()
		{
			if(m_TextBoxTitle == null)
			{
				// The text box is placed over the clicked subitem and starts with its current
				// text; losing focus commits it.
				m_TextBoxTitle = new TextBoxEdit(m_listView, m_LVSBITM, m_LVSBITM.Text, 4096, false);	//4096は拡張属性のMaxLengthの意味合いが強い。
				m_TextBoxTitle.LostFocus	+= new System.EventHandler(m_TextBoxTitle_LostFocus);
			}
		}
		private void m_TextBoxTitle_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow(true);
		}


		private void AppearURLEdit()
		{
			if(m_TextBoxURL == null)
			{
				m_TextBoxURL = new TextBoxEdit(m_listView, m_LVSBITM, m_LVSBITM.Text, 4096, false);	//4096は拡張属性のMaxLengthの意味合いが強い。
				m_TextBoxURL.LostFocus	+= new System.EventHandler(m_TextBoxURL_LostFocus);
			}
		}

		private void m_TextBoxURL_LostFocus(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		private void AppearSoundFieldEdit()
		{
			if(m_PullDownSoundField == null)
			{
				// The popup offers SoundField.GetAvailableList(false) and appears at the saved
				// click position; choosing an entry commits it.
				string[] strData	= SoundField.GetAvailableList(false);

				m_PullDownSoundField	= new ContextMenuEdit(m_listView, strData, m_MousePos);
				m_PullDownSoundField.Choiced	+= new System.EventHandler(m_PullDown_Choiced);
		
			}
		}

		private void m_PullDown_Choiced(object sender, System.EventArgs e)
		{
			DestroyAllEditWindow(true);		
		}

		/// <summary>
		/// Closes only the first open editor, checking title, then URL, then sound field. Text
		/// boxes always commit their text, whatever bUpdateValue is; the popup commits only when
		/// bUpdateValue is true and its choice is not null.
		/// </summary>
		public void DestroyAllEditWindow(bool bUpdateValue)
		{
			if(m_TextBoxTitle != null)
			{
				m_SHOUTcastData[m_TablePosition.Row].strTitle	= m_TextBoxTitle.GetString();
				// The model field is written first and then mirrored into subitem Colum+1, so the
				// cell shows exactly what is stored.
				m_listView.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum+1].Text	= m_SHOUTcastData[m_TablePosition.Row].strTitle;
				m_TextBoxTitle.Destroy();
				m_TextBoxTitle = null;
				return;
			}
			if(m_TextBoxURL != null)
			{
				m_SHOUTcastData[m_TablePosition.Row].strURL	= m_TextBoxURL.GetString();
				m_listView.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum+1].Text	= m_SHOUTcastData[m_TablePosition.Row].strURL;
				m_TextBoxURL.Destroy();
				m_TextBoxURL = null;
				return;
			}
			if(m_PullDownSoundField != null)
			{
				if(bUpdateValue)
				{
					string strSoundField	= m_PullDownSoundField.GetString();
					// A null choice leaves the stored sound field and its cell as they were.
					if(strSoundField != null)
					{
						m_SHOUTcastData[m_TablePosition.Row].SoundField.String	= strSoundField;
						m_listView.Items[m_TablePosition.Row].SubItems[m_TablePosition.Colum+1].Text	= m_SHOUTcastData[m_TablePosition.Row].SoundField.String;
					}
				}
				m_PullDownSoundField.Destroy();
				m_PullDownSoundField = null;
			}
		}
		//================================================
		//	IFからデータを読み込み
		//================================================
		public bool GetDataFromIF(int iFromIPSTR)
		{
			try
			{
				// If either read throws, false is returned and the model keeps its previous
				// values.
				m_iStrDataIF.GetShoutcastPresetSettings(out m_pXSHOUTCastPreset,	iFromIPSTR);
				m_iStrDataIF.GetShoutcastSFSettings(	out	m_pXSHOUTCastSF,		iFromIPSTR);
				
			}catch{
				return false;
			}
			for(int ii=0; ii<NUM_OF_SHOUTCAST; ii++)
			{
				m_SHOUTcastData[ii].strTitle			= m_pXSHOUTCastPreset.m_SC[ii].m_strTitile;
				m_SHOUTcastData[ii].strURL				= m_pXSHOUTCastPreset.m_SC[ii].m_strURL;
				// The raw integer from the interface is cast straight to SoundField.eValue for
				// each preset.
				m_SHOUTcastData[ii].SoundField.Integer	= (SoundField.eValue)m_pXSHOUTCastSF.m_nSF[ii];
			}
			return true;
		}
		//================================================
		//	IFにデータを書き込み
		//================================================
		public bool SetDataToIF(int iToIPSTR)
		{
			try
			{
				// When no earlier read has filled the buffers, current settings are fetched first
				// so the arrays exist: presets with argument 0, sound fields with iToIPSTR.
				if(m_pXSHOUTCastPreset.m_SC == null){
					m_iStrDataIF.GetShoutcastPresetSettings(out m_pXSHOUTCastPreset,	0);
				}
				if(m_pXSHOUTCastSF.m_nSF == null){
					m_iStrDataIF.GetShoutcastSFSettings(out m_pXSHOUTCastSF, iToIPSTR);
				}
				for(int ii=0; ii<NUM_OF_SHOUTCAST; ii++)
				{
					m_pXSHOUTCastPreset.m_SC[ii].m_strTitile		= m_SHOUTcastData[ii].strTitle;
					m_pXSHOUTCastPreset.m_SC[ii].m_strURL			= m_SHOUTcastData[ii].strURL;
					m_pXSHOUTCastSF.m_nSF[ii]						= (int)m_SHOUTcastData[ii].SoundField.Integer;
				}
				// A failure anywhere up to and including the preset put returns false without
				// showing an error box.
				m_iStrDataIF.PutShoutcastPresetSettings(	ref m_pXSHOUTCastPreset,		iToIPSTR);
			}catch{
				return false;
			}
			try
			{
				// Sound fields are put separately. On failure an error box is shown and false is
				// returned, even though the presets have already been put.
				m_iStrDataIF.PutShoutcastSFSettings(ref m_pXSHOUTCastSF, iToIPSTR);
			}catch{
				ErrorMsgBox.Show();
				return false;
			}
			return true;
		}
	}
}
