using System.Linq;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

/// <summary>
/// The dialogs that take their layout from a .resx (resources.ApplyResources) open from their
/// callers with a title and every control inside its container.
/// </summary>
[Collection("MainForm")]
public class FormLayoutTests
{
    /// <summary>The visible controls that are empty or stick out of their container.</summary>
    static string Misplaced(Control parent)
    {
        string bad = "";
        foreach (Control c in parent.Controls.Cast<Control>().Where(c => c.Visible))
        {
            if (c.Width <= 0 || c.Height <= 0 || !parent.ClientRectangle.Contains(c.Bounds))
                bad += c.Name + " " + c.Bounds + " in " + parent.Name + " " + parent.ClientSize + "; ";
            if (c is GroupBox || c is Panel)
                bad += Misplaced(c);
        }
        return bad;
    }

    [Theory]
    [InlineData("ecgPage", "btnPacemaker", typeof(ECGPacemakerForm))]
    [InlineData("ecgPage", "btnSignalRespiration", typeof(ECGRespirationForm))]
    [InlineData("ecgPage", "btnSignalAutoHeartRate", typeof(ECGHeartRateTestForm))]
    [InlineData("ecgPage", "btnRLDTest", typeof(RLDTestForm))]
    [InlineData("pwvPage", "btnAutoPWTT", typeof(PWVAutoPTTTestForm))]
    [InlineData("pwvPage", "btnSignalRespiration", typeof(PPGRespirationForm))]
    [InlineData(null, null, typeof(AssistantActiveDlg))]
    [InlineData(null, null, typeof(PPGFrequencyScanForm))]
    [InlineData(null, null, typeof(ECGDatabasePlayer))]
    public void DialogOpensWithItsLayout(string page, string button, System.Type dialog)
    {
        string title = null, misplaced = null;
        Gui.Run(main => Gui.Answer(() =>
        {
            if (page == "pwvPage")
                Gui.Field<TabControl>(main, "tabMain").SelectedTab = Gui.Field<TabPage>(main, "tabPagePWV");
            if (page != null)
                Gui.Click(Gui.Field<Control>(main, page), button);
            else if (dialog == typeof(AssistantActiveDlg))
                new AssistantActiveDlg().ShowDialog();   // as the licence prompts open it
            else if (dialog == typeof(ECGDatabasePlayer))
                new ECGDatabasePlayer().ShowDialog();   // its ECG page button stays hidden in this version
            else
            {
                // No caller in this version (there is no PPG page): opened as a PPG page would.
                var scan = new FREQUENCY_SCAN2 { Amplitude = 1.25, DC = 625, Duration = 30, FrequencyStart = 0.67, FrequencyFinish = 5 };
                new PPGFrequencyScanForm(ref scan).ShowDialog();
            }
        }, (f => f.GetType() == dialog, f =>
        {
            // Checked here and asserted after: an exception in a posted answer would be lost.
            title = f.Text;
            misplaced = Misplaced(f);
            f.Close();
        })));
        Assert.NotEqual("", title);
        Assert.Equal("", misplaced);
    }
}
