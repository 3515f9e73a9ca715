using System.Collections;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using UX_EvaluationPro.MeterReadingSC;
using Xunit;

namespace DevExpress.Tests
{
    public class ChartTests
    {
        // 005's MEATHCHART in load-duration mode: checking a series in the legend unchecks the others.
        [Fact]
        public void LoadDurationLegendLeavesOneSeriesChecked()
        {
            Series kw = new Series("kW", ViewType.Line), kvar = new Series("kvar", ViewType.Line);
            using (MEATHCHART chart = new MEATHCHART(new XYDiagram(), new ArrayList { kw, kvar }))
            {
                chart.SerieCheckChange(true);
                chart.CheckSerieInLegend(0, true);
                ChartControl control = (ChartControl)chart.Controls[0];
                control.ExportToImage(new MemoryStream(), ImageFormat.Png);

                // The legend lists the series top down at the right edge, 18 pixels a line from y = 4.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, control.Width - 8, 31, 0) });

                Assert.False(kw.CheckedInLegend);
                Assert.Equal(1, chart.GetSeriesStatusInLegendForLoadDuration());
            }
        }
    }
}
