using System;
using System.Drawing;
using System.Windows.Forms;
using IPSTRDataIFLib;

namespace Deimos
{
	/// <summary>
	/// Speaker page: speaker pattern, impedance, center mix, crossover frequencies, surround back
	/// assign, D.Range compressor, distance unit and, for each of the three seating positions, its
	/// name and every speaker's distance and level, edited in place in the speaker list.
	/// </summary>
	class Speaker
	{
		private const int NUM_OF_SPEAKER = 10;
		private const int NUM_OF_POSITION = 3;
		/// <summary>
		/// Distances are kept in centimetres, from 0 to 10 m.
		/// </summary>
		private const int MAX_DISTANCE = 1000;
		/// <summary>
		/// Levels are kept in half-dB steps, from -10 dB (-20) to +10 dB (+20).
		/// </summary>
		private const int MAX_LEVEL = 20;
		private const decimal CM_PER_FOOT = 30.48M;

		/// <summary>
		/// The combo boxes, in the order of m_comboBox and m_nComboValue. Each value is the index of
		/// the selected item.
		/// </summary>
		private enum eCombo
		{
			SpeakerPattern, Impedance, CenterMix, SurBackAssign, DRangeComp, DistanceUnit, MAX_COUNT
		}
		private enum eColumn
		{
			Speaker = 0, Distance = 1, Level = 2
		}
		private enum eDistanceUnit
		{
			Meter = 0, Feet = 1
		}

		private static readonly string[] m_strSpeakerName = {
			"Front L", "Front R", "Center", "Surround L", "Surround R",
			"Surround Back L", "Surround Back R", "Front High L", "Front High R", "Subwoofer" };

		/// <summary>
		/// One seating position's name and its speakers' distances and levels.
		/// </summary>
		private class Position
		{
			public string Name = "";
			public int[] Distance = new int[NUM_OF_SPEAKER];
			public int[] Level = new int[NUM_OF_SPEAKER];
		}

		//Fields
		private ListView m_listViewSpkSpkSetting;
		private Label m_labelSpkCh;
		private TextBox m_textBoxSpkSeatingPosition;
		private ComboBox[] m_comboBox = new ComboBox[(int)eCombo.MAX_COUNT];
		/// <summary>
		/// Front, center, surround and front high crossover, in Hz.
		/// </summary>
		private NumericUpDown[] m_numericUpDownCrossover = new NumericUpDown[4];

		private int[] m_nComboValue = new int[(int)eCombo.MAX_COUNT];
		/// <summary>
		/// Starts inside the up-downs' range, which DisplayData needs before any read.
		/// </summary>
		private int[] m_nCrossover = new int[] { 80, 80, 80, 80 };
		private Position[] m_Position = new Position[] { new Position(), new Position(), new Position() };
		/// <summary>
		/// The seating position shown, the selected page of the position tabs.
		/// </summary>
		private int m_nPosition = 0;
		private string[] m_strLevelList = new string[MAX_LEVEL * 2 + 1];

		private TextBoxEdit m_TextBoxDistance;
		private PullDownEdit m_PullDownLevel;
		private int m_nEditRow;
		private Point m_MousePos;

		/// <summary>
		/// Set by every edit, and by DisplayData through the combo and up-down handlers; cleared
		/// only through ParamUpdated(false).
		/// </summary>
		private bool m_bUpdateParam;
		private IPSTRSettings m_iStrDataIF;
		/// <summary>
		/// One buffer is shared by reading and writing, as on the other pages.
		/// </summary>
		private SPEAKER_SETTINGS m_pSpeaker;

