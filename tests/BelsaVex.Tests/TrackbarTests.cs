using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxvoMex;
using Xunit;

public class TrackbarTests
{
    // The controls take the mouse through their own MouseDown/MouseMove handlers.
    class RangeBar : MultiRangeTrackbar
    {
        public void Press(int x) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, 18, 0)); }
        public void Drag(int x) { OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x, 18, 0)); }
    }

    class Bar : MultiTrackbar
    {
        public void Press(int x) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0)); }
    }

    static double[] Items(MultiRangeTrackbar t) => Enumerable.Range(0, t.ThumbValues.Length).Select(i => t.ThumbValues[i].Value).ToArray();

    [Fact]
    public void MultiTrackbar_RoundsBounds_ClampsItems_AndRaisesValueChangedOnlyOnChange()
    {
        Gui.OnUI(() =>
        {
            var t = new MultiTrackbar { DecimalPoint = 1 };
            t.ThumbValues.Length = 2;
            var senders = new List<object>();
            t.ValueChanged += (s, e) => senders.Add(s);

            t.Max = 10.26;
            Assert.Equal(10.3, t.Max);
            t.ThumbValues[0].Value = 50;        // above Max: clamped to the bound
            t.ThumbValues[1].Value = 2.3456;    // in range: one more digit than DecimalPoint
            Assert.Equal(new[] { 10.3, 2.35 }, new[] { t.ThumbValues[0].Value, t.ThumbValues[1].Value });
            Assert.Equal(new object[] { t, t }, senders);
            t.ThumbValues[1].Value = 2.35;
            Assert.Equal(2, senders.Count);

            t.Min = 2.44;                       // 2.4: the item below it is raised
            t.Max = 5;                          // the item above it is pulled down
            Assert.Equal(2.4, t.Min);
            Assert.Equal(new[] { 5.0, 2.4 }, new[] { t.ThumbValues[0].Value, t.ThumbValues[1].Value });
            Assert.Equal(4, senders.Count);
        });
    }

    [Fact]
    public void MultiTrackbar_ClickMovesTheNearestEnabledMarker()
    {
        Gui.OnUI(() =>
        {
            // Width 201, margin 10: value = (x - 10) * 100 / 181, so x 110 is 55.
            var t = new Bar { Width = 201 };
            t.ThumbValues.Length = 2;
            t.ThumbValues[0].Value = 20;
            t.ThumbValues[1].Value = 60;
            t.Press(110);
            Assert.Equal(new[] { 20.0, 55.0 }, new[] { t.ThumbValues[0].Value, t.ThumbValues[1].Value });

            t.ThumbValues[1].Enabled = false;
            t.Press(110);
            Assert.Equal(55.0, t.ThumbValues[0].Value);

            // With no enabled marker, none moves.
            t.ThumbValues[0].Enabled = false;
            t.Press(10);
            Assert.Equal(55.0, t.ThumbValues[0].Value);
        });
    }

    [Fact]
    public void MultiRangeTrackbar_MaxRebalancesFromTheLastItem_WithOneValueChanged()
    {
        Gui.OnUI(() =>
        {
            var t = new MultiRangeTrackbar();
            t.ThumbValues.Length = 2;
            t.ThumbValues[0].Value = 30;
            t.ThumbValues[1].Value = 50;
            var senders = new List<object>();
            t.ValueChanged += (s, e) => senders.Add(s);

            t.Max = 100.4;                      // rounded to 100; the shortfall goes to the last item
            Assert.Equal(100, t.Max);
            Assert.Equal(new[] { 30.0, 70.0 }, Items(t));
            Assert.Equal(new object[] { null }, senders);

            t.Max = 20;                         // the excess is taken from the last item, then the left
            Assert.Equal(new[] { 20.0, 0.0 }, Items(t));

            t.Min = 9.6;                        // 10: items below it are raised, each raising ValueChanged
            Assert.Equal(10, t.Min);
            Assert.Equal(new[] { 20.0, 10.0 }, Items(t));
            Assert.Equal(new object[] { null, null, t }, senders);
        });
    }

    [Fact]
    public void MultiRangeTrackbar_DragPicksSeparatorByRunningSum_AndKeepsTheSumAtMax()
    {
        Gui.OnUI(() =>
        {
            // Width 230, margin 15: value = (x - 15) / 2.
            RangeBar Make()
            {
                var t = new RangeBar { Width = 230 };
                t.ThumbValues.Length = 3;
                t.ThumbValues[0].Value = 30;
                t.ThumbValues[1].Value = 50;
                t.ThumbValues[2].Value = 20;
                return t;
            }

            var a = Make();
            int changes = 0;
            a.ValueChanged += (s, e) => changes++;
            a.Press(75);                        // 30: the first separator
            a.Drag(195);                        // to 90: the items to the right are trimmed
            Assert.Equal(new[] { 90.0, 10.0, 0.0 }, Items(a));
            Assert.Equal(3, changes);

            var b = Make();
            b.Press(175);                       // 80 = 30 + 50: the second separator
            b.Drag(195);                        // to 90: the second item ends there
            Assert.Equal(new[] { 30.0, 60.0, 10.0 }, Items(b));
            b.Drag(155);                        // back to 70: the shortfall goes to the last item
            Assert.Equal(new[] { 30.0, 40.0, 30.0 }, Items(b));

            var c = Make();
            c.Min = 10;                         // value = 10 + (x - 15) * 0.45, as painted
            c.Press(171);                       // 80: the second separator
            c.Drag(193);                        // to 90
            Assert.Equal(new[] { 30.0, 60.0, 10.0 }, Items(c));
        });
    }
}

public class SharedTimingAndInputTests
{
    [Fact]
    public void MultimediaTimer_PeriodicTicksUntilStopped_OneShotTicksOnce()
    {
        // As DeviceController's wait: the handler stops the timer on its third tick, and the
        // next wait starts it again.
        var timer = new Multimedia.Timer { Mode = Multimedia.TimerMode.Periodic, Period = 10, Resolution = 1 };
        int ticks = 0;
        var done = new ManualResetEvent(false);
        timer.Tick += (s, e) => { if (Interlocked.Increment(ref ticks) % 3 == 0) { timer.Stop(); done.Set(); } };
        for (int run = 1; run <= 2; run++)
        {
            done.Reset();
            timer.Start();
            Assert.True(done.WaitOne(5000));
            Thread.Sleep(100);
            Assert.Equal(3 * run, ticks);
        }

        var once = new Multimedia.Timer { Mode = Multimedia.TimerMode.OneShot, Period = 10 };
        int onceTicks = 0;
        once.Tick += (s, e) => Interlocked.Increment(ref onceTicks);
        once.Start();
        Thread.Sleep(300);
        Assert.Equal(1, onceTicks);
    }
}
