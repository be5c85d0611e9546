/*
 * A bordered button-like panel that shows centered rich text filling the area inside a 3-pixel
 * padding. Two read-only text boxes hold the same text, one black and one gray, and the enabled
 * state chooses which one is visible. The panel paints its own border in OnPaint, and the style
 * depends on whether it is enabled and whether the mouse is inside the panel or its text box.
 * Per-range coloring and searching work only on the black copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BelsaVex
{
    public partial class TextButtonPanel : UserControl
    {
        private readonly MyRichTextBox textBox;
        private readonly MyRichTextBox textBoxDisabled;

        public TextButtonPanel()
        {
            this.InitializeComponent();

            textBox = new MyRichTextBox();
            textBoxDisabled = new MyRichTextBox();
            textBoxDisabled.Visible = false;

            this.Controls.Add(textBox);
            this.Controls.Add(textBoxDisabled);
            // The 3-pixel padding keeps the docked text boxes off the 3-pixel border band that
            // OnPaint draws.
            this.Padding = new Padding(3, 3, 3, 3);
            this.EnabledChanged += new EventHandler(onEnabledChanged);

            textBox.BackColor = SystemColors.Control;
            textBox.BorderStyle = BorderStyle.None;
            textBox.Enabled = false;

            textBox.ScrollBars = RichTextBoxScrollBars.None;
            textBox.Dock = DockStyle.Fill;
            textBox.MouseEnter += new EventHandler(onMouseEnter);
            textBox.MouseLeave += new EventHandler(onMouseLeave);
            textBox.Click += new EventHandler(onTextBoxClick);

            textBoxDisabled.BackColor = SystemColors.Control;
            textBoxDisabled.BorderStyle = BorderStyle.None;
            textBoxDisabled.Enabled = false;
            textBoxDisabled.ScrollBars = RichTextBoxScrollBars.None;
            textBoxDisabled.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Only the enabled copy is recolored, so the gray copy shown while disabled keeps its
        /// uniform color. The color is applied through the selection, so start and length must fall
        /// within the text.
        /// </summary>
        public void SetTextColor(int start, int length, Color cr)
        {
            textBox.SelectionStart = start;
            textBox.SelectionLength = length;
            textBox.SelectionColor = cr;
        }

        /// <summary>
        /// Searches only the enabled copy. RichTextBox.Find returns the start index of the match,
        /// or -1 if there is none.
        /// </summary>
        public int Find(string text)
        {
            return textBox.Find(text);
        }

        public override string Text
        {
            get
            {
                return textBox.Text;
            }

            set
            {
                SetText(textBox, value, Color.Black);
                SetText(textBoxDisabled, value, Color.Gray);
            }
        }

        /// <summary>
        /// The formatting is applied through the selection, so SelectAll must come after the text
        /// is assigned for color, centering and the panel's font to cover all of the new text. The
        /// text is left fully selected afterwards.
        /// </summary>
        private void SetText(RichTextBox richTextBox, string value, Color crText)
        {
            richTextBox.Text = value;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = crText;
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.SelectionFont = this.Font;
        }

        private bool IsMouseEntered { get; set; }

        private class MyRichTextBox : RichTextBox
        {
            public MyRichTextBox()
            {
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BorderStyle = BorderStyle.None;

            base.OnPaint(e);

            // The 3-pixel pen is centered on the inner rectangle, so it covers pixels 0 to 2 from
            // each edge. The 1-pixel outline drawn afterwards overwrites the outermost pixel. For
            // example, a width of 151 gives an outline from x = 0 to x = 150. On hover, only the
            // 1-pixel highlight outline is drawn.
            if (Enabled == true)
            {
                if (IsMouseEntered == true)
                {
                    Pen pen1 = new Pen(SystemColors.Highlight, 1);
                    e.Graphics.DrawRectangle(pen1, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
                else
                {
                    Pen pen3 = new Pen(Color.FromArgb(225, 225, 225), 3);
                    e.Graphics.DrawRectangle(pen3, 1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
                    Pen pen2 = new Pen(Color.FromArgb(173, 173, 173), 1);
                    e.Graphics.DrawRectangle(pen2, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
            else
            {
                Pen pen3 = new Pen(Color.FromArgb(204, 204, 204), 3);
                e.Graphics.DrawRectangle(pen3, 1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
                Pen pen2 = new Pen(Color.FromArgb(191, 191, 191), 1);
                e.Graphics.DrawRectangle(pen2, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        private void onMouseEnter(object sender, EventArgs e)
        {
            IsMouseEntered = true;
            Invalidate();
        }

        private void onMouseLeave(object sender, EventArgs e)
        {
            IsMouseEntered = false;
            this.Invalidate();
        }

        private void onTextBoxClick(object sender, EventArgs e)
        {
            this.InvokeOnClick(null, e);
        }

        /// <summary>
        /// Swaps which copy is visible, then repaints so the border switches to its enabled or
        /// disabled colors.
        /// </summary>
        private void onEnabledChanged(object sender, EventArgs e)
        {
            textBox.Visible = this.Enabled;
            textBoxDisabled.Visible = !this.Enabled;
            Invalidate();
        }
    }
}
