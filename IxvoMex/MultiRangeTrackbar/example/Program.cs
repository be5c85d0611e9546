using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxvoMex.Example
{
    /// <summary>
    /// Shows a MultiRangeTrackbar split into three segments and prints the segment values to the
    /// console whenever they change (drag a separator to try it).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "MultiRangeTrackbar example", ClientSize = new Size(460, 90) };
            MultiRangeTrackbar trackbar = new MultiRangeTrackbar { Location = new Point(10, 20), Size = new Size(440, 40) };

            trackbar.ThumbValues.Length = 3;
            string[] names = { "Inhale", "Hold", "Exhale" };
            for (int i = 0; i < names.Length; i++)
                trackbar.ThumbValues[i].Text = names[i];
            trackbar.ValueChanged += (s, e) => Console.WriteLine(string.Join(", ",
                Enumerable.Range(0, trackbar.ThumbValues.Length).Select(i => names[i] + " " + trackbar.ThumbValues[i].Value)));
            trackbar.Min = 0;
            trackbar.ThumbValues[0].Value = 30;
            trackbar.ThumbValues[1].Value = 20;
            // Max gives the rest of the range to the last segment: 30, 20, 50.
            trackbar.Max = 100;

            form.Controls.Add(trackbar);
            Application.Run(form);
        }
    }
}
