using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace FlowShow1.Tests
{
    public class DrawTests
    {
        /// <summary>When the Temperature curve first meets the set point, on the time axis.</summary>
        static double Reaches(FormHarness harness, double setPoint)
        {
            // Every call redraws first, so each assertion sees the chart for the controls as they
            // are set at that moment.
            harness.Click("button7_Click");
            IPointList temperature = harness.Get<ZedGraphControl>("zg2").GraphPane.CurveList[0].Points;
            // First throws InvalidOperationException when no point reaches the set point, and that
            // fails the test.
            return Enumerable.Range(0, temperature.Count).Select(point => temperature[point]).First(point => point.Y >= setPoint).X;
        }

        [Fact]
        public void DrawShowsTheSetPointsAndTheExpectedTemperature()
        {
            // Form1 runs on the STA thread of RunUi, which rethrows a failed assertion so that
            // xunit sees it.
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    harness.Click("buttonRead2_Click");
                    // These private fields set the ramp, 2 °C/s, and the 5 s level that the
                    // expected curve is drawn with.
                    harness.Set("OptimizedRamp", 2.0);
                    harness.Set("ColdHeaterSeconds", 5);

                    // preheat 150 °C for 90 s, then 5 s level and 95 °C at 2 °C/s to the reflow 245 °C
                    Assert.Equal(142.5, Reaches(harness, 245));
                    GraphPane preview = harness.Get<ZedGraphControl>("zg2").GraphPane;
                    IPointList reference = preview.CurveList[1].Points;
                    // Set points: preheat 150 °C from 0 to 90 s, reflow 245 °C from 90 to 150 s,
                    // then a fall back to 150 °C at 230 s.
                    Assert.Equal(new[] { "0:150", "90:150", "90:245", "150:245", "230:150" },
                        Enumerable.Range(0, reference.Count).Select(point => reference[point].X + ":" + reference[point].Y));
                    Assert.Equal(230, preview.XAxis.Scale.Max);

                    // A large board's ramp ends the reflow at 238 °C.
                    harness.Get<RadioButton>("radioButtonLarge").Checked = true;
                    // The large board first reaches 237.9 °C at 150 s, which is the reflow's last
                    // point.
                    Assert.Equal(150, Reaches(harness, 237.9));
                    // Small is selected again, so that the cases below use the small board's ramp.
                    harness.Get<RadioButton>("radioButtonSmall").Checked = true;
                    // At half power the reflow ends at 205 °C, and cool-down falls from there.
                    harness.Get<DomainUpDown>("domainUpDownReflPower2").SelectedItem = "50";
                    Assert.Equal(150, Reaches(harness, 205));
                    // The points are fetched after the redraw rather than kept from earlier, so
                    // they match the chart at half power.
                    IPointList expected = preview.CurveList[0].Points;
                    Assert.Equal(205, Enumerable.Range(0, expected.Count).Max(point => expected[point].Y));
                    harness.Get<DomainUpDown>("domainUpDownReflPower2").SelectedItem = "100";

                    // Step 1 at 200 °C for 30 s comes before the reflow.
                    harness.Get<DomainUpDown>("domainUpDownMultiZone2").SelectedIndex = 1;
                    // 150 to 200 °C at 2 °C/s takes 25 s, after the 90 s preheat and the 5 s
                    // level.
                    Assert.Equal(90 + 5 + 25, Reaches(harness, 200));
                    // 200 to 245 °C takes 22.5 s, after the 30 s of step 1.
                    Assert.Equal(90 + 30 + 5 + 22.5, Reaches(harness, 245));
                    // 230 s grows by step 1's 30 s.
                    Assert.Equal(260, preview.XAxis.Scale.Max);
                    harness.Get<DomainUpDown>("domainUpDownMultiZone2").SelectedIndex = 0;

                    // In minutes: preheat 3, reflow 2, cool 1; the ramp is 120 °C/min.
                    harness.Get<DomainUpDown>("domainUpDownTimeMode2").SelectedItem = "min";
                    harness.Get<NumericUpDown>("numericUpDownPrehTime2").Value = 3;
                    harness.Get<NumericUpDown>("numericUpDownReflTime2").Value = 2;
                    harness.Get<NumericUpDown>("numericUpDownCoolTime2").Value = 1;
                    Assert.Equal(3 + 5 / 60.0 + 95 / 120.0, Reaches(harness, 245), 6);
                    // 3 + 2 + 1 minutes.
                    Assert.Equal(6, preview.XAxis.Scale.Max);
                    Assert.InRange(preview.XAxis.Scale.MajorStep, 0.5, 2);
                    harness.Get<DomainUpDown>("domainUpDownTimeMode2").SelectedItem = "s";
                    // The chart is redrawn in seconds so that the axis steps return to their
                    // seconds value.
                    harness.Click("button7_Click");
                    Assert.Equal(40, preview.XAxis.Scale.MajorStep);
                }
            });
        }
    }
}
