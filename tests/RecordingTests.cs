/*
 * Runs a full recording on the simulated oven and checks that the chart curves, the CSV file
 * written at the end of the run and the Excel export from the chart's context menu all hold the
 * same samples. The dialog handler answers the Save As dialog with a file in the work folder and
 * presses "to CSV" on any other dialog, so the finished run is exported to CSV. The Excel export
 * goes to the console, which the test captures for the duration of the click.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace FlowShow1.Tests
{
    public class RecordingTests
    {
        [Fact]
        public void ARecordedRunFillsTheCurvesAndBothExportsWithTheSameSamples()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    string csvFile = Path.Combine(harness.WorkFolder, "run.csv");
                    harness.Start();
                    harness.Connect();
                    harness.Get<CheckBox>("checkBoxCh21").Checked = false;
                    harness.OnDialog = dialog =>
                    {
                        if (dialog.Text == "Save As")
                        {
                            FormHarness.ChooseFile(dialog, csvFile);
                        }
                        else
                        {
                            FormHarness.Press(dialog, "to CSV");
                        }
                        return true;
                    };

                    // Unregistered, neither Start on the idle oven nor the finished run unlocks Autostart.
                    CheckBox autostart = harness.Get<CheckBox>("checkBox1");
                    // Start on the idle oven leaves Autostart disabled; after the start key, the
                    // second Start records the run to its end, so the asserts below see a finished
                    // run.
                    harness.Click("buttonStart1_Click");
                    Assert.False(autostart.Enabled);
                    harness.Oven.StartKey();
                    harness.Click("buttonStart1_Click");

                    Assert.Equal("RECORDING FINISHED", harness.Text("reports"));
                    Assert.True(harness.Form.Enabled);
                    Assert.False(autostart.Enabled);
                    CurveList curves = harness.Get<ZedGraphControl>("zg1").GraphPane.CurveList;
                    // Skip(1) drops the CSV header; the loop checks that curve 0 holds the time
                    // and column 1, and curves 2 and 3 hold columns 3 and 4, point by point.
                    string[] rows = File.ReadAllLines(csvFile).Skip(1).ToArray();
                    Assert.True(rows.Length > 200);
                    // Preheat starts the plot again at x = 1 and every sample is plotted.
                    Assert.Equal(rows.Length, curves[0].Points.Count);
                    for (int point = 0; point < rows.Length; point++)
                    {
                        string[] row = rows[point].Split(',');
                        Assert.Equal(double.Parse(row[0]), curves[0].Points[point].X);
                        Assert.Equal(double.Parse(row[1]), curves[0].Points[point].Y);
                        Assert.Equal(double.Parse(row[3]), curves[2].Points[point].Y);
                        Assert.Equal(double.Parse(row[4]), curves[3].Points[point].Y);
                    }
                    Assert.Equal(0, curves[4].Points.Count);
                    Assert.Equal(0, curves[5].Points.Count);
                    Assert.Equal(245, curves[7].Points[0].Y);
                    Assert.Equal(150, curves[8].Points[0].Y);

                    // The readings on tab 1 are the last samples of the chart.
                    string[] last = rows[rows.Length - 1].Split(',');
                    Assert.Equal(double.Parse(last[1]).ToString("0.0"), harness.Text("labelCenter1"));
                    Assert.Equal(double.Parse(last[2]).ToString("0.0"), harness.Text("labelLeft1"));
                    Assert.Equal(double.Parse(last[3]).ToString("0.0"), harness.Text("labelRight1"));
                    // Left and right differ, so the label checks above could not pass with those
                    // two readings swapped.
                    Assert.NotEqual(last[2], last[3]);

                    // The chart's context menu exports the same samples to Excel.
                    StringWriter excel = new StringWriter();
                    TextWriter console = Console.Out;
                    Console.SetOut(excel);
                    // The console is restored in finally, so a failing click cannot leave the
                    // other tests' output captured.
                    try
                    {
                        harness.Click("ExportToXLS");
                    }
                    finally
                    {
                        Console.SetOut(console);
                    }
                    // The sheet has a header, one tab-separated row per CSV row, then a chart line
                    // whose range ends at the last row, e.g. 250 samples give A1:H251.
                    string[] sheet = excel.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal("Time(s)\tCENTER(°C)\tLEFT(°C)\tRIGHT(°C)\tCH1(°C)\tCH2(°C)\tCH3(°C)\tCH4(°C)", sheet[0]);
                    Assert.Equal(rows.Select(row => row.Replace(',', '\t')), sheet.Skip(1).Take(rows.Length));
                    Assert.Equal("chart xlLine A1:H" + (rows.Length + 1), sheet[rows.Length + 1]);
                }
            });
        }
    }
}
