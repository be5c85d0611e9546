/*
 * Tests drive the SpO2 finger page of a MainForm run through Gui.Run, setting its controls and
 * calling its private handlers by reflection, then read private fields to check what was played or
 * shown. They cover SpO2, PI and BPM output by the built-in formula and by a fitted table, the
 * table list following files on disk, PD sampling, the table editor from new table to saved
 * sequence, PolynomialRegression and LoadSPO2Table. Table files are written under
 * Utils.SPO2TablePath and deleted once Gui.Run returns.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

/// <summary>
/// Tests in one xUnit collection never run in parallel, so these tests and any others in "MainForm"
/// take turns.
/// </summary>
[Collection("MainForm")]
public class SpO2Tests
{
    /// <summary>
    /// Finds an instance method by name, public or not; a name that matches no method gives null
    /// and a NullReferenceException, and overloads give AmbiguousMatchException.
    /// </summary>
    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    static SPO2FingerPage Page(MainForm main) => Gui.Field<SPO2FingerPage>(main, "spo2Page");
    /// <summary>
    /// A table name maps to its .csv file; the page's combo lists tables by this name without the
    /// extension.
    /// </summary>
    static string Table(string name) => Path.Combine(Utils.SPO2TablePath, name + ".csv");
    static ComboBox Tables(SPO2FingerPage page) => Gui.Field<ComboBox>(page, "comboFileList");

    // R of the played pair: (red AC / red DC) / (IR AC / IR DC).
    static double PlayedR(SPO2FingerPage page)
    {
        var w = Gui.Field<PPG_WAVEFORM[]>(page, "channelOutputWaveform");
        // Table rows are SpO2, red AC, red DC, IR AC, IR DC, so a row 100,10,1000,20,1000 gives R
        // = 0.01 / 0.02 = 0.5.
        return w[0].VolSP / w[0].VolDC / (w[1].VolSP / w[1].VolDC);
    }

    static void Play(SPO2FingerPage page)
    {
        // Waits both for Outputting and for curve 1 to have more than 10 points, so the waveform
        // fields hold the values being played before the caller reads them.
        Call(page, "onOutputClick", null, EventArgs.Empty);
        Assert.True(Gui.PumpUntil(() => page.Outputting));
        Assert.True(Gui.PumpUntil(() => Gui.Field<PPGSignalGraph>(page, "graphSignalOutput").GraphPane.CurveList[1].Points.Count > 10));
    }

    [Fact]
    public void SpO2Output_PlaysTheChosenSpO2PiAndBpm_ByBuiltInFormulaAndByTable()
    {
        string name = "spo2test-output";
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Field<NumericUpDown>(page, "numSPO2").Value = 95;
            Gui.Field<NumericUpDown>(page, "numChannel2PI").Value = 2;
            Gui.Field<NumericUpDown>(page, "numBPM").Value = 75;
            Play(page);
            var w = Gui.Field<PPG_WAVEFORM[]>(page, "channelOutputWaveform");
            // 75 bpm gives a period of 60000 / 75 = 800.
            Assert.Equal(800, w[1].TimePeriod);
            // PI is AC / DC × 100 of the IR channel.
            Assert.Equal(2.0, w[1].VolSP / w[1].VolDC * 100, 6);
            double r = PlayedR(page);
            // The built-in curve is 111.8 − 18R − 11.7R², checked to six places.
            Assert.Equal(95, 111.8 - 18.0 * r - 11.7 * r * r, 6);

            // A table on SpO2 = 106 - 6R - 12R² (R 0.5, 1.0, 1.5), rows as the editor saves them.
            File.WriteAllLines(Table(name), new[] { "100,10,1000,20,1000", "88,20,1000,20,1000", "70,15,1000,10,1000" });
            // The combo picks up a new file only while messages are pumped.
            Assert.True(Gui.PumpUntil(() => Tables(page).Items.Contains(name)));
            Tables(page).SelectedItem = name;
            // Output is stopped before Play, which waits for Outputting to turn true again with
            // the chosen table.
            page.onStopOutputting();
            Play(page);
            r = PlayedR(page);
            // Rows give R 0.5, 1.0, 1.5 and 106 − 3 − 3 = 100, 106 − 6 − 12 = 88, 106 − 9 − 27 =
            // 70, so the fit is exact.
            Assert.Equal(95, 106 - 6 * r - 12 * r * r, 6);

            // A table that cannot be fitted gives no formula, and the page does not start.
            File.WriteAllLines(Table(name + "-flat"), new[] { "98,10,1000,10,1000", "94,10,1000,10,1000" });
            // Both rows give R = (10/1000) / (10/1000) = 1.0, the same x twice, which
            // PolynomialRegression refuses.
            Assert.True(Gui.PumpUntil(() => Tables(page).Items.Contains(name + "-flat")));
            page.onStopOutputting();
            Tables(page).SelectedItem = name + "-flat";
            Gui.Field<NumericUpDown>(page, "numBPM").Value = 80;
            Call(page, "onOutputClick", null, EventArgs.Empty);
            // Checked straight after the click, with no pumping.
            Assert.False(page.Outputting);
        });
        File.Delete(Table(name));
        File.Delete(Table(name + "-flat"));
    }

    [Fact]
    public void TableList_FollowsFilesAddedRenamedAndRemoved()
    {
        string a = "spo2test-list-a", b = "spo2test-list-b";
        Gui.Run(main =>
        {
            var items = Tables(Page(main)).Items;
            // The list starts with an empty entry.
            Assert.Equal("", items[0]);
            File.WriteAllText(Table(a), "98,14,1000,25,1000\n");
            Assert.True(Gui.PumpUntil(() => items.Contains(a)));
            File.Move(Table(a), Table(b));
            // A rename must add the new name and drop the old one.
            Assert.True(Gui.PumpUntil(() => items.Contains(b) && !items.Contains(a)));
            File.Delete(Table(b));
            Assert.True(Gui.PumpUntil(() => !items.Contains(b)));
        });
    }

    [Fact]
    public void PdSampling_ChannelMenuZoomFreezeAndPopOutWithScale()
    {
        // The page keeps its channel choice in the (internal) user settings.
        var settings = typeof(MainForm).Assembly.GetType("BelsaVex.Properties.Settings").GetProperty("Default").GetValue(null);
        // The four settings are read by name, kept in saved and set back after Gui.Run.
        var keys = new[] { "SPO2PageSamplingChannel1", "SPO2PageSamplingChannel2", "SPO2PageSwitchSamplingChannel1", "SPO2PageSwitchSamplingChannel2" }
            .Select(k => settings.GetType().GetProperty(k)).ToArray();
        var saved = keys.Select(k => k.GetValue(settings)).ToArray();
        // i < 2 turns the two sampling channels on and both switch channels off, the pattern the
        // menu must show.
        for (int i = 0; i < 4; i++)
            keys[i].SetValue(settings, i < 2);
        Gui.Run(main =>
        {
            var page = Page(main);
            var menu = Gui.Field<ContextMenu>(page, "samplingChannelContextMenu");
            Call(page, "onSamplingChannelContextMenuPopup", null, EventArgs.Empty);
            Assert.Equal(new[] { true, true, false, false }, menu.MenuItems.Cast<MenuItem>().Select(m => m.Checked));

            var graph = Gui.Field<SamplingGraph>(page, "graphSampling");
            // The same handler starts sampling here and stops it again at the end.
            Call(page, "onSamplingRunClick", null, EventArgs.Empty);
            Assert.True(page.Sampling);
            Assert.True(Gui.PumpUntil(() => graph.GraphPane.CurveList[0].Points.Count > 10 && graph.GraphPane.CurveList[1].Points.Count > 10));

            var track = Gui.Field<TrackBar>(page, "trackSamplingScale");
            int scale = track.Value;
            // Zoom in raises the trackbar by one, and the graph's PointTime follows samplingScale
            // at that index.
            Call(page, "onSamplingZoonInClick", null, EventArgs.Empty);
            Assert.Equal(scale + 1, track.Value);
            Assert.Equal(Gui.Field<double[]>(page, "samplingScale")[scale + 1], graph.PointTime);

            var handler = Gui.Field<object>(page, "samplingHandler");
            Gui.Field<CheckBox>(page, "btnSamplingFreezed").Checked = true;
            // Freezing sets the handler's Freeze, and the graph must still hold its points.
            Assert.True((bool)handler.GetType().GetProperty("Freeze").GetValue(handler));
            Assert.True(Gui.PumpUntil(() => graph.GraphPane.CurveList[0].Points.Count > 10));
            Gui.Field<CheckBox>(page, "btnSamplingFreezed").Checked = false;

            Call(page, "onPopupSamplingGraphClick", null, EventArgs.Empty);
            var popOut = Gui.Field<SamplingGraphForm>(page, "samplingGraphForm");
            var red = Gui.Field<SamplingExGraph>(popOut, "graphChannel1");
            var ir = Gui.Field<SamplingExGraph>(popOut, "graphChannel2");
            Assert.True(Gui.PumpUntil(() => red.GraphPane.CurveList[0].Points.Count > 10 && ir.GraphPane.CurveList[1].Points.Count > 10));
            // The pop-out draws red on curve 0 of its channel 1 graph and IR on curve 1 of its
            // channel 2 graph, so red's curve 1 stays empty.
            Assert.Equal(0, red.GraphPane.CurveList[1].Points.Count);

            // A click on the "PD ×" label opens the scale strip; its value scales that graph.
            var at = red.GraphPane.GeneralTransform(0.2, red.GraphPane.YAxis.Scale.Min, ZedGraph.CoordType.AxisXYScale);
            // The click lands 3 pixels right of and 3 above the pixel of x 0.2 at the bottom of
            // the Y scale.
            Call(red, "onMouseDown", red, new MouseEventArgs(MouseButtons.Left, 1, (int)at.X + 3, (int)at.Y - 3, 0));
            var scaleForm = (SamplingScaleForm)red.GetType().GetProperty("ScaleForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(red);
            scaleForm.PDScale = 2.0;
            Assert.Equal(2.0, red.PDScale);
            // Set back to 1.0 so later sampling is unscaled.
            scaleForm.PDScale = 1.0;
            scaleForm.Close();
            Assert.True(scaleForm.IsDisposed);

            popOut.Close();
            // Closing the pop-out clears the page's field.
            Assert.Null(Gui.Field<SamplingGraphForm>(page, "samplingGraphForm"));
            Call(page, "onSamplingRunClick", null, EventArgs.Empty);
            Assert.True(Gui.PumpUntil(() => !page.Sampling));
        });
        for (int i = 0; i < 4; i++)
            keys[i].SetValue(settings, saved[i]);
    }

    // Types a value into a cell as the user does: edit, then leave the cell.
    static void Type(DataGridView grid, int column, int row, string text)
    {
        grid.CurrentCell = grid[column, row];
        // BeginEdit(true) selects the cell's text; marking the cell dirty lets EndEdit commit the
        // typed text, and DoEvents runs the handlers it raises.
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.NotifyCurrentCellDirty(true);
        grid.EndEdit();
        Application.DoEvents();
    }

    [Fact]
    public void TableEditor_NewTableRowsCopyPasteRemoveFitSavePlayAndSaveAsSequence()
    {
        string name = "spo2test-editor";
        // The sequence folder is named by the table and today's date, and is removed at the end.
        string seqDir = Path.Combine(Utils.AutoSPO2Path, name + "_" + DateTime.Now.ToString("yyyyMMdd"));
        File.Delete(Table(name));
        // Both are set inside the editor's callback and checked after Gui.Run; sortError starts
        // non-null, so a callback that never runs fails Assert.Null.
        object[] partlyTyped = null;
        Exception sortError = new Exception("not sorted");
        Gui.Run(main =>
        {
            var page = Page(main);
            Gui.Answer(() => Call(page, "onTableGenerationClick", null, EventArgs.Empty), Gui.Step<SPO2TableGenerationForm>(f =>
            {
                Gui.Answer(() => Gui.Click(f, "btnNewTable"), Gui.Step<PromptTableNameForm>(p =>
                {
                    Gui.Field<TextBox>(p, "textTableName").Text = name;
                    Gui.Click(p, "btnOK");
                }));
                var grid = Gui.Field<MyDataGridView>(f, "dataGridSPO2");
                // The SpO2 column is last whatever the channel count.
                int spo2Column = grid.ColumnCount - 1;
                // A row left partly typed keeps its value when its suggestions go; its copy
                // pastes the zeros as empty cells, which sort as 0.
                Type(grid, 0, 0, "12");
                grid.CurrentCell = grid[1, 0];
                // Moving to the next row leaves row 0 with only its first cell typed.
                grid.CurrentCell = grid[0, 1];
                partlyTyped = new[] { grid[0, 0].Value, grid[1, 0].Value };
                grid.Rows[0].Selected = true;
                // Ctrl+C copies the selected row 0, and Ctrl+V at row 1 pastes it there.
                Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.C));
                grid.CurrentCell = grid[0, 1];
                Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));
                // Mono's Sort raises no SortCompare, so the header click's handler is called as Windows does.
                var compare = new DataGridViewSortCompareEventArgs(grid.Columns[1], grid[1, 0].Value, grid[1, 1].Value, 0, 1);
                // Record.Exception gives null when the compare does not throw.
                sortError = Record.Exception(() => Call(f, "onSortCompare", grid, compare));
                // Two Ctrl+Delete at row 0 remove the partly typed row and its pasted copy.
                for (int i = 0; i < 2; i++)
                {
                    grid.CurrentCell = grid[0, 0];
                    Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.Delete));
                }
                // R is 0.5, 1.0 and 1.5 for SpO2 100, 90 and 80, a straight line.
                var rows = new[] { new[] { "10", "1000", "20", "1000", "100" }, new[] { "20", "1000", "20", "1000", "90" }, new[] { "15", "1000", "10", "1000", "80" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    // Cells run R-AC, R-DC, IR-AC, IR-DC[, G-AC, G-DC], SpO2; green takes the red values.
                    for (int c = 0; c < spo2Column; c++)
                        Type(grid, c, r, rows[r][c % 4 == c ? c : c - 4]);
                    Type(grid, spo2Column, r, rows[r][4]);
                }
                // RowCount includes the empty new row, so three rows give 4.
                Assert.Equal(rows.Length + 1, grid.RowCount);

                grid.CurrentCell = grid[0, 0];
                grid.Rows[0].Selected = true;
                Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.C));
                grid.CurrentCell = grid[0, rows.Length];
                // Pasting row 0 into the new row adds a row with SpO2 100, and Ctrl+Delete removes
                // it again.
                Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal("100", grid[spo2Column, rows.Length].Value);
                Call(f, "onDataGridKeyDown", grid, new KeyEventArgs(Keys.Control | Keys.Delete));
                Assert.Equal(rows.Length + 1, grid.RowCount);

                var graph = Gui.Field<SPO2FormulaGraph>(f, "dataGraph");
                var formula = Gui.Field<ZedGraph.TextObj>(graph, "formulaText");
                f.SwitchToGraphMode();
                // Curve 0 holds the three points and curve 1 the fitted curve.
                Assert.Equal(3, graph.GraphPane.CurveList[0].Points.Count);
                Assert.True(graph.GraphPane.CurveList[1].Points.Count > 0);
                Assert.Contains("R²", formula.Text);
                f.Degree = 1;
                // Degree 1 fits exactly: 110 − 20 × 0.5 = 100, 110 − 20 = 90, 110 − 30 = 80.
                Assert.Equal("SpO2 = 110.0 - 20.0R", formula.Text);

                Gui.Click(f, "btnSave");
                ArrayList saved = SPO2FingerPage.LoadSPO2Table(Table(name), false);
                Assert.Equal(new[] { 100, 90, 80 }, saved.Cast<RCurveItem>().Select(i => i.SPO2));
                // The third row keeps its red AC of 15.
                Assert.Equal(15.0, ((RCurveItem)saved[2]).Channel1AC);

                f.Text = "";
                grid.CurrentCell = grid[0, 1];
                // Moving the current cell sets the title back to show output.
                Assert.Equal("SpO2 Table (outputting...)", f.Text);

                // The message box is answered with its Yes button.
                Gui.Answer(() => Gui.Click(f, "btnSaveAsAuto"), Gui.MessageBox(m => m.Controls.OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick()));
                PPG_WAVEFORM w1 = default(PPG_WAVEFORM), w2 = default(PPG_WAVEFORM), w3 = default(PPG_WAVEFORM);
                // The file is named by the row's SpO2, and its channel 1 VolSP is that row's red
                // AC of 20.
                Assert.True(SPO2Setting.Load(Path.Combine(seqDir, "90%.spo"), ref w1, ref w2, ref w3));
                Assert.Equal(20.0, w1.VolSP);
                f.Close();
            }));
            var list = Gui.Field<ScheduleListBox>(Gui.Field<SchedulePage>(main, "schedulePage"), "scheduleListBox");
            // Three table rows give three schedule tasks.
            Assert.True(Gui.PumpUntil(() => list.TaskCount() == 3));
        });
        File.Delete(Table(name));
        Directory.Delete(seqDir, true);
        Assert.Equal(new object[] { "12", null }, partlyTyped);
        Assert.Null(sortError);
    }

    [Fact]
    public void PolynomialRegression_FitsKnownCurve_AndRefusesWhatItCannotFit()
    {
        var reg = new PolynomialRegression { Degree = 2 };
        foreach (var x in new[] { 0.4, 0.6, 0.8, 1.0 })
            reg.AddData(x, 111.8 - 18.0 * x - 11.7 * x * x);
        Assert.True(reg.Calculate());
        // Beta starts with the constant term.
        Assert.Equal(new[] { 111.8, -18.0, -11.7 }, reg.Beta.Select(b => Math.Round(b, 6)));
        // At x 0.5: 111.8 − 18 × 0.5 − 11.7 × 0.25 = 99.875.
        Assert.Equal(111.8 - 9.0 - 2.925, reg.Estimate(0.5), 6);

        var line = new PolynomialRegression { Degree = 1 };
        line.AddData(1, 2); line.AddData(2, 4); line.AddData(3, 6.3);
        Assert.True(line.Calculate());
        // Least squares around mean x 2 and mean y 4.1 gives slope (2.1 + 0 + 2.2) / 2 = 2.15.
        Assert.Equal(2.15, line.Beta[1], 6);

        var few = new PolynomialRegression { Degree = 2 };
        few.AddData(0.5, 98); few.AddData(0.7, 94);
        // Two points cannot fix three coefficients.
        Assert.False(few.Calculate());
        var sameX = new PolynomialRegression { Degree = 1 };
        sameX.AddData(0.5, 98); sameX.AddData(0.5, 94);
        // Points with one x value give no slope.
        Assert.False(sameX.Calculate());
    }

    [Fact]
    public void LoadSPO2Table_ReadsSavedRows_SkipsABadRow_AndGivesNullForAMissingFile()
    {
        var file = Path.Combine(Path.GetTempPath(), "spo2-bad-row.csv");
        // Of these rows the blank one, the one with "abc" and the three-value one are dropped,
        // while the seven-value row adds channel 3.
        File.WriteAllLines(file, new[] { "98,14.04,1000,25,1000", "", "95,abc,1000,25,1000", "90,16.5,900,24.5,1100,7.25,800", "85,1,2" });
        ArrayList rows = SPO2FingerPage.LoadSPO2Table(file, false);
        Assert.Equal(2, rows.Count);
        var a = (RCurveItem)rows[0];
        var b = (RCurveItem)rows[1];
        // Channel 3 is zero when a row has five values.
        Assert.Equal(new object[] { 98, 14.04, 1000, 25.0, 1000, 0.0, 0 }, new object[] { a.SPO2, a.Channel1AC, a.Channel1DC, a.Channel2AC, a.Channel2DC, a.Channel3AC, a.Channel3DC });
        Assert.Equal(new object[] { 90, 7.25, 800 }, new object[] { b.SPO2, b.Channel3AC, b.Channel3DC });
        // A missing file gives null rather than an empty list.
        Assert.Null(SPO2FingerPage.LoadSPO2Table(file + ".missing", false));
    }
}
