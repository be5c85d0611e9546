/*
 * A WinForms user control that draws a pill-shaped on/off switch with a round knob and a text
 * label, and flips its state on each click. The state lives in isChecked. The Checked setter and
 * the click handler both raise CheckChanged and call Invalidate, so onPaint redraws from the
 * current state, colours, margin and text. The constructor calls InitializeComponent, which wires
 * up both handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BelsaVex
{
    public class ToggleSwitch : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Raised with a null EventArgs, so handlers should not read the second argument.
        /// </summary>
        public event EventHandler CheckChanged; 

        // 选中标志
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // The event and the repaint happen only on a real change, so assigning the current
                // value only stores it again.
                bool valueHaveChanged = isChecked != value;
                isChecked = value;
                if (valueHaveChanged==true)
                {
                    if (CheckChanged != null)
                    {
                        CheckChanged(this, null);
                    }
                    Invalidate();
                }
                
            }
        }

        public string OnText
        {
            get
            {
                return onText;
            }
            set
            {
                // The text width also decides where the track ends, so changing the text moves the
                // track's right edge on the next paint.
                onText = value;
                Invalidate();
            }
        }
        
        public string OffText
        {
            get
            {
                return offText;
            }
            set
            {
                offText = value;
                Invalidate();
            }
        }

        // 外观
        private Color crOnBk = Color.FromArgb(0, 210, 125);     // 开背景色
        private Color crOnFg = Color.White;
        private Color crOnBorder = Color.FromArgb(0, 210, 125); // 开边框色
        private Color crOnText = Color.Black;                   // 开文字色
        private Color crOnSwitch = Color.White;                 // 开按钮色
        private Color crOffBk = Color.White;                    //关背景色
        private Color crOffFg = Color.Black;
        private Color crOffBorder = Color.Black;                //关边框色
        private Color crOffText = Color.Black;                  //关文字色
        private Color crOffSwitch = Color.Black;                //关按钮色
        private bool isChecked = true;                          //默认为开
        /// <summary>
        /// Used as four insets rather than a rectangle: Left is the left inset (2), Top the top
        /// inset (2), Width the right inset (0) and Height the bottom inset (2).
        /// </summary>
        private Rectangle margin = new Rectangle(2, 2, 0, 2);
        private string onText = "On";
        private string offText = "Off";
        private int borderSize = 2;

        public ToggleSwitch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绘制该控件图像
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            // 设置光滑模式
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Each brush and the pen take their colour from the on set or the off set, depending
            // on the current state.
            SolidBrush br = Checked ? new SolidBrush(crOnBk) : new SolidBrush(crOffBk);
            SolidBrush txt = Checked ? new SolidBrush(crOnText) : new SolidBrush(crOffText);
            SolidBrush sw = Checked ? new SolidBrush(crOnSwitch) : new SolidBrush(crOffSwitch);
            Pen bdr = Checked ? new Pen(crOnBorder, borderSize) : new Pen(crOffBorder, borderSize);

            // Track height is the control height minus the top and bottom insets, so the default
            // 29 gives 29 - 2 - 2 = 25.
            int height = Height - margin.Top - margin.Height;

            // 绘制文字
            string switchText = Checked ? onText : offText;
            SizeF numStringSize = e.Graphics.MeasureString(switchText, Font);

            // The label sits against the right inset and is centred vertically.
            e.Graphics.DrawString(
                switchText,
                Font,
                txt,
                new PointF(Width - margin.Width - numStringSize.Width, (Height - numStringSize.Height) / 2));
            
            int arcHeigh = height;
            // Rounded down to an even number so that half and quarter sizes are whole, for example
            // 25 becomes 24.
            while (arcHeigh % 2 != 0)
                arcHeigh--;

            // 创建左侧和右侧矩形对应的圆形轨迹
            RectangleF l = new RectangleF(
                margin.Left,
                (Height - height) / 2f,
                arcHeigh,
                arcHeigh);

            // The right cap ends 4 px left of the label. With width 159, a 20 px label and
            // arcHeigh 24, its left edge is 159 - 0 - 20 - 4 - 24 = 111.
            RectangleF r = new RectangleF(
                Width - margin.Width - (int)numStringSize.Width - 4 - arcHeigh,
                l.Top,
                arcHeigh,
                arcHeigh);

            //创建中间矩形绘制
            RectangleF c = new RectangleF(
                l.Left + arcHeigh / 2f,
                l.Top,
                r.Left - l.Left + 1,
                arcHeigh);
            
            // 绘出两侧半圆
            e.Graphics.FillPie(br, l.Left, l.Top, l.Width, l.Height, 90, 180);
            // The negative sweep draws the right-hand half circle, mirroring the left cap.
            e.Graphics.FillPie(br, r.Left, r.Top, r.Width, r.Height, 90, -180);

            // 绘出轮廓
            e.Graphics.DrawArc(bdr, l, 90, 180);
            e.Graphics.DrawArc(bdr, r, 90, -180);


            // 绘制中间矩形
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // The middle rectangle starts at the left cap's centre and reaches one pixel past the
            // right cap's left edge, closing the gap between the two caps.
            e.Graphics.FillRectangle(br, c);
            // 绘制上边缘
            e.Graphics.DrawLine(bdr, c.Left, c.Top, c.Right, c.Top);
            // 绘制下边缘
            e.Graphics.DrawLine(bdr, c.Left, c.Bottom + 1, c.Right, c.Bottom + 1);

            // 绘制开关
            if (Checked)
                e.Graphics.FillEllipse(sw, new RectangleF(r.Right - arcHeigh * 0.75f, r.Top + arcHeigh / 4f, arcHeigh / 2f, arcHeigh / 2f));
            else
                e.Graphics.FillEllipse(sw, new RectangleF(l.Left + arcHeigh / 4f, l.Top + arcHeigh / 4f, arcHeigh / 2f, arcHeigh / 2f));
        }

        private void onClick(object sender, EventArgs e)
        {
            // The field is flipped directly rather than through Checked, so every click raises
            // CheckChanged and repaints.
            isChecked = !isChecked;
            if (CheckChanged != null)
                CheckChanged(this, null);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化开关控件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToggleSwitch";
            this.Size = new System.Drawing.Size(159, 29);
            this.Click += new EventHandler(onClick);
            this.Paint += new PaintEventHandler(onPaint);
            this.ResumeLayout(false);
        }
    }
}
