/*
 * Keeps the bass and treble gains of four equalizer channels (front, center, surround, front high)
 * in step across a track bar, a numeric up-down and a text box per gain, and draws each channel's
 * response curve into a picture box. Init wires the controls into four EQItem objects, each with
 * an EQCurve, and hooks their events. Moving any control runs SetScrollBaseUpdate or
 * SetScrollTrebleUpdate, which stores the value, pushes it to the sibling controls and redraws the
 * curve. GetDataFromIF and SetDataToIF move the stored gains to and from the settings interface,
 * and DisplayData copies stored gains onto the controls. Any control change raises a flag that
 * IsParamUpdated reports.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Deimos
{
    //--------------------------------------------------------------------------------
    // EQ Setting
    //--------------------------------------------------------------------------------
    class EQSetting
    {
        /// <summary>
        /// Holds one gain as a raw integer in half-units, so the raw value is always twice the gain
        /// shown to the user.
        /// </summary>
        public class GainValue
        {
            private int nValue;
            public int Integer
            {
                get { return nValue; }
                set { nValue = value; }
            }
            public decimal Gain
            {
                // Divides as decimal so odd raw values keep their half step, e.g. raw -5 gives
                // -2.5.
                get { return (decimal)nValue / 2; }
                // The int cast truncates toward zero, so 2.3 becomes raw 4 and reads back as 2.0,
                // and -2.3 becomes raw -4.
                set { nValue = (int)(value * 2); }
            }
        }
        /// <summary>
        /// Object of each EQ
        /// </summary>
        public class EQItem
        {
            public TrackBar trackBarBass;
            public TrackBar trackBarTreble;
            public NumericUpDown numericUpDownBass;
            public NumericUpDown numericUpDownTreble;
            public TextBox textBoxBass;
            public TextBox textBoxTreble;
            /// <summary>
            /// Stored gains that the controls are set from in DisplayData and the SetScroll
            /// methods, and that SetDataToIF sends out.
            /// </summary>
            public GainValue gainBass = new GainValue();
            public GainValue gainTreble = new GainValue();
            /// <summary>
            /// Draws this channel's curve from the same two track bars listed above.
            /// </summary>
            public EQCurve CurveLine;
            /// <summary>
            /// Sets the gain.
            /// </summary>
            /// <param name="val">The val.</param>
            public void SetGainBase(decimal val)
            {
                // Setting Value raises ValueChanged when the value differs, which re-enters
                // numBassValueChanged. It throws if val is outside the control's Minimum to
                // Maximum.
                numericUpDownBass.Value = val;
                // Only positive gains get a literal plus sign; negatives get the usual minus sign
                // and zero gets none, e.g. 2.5 gives "+2.5", -5 gives "-5.0" and 0 gives "0.0".
                if (val > 0)
                {
                    textBoxBass.Text = val.ToString("+#,#0.0");
                }
                else
                {
                    textBoxBass.Text = val.ToString("#,#0.0");
                }
            }
            /// <summary>
            /// Sets the Treble.
            /// </summary>
            /// <param name="val">The val.</param>
            public void SetGainTreble(decimal val)
            {
                // Treble counterpart of SetGainBase, with the same range rule, event re-entry and
                // sign formatting.
                numericUpDownTreble.Value = val;
                if (val > 0)
                {
                    textBoxTreble.Text = val.ToString("+#,#0.0");
                }
                else
                {
                    textBoxTreble.Text = val.ToString("#,#0.0");
                }
            }
        }
        public class EQCurve
        {
            private PictureBox m_pictureBox;
            private TrackBar m_trackBarBass;
            private TrackBar m_trackBarTreble;
            /// <summary>
            /// Origin of the curve: left edge, vertical middle of the picture box. A gain of zero
            /// draws on its Y.
            /// </summary>
            private Point m_OfserPoint;
            private Point m_RefPointStart;
            private Point m_RefPointEnd;
            /// <summary>
            /// Ten points of the curve, left to right: points 0-2 sit at the bass level, 3-5 on the
            /// middle line, 6-8 at the treble level, and 9 at the right end.
            /// </summary>
            private Point m_Point0;
            private Point m_Point1;
            private Point m_Point2;
            private Point m_Point3;
            private Point m_Point4;
            private Point m_Point5;
            private Point m_Point6;
            private Point m_Point7;
            private Point m_Point8;
            private Point m_Point9;
            /// <summary>
            /// These defaults are overwritten in the constructor by the picture box width and the
            /// bass track bar's right edge.
            /// </summary>
            private int m_iEndPoint = 150;
            private int m_iBasStartPoint = 110;
            public EQCurve(PictureBox PicBox, TrackBar tracBass, TrackBar tracTreble)
            {
                m_pictureBox = PicBox;
                m_trackBarBass = tracBass;
                m_trackBarTreble = tracTreble;
                // Gives the picture box its own bitmap of its current size. ReDrawEQLine later
                // replaces it.
                m_pictureBox.Image = new Bitmap(m_pictureBox.Width, m_pictureBox.Height);
                Graphics graphicsData = Graphics.FromImage(m_pictureBox.Image);

                m_iEndPoint = m_pictureBox.Width;
                // The flat bass part of the curve runs from the left edge to this X, taken from
                // the bass track bar's right edge.
                m_iBasStartPoint = m_trackBarBass.Right;

                m_OfserPoint.X = 0;
                m_OfserPoint.Y = (m_pictureBox.Height) / 2;

                // A raw value of plus or minus 20 spans the full half height. For example, a
                // height of 100 gives Y 50 and a pitch of 2.5, so raw -10 puts a point at 50 -
                // (-25) = 75.
                float y_pitch = (float)m_OfserPoint.Y / 20;
                // Splits the gap between the bass track bar's right edge and the treble track
                // bar's left edge into six equal steps for the sloped and middle parts.
                float x_pitch = (float)(tracTreble.Left - tracBass.Right) / 6;

                m_RefPointStart = new Point(m_OfserPoint.X, m_OfserPoint.Y);
                m_RefPointEnd = new Point(m_pictureBox.Width, m_OfserPoint.Y);
                // The Y offset is subtracted because screen Y grows downward, so a positive gain
                // lifts the point above the middle line.
                m_Point0 = new Point(m_OfserPoint.X, m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value)));
                m_Point1 = new Point(m_OfserPoint.X + m_iBasStartPoint, m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value)));
                m_Point2 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch), m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value)));
                // Points 3 to 5 lie on the middle line. Together with points 1 and 2 they set the
                // ends and handles of the bass slope.
                m_Point3 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch), m_OfserPoint.Y);
                m_Point4 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch * 2), m_OfserPoint.Y);
                m_Point5 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch * 3), m_OfserPoint.Y);
                // Points 6 and 7 share one position, so the treble Bezier has both handles at the
                // same point.
                m_Point6 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch * 4), m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value)));
                m_Point7 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch * 4), m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value)));
                m_Point8 = new Point(m_OfserPoint.X + m_iBasStartPoint + (int)(x_pitch * 5), m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value)));
                // X is the bass start plus the whole picture width, so it lies past the right
                // edge. ReDrawEQLine recomputes its Y on every call.
                m_Point9 = new Point(m_OfserPoint.X + m_iBasStartPoint + (m_iEndPoint), m_OfserPoint.Y + (int)(y_pitch * (m_trackBarTreble.Value)));

                graphicsData.Dispose();
            }
            /// <summary>
            /// Creates a new bitmap on every call, so each redraw starts blank and replaces the
            /// previous image, which is disposed.
            /// </summary>
            public void ReDrawEQLine()
            {
                // The wider pen draws first and the thinner blue pen draws over it, so the wide
                // stroke shows only as a border.
                Pen[] aryMyPen ={new Pen(Color.MediumSlateBlue, 3),new Pen(Color.Blue, 2)};
                Pen oRefPen = new Pen(Color.Gray, 1);

                float y_pitch;
                Graphics graphicsData;
                int i;
                Point p3p0, p7p5;

                Image oldImage = m_pictureBox.Image;
                m_pictureBox.Image = new Bitmap(m_pictureBox.Width, m_pictureBox.Height);
                if (oldImage != null)
                    oldImage.Dispose();


                // Height / 2 is integer division before the float divide. This matches the
                // constructor, where the origin Y is also an integer half height.
                y_pitch = (float)(m_pictureBox.Height / 2) / 20;


                graphicsData = Graphics.FromImage(m_pictureBox.Image);

                // Only points 0-2 and 7-9 follow the track bars here. Every other point keeps the
                // coordinates set in the constructor.
                m_Point0.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value));
                m_Point1.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value));
                m_Point2.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarBass.Value));
                m_Point7.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value));
                m_Point8.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value));
                m_Point9.Y = m_OfserPoint.Y - (int)(y_pitch * (m_trackBarTreble.Value));

                // The curve's start is moved one pixel left of point 1, so the Bezier overlaps the
                // end of the flat segment by a pixel. Point 5 is treated the same way for the
                // treble curve.
                p3p0 = m_Point1;
                p3p0.X = p3p0.X - 1;
                p7p5 = m_Point5;
                p7p5.X = p7p5.X - 1;

                // Gray zero-gain reference along the middle line, drawn first so the curve covers
                // it where they meet.
                graphicsData.DrawLine(oRefPen, m_RefPointStart, m_Point4);
                graphicsData.DrawLine(oRefPen, m_Point5, m_RefPointEnd);
                // Each pass draws the whole path: flat bass, bass Bezier, flat middle, treble
                // Bezier and flat treble end.
                for (i = 0; i < 2; i++)
                {
                    graphicsData.DrawLine(aryMyPen[i], m_Point0, m_Point1);
                    graphicsData.DrawBezier(aryMyPen[i], p3p0, m_Point2, m_Point3, m_Point4);
                    graphicsData.DrawLine(aryMyPen[i], m_Point4, m_Point5);
                    graphicsData.DrawBezier(aryMyPen[i], p7p5, m_Point6, m_Point7, m_Point8);
                    graphicsData.DrawLine(aryMyPen[i], m_Point8, m_Point9);
                    // Each pen is disposed right after its pass, because the array is not used
                    // after the loop.
                    aryMyPen[i].Dispose();
                }

                oRefPen.Dispose();

                graphicsData.Dispose();


            }
        }

        /// <summary>
        /// Indexes into m_EQItem. Loops run from FRONT up to NUM_OF_EQ, so these must stay
        /// contiguous from 0.
        /// </summary>
        private const int FRONT = 0;
        private const int CENTER = 1;
        private const int SURROUND = 2;
        private const int FRONTHIGH = 3;
        private const int NUM_OF_EQ = 4;

        /// <summary>
        /// member variables
        /// </summary>
        private EQItem[] m_EQItem = new EQItem[NUM_OF_EQ];
        /// <summary>
        /// One buffer shared by GetDataFromIF and SetDataToIF. The interface fills it and later
        /// receives it.
        /// </summary>
        private IPSTRDataIFLib.EQ_SETTINGS m_pEQSetting = new IPSTRDataIFLib.EQ_SETTINGS();
        /// <summary>
        /// Set to true by every control-change handler. Only ParamUpdated(false) clears it.
        /// </summary>
        private bool m_bUpdateParam = false;                  //Flag for Parameter Update
        private IPSTRDataIFLib.IPSTRSettings m_iStrDataIF;

        /// <summary>
        /// Initializes the specified Gain control.
        /// </summary>
        public void Init(strctEQControl EQCtl)
        {
            // Init must run before any other public member, because it creates the four items and
            // sets the interface that later calls depend on.
            int VisibleMovex = 0;
            int VisibleMovexTreble = 0;
            int tmpMove = 0;
            m_iStrDataIF = EQCtl.iStrDataIF;

            // When only the front channel is shown, the other three group boxes are hidden and the
            // front box and its controls are spread 1.5 times wider.
            if (ModelInfo.EQ.IsFrontOnly() == true)
            {	//#21 DTS SURROUND SETTINGS がONの時　EQFrontがはみ出る件対応
                EQCtl.groupBoxEQCenter.Visible = false;
                EQCtl.groupBoxEQSurround.Visible = false;
                EQCtl.groupBoxEQFrontHigh.Visible = false;
                // Moves the front box right by a quarter of the center box's left edge, and down
                // by half the gap to the surround box's Y.
                EQCtl.groupBoxEQFront.Location = new Point(EQCtl.groupBoxEQFront.Location.X + (int)(EQCtl.groupBoxEQCenter.Left * 0.25), EQCtl.groupBoxEQFront.Location.Y + (EQCtl.groupBoxEQSurround.Location.Y - EQCtl.groupBoxEQFront.Location.Y) / 2);
                EQCtl.groupBoxEQFront.Size = new Size((int)(EQCtl.groupBoxEQFront.Size.Width * 1.5), EQCtl.groupBoxEQFront.Size.Height);
                // The picture box and track bars have their X and width scaled by 1.5 inside the
                // wider box.
                EQCtl.pictureBoxEQFr.Location = new Point((int)(EQCtl.pictureBoxEQFr.Location.X * 1.5), EQCtl.pictureBoxEQFr.Location.Y);
                EQCtl.pictureBoxEQFr.Size = new Size((int)(EQCtl.pictureBoxEQFr.Size.Width * 1.5), EQCtl.pictureBoxEQFr.Size.Height);
                EQCtl.trackBarEQFrTreble.Location = new Point((int)(EQCtl.trackBarEQFrTreble.Location.X * 1.5), EQCtl.trackBarEQFrTreble.Location.Y);
                EQCtl.trackBarEQFrBass.Location = new Point((int)(EQCtl.trackBarEQFrBass.Location.X * 1.5), EQCtl.trackBarEQFrBass.Location.Y);
                // Records how far each numeric box moves. For example, X 40 becomes 60, a shift of
                // 20.
                tmpMove = EQCtl.numericUpDownEQFrBass.Location.X;
                EQCtl.numericUpDownEQFrBass.Location = new Point((int)(EQCtl.numericUpDownEQFrBass.Location.X * 1.5), EQCtl.numericUpDownEQFrBass.Location.Y);
                VisibleMovex = EQCtl.numericUpDownEQFrBass.Location.X - tmpMove;
                tmpMove = EQCtl.numericUpDownEQFrTreble.Location.X;
                EQCtl.numericUpDownEQFrTreble.Location = new Point((int)(EQCtl.numericUpDownEQFrTreble.Location.X * 1.5), EQCtl.numericUpDownEQFrTreble.Location.Y);
                VisibleMovexTreble = EQCtl.numericUpDownEQFrTreble.Location.X - tmpMove;
                // Text boxes and labels are moved by their numeric box's shift rather than scaled,
                // so they keep their offset from it.
                EQCtl.textBoxEQFrBass.Location = new Point(EQCtl.textBoxEQFrBass.Location.X + VisibleMovex, EQCtl.textBoxEQFrBass.Location.Y);
                EQCtl.textBoxEQFrTreble.Location = new Point(EQCtl.textBoxEQFrTreble.Location.X + VisibleMovexTreble, EQCtl.textBoxEQFrTreble.Location.Y);
                EQCtl.labelEQFrBass.Location = new Point(EQCtl.labelEQFrBass.Location.X + VisibleMovex, EQCtl.labelEQFrBass.Location.Y);
                EQCtl.labelEQFrBassdB.Location = new Point(EQCtl.labelEQFrBassdB.Location.X + VisibleMovex, EQCtl.labelEQFrBassdB.Location.Y);
                EQCtl.labelEQFrTreble.Location = new Point(EQCtl.labelEQFrTreble.Location.X + VisibleMovexTreble, EQCtl.labelEQFrTreble.Location.Y);
                EQCtl.labelEQFrTrebledB.Location = new Point(EQCtl.labelEQFrTrebledB.Location.X + VisibleMovexTreble, EQCtl.labelEQFrTrebledB.Location.Y);
            }//#21
            /// initialize EQ Items
            m_EQItem[FRONT] = new EQItem();
            // Binds this item to the front controls. The other three blocks below do the same for
            // their own channels.
            m_EQItem[FRONT].trackBarBass = EQCtl.trackBarEQFrBass;
            m_EQItem[FRONT].trackBarTreble = EQCtl.trackBarEQFrTreble;
            m_EQItem[FRONT].numericUpDownBass = EQCtl.numericUpDownEQFrBass;
            m_EQItem[FRONT].numericUpDownTreble = EQCtl.numericUpDownEQFrTreble;
            m_EQItem[FRONT].textBoxBass = EQCtl.textBoxEQFrBass;
            m_EQItem[FRONT].textBoxTreble = EQCtl.textBoxEQFrTreble;
            // Built after the front-only relayout, because the curve reads the picture box size
            // and track bar edges once, here.
            m_EQItem[FRONT].CurveLine = new EQCurve(EQCtl.pictureBoxEQFr, EQCtl.trackBarEQFrBass, EQCtl.trackBarEQFrTreble);

            m_EQItem[CENTER] = new EQItem();
            m_EQItem[CENTER].trackBarBass = EQCtl.trackBarEQCeBass;
            m_EQItem[CENTER].trackBarTreble = EQCtl.trackBarEQCeTreble;
            m_EQItem[CENTER].numericUpDownBass = EQCtl.numericUpDownEQCeBass;
            m_EQItem[CENTER].numericUpDownTreble = EQCtl.numericUpDownEQCeTreble;
            m_EQItem[CENTER].textBoxBass = EQCtl.textBoxEQCeBass;
            m_EQItem[CENTER].textBoxTreble = EQCtl.textBoxEQCeTreble;
            m_EQItem[CENTER].CurveLine = new EQCurve(EQCtl.pictureBoxEQCe, EQCtl.trackBarEQCeBass, EQCtl.trackBarEQCeTreble);

            m_EQItem[SURROUND] = new EQItem();
            m_EQItem[SURROUND].trackBarBass = EQCtl.trackBarEQSrBass;
            m_EQItem[SURROUND].trackBarTreble = EQCtl.trackBarEQSrTreble;
            m_EQItem[SURROUND].numericUpDownBass = EQCtl.numericUpDownEQSrBass;
            m_EQItem[SURROUND].numericUpDownTreble = EQCtl.numericUpDownEQSrTreble;
            m_EQItem[SURROUND].textBoxBass = EQCtl.textBoxEQSrBass;
            m_EQItem[SURROUND].textBoxTreble = EQCtl.textBoxEQSrTreble;
            m_EQItem[SURROUND].CurveLine = new EQCurve(EQCtl.pictureBoxEQSr, EQCtl.trackBarEQSrBass, EQCtl.trackBarEQSrTreble);

            m_EQItem[FRONTHIGH] = new EQItem();
            m_EQItem[FRONTHIGH].trackBarBass = EQCtl.trackBarEQFHBass;
            m_EQItem[FRONTHIGH].trackBarTreble = EQCtl.trackBarEQFHTreble;
            m_EQItem[FRONTHIGH].numericUpDownBass = EQCtl.numericUpDownEQFHBass;
            m_EQItem[FRONTHIGH].numericUpDownTreble = EQCtl.numericUpDownEQFHTreble;
            m_EQItem[FRONTHIGH].textBoxBass = EQCtl.textBoxEQFHBass;
            m_EQItem[FRONTHIGH].textBoxTreble = EQCtl.textBoxEQFHTreble;
            m_EQItem[FRONTHIGH].CurveLine = new EQCurve(EQCtl.pictureBoxEQFH, EQCtl.trackBarEQFHBass, EQCtl.trackBarEQFHTreble);

            /// get data
            GetDataFromIFForTest();

            /// [STEP] initialize event chain
            for (int i = FRONT; i < NUM_OF_EQ; i++)
            {
                // The item index goes into every control's Tag, so the shared handlers can find
                // their item by casting Tag back to int.
                m_EQItem[i].trackBarBass.Tag = i;
                m_EQItem[i].trackBarTreble.Tag = i;
                m_EQItem[i].numericUpDownBass.Tag = i;
                m_EQItem[i].numericUpDownTreble.Tag = i;
                m_EQItem[i].textBoxBass.Tag = i;
                m_EQItem[i].textBoxTreble.Tag = i;
                m_EQItem[i].textBoxBass.KeyDown += new KeyEventHandler(textBoxBass_KeyDown);
                m_EQItem[i].textBoxBass.MouseWheel += textBoxBass_MouseWheel;
                m_EQItem[i].textBoxTreble.KeyDown += new KeyEventHandler(textBoxTreble_KeyDown);
                m_EQItem[i].textBoxTreble.MouseWheel += textBoxTreble_MouseWheel;
                // A track bar change updates the numeric box, whose ValueChanged updates the track
                // bar again. The chain ends because a control does not raise ValueChanged when set
                // to its current value.
                m_EQItem[i].trackBarBass.ValueChanged += new EventHandler(BassScrollUpdate);
                m_EQItem[i].trackBarTreble.ValueChanged += new EventHandler(TrebleScrollUpdate);
                m_EQItem[i].numericUpDownBass.ValueChanged += new EventHandler(numBassValueChanged);
                m_EQItem[i].numericUpDownTreble.ValueChanged += new EventHandler(numTrebleValueChanged);
            }
        }

        /// <summary>
        /// TextBox Wheel event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxTreble_MouseWheel(object sender, MouseEventArgs e)
        {
            TextBox wWTBSender;
            wWTBSender = (TextBox)sender;
            // Tag holds the item index set in Init.
            int iIndex = (int)wWTBSender.Tag;

            // Each wheel event moves the numeric box two increments in the wheel's direction,
            // whatever the size of Delta. A Delta of zero does nothing.
            if (e.Delta < 0)
            {
                this.m_EQItem[iIndex].numericUpDownTreble.DownButton();
                this.m_EQItem[iIndex].numericUpDownTreble.DownButton();
            }
            else if (e.Delta > 0)
            {
                this.m_EQItem[iIndex].numericUpDownTreble.UpButton();
                this.m_EQItem[iIndex].numericUpDownTreble.UpButton();
            }
        }

        /// <summary>
        /// TextBox Wheel event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxBass_MouseWheel(object sender, MouseEventArgs e)
        {
            TextBox wWTBSender;
            wWTBSender = (TextBox)sender;
            int iIndex = (int)wWTBSender.Tag;

            if (e.Delta < 0)
            {
                this.m_EQItem[iIndex].numericUpDownBass.DownButton();
                this.m_EQItem[iIndex].numericUpDownBass.DownButton();
            }
            else if (e.Delta > 0)
            {
                this.m_EQItem[iIndex].numericUpDownBass.UpButton();
                this.m_EQItem[iIndex].numericUpDownBass.UpButton();
            }
        }
        /// <summary>
        /// KeyDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxTreble_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox wWCBSender;
            wWCBSender = (TextBox)sender;

            int iIndex = (int)wWCBSender.Tag;

            // Arrow keys step the numeric box one increment. Its ValueChanged then updates the
            // track bar, text and curve.
            if (e.KeyCode == Keys.Down)
            {
                this.m_EQItem[iIndex].numericUpDownTreble.DownButton();
                // Marks the key handled, so the text box does not also act on it.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.m_EQItem[iIndex].numericUpDownTreble.UpButton();
                e.Handled = true;
            }
        }
        /// <summary>
        /// TextBox KeyDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxBass_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox wWCBSender;
            wWCBSender = (TextBox)sender;

            int iIndex = (int)wWCBSender.Tag;

            if (e.KeyCode == Keys.Down)
            {
                this.m_EQItem[iIndex].numericUpDownBass.DownButton();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.m_EQItem[iIndex].numericUpDownBass.UpButton();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets update flag
        /// </summary>
        /// <param name="bflag"></param>
        public void ParamUpdated(bool bflag)
        {
            // Callers pass false to clear the flag after saving or loading.
            m_bUpdateParam = bflag;
        }

        /// <summary>
        /// Gets update flag
        /// </summary>
        /// <returns></returns>
        public bool IsParamUpdated()
        {
            // True once any control has changed since the flag was last cleared.
            return m_bUpdateParam;
        }

        /// <summary>
        /// Displays the data.
        /// </summary>
        public void DisplayData()
        {
            // Setting the track bars here raises their handlers whenever a value changes, so after
            // Init this also sets the update flag.
            for (int i = 0; i < NUM_OF_EQ; ++i)
            {
                // Throws if a stored raw value is outside the track bar's range.
                this.m_EQItem[i].trackBarBass.Value = this.m_EQItem[i].gainBass.Integer;
                this.m_EQItem[i].trackBarTreble.Value = this.m_EQItem[i].gainTreble.Integer;
                // Shows the gain in half-units on the numeric and text boxes, e.g. raw -10 shows
                // "-5.0".
                this.m_EQItem[i].SetGainBase(this.m_EQItem[i].gainBass.Gain);
                this.m_EQItem[i].SetGainTreble(this.m_EQItem[i].gainTreble.Gain);
                // Redraws after both values are set, so the curve shows both gains.
                this.m_EQItem[i].CurveLine.ReDrawEQLine();
            }
        }
        /// <summary>
        /// Gets the member data.
        /// </summary>
        private void GetDataFromIFForTest()
        {
            // Gains are given in half-units, so front bass -5 is stored as raw -10 and front high
            // treble 10 as raw 20, the ends of the range that GetDataFromIF accepts.
            this.m_EQItem[FRONT].gainBass.Gain = -5;
            this.m_EQItem[FRONT].gainTreble.Gain = 3;

            this.m_EQItem[CENTER].gainBass.Gain = -7;
            this.m_EQItem[CENTER].gainTreble.Gain = -4;

            this.m_EQItem[SURROUND].gainBass.Gain = 7;
            this.m_EQItem[SURROUND].gainTreble.Gain = -10;

            this.m_EQItem[FRONTHIGH].gainBass.Gain = -10;
            this.m_EQItem[FRONTHIGH].gainTreble.Gain = 10;
        }
        /// <summary>
        /// Gets the member data.
        /// </summary>
        /// <param name="iFromIPSTR">The source.</param>
        public Boolean GetDataFromIF(int iFromIPSTR)
        {
            /// --------------------------------------------
            /// [STEP] get - equalizer setting
            try
            {
                // Fills the shared buffer from the source chosen by iFromIPSTR.
                this.m_iStrDataIF.GetEQSettings(out m_pEQSetting, iFromIPSTR);
            }
            catch
            {
                // Any exception returns false before any stored gain changes, so the items keep
                // their old values.
                return false;
            }
            /// --------------------------------------------
            /// [STEP] store member data
            this.m_EQItem[FRONT].gainBass.Integer = ((m_pEQSetting.m_nEQ_FrontBass >= -20) && (m_pEQSetting.m_nEQ_FrontBass <= 20)) ? m_pEQSetting.m_nEQ_FrontBass : 0;
            // As with front bass, each raw value from -20 to 20 (gain -10 to 10) is kept, and
            // anything else becomes 0. For example, 25 gives 0 and -20 stays -20.
            this.m_EQItem[FRONT].gainTreble.Integer = ((m_pEQSetting.m_nEQ_FrontTreble >= -20) && (m_pEQSetting.m_nEQ_FrontTreble <= 20)) ? m_pEQSetting.m_nEQ_FrontTreble : 0;

            this.m_EQItem[CENTER].gainBass.Integer = ((m_pEQSetting.m_nEQ_CenterBass >= -20) && (m_pEQSetting.m_nEQ_CenterBass <= 20)) ? m_pEQSetting.m_nEQ_CenterBass : 0;
            this.m_EQItem[CENTER].gainTreble.Integer = ((m_pEQSetting.m_nEQ_CenterTreble >= -20) && (m_pEQSetting.m_nEQ_CenterTreble <= 20)) ? m_pEQSetting.m_nEQ_CenterTreble : 0;

            this.m_EQItem[SURROUND].gainBass.Integer = ((m_pEQSetting.m_nEQ_SurroundBass >= -20) && (m_pEQSetting.m_nEQ_SurroundBass <= 20)) ? m_pEQSetting.m_nEQ_SurroundBass : 0;
            this.m_EQItem[SURROUND].gainTreble.Integer = ((m_pEQSetting.m_nEQ_SurroundTreble >= -20) && (m_pEQSetting.m_nEQ_SurroundTreble <= 20)) ? m_pEQSetting.m_nEQ_SurroundTreble : 0;

            this.m_EQItem[FRONTHIGH].gainBass.Integer = ((m_pEQSetting.m_nEQ_FrontHighBass >= -20) && (m_pEQSetting.m_nEQ_FrontHighBass <= 20)) ? m_pEQSetting.m_nEQ_FrontHighBass : 0;
            this.m_EQItem[FRONTHIGH].gainTreble.Integer = ((m_pEQSetting.m_nEQ_FrontHighTreble >= -20) && (m_pEQSetting.m_nEQ_FrontHighTreble <= 20)) ? m_pEQSetting.m_nEQ_FrontHighTreble : 0;
            /// --------------------------------------------
            return true;
        }

        /// <summary>
        /// Writes the stored raw gains of all four channels to the target chosen by iToIPSTR. It
        /// returns false if any step throws and true otherwise. Values are sent as stored, with no
        /// range check.
        /// </summary>
        public Boolean SetDataToIF(int iToIPSTR)
        {
            /// --------------------------------------------
            /// [STEP] store member data
            try
            {
                // Raw half-unit integers are sent, the same form that GetDataFromIF reads.
                this.m_pEQSetting.m_nEQ_FrontBass = this.m_EQItem[FRONT].gainBass.Integer;
                this.m_pEQSetting.m_nEQ_FrontTreble = this.m_EQItem[FRONT].gainTreble.Integer;

                this.m_pEQSetting.m_nEQ_CenterBass = this.m_EQItem[CENTER].gainBass.Integer;
                this.m_pEQSetting.m_nEQ_CenterTreble = this.m_EQItem[CENTER].gainTreble.Integer;

                this.m_pEQSetting.m_nEQ_SurroundBass = this.m_EQItem[SURROUND].gainBass.Integer;
                this.m_pEQSetting.m_nEQ_SurroundTreble = this.m_EQItem[SURROUND].gainTreble.Integer;

                this.m_pEQSetting.m_nEQ_FrontHighBass = this.m_EQItem[FRONTHIGH].gainBass.Integer;
                this.m_pEQSetting.m_nEQ_FrontHighTreble = this.m_EQItem[FRONTHIGH].gainTreble.Integer;

                // Passed by ref, so the interface may change the buffer that a later GetDataFromIF
                // also uses.
                this.m_iStrDataIF.PutEQSettings(ref m_pEQSetting, iToIPSTR);
            }
            catch
            {
                return false;
            }
            /// --------------------------------------------
            return true;
        }
        /// <summary>
        /// Sets the scroll update.
        /// </summary>
        /// <param name="nIndex">Index of the n.</param>
        /// <param name="Value">The value.</param>
        private void SetScrollBaseUpdate(int nIndex, int Value)
        {
            // Used for track bar input: the raw value is stored as is, then pushed to the numeric
            // and text boxes and the curve.
            this.m_EQItem[nIndex].gainBass.Integer = Value;
            // Assigning the value the track bar already holds raises no event, so this does not
            // re-enter BassScrollUpdate.
            this.m_EQItem[nIndex].trackBarBass.Value = this.m_EQItem[nIndex].gainBass.Integer;
            this.m_EQItem[nIndex].SetGainBase(this.m_EQItem[nIndex].gainBass.Gain);
            this.m_EQItem[nIndex].CurveLine.ReDrawEQLine();
        }
        /// <summary>
        /// Sets the scroll update.
        /// </summary>
        /// <param name="nIndex">Index of the n.</param>
        /// <param name="Value">The value.</param>
        private void SetScrollBaseUpdate(int nIndex, decimal Value)
        {
            // Used for numeric box input. Truncation to half-units snaps the value, e.g. 2.3 is
            // stored as raw 4, so SetGainBase puts 2.0 back into the numeric box. That raises one
            // more ValueChanged, which finds the same value and stops.
            this.m_EQItem[nIndex].gainBass.Gain = Value;
            // Throws if the raw value is outside the track bar's range.
            this.m_EQItem[nIndex].trackBarBass.Value = this.m_EQItem[nIndex].gainBass.Integer;
            this.m_EQItem[nIndex].SetGainBase(this.m_EQItem[nIndex].gainBass.Gain);
            this.m_EQItem[nIndex].CurveLine.ReDrawEQLine();
        }
        /// <summary>
        /// Sets the scroll update.
        /// </summary>
        /// <param name="nIndex">Index of the n.</param>
        /// <param name="Value">The value.</param>
        private void SetScrollTrebleUpdate(int nIndex, int Value)
        {
            // Treble counterpart of the int overload, used for the treble track bar.
            this.m_EQItem[nIndex].gainTreble.Integer = Value;
            this.m_EQItem[nIndex].trackBarTreble.Value = this.m_EQItem[nIndex].gainTreble.Integer;
            this.m_EQItem[nIndex].SetGainTreble(this.m_EQItem[nIndex].gainTreble.Gain);
            this.m_EQItem[nIndex].CurveLine.ReDrawEQLine();
        }
        /// <summary>
        /// Sets the scroll update.
        /// </summary>
        /// <param name="nIndex">Index of the n.</param>
        /// <param name="Value">The value.</param>
        private void SetScrollTrebleUpdate(int nIndex, decimal Value)
        {
            // Treble counterpart of the decimal overload, with the same half-unit truncation and
            // snap-back of the numeric box.
            this.m_EQItem[nIndex].gainTreble.Gain = Value;
            this.m_EQItem[nIndex].trackBarTreble.Value = this.m_EQItem[nIndex].gainTreble.Integer;
            this.m_EQItem[nIndex].SetGainTreble(this.m_EQItem[nIndex].gainTreble.Gain);
            this.m_EQItem[nIndex].CurveLine.ReDrawEQLine();
        }
        /// <summary>
        /// Bass scroll event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BassScrollUpdate(object sender, EventArgs e)
        {
            TrackBar wTBSender;
            wTBSender = (TrackBar)sender;
            // An int argument picks the raw-integer overload.
            SetScrollBaseUpdate((int)wTBSender.Tag, wTBSender.Value);
            // The flag is raised for every change, including changes made by DisplayData.
            ParamUpdated(true);
        }
        /// <summary>
        /// Treble scroll event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrebleScrollUpdate(object sender, EventArgs e)
        {
            TrackBar wTBSender;
            wTBSender = (TrackBar)sender;
            // An int argument picks the raw-integer treble overload.
            SetScrollTrebleUpdate((int)wTBSender.Tag, wTBSender.Value);
            ParamUpdated(true);
        }
        /// <summary>
        /// Numbers the bass value changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numBassValueChanged(object sender, EventArgs e)
        {
            NumericUpDown wNUDSender;
            wNUDSender = (NumericUpDown)sender;
            // A decimal argument picks the gain overload, which converts to half-units.
            SetScrollBaseUpdate((int)wNUDSender.Tag, wNUDSender.Value);
            ParamUpdated(true);
        }
        /// <summary>
        /// Numbers the Treble value changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numTrebleValueChanged(object sender, EventArgs e)
        {
            NumericUpDown wNUDSender;
            wNUDSender = (NumericUpDown)sender;
            // A decimal argument picks the treble gain overload. That path ends by redrawing the
            // curve and raising the update flag.
            SetScrollTrebleUpdate((int)wNUDSender.Tag, wNUDSender.Value);
            ParamUpdated(true);
        }
    }//class
}//namespace
