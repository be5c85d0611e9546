/*
 * A DataGridView that discards the IME window messages in an inclusive range before the base grid
 * can process them.
 */
using System.Windows.Forms;

namespace BelsaVex
{
    public class MyDataGridView : DataGridView
    {
        protected override void WndProc(ref Message m)
        {
            int WM_IME_SETCONTEXT = 0x0281;
            int WM_IME_KEYUP = 0x0291;

            // Both bounds are inclusive, so both constants themselves are blocked.
            if (m.Msg >= WM_IME_SETCONTEXT && m.Msg <= WM_IME_KEYUP)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
