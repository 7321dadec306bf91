/*
 * Lays a caption out as evenly spaced single-character labels that span the control's width, or
 * shows it as one plain label. Caption, CaptionFont, Justification and every Resize all route into
 * msub_setJustification, which rebuilds the layout from the current state. The hidden lblCaption
 * serves as a measuring tool: each character's pixel width is taken as the drop in label width
 * when that character is removed. Those widths set the positions of the per-character labels. Each
 * rebuild disposes the labels from the last pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaVex.CustomControl
{
    public partial class cctLabel : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Stays null until Caption is set; msub_setJustification then substitutes "cctLabel".
        /// </summary>
        private string m_strCaption;
        private string m_strPeriod;
        private int[] m_intCharctorWidth; //文字列を構成する個々の文字の幅
        private int m_intCaptionWidth; //文字スペース、個々の文字列の幅をbyte数で管理する
        private int[] m_intCharByte;
        /// <summary>
        /// While false, msub_setJustification takes the plain single-label branch instead of
        /// building per-character labels.
        /// </summary>
        private bool m_blnJustification;
        public cctLabel() : base()
        {
            // Subscribed before InitializeComponent, so the Size it assigns already triggers a
            // rebuild; the flag is false at that point, so only the plain branch runs.
            Resize += cctLabel_Resize;

            m_blnJustification = false;

            // この呼び出しはデザイナーで必要です。
            InitializeComponent();

            lblCaption.AutoSize = true;
            lblCaption.Text = this.Name;
            lblCaption.Top = 0;
            lblCaption.Left = 0;

            // Sizing the control also raises Resize, which still takes the plain branch here.
            Width = lblCaption.Width;
            Height = lblCaption.Height;

            //文字列調整はキャプションがセットされたときのみ有効にする
            m_blnJustification = true;
        }

        public string Caption
        {
            get
            {
                return m_strCaption;
            }
            set
            {
                m_strCaption = value;
                // Each assignment rebuilds all character labels immediately.
                msub_setJustification();
            }
        }

        //キャプションフォント
        public Font CaptionFont
        {
            get
            {
                return Font;
            }
            set
            {
                Font = value;
                msub_setJustification();
            }
        }

        public bool Justification
        {
            get
            {
                return m_blnJustification;
            }
            set
            {
                m_blnJustification = value;
                msub_setJustification();
            }
        }


        //======================================================
        //機　　能：文字の間のスペースの調整を行う
        //引　　数：なし
        //戻り値　：なし
        //======================================================
        private void msub_setJustification()
        {
            // This default also covers Resize events raised during construction, before any
            // caption exists.
            if (m_strCaption is null)
                m_strCaption = "cctLabel";
            //入力された文字列を構成するすべての文字の幅を取得する
            int j, TotalChrWidth, TotalSpaceWidth, i;
            Label[] aryLabel;
            string strWithoutChar;
            string[] aryCheckString;

            Color objBackColor = default;
            var strCAPTION = m_strCaption;
            if (m_blnJustification)
            {
                //キャプションの情報を取得
                lblCaption.BackColor = BackColor;
                // Foreground equals background, so the measuring text is not visible while
                // lblCaption is resized.
                lblCaption.ForeColor = BackColor;
                lblCaption.Font = Font;
                lblCaption.Text = strCAPTION;
                // Full-caption width is the reference that each per-character measurement
                // subtracts from.
                m_intCaptionWidth = lblCaption.Width;


                //文字列を各文字に分割 スペース用配列を作成
                TotalChrWidth = 0;
                TotalSpaceWidth = 0;
                var CaptionSpace = 0d;
                aryCheckString = new string[strCAPTION.Length];
                m_intCharctorWidth = new int[strCAPTION.Length];
                m_intCharByte = new int[strCAPTION.Length];
                for (i = 0; i < strCAPTION.Length; i++)
                {
                    strWithoutChar = "";
                    for (j = 0; j < strCAPTION.Length; j++)
                    {
                        if (i != j)
                            strWithoutChar += strCAPTION.Substring(j, 1);
                    }
                    lblCaption.Text = strWithoutChar;
                    aryCheckString[i] = strCAPTION.Substring(i, 1);
                    // For example, if "ABC" is 30 px wide and "BC" is 21 px, then 'A' counts as 9
                    // px.
                    m_intCharctorWidth[i] = m_intCaptionWidth - lblCaption.Width;
                    TotalChrWidth += m_intCharctorWidth[i];
                    m_intCharByte[i] = gbas_Module.LenB(aryCheckString[i]);
                }
                // Moves the measuring label down by its own height, and Height is then set to that
                // same value, which puts the label just below the visible area.
                lblCaption.Top = lblCaption.Height ;

                //調整値を計算する
                Height = lblCaption.Height ;
                // Leftover width is what goes between characters, with two pixels held back from
                // the control width.
                TotalSpaceWidth = Width - TotalChrWidth - 2;

                // The leftover is split over the gaps between characters, so n characters give n-1
                // gaps; for example, 49 spare pixels over 4 characters gives about 16.33 px per
                // gap.
                CaptionSpace = (double)TotalSpaceWidth / (strCAPTION.Length - 1);

                //文字格納用のラベルを作る前にすでに作られたラベルをすべて非表示にする
                foreach (Control xLabel in Controls)
                {
                    // Hides lblCaption too, so only the new character labels stay visible.
                    xLabel.Hide();

                }
                //前に作った文字格納用のラベルは破棄する
                for (i = Controls.Count - 1; i >= 0; i--)
                    if (Controls[i] != lblCaption)
                        Controls[i].Dispose();

                //文字格納用のラベルをキャプションのサイズ分だけ用意する
                aryLabel = new Label[strCAPTION.Length];
                // Running left edge kept as a double, so that fractional spacing does not
                // accumulate rounding error.
                double dblPixel = 0;

                for (i = 0; i < strCAPTION.Length; i++)
                {
                    //文字格納用のラベルをキャプションのサイズ分だけ用意する
                    aryLabel[i] = new Label();
                    aryLabel[i].AutoSize = true;
                    aryLabel[i].Name = "objLabel" + i.ToString();
                    aryLabel[i].Text = aryCheckString[i];
                    aryLabel[i].Top = 0;
                    // Default is Color.Empty, so each label shows the parent's background.
                    aryLabel[i].BackColor = objBackColor;
                    if (i > 0)
                    {
                        // Next left edge is the previous character's measured width plus the
                        // shared gap.
                        dblPixel += m_intCharctorWidth[i - 1] + CaptionSpace;
                    }

                    // Each label is rounded on its own from the exact running total; for example,
                    // 25.33 becomes 25.
                    aryLabel[i].Left = (int)System.Math.Round(dblPixel);
                    Controls.Add(aryLabel[i]);
                }
            }
            else
            {
                lblCaption.Text = strCAPTION;
                lblCaption.Font = Font;
                lblCaption.BackColor = BackColor;
                lblCaption.Top = 0;
                lblCaption.Left = 0;

                //文字格納用のラベルを非表示にし、キャプションをそのまま表示する
                foreach (Control xLabel in Controls)
                    xLabel.Hide();
                // Restores the real text colour that the justified branch had set to the
                // background colour.
                lblCaption.ForeColor = ForeColor;
                lblCaption.Show();
            }
        }

        private void cctLabel_Resize(object sender, EventArgs e)
        {
            // Any size change recomputes the spacing against the new Width.
            msub_setJustification();
        }
    }
}
