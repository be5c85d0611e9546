using System.Windows.Forms;

namespace BelsaVex
{
    // Placeholder for the Auto Sequence page, until its own file replaces this one.
    public class SchedulePage : UserControl
    {
        public void LoadFile(string path) { }
        public void OnConnected() { }
    }
}
