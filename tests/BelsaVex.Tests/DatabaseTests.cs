/*
 * Tests the PWTT page's database player against MIMIC record 039, served by a local Python server
 * that the program reaches as its HTTP proxy, and calls the native WFDB reader directly on good
 * and bad headers. The static constructor puts libWFDB.so beside the shadow-copied assembly before
 * any test loads it. StandIn picks a free port, starts server.py on it and waits for its first
 * output line. ForgetDownloads deletes earlier downloads so every download test fetches again, and
 * Page repoints Windows Forms' synchronization context before switching to the PWTT tab. The last
 * two tests use the record's files in the repository and temporary header text, without any
 * window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

/// <summary>
/// The PWTT page's database player: MIMIC records through the stand-in vendor service and mirror
/// (stubs/server/server.py, reached as the HTTP proxy), and the built-in database.
/// </summary>
[Collection("MainForm")]
public class DatabaseTests
{
    static readonly string Repo = FindRepo();
    static readonly string Record039 = Path.Combine(Repo, "stubs", "server", "physionet", "mimicdb", "1.0.0", "039");

    // xunit runs a shadow copy of BelsaVex.exe (with its .config), so its native neighbour goes there too.
    static DatabaseTests()
    {
        // BaseDirectory ends in a slash while GetDirectoryName does not, so the slash is trimmed
        // before comparing. When the tests run from the build folder nothing is copied, and
        // passing true overwrites a copy left by an earlier run.
        string shadow = Path.GetDirectoryName(typeof(WFDB).Assembly.Location);
        if (shadow != AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'))
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libWFDB.so"), Path.Combine(shadow, "libWFDB.so"), true);
    }

    /// <summary>
    /// Walks up from the build folder to the first folder holding stubs/server/server.py. Past the
    /// root, GetDirectoryName yields null and Path.Combine throws, which fails the static
    /// initialisation of the whole class.
    /// </summary>
    static string FindRepo()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "server", "server.py")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    /// <summary>
    /// Starts the stand-in server on a free port and makes it the program's HTTP proxy, as
    /// http_proxy does at the program's start. Disposing stops it; the proxy stays, dead.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;

        public StandIn()
        {
            // Binding port 0 lets the system pick a free port, which is read and then released so
            // the server can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Repo, "stubs", "server", "server.py") + "\" " + port)
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, which is taken as the sign that it is
            // listening.
            process.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // The default proxy is rebuilt after the variable changes, so requests made from now
            // on pick up the new http_proxy value.
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process is gone before the next test starts another one.
            process.Kill();
            process.WaitForExit();
        }
    }

    static void ForgetDownloads()
    {
        // CreateDirectory makes sure the folder exists, because File.Delete throws on a missing
        // directory but not on a missing file. The names cover record 039's main header, its .abp
        // file, and each segment's header and data.
        string folder = Directory.CreateDirectory(Path.Combine(Utils.DataFolder(), "database", "mimicdb")).FullName;
        foreach (string name in new[] { "039.hea", "039.abp", "03900001.hea", "03900001.dat", "03900002.hea", "03900002.dat" })
            File.Delete(Path.Combine(folder, name));
    }

    static PWVPage Page(MainForm main)
    {
        // Mono's WindowsFormsSynchronizationContext posts to a control of the process's first GUI
        // thread, gone once an earlier test's window closed: the downloads' completions come here.
        var control = new Control();
        // The control's handle is created first, so work posted to it can be delivered on this
        // thread.
        control.CreateControl();
        typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, control);
        Gui.Field<TabControl>(main, "tabMain").SelectedTab = Gui.Field<TabPage>(main, "tabPagePWV");
        // Lets the tab change be processed before the page is used.
        Application.DoEvents();
        return Gui.Field<PWVPage>(main, "pwvPage");
    }

    /// <summary>
    /// Index 0 holds the ECG samples and index 1 holds PPG channel 1, as the assertions below read
    /// them.
    /// </summary>
    static WaveformRawData[] Played(PWVPage page) => Gui.Field<WaveformPlayerECGAndPPGHandler>(page, "dbPlayerHandler").RawData;

    [Fact]
    public void MimicRecord_IsDownloadedChosenAndPlayed_WithTheABPLabelFollowing()
    {
        ForgetDownloads();
        using (new StandIn())
            Gui.Run(main =>
            {
                var page = Page(main);
                Gui.Answer(() => Gui.Click(page, "btnDatabasePlayer"), Gui.Step<PWVDatabasePlayerForm>(f =>
                {
                    var sub = Gui.Field<ComboBox>(f, "comboSubRecord");
                    // Opening the player downloads the main header; the two segments 03900001 and
                    // 03900002 appear once it has been read.
                    Assert.True(Gui.PumpUntil(() => sub.Items.Count == 2), "the main header was not downloaded");
                    Gui.Click(f, "btnDownload");
                    Assert.True(Gui.PumpUntil(() => Gui.Field<Button>(f, "btnPlay").Visible), "the record was not downloaded");
                    // A start of 2 and a length of 4 at 125 samples per second give 4 × 125 = 500
                    // ECG samples. PPG channel 1 gets AC 10 and DC 500.
                    Gui.Field<NumericUpDown>(f, "numStart").Value = 2;
                    Gui.Field<NumericUpDown>(f, "numLength").Value = 4;
                    Gui.Field<NumericUpDown>(f, "numericPPGChannel1AC").Value = 10;
                    Gui.Field<NumericUpDown>(f, "numericPPGChannel1DC").Value = 500;
                    Gui.Click(f, "btnPlay");
                }));

                var data = Played(page);
                Assert.Equal(4 * 125, data[0].AC.Length);
                Assert.InRange(data[0].AC.Max(), 1.0, 1.3);
                Assert.Equal(10, data[1].AC.Max(), 3);
                Assert.Equal(500, data[1].DC[0]);
                // The label names the segment being played, not the main record.
                Assert.Equal("Record: 03900001", Gui.Field<Label>(page, "_labelRecord").Text);
                var abp = Gui.Field<Label>(page, "_labelABP");
                // The ABP label has to appear and then change within 3 s, which shows it follows
                // playback.
                Assert.True(Gui.PumpUntil(() => abp.Visible && abp.Text.StartsWith("ABP: 12")), "no ABP label: " + abp.Text);
                string first = abp.Text;
                Assert.True(Gui.PumpUntil(() => abp.Text != first, 3000), "the ABP label does not follow");
            });
    }

    [Fact]
    public void BuiltInDatabase_Unlicensed_PromptsAndOffersOnlyTheTrialRecord()
    {
        // This is cleared before the main form starts; the test then expects the activation dialog
        // only after the built-in database is chosen.
        UtilConfig.PWVPromptActivate = false;
        using (new StandIn())
            Gui.Run(main =>
            {
                var page = Page(main);
                Action<PWVDatabasePlayerForm> builtIn = f => Gui.Field<ComboBox>(f, "comboDatabase").SelectedIndex = 1;
                // Choosing index 1, the built-in database, brings up the activation dialog, and
                // Cancel there closes the player form as well.
                Gui.Answer(() => Gui.Click(page, "btnDatabasePlayer"), Gui.Step(builtIn), Gui.Step<AssistantActiveDlg>(d => Gui.Click(d, "btnCancel")));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is PWVDatabasePlayerForm);

                // With Trial instead, the player stays open with EP_co06 as its only main record
                // and shows an Activate button. Playing it gives 20 × 125 = 2500 samples.
                Gui.Answer(() => Gui.Click(page, "btnDatabasePlayer"), Gui.Step(builtIn), Gui.Step<AssistantActiveDlg>(d => Gui.Click(d, "btnTrial")),
                    Gui.Step<PWVDatabasePlayerForm>(f =>
                    {
                        Assert.Equal(new object[] { "EP_co06" }, Gui.Field<ComboBox>(f, "comboMainRecord").Items.Cast<object>());
                        Assert.True(Gui.Field<Button>(f, "btnActivate").Visible);
                        Gui.Click(f, "btnPlay");
                    }));
                Assert.Equal(20 * 125, Played(page)[0].AC.Length);
                Assert.Equal("Record: EP_co06", Gui.Field<Label>(page, "_labelRecord").Text);
            });
    }

    [Fact]
    public void Download_WithTheServerStopped_IsReported()
    {
        ForgetDownloads();
        // Starting and disposing a StandIn leaves http_proxy pointing at a port with no server, so
        // the header download fails.
        new StandIn().Dispose();
        string message = null;
        Gui.Run(main => Gui.Answer(() => Gui.Click(Page(main), "btnDatabasePlayer"),
            Gui.MessageBox(m => message = Gui.Field<string>(m, "msgbox_text")),
            Gui.Step<PWVDatabasePlayerForm>(f => f.Close())));
        // The message box text is taken from its msgbox_text field inside the run and checked
        // afterwards.
        Assert.StartsWith("Error: download *.hea file failed", message);
    }

    [Fact]
    public void MultiSegmentRecord_JoinsItsFormat212And16Segments()
    {
        WFDB_HEADER header;
        // Record 039 has two segments. The header pointer from ReadHeader is passed to LoadSignal
        // and NextSample, then released with FreeHeader.
        IntPtr ptr = WFDB.ReadHeader(Path.Combine(Record039, "039.hea"), out header);
        Assert.Equal(2, header.NumberOfSetments);
        Assert.True(WFDB.LoadSignal(Record039, ptr));
        var frames = new System.Collections.Generic.List<double[]>();
        var values = new double[3];
        // NextSample fills the same array on every call and returns 1 while frames remain, so each
        // frame is cloned. Three values are read per frame.
        while (WFDB.NextSample(ptr, ref values, 1) == 1)
            frames.Add((double[])values.Clone());
        WFDB.FreeHeader(ptr);

        // The 2500 frames split into 1250 per segment. Each half must show the same peak range in
        // column 0 and column 2 swinging between roughly 80 and 120, so both segment formats
        // decode to matching values.
        Assert.Equal(2500, frames.Count);
        foreach (var segment in new[] { frames.Take(1250), frames.Skip(1250) })
        {
            Assert.InRange(segment.Max(v => v[0]), 1.0, 1.3);
            Assert.InRange(segment.Min(v => v[2]), 75, 85);
            Assert.InRange(segment.Max(v => v[2]), 115, 130);
        }
    }

    [Fact]
    public void ReadHeader_OfABadHeader_GivesNoHeader()
    {
        string file = Path.Combine(Path.GetTempPath(), "database-test-bad.hea");
        // The cases are empty text, a non-numeric signal count, two signals declared with only one
        // signal line, a record name containing a slash, and 40 signals with no signal lines. Each
        // must give a zero pointer and a header with no record name.
        foreach (string text in new[] { "", "rec x 125\n", "rec 2 125 100\nrec.dat 212\n", "rec/0 2 125\n", "rec 40 125\n" })
        {
            File.WriteAllText(file, text);
            WFDB_HEADER header;
            Assert.Equal(IntPtr.Zero, WFDB.ReadHeader(file, out header));
            Assert.Null(header.RecordName);
        }
        File.Delete(file);
        WFDB_HEADER missing;
        // Once the file is deleted, a missing file is rejected in the same way.
        Assert.Equal(IntPtr.Zero, WFDB.ReadHeader(file, out missing));
    }
}
