/*
 * Drives MainFormSPO the way a user would, each test in a fresh temporary folder. The constructor
 * makes that folder the current directory and Dispose restores the old one. The form reads and
 * writes datafile.txt, outputfile.txt, chartfile.csv and animation.csv there by relative name.
 * Part reaches the form's private controls and fields by name. Click selects the tab holding a
 * button before clicking it, pumping messages around each step. The tests cover loading at start,
 * a missing animation file, and a full run followed by depth stepping and animation playback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SPOGUI;
using Xunit;

namespace SPO.Tests
{
    /// <summary>MainFormSPO in a temporary working folder of its own.</summary>
    public class WindowTests : IDisposable
    {
        readonly string home = Environment.CurrentDirectory;
        MainFormSPO form;

        public WindowTests()
        {
            Environment.CurrentDirectory = TestData.NewFolder();
        }

        public void Dispose()
        {
            form?.Dispose();
            Environment.CurrentDirectory = home;
        }

        T Part<T>(string name) => TestData.Field<T>(form, name);

        void Click(string button)
        {
            // as a user, on the button's own tab: a hidden button does not click
            Control page = Part<Button>(button);
            while (!(page is TabPage))
                page = page.Parent;
            Part<TabControl>("tabControl1").SelectedTab = (TabPage)page;
            // Pumps messages so the tab change takes effect before the click.
            Application.DoEvents();
            Part<Button>(button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void StartShowsTheDataFileAndTheLastResults()
        {
            File.WriteAllLines("datafile.txt", TestData.Lines("H", "1234", "GL", "12.5"));
            File.WriteAllText("outputfile.txt", "last report");
            // The header gives N 3, IdxBottom 0, IdxSensor 1 and L 30. Two blocks follow, each a
            // time,speed line and three pressures.
            File.WriteAllLines("chartfile.csv", new[] { "3,0,1,30", "0,0", "1", "2", "3", "1,1.5", "4", "5", "6" });
            File.WriteAllLines("animation.csv", new[] { "0", "rest", "3", "30,1,2", "0,0,0", "" });

            form = new MainFormSPO();

            Assert.Equal("1234", Part<TextBox>("textH").Text);
            Assert.Equal("12.5", Part<TextBox>("textGL").Text);
            Assert.Equal("0.2159", Part<TextBox>("textD2").Text);
            Assert.Equal("last report", Part<RichTextBox>("richTextBox1").Text);
            var depths = Part<ComboBox>("cmbChartDepth");
            // Depths run down from L in steps of L / N: 30, 20, 10. The list starts at IdxSensor
            // 1.
            Assert.Equal(new[] { "30.0", "20.0", "10.0" }, new[] { depths.Items[0].ToString(), depths.Items[1].ToString(), depths.Items[2].ToString() });
            Assert.Equal(1, depths.SelectedIndex);
            // Series 0 at point 1 is the second block's pressure at index 1, which is 5, divided
            // by 1e6.
            Assert.Equal(5e-6, Part<DTChart.DTChart>("dtChart1").Value.GetY(0, 1), 12);
        }

        [Fact]
        public void AnimationButtonsWaitWhileThereAreNoFrames()
        {
            File.WriteAllLines("datafile.txt", TestData.Lines());
            File.WriteAllText("outputfile.txt", "");
            File.WriteAllLines("chartfile.csv", new[] { "1,0,0,1", "0,0", "0" });
            // animation.csv is missing: the window says so, and the OK of its message box is pressed
            int boxes = 0;
            // The constructor shows a modal box, and its own message loop still runs this timer's
            // ticks. Each tick closes one open MessageBoxForm.
            var ok = new Timer { Interval = 100 };
            ok.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                    if (box.GetType().Name == "MessageBoxForm") { boxes++; box.Close(); break; }
            };
            ok.Start();
            form = new MainFormSPO();
            ok.Stop();
            Assert.Equal(1, boxes);
            form.Show();
            Application.DoEvents();

            // With no frames, the three buttons must leave the animation at frame 0 with its timer
            // stopped.
            Click("btnNextFrame");
            Click("btnPreviousFrame");
            Click("btnPlayAnimation");
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 1.5)
                Application.DoEvents();
            Assert.False(Part<Timer>("timerAnimation").Enabled);
            Assert.Equal(0, Part<int>("idxCurrFrame"));
        }

        [Fact]
        public void RunComputesAndFillsTheTabs()
        {
            File.WriteAllLines("datafile.txt", TestData.Lines("NT", "2"));
            File.WriteAllText("outputfile.txt", "");
            File.WriteAllLines("chartfile.csv", new[] { "1,0,0,1", "0,0", "0" });
            File.WriteAllLines("animation.csv", new[] { "0", "rest", "2", "0,0,0", "" });
            form = new MainFormSPO();
            form.Show();
            Application.DoEvents();
            // The text is edited before Run, which the test expects to save the text boxes back to
            // datafile.txt.
            Part<TextBox>("textTMAX").Text = "4";

            Click("btnRun");

            Assert.Contains("TMAX 4", File.ReadAllLines("datafile.txt"));
            Assert.Equal(1, Part<TabControl>("tabControl1").SelectedIndex);
            Assert.Contains("Highest at the bit", Part<RichTextBox>("richTextBox1").Text);
            var chart = Part<DTChart.DTChart>("dtChart1");
            Assert.Equal(3, chart.Value.NumSeries);
            // NT 2 and TMAX 4 give three times: 0, 2 and 4.
            Assert.Equal(3, chart.Value.NumPoints);
            Assert.Equal(4, chart.Value.GetX(2));

            // the depth list and its > button
            var results = new ChartFile("chartfile.csv");
            var depths = Part<ComboBox>("cmbChartDepth");
            Assert.Equal(results.N, depths.Items.Count);
            Assert.Equal(results.IdxSensor, depths.SelectedIndex);
            Click("btnIncChartDepth");
            Assert.Equal(results.IdxSensor + 1, depths.SelectedIndex);
            // The chart shows the selected depth's pressure divided by 1e6 at each time.
            Assert.Equal(results.Pressure[1][results.IdxSensor + 1] / 1e6, chart.Value.GetY(0, 1), 9);

            // the animation: Next, Prev, then Play to the last frame
            var animation = Part<DTChart.DTChart>("dtChartAnimation");
            Assert.Contains("(0.00 sec, acceleration)", animation.Title);
            Click("btnNextFrame");
            Assert.Contains("(2.00 sec, constant speed)", animation.Title);
            Click("btnPreviousFrame");
            Assert.Contains("(0.00 sec", animation.Title);

            var timer = Part<Timer>("timerAnimation");
            Click("btnPlayAnimation");
            var clock = Stopwatch.StartNew();
            // Play stops by itself at the last frame; the loop gives it at most 20 seconds.
            while (timer.Enabled && clock.Elapsed.TotalSeconds < 20)
                Application.DoEvents();
            Assert.False(timer.Enabled);
            Assert.Contains("(4.00 sec, rest)", animation.Title);
            Assert.Equal(2, Part<int>("idxCurrFrame"));
        }
    }
}
