using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

public class SpO2Tests
{
    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    static T Get<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    [Fact]
    public void PolynomialRegression_FitsKnownCurve_AndRefusesWhatItCannotFit()
    {
        var reg = new PolynomialRegression { Degree = 2 };
        foreach (var x in new[] { 0.4, 0.6, 0.8, 1.0 })
            reg.AddData(x, 111.8 - 18.0 * x - 11.7 * x * x);
        Assert.True(reg.Calculate());
        Assert.Equal(new[] { 111.8, -18.0, -11.7 }, reg.Beta.Select(b => Math.Round(b, 6)));
        Assert.Equal(111.8 - 9.0 - 2.925, reg.Estimate(0.5), 6);

        var line = new PolynomialRegression { Degree = 1 };
        line.AddData(1, 2); line.AddData(2, 4); line.AddData(3, 6.3);
        Assert.True(line.Calculate());
        Assert.Equal(2.15, line.Beta[1], 6);

        var few = new PolynomialRegression { Degree = 2 };
        few.AddData(0.5, 98); few.AddData(0.7, 94);
        Assert.False(few.Calculate());
        var sameX = new PolynomialRegression { Degree = 1 };
        sameX.AddData(0.5, 98); sameX.AddData(0.5, 94);
        Assert.False(sameX.Calculate());
    }

    [Fact]
    public void LoadSPO2Table_ReadsSavedRows_SkipsABadRow_AndGivesNullForAMissingFile()
    {
        var file = Path.Combine(Path.GetTempPath(), "spo2-bad-row.csv");
        File.WriteAllLines(file, new[] { "98,14.04,1000,25,1000", "", "95,abc,1000,25,1000", "90,16.5,900,24.5,1100,7.25,800", "85,1,2" });
        ArrayList rows = SPO2FingerPage.LoadSPO2Table(file, false);
        Assert.Equal(2, rows.Count);
        var a = (RCurveItem)rows[0];
        var b = (RCurveItem)rows[1];
        Assert.Equal(new object[] { 98, 14.04, 1000, 25.0, 1000, 0.0, 0 }, new object[] { a.SPO2, a.Channel1AC, a.Channel1DC, a.Channel2AC, a.Channel2DC, a.Channel3AC, a.Channel3DC });
        Assert.Equal(new object[] { 90, 7.25, 800 }, new object[] { b.SPO2, b.Channel3AC, b.Channel3DC });
        Assert.Null(SPO2FingerPage.LoadSPO2Table(file + ".missing", false));
    }

    [Fact]
    public void SamplingPopOut_DrawsEachChannelOnItsOwnGraph_AndFreezes()
    {
        using (var form = new SamplingGraphForm())
        {
            form.PointTime = 0.0125;
            form.Status = 1 | 2; // PD channel 1 and PD channel 2 bits
            form.SetChannelStatus(true, true);
            for (int i = 0; i < 50; i++)
            {
                form.AddData(0, 400, 1);
                form.AddData(1, 700, 1);
            }
            var g1 = Get<SamplingExGraph>(form, "graphChannel1");
            var g2 = Get<SamplingExGraph>(form, "graphChannel2");
            for (int i = 0; i < 40 && (g1.GraphPane.CurveList[0].Points.Count < 50 || g2.GraphPane.CurveList[1].Points.Count < 50); i++)
                Thread.Sleep(50);
            Assert.Equal(50, g1.GraphPane.CurveList[0].Points.Count);
            Assert.Equal(50, g2.GraphPane.CurveList[1].Points.Count);
            Assert.Equal(0, g1.GraphPane.CurveList[1].Points.Count);
            Assert.Equal(400, g1.MaxPeak(PPGSampling.Channel1PD));

            form.Freeze = true;
            Assert.Equal(0, g1.GraphPane.CurveList[0].Points.Count);
            form.Close();
        }
    }
}