		//Methods
		public void Init(strctSpeakerControl SpkCtl)
		{
			m_iStrDataIF = SpkCtl.iStrDataIF;
			m_listViewSpkSpkSetting = SpkCtl.listViewSpkSpkSetting;
			m_labelSpkCh = SpkCtl.labelSpkCh;
			m_textBoxSpkSeatingPosition = SpkCtl.textBoxSpkSeatingPosition;
			m_comboBox[(int)eCombo.SpeakerPattern] = SpkCtl.comboSpkSpeakerPattern;
			m_comboBox[(int)eCombo.Impedance] = SpkCtl.comboBoxSpkSpkInpedance;
			m_comboBox[(int)eCombo.CenterMix] = SpkCtl.comboBoxSpkCentADownMix;
			m_comboBox[(int)eCombo.SurBackAssign] = SpkCtl.comboBoxSpkSurBackAssign;
			m_comboBox[(int)eCombo.DRangeComp] = SpkCtl.comboBoxSpkDrangeComp;
			m_comboBox[(int)eCombo.DistanceUnit] = SpkCtl.comboBoxSpkDistanceUnit;
			m_numericUpDownCrossover[0] = SpkCtl.numericUpDownSpkFront;
			m_numericUpDownCrossover[1] = SpkCtl.numericUpDownSpkCenter;
			m_numericUpDownCrossover[2] = SpkCtl.numericUpDownSpkSurround;
			m_numericUpDownCrossover[3] = SpkCtl.numericUpDownSpkFrontHigh;

			for (int i = 1; i <= ModelInfo.Speaker.GetSpeakerPatternCount(); i++)
				SpkCtl.comboSpkSpeakerPattern.Items.Add(i.ToString());
			SpkCtl.comboBoxSpkSpkInpedance.Items.AddRange(new object[] { "6 OHM", "8 OHM" });
			SpkCtl.comboBoxSpkCentADownMix.Items.AddRange(new object[] { "OFF", "ON" });
			// MultiZone reads this box's Text: "ZONE2" enables the zone 2 preset volume.
			SpkCtl.comboBoxSpkSurBackAssign.Items.AddRange(new object[] { "SURROUND BACK", "FRONT HIGH", "BI-AMP", "ZONE2" });
			SpkCtl.comboBoxSpkDrangeComp.Items.AddRange(new object[] { "OFF", "AUTO", "ON" });
			SpkCtl.comboBoxSpkDistanceUnit.Items.AddRange(new object[] { "METER", "FEET" });

			// The impedance stays visible but fixed where it cannot be changed; the center mix
			// exists only on models that have it.
			SpkCtl.comboBoxSpkSpkInpedance.Enabled = ModelInfo.Speaker.IsImpedanceEditEnabled();
			SpkCtl.comboBoxSpkCentADownMix.Visible = ModelInfo.Speaker.IsCenterMixEnabled();
			SpkCtl.labelSpkCentADownMix.Visible = ModelInfo.Speaker.IsCenterMixEnabled();

			for (int i = 0; i < m_numericUpDownCrossover.Length; i++)
			{
				m_numericUpDownCrossover[i].Minimum = 40;
				m_numericUpDownCrossover[i].Maximum = 200;
				m_numericUpDownCrossover[i].Increment = 10;
				m_numericUpDownCrossover[i].ValueChanged += new EventHandler(m_numericUpDownCrossover_ValueChanged);
			}

			m_listViewSpkSpkSetting.Columns.Add("Speaker", 130, HorizontalAlignment.Left);
			m_listViewSpkSpkSetting.Columns.Add("Distance", 90, HorizontalAlignment.Center);
			m_listViewSpkSpkSetting.Columns.Add("Level", 90, HorizontalAlignment.Center);
			for (int i = 0; i < NUM_OF_SPEAKER; i++)
				m_listViewSpkSpkSetting.Items.Add(new ListViewItem(new string[] { m_strSpeakerName[i], "", "" }));
			for (int i = 0; i < m_strLevelList.Length; i++)
				m_strLevelList[i] = LevelToString(i - MAX_LEVEL);
			m_textBoxSpkSeatingPosition.MaxLength = 10;

			// Handlers are attached after the items are filled, so filling them marks nothing.
			foreach (ComboBox comboBox in m_comboBox)
				comboBox.SelectedIndexChanged += new EventHandler(m_comboBox_SelectedIndexChanged);
			m_textBoxSpkSeatingPosition.TextChanged += new EventHandler(m_textBoxSpkSeatingPosition_TextChanged);
			m_listViewSpkSpkSetting.MouseCaptureChanged += new EventHandler(m_listViewSpkSpkSetting_MouseCaptureChanged);
			m_listViewSpkSpkSetting.MouseClick += new MouseEventHandler(m_listViewSpkSpkSetting_MouseClick);
			m_listViewSpkSpkSetting.DoubleClick += new EventHandler(m_listViewSpkSpkSetting_DoubleClick);
		}

