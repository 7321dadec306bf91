/*
 * xUnit tests that host a cctLabel on a shown Form and inspect its child controls. When the
 * caption is justified, each character becomes its own visible child. The helpers collect those
 * children from left to right and check that they span the label's width with near-equal gaps.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenvaVex.CustomControl
{
    //ホストのフォームと同じく、表示したフォームに置いた cctLabel を確かめる
    public class cctLabelTests
    {
        /// <summary>
        /// The label is added and shown before it is sized. Height is fixed at 20, and each test
        /// passes only the width.
        /// </summary>
        private static cctLabel mfnc_showLabel(Form frm, int intWidth)
        {
            var lbl = new cctLabel();
            frm.Controls.Add(lbl);
            frm.Show();
            lbl.Size = new Size(intWidth, 20);
            return lbl;
        }

        private static List<Control> mfnc_visibleLabels(cctLabel lbl)
        {
            // Hidden children are dropped, so in justified mode lblCaption is left out even though
            // it stays in Controls. Sorting by Left gives reading order.
            return lbl.Controls.Cast<Control>().Where(c => c.Visible).OrderBy(c => c.Left).ToList();
        }

        //先頭は左端、最後は右端まで、文字の間は均等
        private static void msub_assertSpread(cctLabel lbl, string strCaption)
        {
            var aryLabel = mfnc_visibleLabels(lbl);
            Assert.Equal(strCaption.Select(c => c.ToString()), aryLabel.Select(c => c.Text));
            Assert.Equal(0, aryLabel[0].Left);
            // The last right edge may miss the width by up to 4 pixels either way, which allows
            // for rounding when the width does not divide evenly.
            Assert.InRange(aryLabel.Last().Right, lbl.Width - 4, lbl.Width + 4);
            // Element i of Skip(1) is child i+1, so aryLabel[i] is its left neighbour; a right
            // edge of 40 followed by a left of 60 gives a gap of 20. A one-character caption
            // yields no gaps and Max would throw, so callers pass at least two characters.
            var aryGap = aryLabel.Skip(1).Select((c, i) => c.Left - aryLabel[i].Right).ToList();
            Assert.InRange(aryGap.Max() - aryGap.Min(), 0, 2);
        }

        [Fact]
        public void Caption_SpreadsEachCharacterAcrossTheWidth()
        {
            using (var frm = new Form())
            {
                var lbl = mfnc_showLabel(frm, 200);
                lbl.Caption = "氏名Ab";
                msub_assertSpread(lbl, "氏名Ab");
            }
        }

        [Fact]
        public void Caption_NullReadsBackAsNameAndEmptyShowsNothing()
        {
            using (var frm = new Form())
            {
                var lbl = mfnc_showLabel(frm, 200);
                lbl.Caption = null;
                // A null caption reads back as the text cctLabel, while an empty string leaves no
                // visible child.
                Assert.Equal("cctLabel", lbl.Caption);
                lbl.Caption = "";
                Assert.Empty(mfnc_visibleLabels(lbl));
            }
        }

        [Fact]
        public void CaptionFont_LaysTheCaptionOutAgainInTheNewFont()
        {
            using (var frm = new Form())
            {
                var lbl = mfnc_showLabel(frm, 200);
                lbl.Caption = "住所";
                lbl.CaptionFont = new Font(lbl.Font.FontFamily, 20f);
                msub_assertSpread(lbl, "住所");
                Assert.All(mfnc_visibleLabels(lbl), c => Assert.Equal(20f, c.Font.Size));
            }
        }

        [Fact]
        public void Justification_FalseShowsThePlainCaptionAndTrueSpreadsItAgain()
        {
            using (var frm = new Form())
            {
                var lbl = mfnc_showLabel(frm, 300);
                lbl.Caption = "Plain";
                lbl.Justification = false;
                // With justification off, exactly one visible child remains: lblCaption at the
                // top-left, holding the whole text in the control's ForeColor.
                var objCaption = Assert.Single(mfnc_visibleLabels(lbl));
                Assert.Equal("lblCaption", objCaption.Name);
                Assert.Equal("Plain", objCaption.Text);
                Assert.Equal(Point.Empty, objCaption.Location);
                Assert.Equal(lbl.ForeColor, objCaption.ForeColor);
                lbl.Justification = true;
                msub_assertSpread(lbl, "Plain");
            }
        }

        [Fact]
        public void Resize_LaysTheCharactersOutToTheNewWidth()
        {
            using (var frm = new Form())
            {
                var lbl = mfnc_showLabel(frm, 200);
                lbl.Caption = "氏名";
                lbl.Width = 300;
                msub_assertSpread(lbl, "氏名");
                //前の文字格納用ラベルは残らず、lblCaption と2文字分だけになる
                Assert.Equal(3, lbl.Controls.Count);
            }
        }

        [Fact]
        public void ToolboxBitmap_IsEmbeddedAs16x16Bitmap()
        {
            // The resource name is resolved against the namespace of cctLabel.
            using (var stmBitmap = typeof(cctLabel).Assembly.GetManifestResourceStream(typeof(cctLabel), "cctLabel.bmp"))
            using (var bmp = new Bitmap(stmBitmap))
            {
                Assert.Equal(new Size(16, 16), bmp.Size);
            }
        }
    }
}
