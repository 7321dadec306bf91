using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenvaVex.CustomControl
{
    [DesignerGenerated()]
    [ToolboxBitmap(typeof(cctLabel), "cctLabel.bmp")]
    public partial class cctLabel : UserControl
    {
        private IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblCaption = new Label();
            SuspendLayout();
            // 
            // lblCaption
            // 
            lblCaption.AutoSize = true;
            lblCaption.Location = new Point(0, 0);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(63, 13);
            lblCaption.TabIndex = 2;
            lblCaption.Text = "cctLabel";
            // 
            // cctLabel
            // 
            AutoScaleDimensions = new SizeF(7f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblCaption);
            Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            Name = "cctLabel";
            Size = new Size(111, 40);
            ResumeLayout(false);
            PerformLayout();
        }

        [AccessedThroughProperty("lblCaption")]
        private Label _lblCaption;

        internal virtual Label lblCaption
        {
            get
            {
                return _lblCaption;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCaption = value;
            }
        }
    }
}