		private void m_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			// A value the list has no item for leaves the box blank and keeps the value.
			if (comboBox.SelectedIndex < 0)
				return;
			int nCombo = Array.IndexOf(m_comboBox, comboBox);
			m_nComboValue[nCombo] = comboBox.SelectedIndex;
			if (nCombo == (int)eCombo.DistanceUnit)
				DisplayPositionData();
			ParamUpdated(true);
		}

		private void m_numericUpDownCrossover_ValueChanged(object sender, EventArgs e)
		{
			m_nCrossover[Array.IndexOf(m_numericUpDownCrossover, sender)] = (int)((NumericUpDown)sender).Value;
			ParamUpdated(true);
		}

		private void m_textBoxSpkSeatingPosition_TextChanged(object sender, EventArgs e)
		{
			// Showing another position's name is not an edit.
			if (m_textBoxSpkSeatingPosition.Text == m_Position[m_nPosition].Name)
				return;
			m_Position[m_nPosition].Name = m_textBoxSpkSeatingPosition.Text;
			ParamUpdated(true);
		}

		private void m_listViewSpkSpkSetting_MouseCaptureChanged(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		private void m_listViewSpkSpkSetting_MouseClick(object sender, MouseEventArgs e)
		{
			// DoubleClick carries no coordinates, so the click position is kept for it.
			m_MousePos = e.Location;
		}

		/// <summary>
		/// Opens the editor of the double-clicked cell: a text box for the distance, a pull-down
		/// for the level. The speaker name cannot be edited.
		/// </summary>
		private void m_listViewSpkSpkSetting_DoubleClick(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
			ListViewItem LVITM = m_listViewSpkSpkSetting.GetItemAt(m_MousePos.X, m_MousePos.Y);
			if (LVITM == null)
				return;
			ListViewItem.ListViewSubItem LVSBITM = LVITM.GetSubItemAt(m_MousePos.X, m_MousePos.Y);
			if (LVSBITM == null)
				return;

			m_nEditRow = LVITM.Index;
			switch ((eColumn)LVITM.SubItems.IndexOf(LVSBITM))
			{
				case eColumn.Distance:
					m_TextBoxDistance = new TextBoxEdit(m_listViewSpkSpkSetting, LVSBITM, DistanceToString(m_Position[m_nPosition].Distance[m_nEditRow]), 5, false);
					m_TextBoxDistance.LostFocus += new EventHandler(m_TextBoxDistance_LostFocus);
					break;
				case eColumn.Level:
					m_PullDownLevel = new PullDownEdit(m_listViewSpkSpkSetting, LVSBITM, m_strLevelList);
					m_PullDownLevel.Choiced += new EventHandler(m_PullDownLevel_Choiced);
					m_PullDownLevel.LostFocus += new EventHandler(m_PullDownLevel_LostFocus);
					break;
			}
		}

		private void m_TextBoxDistance_LostFocus(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		private void m_PullDownLevel_Choiced(object sender, EventArgs e)
		{
			DestroyAllEditWindow(true);
		}

		private void m_PullDownLevel_LostFocus(object sender, EventArgs e)
		{
			// Leaving the pull-down without choosing keeps the level.
			DestroyAllEditWindow(false);
		}

		/// <summary>
		/// Closes the open list editor, taking its value when bUpdateValue is true. A distance that
		/// is not a number is ignored; one past the range is set to the nearest limit.
		/// </summary>
		public void DestroyAllEditWindow(bool bUpdateValue)
		{
			// The field is cleared before Destroy, whose loss of focus calls back here.
			if (m_TextBoxDistance != null)
			{
				TextBoxEdit edit = m_TextBoxDistance;
				m_TextBoxDistance = null;
				decimal dValue;
				if (bUpdateValue && decimal.TryParse(edit.GetString(), out dValue))
				{
					decimal dCm = dValue * (m_nComboValue[(int)eCombo.DistanceUnit] == (int)eDistanceUnit.Feet ? CM_PER_FOOT : 100M);
					m_Position[m_nPosition].Distance[m_nEditRow] = (int)Math.Round(Math.Max(0M, Math.Min(MAX_DISTANCE, dCm)));
					ParamUpdated(true);
				}
				edit.Destroy();
				DisplayPositionData();
			}
			if (m_PullDownLevel != null)
			{
				PullDownEdit edit = m_PullDownLevel;
				m_PullDownLevel = null;
				if (bUpdateValue && edit.GetSelectedIndex() >= 0)
				{
					m_Position[m_nPosition].Level[m_nEditRow] = edit.GetSelectedIndex() - MAX_LEVEL;
					ParamUpdated(true);
				}
				edit.Destroy();
				DisplayPositionData();
			}
		}

		/// <summary>
		/// Moves the speaker list, the channel label and the position name onto page nIndex of the
		/// position tabs and shows that seating position.
		/// </summary>
		public void SetTabIndex(int nIndex)
		{
			DestroyAllEditWindow(true);
			TabPage page = ((TabControl)m_listViewSpkSpkSetting.Parent.Parent).TabPages[nIndex];
			page.Controls.Add(m_labelSpkCh);
			page.Controls.Add(m_listViewSpkSpkSetting);
			page.Controls.Add(m_textBoxSpkSeatingPosition);
			m_nPosition = nIndex;
			DisplayPositionData();
		}

		public void ParamUpdated(bool bflag)
		{
			m_bUpdateParam = bflag;
		}

		public bool IsParamUpdated()
		{
			return m_bUpdateParam;
		}

		public void DisplayData()
		{
			for (int i = 0; i < m_comboBox.Length; i++)
				m_comboBox[i].SelectedIndex = (m_nComboValue[i] >= 0 && m_nComboValue[i] < m_comboBox[i].Items.Count) ? m_nComboValue[i] : -1;
			for (int i = 0; i < m_numericUpDownCrossover.Length; i++)
				m_numericUpDownCrossover[i].Value = m_nCrossover[i];
			DisplayPositionData();
		}

		/// <summary>
		/// Shows the name, distances and levels of the seating position on display.
		/// </summary>
		private void DisplayPositionData()
		{
			Position position = m_Position[m_nPosition];
			m_textBoxSpkSeatingPosition.Text = position.Name;
			string strUnit = (m_nComboValue[(int)eCombo.DistanceUnit] == (int)eDistanceUnit.Feet) ? " ft" : " m";
			for (int i = 0; i < NUM_OF_SPEAKER; i++)
			{
				m_listViewSpkSpkSetting.Items[i].SubItems[(int)eColumn.Distance].Text = DistanceToString(position.Distance[i]) + strUnit;
				m_listViewSpkSpkSetting.Items[i].SubItems[(int)eColumn.Level].Text = LevelToString(position.Level[i]);
			}
		}

		/// <summary>
		/// A distance in the selected unit without the unit: "3.50" metres or "11.5" feet.
		/// </summary>
		private string DistanceToString(int nCm)
		{
			if (m_nComboValue[(int)eCombo.DistanceUnit] == (int)eDistanceUnit.Feet)
				return (nCm / CM_PER_FOOT).ToString("F1");
			return (nCm / 100M).ToString("F2");
		}

		/// <summary>
		/// A level in half-dB steps as shown in the list and its pull-down: -7 gives "-3.5dB".
		/// </summary>
		private static string LevelToString(int nLevel)
		{
			return (nLevel / 2M).ToString("+0.0;-0.0;0.0") + "dB";
		}

		/// <summary>
		/// Returns false and leaves the values unchanged if the read throws. Crossover frequencies
		/// outside the up-downs' range are set to the nearest limit.
		/// </summary>
		public bool GetDataFromIF(int iFromIPSTR)
		{
			try
			{
				m_iStrDataIF.GetSpeakerSettings(out m_pSpeaker, iFromIPSTR);
			}
			catch
			{
				return false;
			}

			m_nComboValue[(int)eCombo.SpeakerPattern] = m_pSpeaker.m_nSpeakerPattern;
			m_nComboValue[(int)eCombo.Impedance] = m_pSpeaker.m_nImpedance;
			m_nComboValue[(int)eCombo.CenterMix] = m_pSpeaker.m_nCenterMix;
			m_nComboValue[(int)eCombo.SurBackAssign] = m_pSpeaker.m_nSurroundBackAssign;
			m_nComboValue[(int)eCombo.DRangeComp] = m_pSpeaker.m_nDRangeCompressor;
			m_nComboValue[(int)eCombo.DistanceUnit] = m_pSpeaker.m_nDistanceUnit;
			int[] nCrossover = { m_pSpeaker.m_nCrossoverFront, m_pSpeaker.m_nCrossoverCenter, m_pSpeaker.m_nCrossoverSurround, m_pSpeaker.m_nCrossoverFrontHigh };
			for (int i = 0; i < m_nCrossover.Length; i++)
				m_nCrossover[i] = (int)Math.Max(m_numericUpDownCrossover[i].Minimum, Math.Min(m_numericUpDownCrossover[i].Maximum, nCrossover[i]));
			for (int p = 0; p < NUM_OF_POSITION; p++)
			{
				m_Position[p].Name = m_pSpeaker.m_Position[p].m_strName ?? "";
				Array.Copy(m_pSpeaker.m_Position[p].m_nDistance, m_Position[p].Distance, NUM_OF_SPEAKER);
				Array.Copy(m_pSpeaker.m_Position[p].m_nLevel, m_Position[p].Level, NUM_OF_SPEAKER);
			}
			return true;
		}

		/// <summary>
		/// Copies the values into the buffer and writes it. A throw at any point returns false.
		/// </summary>
		public bool SetDataToIF(int iToIPSTR)
		{
			try
			{
				// The buffer's array is null until a Get has filled it.
				if (m_pSpeaker.m_Position == null)
					m_iStrDataIF.GetSpeakerSettings(out m_pSpeaker, iToIPSTR);

				m_pSpeaker.m_nSpeakerPattern = m_nComboValue[(int)eCombo.SpeakerPattern];
				m_pSpeaker.m_nImpedance = m_nComboValue[(int)eCombo.Impedance];
				m_pSpeaker.m_nCenterMix = m_nComboValue[(int)eCombo.CenterMix];
				m_pSpeaker.m_nSurroundBackAssign = m_nComboValue[(int)eCombo.SurBackAssign];
				m_pSpeaker.m_nDRangeCompressor = m_nComboValue[(int)eCombo.DRangeComp];
				m_pSpeaker.m_nDistanceUnit = m_nComboValue[(int)eCombo.DistanceUnit];
				m_pSpeaker.m_nCrossoverFront = m_nCrossover[0];
				m_pSpeaker.m_nCrossoverCenter = m_nCrossover[1];
				m_pSpeaker.m_nCrossoverSurround = m_nCrossover[2];
				m_pSpeaker.m_nCrossoverFrontHigh = m_nCrossover[3];
				for (int p = 0; p < NUM_OF_POSITION; p++)
				{
					m_pSpeaker.m_Position[p].m_strName = m_Position[p].Name;
					m_pSpeaker.m_Position[p].m_nDistance = (int[])m_Position[p].Distance.Clone();
					m_pSpeaker.m_Position[p].m_nLevel = (int[])m_Position[p].Level.Clone();
				}
				m_iStrDataIF.PutSpeakerSettings(ref m_pSpeaker, iToIPSTR);
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
