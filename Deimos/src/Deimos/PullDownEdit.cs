using System;
using System.Windows.Forms;
using System.Drawing;

namespace Deimos
{
	#region TextBox
	/// <summary>
	/// CH Number　入力ウィンドウ用
	/// </summary>
	internal class TextBoxEdit
	{
		private TextBox m_TextBoxEdit;

		//DlgからWindow出せるようにコンストラクタ用意
		public TextBoxEdit(ListView LV, ListViewItem.ListViewSubItem LVSBITM, string strData, int MaxLength, bool bNumOnly)
		{

			//TextBox With intial value
			m_TextBoxEdit			= new TextBox();
			m_TextBoxEdit.Font		= new Font("Arial", 9F);	//フォント初期化
			m_TextBoxEdit.Location	= LVSBITM.Bounds.Location;		//Editboxの表示場所
			m_TextBoxEdit.Size		= LVSBITM.Bounds.Size;			//Editboxの大きさ
			m_TextBoxEdit.Text		= strData;						//Editbox内の文字列設定
			m_TextBoxEdit.MaxLength = MaxLength;					//Editboxの入力文字制限

			m_TextBoxEdit.BringToFront();									//入力が見やすいように最前面に持って来させる
			LV.Controls.Add(m_TextBoxEdit);								//リストビュ上へエディットボックス表示

			//イベント追加
			m_TextBoxEdit.TextChanged	+= new EventHandler(m_TextBoxEdit_TextChanged);
			m_TextBoxEdit.LostFocus		+= new EventHandler(m_TextBoxEdit_LostFocus);

			//数字限定の場合
			if(bNumOnly)
			{
				m_TextBoxEdit.KeyPress	+= new KeyPressEventHandler(m_TextBoxEdit_KeyPress);
			}

			m_TextBoxEdit.Focus();

			//ListView描き直し。
			try{
				// Throws when nothing is selected. The catch below then skips the redraw.
				if(LV.SelectedItems[0] != null){
					LV.Invalidate(LV.SelectedItems[0].SubItems[0].Bounds);	//再描画
				}
			}catch {
				//ListViewが死んでいてRowの描画が出来ない．・・・

			}
		}

		private void m_TextBoxEdit_KeyPress(object sender, KeyPressEventArgs e)
		{

			// Digits and backspace (0x08) pass through. Every other key is swallowed.
			if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 0x0008)
			{
				return;
			}
			else
			{
				e.Handled = true;
			}
		}

		//他のWindowがFocusされたら・・・
		private	void m_TextBoxEdit_LostFocus(object sender, EventArgs e)
		{
			LostFocus(sender, e);
		}
		//Edit Box に内容かわったら
		private void m_TextBoxEdit_TextChanged(object sender, EventArgs e)
		{
			if(null != TextChanged)
			{
				TextChanged(sender, e);
			}
		}

