/*
 * Shows one form holding six cctLabel instances, each set up for a different case: full-width
 * captions, an ASCII caption, a larger caption font, justification off, and a label that stretches
 * with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaVex.CustomControl.Example
{
    //cctLabel を置いたフォームを表示する例
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var frmMain = new Form();
            var lblName = new cctLabel();
            var lblAddress = new cctLabel();
            var lblAscii = new cctLabel();
            var lblPhone = new cctLabel();
            var lblPlain = new cctLabel();
            var lblCompany = new cctLabel();

            lblName.Caption = "氏名";
            lblName.Location = new Point(12, 12);
            lblName.Size = new Size(120, 20);

            lblAddress.Caption = "住所";
            lblAddress.Location = new Point(12, 40);
            lblAddress.Size = new Size(120, 20);

            lblAscii.Caption = "Name";
            lblAscii.Location = new Point(12, 68);
            lblAscii.Size = new Size(120, 20);

            //大きなフォント
            lblPhone.Caption = "電話番号";
            // The larger font reuses the control's own font family at 14 points, and the label is
            // given a 30-pixel height to fit it.
            lblPhone.CaptionFont = new Font(lblPhone.Font.FontFamily, 14f);
            lblPhone.Location = new Point(12, 96);
            lblPhone.Size = new Size(200, 30);

            //文字列調整なし
            lblPlain.Caption = "備考";
            lblPlain.Justification = false;
            lblPlain.Location = new Point(12, 134);
            lblPlain.Size = new Size(120, 20);

            //フォームの幅に合わせて広がる
            lblCompany.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblCompany.Caption = "会社名";
            lblCompany.Location = new Point(12, 162);
            // A width of 296 is the client width of 320 minus a 12-pixel margin on each side.
            lblCompany.Size = new Size(296, 20);

            frmMain.ClientSize = new Size(320, 194);
            frmMain.Controls.AddRange(new Control[] { lblName, lblAddress, lblAscii, lblPhone, lblPlain, lblCompany });
            frmMain.Text = "cctLabel";
            Application.Run(frmMain);
        }
    }
}
