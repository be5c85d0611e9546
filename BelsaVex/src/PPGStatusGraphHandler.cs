/*
 * Draws a small status legend of key and value text pairs onto a ZedGraph pane for the PPG
 * inverted flag, sync pulse flag and ambient light mode. Setting any of the three state properties
 * stores the value and at once rebuilds the legend through ResetPPGStatus, which clears the pane's
 * graph objects and re-adds one text pair per enabled Show flag. The Show flags do not redraw by
 * themselves, so ResetPPGStatus must be called after changing them.
 */
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace BelsaVex
{
    public class PPGStatusGraphHandler
    {
        ZedGraphControl ctrl;
        GraphPane graphPane;

        bool ppgInverted;
        bool ppgSyncPulse;
        int ambientLightMode;

        public PPGStatusGraphHandler(ZedGraphControl graph)
        {
            ctrl = graph;
            graphPane = graph.GraphPane;
        }

        public void ResetPPGStatus()
        {
            // This removes every object in GraphObjList, including any added to the pane outside
            // this class.
            graphPane.GraphObjList.Clear(); // Clear up all objects

            var tx = 0.95;
            // Rows are filled in order of the enabled flags, and ptr advances only for shown
            // items. For example, with just sync pulse and ambient light shown, they use 0.1 and
            // 0.24 and leave no gap.
            double[] posYArr = new[] { 0.1, 0.24, 0.38 };
            int ptr = 0;

            if (ShowPPGInvertStatus)
            {
                // The {0, 10} format right-aligns the label within ten characters before the
                // colon.
                string text1 = string.Format("{0, 10}:", Utils.GetCtrlText("Inverted")).ToUpper();
                string text2 = (ppgInverted ? Utils.GetCtrlText("ON") : Utils.GetCtrlText("OFF"));
                AddTextDesc(tx, posYArr[ptr++], text1, text2);
            }
            if (ShowPPGSyncPulseStatus)
            {
                string text1 = string.Format("{0, 10}:", Utils.GetCtrlText("SyncPulseShort")).ToUpper();
                string text2 = (ppgSyncPulse ? Utils.GetCtrlText("ON") : Utils.GetCtrlText("OFF"));
                AddTextDesc(tx, posYArr[ptr++], text1, text2);
            }
            if (ShowPPGAmbientLightMode)
            {
                string text1 = string.Format("{0, 10}:", Utils.GetCtrlText("AmbientLightShort")).ToUpper();
                AddTextDesc(tx, posYArr[ptr++], text1, Utils.GetAmbientLightTextShort(ambientLightMode));
            }

            ctrl.Refresh();
        }

        public bool ShowPPGInvertStatus { get; set; }
        public bool ShowPPGSyncPulseStatus { get; set; }
        public bool ShowPPGAmbientLightMode { get; set; }

        public bool IsInverted
        {
            get { return ppgInverted; }
            set { ppgInverted = value; ResetPPGStatus(); }
        }

        public bool IsSyncPulse
        {
            get { return ppgSyncPulse; }
            set { ppgSyncPulse = value; ResetPPGStatus(); }
        }

        public int AmbientLightMode
        {
            get { return ambientLightMode; }
            set { ambientLightMode = value; ResetPPGStatus(); }
        }

        void AddTextDesc(double x, double y, string keyText, string valueText)
        {
            var leftAxis = graphPane.YAxis;
            var bottomAxis = graphPane.XAxis;
            string textFamilyName = "Consolas";
            int textFontSize = 28;
            // The key is right-aligned and the value left-aligned at almost the same x, so the
            // colons line up in one column and each value starts just after its colon.
            TextObj text = new TextObj(keyText, x, y, CoordType.ChartFraction, AlignH.Right, AlignV.Center);
            text.FontSpec.Family = textFamilyName;
            text.FontSpec.Size = textFontSize;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.Fill.IsVisible = false;
            graphPane.GraphObjList.Add(text);

            text = new TextObj(valueText, x + 0.0009, y, CoordType.ChartFraction, AlignH.Left, AlignV.Center);
            text.FontSpec.Family = textFamilyName;
            text.FontSpec.Size = textFontSize;
            text.FontSpec.Border.IsVisible = false;
            text.FontSpec.Fill.IsVisible = false;
            graphPane.GraphObjList.Add(text);
        }
    }
}