		/// <summary>
		/// DlgがWindow吹っ飛ぶ前に文字列データ返すのに・・・
		/// </summary>
		public string GetString()
		{
			return m_TextBoxEdit.Text;
		}
		/// <summary>
		/// Destroy EditBox
		/// </summary>
		public void Destroy()
		{
			if(null != m_TextBoxEdit)
			{
				// A focused box loses its focus while it is disposed; that is no end of an edit.
				m_TextBoxEdit.LostFocus -= new EventHandler(m_TextBoxEdit_LostFocus);
				Font font = m_TextBoxEdit.Font;	//コンストラクタで作ったフォント
				m_TextBoxEdit.Dispose();
				font.Dispose();
				m_TextBoxEdit = null;
			}
		}
		//イベント登録
		public event EventHandler LostFocus;
		public event EventHandler TextChanged;
	}
	#endregion

	#region PullDown
	/// <summary>
	/// CH Number pull down用
	/// </summary>
	internal class PullDownEdit
	{
		private		ComboBox				m_PullDownEdit;	//プルダウンボックス
		
		private		ListView				m_LV;			//ListView
		private		ListViewItem.ListViewSubItem m_LVSubItem;	//ListView中の場所

		private		bool					bChangeFlag;		//選択フラグ
	
		//DlgからWindow出せるようにコンストラクタ用意
		public PullDownEdit(ListView LV, ListViewItem.ListViewSubItem LVSBITM, string[] strPullDownString)
		{
			m_LV				= LV;

			//PullDown
			m_PullDownEdit = new ComboBox();
			m_PullDownEdit.Font = new Font("Arial", 9F);	//フォント初期化
			
			//ウィンドウの位置決めなど
			ReLocatePullDownEditWindow(LVSBITM);

			//文字列ならそのまま
			int iSelectedIndex = 0;	//加減追加した場合に対応
			if(strPullDownString.Length==0){
				iSelectedIndex = 0;
				m_PullDownEdit.Items.Add("");
			}
			else
			{
				//----------------------
				//最低表示片幅のサイズ取得と文字列（Category）の長さから最低サイズを割り出す
				Size itemSize = new Size();
				itemSize.Height = m_LVSubItem.Bounds.Size.Height;//LV上の場所から
				itemSize.Width  = m_LVSubItem.Bounds.Size.Width; //LV上の場所から
				
				//自分のLVサブアイテムの位置を取得しWin位置を合わせる
				Point itemLocation = m_LVSubItem.Bounds.Location;

				for(int i=0; i<strPullDownString.Length; i++)
				{
					m_PullDownEdit.Items.Add(strPullDownString[i]);
	
					//if item越えね。。。with x size
					if(itemSize.Width < strPullDownString[i].Length * 8){ //ChCateidが大きいメニューで一杯になったとき
						itemSize.Width = strPullDownString[i].Length * 10;
						itemLocation.X=m_LVSubItem.Bounds.X - (itemSize.Width-m_LVSubItem.Bounds.Size.Width);
					}

					if(strPullDownString[i].Equals(LVSBITM.Text)){
						iSelectedIndex = i;
					}
				}//for
				
				//サイズをエディットボックスに割りあてる(エディットボックスのサイズよりセル中の文字の合併サイズが大きい場合)
				m_PullDownEdit.Size = itemSize;
				
				//出現ロケーション推測
				if(m_LV.Width - 40  < m_PullDownEdit.Right){
					
					//ドロップダウンリストを左にもっていく
					m_PullDownEdit.Location = itemLocation;
				}
			}
			//値入力
			m_PullDownEdit.SelectedIndex = iSelectedIndex;
			
			//drop downにしたいときには「DropDown」をセットする
			m_PullDownEdit.DropDownStyle = ComboBoxStyle.DropDownList;

			//入力が見やすいように最前面に持って来させる
			m_PullDownEdit.BringToFront();		

			//リストビュ上へプルダウン表示
			LV.Controls.Add(m_PullDownEdit);

			//キーボード入力を受け付ける状態に
			m_PullDownEdit.Focus();

			//イベント追加
			m_PullDownEdit.SelectedIndexChanged		+= new EventHandler(m_PullDownEdit_SelectedIndexChanged);
			m_PullDownEdit.LostFocus				+= new EventHandler(m_PullDownEdit_LostFocus);

			//ListView描き直し。
			try{
				if(LV.SelectedItems[0] != null){
					LV.Invalidate(LV.SelectedItems[0].SubItems[0].Bounds);	//再描画
				}
			}catch {
				//ListViewが死んでいてRowの描画が出来ない．・・・
			}
		}
		/// <summary>
		/// 違う入力ウィンドウが選ばれ編集が終了
		/// </summary>
		private void m_PullDownEdit_LostFocus(object sender, EventArgs e)
		{
			//Indexの変更することなく他のウィンドウに移動した
			//ドロップダウンが出た状態で他のウィンドウに移動するときにも反応するのを阻止
			if(!bChangeFlag)
			{
				//何もしないことを送信
				LostFocus(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// 編集が終了
		/// </summary>
		private void m_PullDownEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			//データの変更が発生
			bChangeFlag = true;

			//SelectedIndexChanged
			// Raised from the message loop: the handler disposes the box, which Mono's ComboBox
			// still uses after a key has changed the selection.
			m_LV.BeginInvoke((MethodInvoker)delegate { Choiced(this, EventArgs.Empty); });
		}
		/// <summary>
		/// Edit-Windowの再描画
		/// Update value and/or RePositiong Edit Win
		/// </summary>
		public void ReLocatePullDownEditWindow(ListViewItem.ListViewSubItem LVSBITM)
		{
	
			m_LVSubItem				= LVSBITM;
			m_PullDownEdit.Location	= m_LVSubItem.Bounds.Location;	//ドロップダウンボックスの表示場所
			m_PullDownEdit.Size		= m_LVSubItem.Bounds.Size;		//ドロップダウンボックスの表示場所
		}

		//DlgがWindow吹っ飛ぶ前に文字列データ返すのに・・・
		public string GetString()
		{
			return m_PullDownEdit.Text;
		}

		public int GetSelectedIndex()
		{
			return m_PullDownEdit.SelectedIndex;
		}

		//Pull down Windowの破棄
		public void Destroy()
		{
			if(null != m_PullDownEdit)
			{
				// A focused box loses its focus while it is disposed; that is no end of an edit.
				m_PullDownEdit.LostFocus -= new EventHandler(m_PullDownEdit_LostFocus);
				Font font = m_PullDownEdit.Font;	//コンストラクタで作ったフォント
				m_PullDownEdit.Dispose();
				font.Dispose();
				m_PullDownEdit	= null;
			}
		}

		//イベント登録
		public event EventHandler Choiced;
		public event EventHandler LostFocus;
	}
	#endregion
}
