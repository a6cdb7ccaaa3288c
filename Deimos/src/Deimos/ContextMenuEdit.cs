using System;
using System.Windows.Forms;
using System.Drawing;

namespace Deimos
{
	/// <summary>
	/// SIRIUSのカテゴリ用メニュー
	/// </summary>
	internal class ContextMenuEdit
	{
		private	ContextMenu		m_ContextMenuEdit;			//関連付けメニュー
		private string			menuText;					//メニュータグ

		//コンストラクタ
		public ContextMenuEdit(System.Windows.Forms.ListView LV, string[] strPullDownString, Point Location)
		{
			int		i;			//ループカウント

			MenuItem	CateMenuItem = null;

			//新規にメニュー作成。
			m_ContextMenuEdit = new ContextMenu();
		
			// An empty list creates the menu but never shows it, and the caller still holds this
			// object.
			if(strPullDownString.Length != 0){ //正常な文字列データ セットされる
				
				for(i=0; i<strPullDownString.Length; i++)
				{//for

					//文字列の最初が "[" でなければ・・・通常のメニューアイテム 
					if(strPullDownString[i][0] != '['){
						//すでに格納されている Category text に追加
						CateMenuItem.MenuItems.Add(strPullDownString[i], new EventHandler(ContextMenuEdit_Click));
					
					}else{//“[”ならCategory 記録
						//Category用メニューなので・・・
						CateMenuItem = new MenuItem(strPullDownString[i]);

						//メニューにアイテムとして表示
						m_ContextMenuEdit.MenuItems.Add(CateMenuItem);
					}
				}//for
				//Listviewにバインド(Location)
				m_ContextMenuEdit.Show(LV, Location);
			}
		}

		//メニュークリック時
		void ContextMenuEdit_Click(object sender, EventArgs e)
		{
			//親から情報を抜き出す
			MenuItem ClickedMenu = (MenuItem) sender;
			// Stored before Choiced fires, so the handler can read the pick with GetString.
			menuText = ClickedMenu.Text;

			//メニューがクリックされました
			//内容データをsubitem の内容データを更新してから消す
			// Raised from the message loop: Mono runs the click inside Show, before the caller
			// has attached Choiced.
			m_ContextMenuEdit.SourceControl.BeginInvoke((MethodInvoker)delegate { Choiced(this, EventArgs.Empty); });
		}

		//DlgがWindow吹っ飛ぶ前に文字列データ返すのに・・・
		public string GetString()
		{
			return menuText;
		}
		//Pull down Windowの破棄
		public void Destroy()
		{
			if(m_ContextMenuEdit != null)
			{
				m_ContextMenuEdit.Dispose();
				m_ContextMenuEdit = null;
			}
		}


		//イベント登録
		public event EventHandler Choiced;
	}
}
