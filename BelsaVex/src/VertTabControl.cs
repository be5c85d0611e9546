using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// TabControl for tabs on the left or right side (the designers set Alignment and
    /// OwnerDrawFixed): fixed-size tabs whose captions are drawn horizontally.
    /// </summary>
    public class VertTabControl : TabControl
    {
        public VertTabControl()
        {
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(28, 90);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rect = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, rect);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, selected ? SystemColors.HotTrack : SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
