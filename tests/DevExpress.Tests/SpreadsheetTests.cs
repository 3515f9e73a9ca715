using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using MySqlConnector;
using TOU_Report;
using Xunit;

namespace DevExpress.Tests
{
    // Needs the project's MariaDB (db/start.sh) on 127.0.0.1:53309.
    public class SpreadsheetTests
    {
        // 002's export (CreateReport, as btnExport_Click and its worker start it) writes one .xlsx per
        // meter through the spreadsheet stand-in; ClosedXML reads its two sheets back.
        [Fact]
        public void TouReportExportWritesLoadProfileAndTouSheets()
        {
            string serial = "DX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dir = Path.Combine(Path.GetTempPath(), serial);
            Sql("CREATE TABLE amr_fenvitia_meter.`" + serial + "` (DateTimeStamp DATETIME, FlagStatus VARCHAR(20), `EnergyWh(imp)` DOUBLE)",
                "INSERT INTO amr_fenvitia_meter.`" + serial + "` VALUES ('2026-01-04 12:00:00','',700),('2026-01-05 08:45:00','',1000),('2026-01-05 10:00:00','E',2500),('2026-01-05 23:00:00','',500)",
                "INSERT INTO ux_evaluation_pro.meter_value_info (meter_name, meter_serial, meter_model) VALUES ('Meter A', '" + serial + "', 'SX4')");
            try
            {
                Environment.CurrentDirectory = Path.GetDirectoryName(typeof(SpreadsheetTests).Assembly.Location);
                using (TouReportMain form = new TouReportMain())
                {
                    ((DateEdit)Field(form, "dpkFrom").GetValue(form)).DateTime = new DateTime(2026, 1, 4);
                    ((DateEdit)Field(form, "dpkTo").GetValue(form)).DateTime = new DateTime(2026, 1, 5);
                    DataTable meters = (DataTable)Field(form, "DtbMeterList").GetValue(form);
                    meters.Select("meter_serial = '" + serial + "'")[0]["select"] = true;
                    // What btnExport_Click sets before it starts the worker.
                    Field(form, "numFormat").SetValue(form, "#,#0.000");
                    Field(form, "checkedRows").SetValue(form, meters.AsEnumerable().Where(r => r.Field<bool>("select")).ToList());
                    Field(form, "pAll").SetValue(form, 2);
                    Field(form, "bgwExportXlsx").SetValue(form, new BackgroundWorker { WorkerReportsProgress = true });
                    typeof(TouReportMain).GetMethod("CreateReport", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { dir, new DateTime(2026, 2, 3) });
                }

                using (XLWorkbook book = new XLWorkbook(Path.Combine(dir, "TOU_2026_02", "[2026-02-03] Meter A_" + serial + ".xlsx")))
                {
                    Assert.Equal(new[] { "Load-Profile", "TOU" }, book.Worksheets.Select(w => w.Name));
                    IXLWorksheet lp = book.Worksheet("Load-Profile");
                    Assert.Equal("[" + serial + "] Meter A", lp.Cell("A1").GetText());
                    Assert.Equal("A1:F1", lp.MergedRanges.First().RangeAddress.ToString());
                    Assert.Equal("Unit: kWh", lp.Cell("A2").GetText());
                    Assert.Equal("04/01/2026 12:00", lp.Cell("A4").GetText());
                    Assert.Equal(0.7, lp.Cell("C4").GetDouble(), 9);
                    Assert.Equal(0.7, lp.Cell("F4").GetDouble(), 9);
                    Assert.Equal("E", lp.Cell("B6").GetText());
                    Assert.Equal(2.5, lp.Cell("D6").GetDouble(), 9);
                    Assert.Equal("#,#0.000", lp.Cell("D6").Style.NumberFormat.Format);
                    Assert.Equal(XLAlignmentHorizontalValues.Right, lp.Cell("D6").Style.Alignment.Horizontal);
                    Assert.Equal("Sumary", lp.Cell("B8").GetText());
                    Assert.Equal(4.7, lp.Cell("C8").GetDouble(), 9);
                    Assert.Equal(1.5, lp.Cell("E8").GetDouble(), 9);

                    IXLWorksheet tou = book.Worksheet("TOU");
                    Assert.Equal("05/01/2026", tou.Cell("A5").GetText());
                    Assert.Equal(new[] { 2.5, 1.5, 0, 4.0 }, Enumerable.Range(2, 4).Select(c => Math.Round(tou.Cell(5, c).GetDouble(), 9)));
                    Assert.Equal("Sumary", tou.Cell("A6").GetText());
                    Assert.Equal(4.7, tou.Cell("E6").GetDouble(), 9);
                }
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                Sql("DROP TABLE amr_fenvitia_meter.`" + serial + "`", "DELETE FROM ux_evaluation_pro.meter_value_info WHERE meter_serial = '" + serial + "'");
            }
        }

        private static FieldInfo Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        private static void Sql(params string[] commands)
        {
            using (MySqlConnection c = new MySqlConnection("server=127.0.0.1;port=53309;uid=root;pwd=YOUR_DB_PASSWORD"))
            {
                c.Open();
                foreach (string s in commands) new MySqlCommand(s, c).ExecuteNonQuery();
            }
        }
    }
}
