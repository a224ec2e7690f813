/*
 * Connects the input form to the SPOENG engine through four text files in the working directory.
 * The form loads parameters from the data file into its text boxes, writes them back on Run, calls
 * the engine, and then reloads its outputs. Those outputs are a text report, a
 * pressure-versus-time chart for a chosen depth, and a frame-by-frame pressure and flow animation.
 * The parsed chart and animation results are held in the chart and animation fields. They are
 * shared by the draw routines, the depth selector, the animation timer and the frame buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DTChart;
using SPOENG;
using System.IO;

namespace SPOGUI
{
    public partial class MainFormSPO : Form
    {
        /// <summary>
        /// The names have no directory, so they resolve against the working directory. The engine
        /// receives the same four names, so both sides read and write the same files.
        /// </summary>
        const string DataFile = "datafile.txt";
        const string OutputFile = "outputfile.txt";
        const string ChartFile = "chartfile.csv";
        const string AnimationFile = "animation.csv";

        /// <summary>
        /// Replaced by a new instance each time the chart file is read, so stale time steps never
        /// mix with new ones.
        /// </summary>
        ChartData chart = new ChartData();
        AnimationData animation = new AnimationData();
        /// <summary>
        /// Index into animation.frames of the frame on screen; the timer, the frame buttons and
        /// readAnimationFile all move or reset it.
        /// </summary>
        int idxCurrFrame = 0;



        public MainFormSPO()
        {
            InitializeComponent();
            // readDataFile sits outside any try block, so a missing or short data file makes the
            // constructor throw before the outputs are loaded.
            readDataFile();
            loadOutputFiles();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // The data file is written first so the engine reads the values currently typed in the
            // text boxes rather than the ones loaded at startup.
            writeDataFile();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SPOENG.SPOENG.SPOENG(DataFile, OutputFile, ChartFile, AnimationFile);
                loadOutputFiles();
            }
            finally
            {
                // Runs even if the engine throws, so the wait cursor does not stay on.
                Cursor.Current = Cursors.Default; 
            }

            tabControl1.SelectTab(tabPageOutput);
            drawChart();  

        }

        /// <summary>
        /// Each of the three outputs is loaded in its own try block, so a bad chart file still lets
        /// the report and the animation load; each failure is reported in a message box instead of
        /// being thrown.
        /// </summary>
        private void loadOutputFiles()
        {
            // Load text file
            try
            {
                var fileContents = File.ReadAllText(OutputFile);
                richTextBox1.Text = fileContents;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error loading output text file: " + e.Message);
            }

            // Load chart file
            try
            {
                readChartFile();
                setupChartDepth();
                // Chart parsing, depth setup and drawing share one try block, so a parse error
                // skips both the selector refresh and the redraw.
                drawChart();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error loading chart file: " + e.Message);
            }



            // Load animation file
            try
            {
                readAnimationFile();

                drawAnimationFrame();
                dtChartAnimation.Refresh();

            }
            catch (Exception e)
            {
                MessageBox.Show("Error loading animation file: " + e.Message);
            }
        }

        /// <summary>
        /// The 20 parameters are matched by line position, not by the key at the start of each
        /// line. The order here must stay the same as in writeDataFile, where the line with key D
        /// is the ninth.
        /// </summary>
        private void readDataFile()
        {
            var lines = File.ReadAllLines(DataFile);

            readLine(lines[0], textH);
            readLine(lines[1], textGLNG);
            readLine(lines[2], textHC);
            readLine(lines[3], textDUBT);
            readLine(lines[4], textT1);
            readLine(lines[5], textT2);
            readLine(lines[6], textNT);
            readLine(lines[7], textZN);

            readLine(lines[8], textD);
            readLine(lines[9], textRO);
            readLine(lines[10], textCLIQ);
            readLine(lines[11], textCLIT);
            readLine(lines[12], textD1);
            readLine(lines[13], textD2);
            readLine(lines[14], textUTM);
            readLine(lines[15], textDXLIQ);
            readLine(lines[16], textTMAX);
            readLine(lines[17], textXN);
            readLine(lines[18], textXK);
            readLine(lines[19], textGL);
        }

        /// <summary>
        /// Keeps only the second space-separated token, so "H 1500" gives "1500". A line with no
        /// space throws IndexOutOfRangeException.
        /// </summary>
        private void readLine(string s, TextBox textBox)
        {
            var toks = s.Split(' ');
            textBox.Text = toks[1];
        }

        private void writeDataFile()
        {
            using (var sw = new StreamWriter(DataFile))
            {
                sw.WriteLine("H " + textH.Text);
                sw.WriteLine("GLNG " + textGLNG.Text);
                sw.WriteLine("HC " + textHC.Text);
                sw.WriteLine("DUBT " + textDUBT.Text);
                sw.WriteLine("T1 " + textT1.Text);
                sw.WriteLine("T2 " + textT2.Text);
                sw.WriteLine("NT " + textNT.Text);
                sw.WriteLine("ZN " + textZN.Text);
                sw.WriteLine("D " + textD.Text);
                sw.WriteLine("RO " + textRO.Text);
                sw.WriteLine("CLIQ " + textCLIQ.Text);
                sw.WriteLine("CLIT " + textCLIT.Text);
                sw.WriteLine("D1 " + textD1.Text);
                sw.WriteLine("D2 " + textD2.Text);
                sw.WriteLine("UTM " + textUTM.Text);
                sw.WriteLine("DXLIQ " + textDXLIQ.Text);
                sw.WriteLine("TMAX " + textTMAX.Text);
                sw.WriteLine("XN " + textXN.Text);
                sw.WriteLine("XK " + textXK.Text);
                sw.WriteLine("GL " + textGL.Text);
            }
        }


        /// <summary>
        /// The header line holds numDepthPoints, idxBottom, idxSensor and maxDepth. After it, each
        /// time step is a "time,speed" line followed by numDepthPoints lines of one pressure each.
        /// With numDepthPoints = 3, every block takes 4 lines; a cut-off final block throws when
        /// reading past the end.
        /// </summary>
        private void readChartFile()
        {
            var lines = File.ReadAllLines(ChartFile);
            chart = new ChartData();
            int idxLine = 0;
            var toks = lines[idxLine++].Split(',');
            chart.numDepthPoints = int.Parse(toks[0]);
            chart.idxBottom = int.Parse(toks[1]);
            chart.idxSensor = int.Parse(toks[2]);
            chart.maxDepth = double.Parse(toks[3]);

            while (idxLine < lines.Length)
            {
                var pressureData = new double[chart.numDepthPoints];
                var line = lines[idxLine++];
                toks = line.Split(',');
                var time = double.Parse(toks[0]);
                var speed = double.Parse(toks[1]);
                chart.time.Add(time);
                chart.speed.Add(speed);
                for (int i = 0; i < chart.numDepthPoints; i++)
                {
                    var s = lines[idxLine++];
                    pressureData[i] = double.Parse(s);
                }
                chart.pressure.Add(pressureData);
            }
        }

        /// <summary>
        /// Plots three series against time. Series 0 is the pressure at the selected depth index,
        /// series 1 is the speed, and series 2 is the pressure at the bottom index. Both pressures
        /// are divided by 1e6 so values in Pa display in MPa.
        /// </summary>
        private void drawChart()
        {
             dtChart1.Clear();

            dtChart1.Gallery = Gallery.LineXY;
            dtChart1.AxisY.ForceZero = false;
            var axisLegend = new string[] { "Time [sec]", "Pressure [MPa]", "Speed [m/sec]", "Pressure [MPa]" };

            dtChart1.OpenData(3, chart.time.Count);
            for (int i = 0; i < chart.time.Count; i++)
            {
                dtChart1.Value.SetX(i, chart.time[i]);
                // Each X point also gets a text label, built with the X axis format.
                dtChart1.Legend[i] = chart.time[i].ToString(dtChart1.AxisX.Format);
                dtChart1.Value.SetY(0, i, chart.pressure[i][chart.idxSensor] / 1e6);
                dtChart1.Value.SetY(1, i, chart.speed[i]);
                dtChart1.Value.SetY(2, i, chart.pressure[i][chart.idxBottom] / 1e6);
            }
            dtChart1.SeriesLegend[0] = axisLegend[1];
            dtChart1.SeriesLegend[1] = axisLegend[2];
            dtChart1.SeriesLegend[2] = axisLegend[3];

            dtChart1.AxisY.Format = "F2";
            dtChart1.AxisY.ForceZero = true;
            dtChart1.AxisY.DrawZero = true;
            dtChart1.ShowSeriesLegend = true;
            dtChart1.CloseData();

            dtChart1.AxisX.Gridlines = true;
            dtChart1.AxisX.Title = axisLegend[0];
            dtChart1.AxisLabelStyleX = AxisLabelStyleX.Scrolled;
            dtChart1.LineWidth = 2;
            dtChart1.Title = "Pressure vs. Time Chart";
        }

        private void btnPlayAnimation_Click(object sender, EventArgs e)
        {
            timerAnimation.Enabled = true;
        }

        /// <summary>
        /// Each frame block has a time line, a movement-mode line and a count line. The count line
        /// is followed by count minus one "depth,value,value" rows and then one line that is
        /// skipped. A count of 4 gives 3 rows, so the block is 7 lines. The overall minimum and
        /// maximum of columns 1 and 2 are tracked across all frames.
        /// </summary>
        private void readAnimationFile()
        {
            var lines = File.ReadAllLines(AnimationFile);
            idxCurrFrame = 0;
            animation = new AnimationData();
            int idxLine = 0;
            while (idxLine < lines.Length)
            {               
                var time = double.Parse(lines[idxLine++]);
                var movementMode = lines[idxLine++];
                var numRows = int.Parse(lines[idxLine++]) - 1; // exclude the first line

                var frameData = new double[3, numRows];
                for (int i = 0; i < numRows; i++)
                {
                    var line = lines[idxLine++];
                    var toks = line.Split(',');
                    frameData[0, i] = double.Parse(toks[0]);
                    frameData[1, i] = double.Parse(toks[1]);
                    frameData[2, i] = double.Parse(toks[2]);

                    animation.minValue = Math.Min(animation.minValue, frameData[1, i]);
                    animation.minValue = Math.Min(animation.minValue, frameData[2, i]);
                    animation.maxValue = Math.Max(animation.maxValue, frameData[1, i]);
                    animation.maxValue = Math.Max(animation.maxValue, frameData[2, i]);
                }

                var d = new AnimationFrameData();
                d.time = time;
                d.movementMode = movementMode;
                d.data = frameData;
                animation.frames.Add(d);
                // Steps over the line that ends each frame block.
                idxLine++;
                
            }
        }

        /// <summary>
        /// Draws the frame at idxCurrFrame. With no frames loaded, the indexing below throws;
        /// loadOutputFiles reports this, and the timer and buttons check the frame count first.
        /// </summary>
        private void drawAnimationFrame()
        {
            var axisLegend = new string[] { "Depth [m]", "Pressure [MPa]", "Flow Rate [m^3/sec * 10^-3]" };

            // Copy frame to local variables
            var time = animation.frames[idxCurrFrame].time;
            var movementMode = animation.frames[idxCurrFrame].movementMode;
            var data = animation.frames[idxCurrFrame].data;
            var len = data.GetUpperBound(1);
           

            dtChartAnimation.Clear();
            dtChartAnimation.Gallery = Gallery.LineXY;
            dtChartAnimation.AxisY.ForceZero = true;

            dtChartAnimation.OpenData(2, len);
            for (int  i = 0; i < len; i++)
            {
                dtChartAnimation.Value.SetX(i, data[0, i]);
                dtChartAnimation.Legend[i] = data[0, i].ToString(dtChartAnimation.AxisX.Format);
            }

            for (int s = 1; s <= 2; s++)
            {
                for (int  i = 0; i < len; i++)
                {
                    // NaN entries are left unset, so that point gets no value from this loop.
                    if (!double.IsNaN(data[s, i]))
                    {
                        if (s > 0)
                            dtChartAnimation.Value.SetY(s - 1, i, data[s, i] / 1e6);
                        else
                            dtChartAnimation.Value.SetY(s - 1, i, data[s, i]);
                    }
                }

                dtChartAnimation.SeriesLegend[s - 1] = axisLegend[s];
            }
            dtChartAnimation.ShowSeriesLegend = true;
            dtChartAnimation.CloseData();

            dtChartAnimation.AxisX.Gridlines = true;
            dtChartAnimation.AxisX.Title = axisLegend[0];
            dtChartAnimation.AxisLabelStyleX = AxisLabelStyleX.Scrolled;
            // The Y range comes from the minimum and maximum over every frame, not just this one,
            // so the scale stays fixed while frames change.
            dtChartAnimation.AxisY.Min = animation.minValue / 1e6;
            dtChartAnimation.AxisY.Max = animation.maxValue / 1e6;
            dtChartAnimation.AxisY.Format = "F3";
            dtChartAnimation.AxisY.ForceZero = true;
            dtChartAnimation.AxisY.DrawZero = true;
            dtChartAnimation.LineWidth = 2;
            dtChartAnimation.Title = "Pressure and flow rate animation (" +
                             time.ToString("F2") + " sec, " +
                             movementMode + ")";

        }

        /// <summary>
        /// Combo box entry that pairs a depth-point index with its depth. ToString supplies the
        /// text shown in the list, with one decimal.
        /// </summary>
        private struct DepthChartItem
        {
            public int index;
            public double depth;
            public DepthChartItem(int index, double depth)
            {
                this.index = index;
                this.depth = depth;
            }

            public override string ToString()
            {
                return depth.ToString("F1");
            }
        }


        private void btnPause_Click(object sender, EventArgs e)
        {
            timerAnimation.Enabled = false;
        }


        /// <summary>
        /// Depth i is maxDepth * (1 - i / numDepthPoints). For maxDepth 1000 and 4 points this
        /// gives 1000, 750, 500 and 250, so index 0 is the deepest.
        /// </summary>
        private void setupChartDepth()
        {
            cmbChartDepth.Items.Clear();
            for (int i = 0; i < chart.numDepthPoints; i++)
            {
                var d = chart.maxDepth - chart.maxDepth * i / chart.numDepthPoints;
                cmbChartDepth.Items.Add(new DepthChartItem(i, d));
            }
            // Assigning SelectedIndex raises SelectedIndexChanged, which copies the index back
            // into idxSensor and redraws the chart.
            cmbChartDepth.SelectedIndex = chart.idxSensor;
        }

  
        /// <summary>
        /// On the last frame the timer is switched off and the index stays put; otherwise the index
        /// moves forward one frame. The designer sets the interval to 1000 ms, so playback shows
        /// one frame per second.
        /// </summary>
        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            if (idxCurrFrame >= animation.frames.Count - 1)
                timerAnimation.Enabled = false;
            else
                idxCurrFrame++;

            // The empty check comes after the index logic: with no frames, 0 >= -1 already stops
            // the timer, and the return skips drawing.
            if (animation.frames.Count == 0)
                return;
            drawAnimationFrame();
            dtChartAnimation.Refresh();
        }

        private void btnPreviousFrame_Click(object sender, EventArgs e)
        {
            timerAnimation.Enabled = false;
            // Stops at the first frame instead of wrapping round.
            if (idxCurrFrame != 0)
                idxCurrFrame--;

            if (animation.frames.Count == 0)
                return;
            drawAnimationFrame();
            dtChartAnimation.Refresh();
        }

        private void tabPageChart_Resize(object sender, EventArgs e)
        {
            // The chart is docked to the bottom and the control panel to the top, so the chart
            // fills whatever height the panel leaves.
            dtChart1.Height = tabPageChart.Height - panelChartControl.Height;
        }

        private void tabPageAnimation_Resize(object sender, EventArgs e)
        {
            dtChartAnimation.Height = tabPageAnimation.Height -  panelAnimationCtrl.Height;            
        }

        private void btnNextFrame_Click(object sender, EventArgs e)
        {
            // The timer is stopped first, then the tick logic is reused to step one frame. On the
            // last frame it simply stays there.
            timerAnimation.Enabled = false;
            timerAnimation_Tick(sender, e);
        }

        private void cmbChartDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DepthChartItem)cmbChartDepth.SelectedItem;
            // Only the index is stored; drawChart reads it to choose which pressure column becomes
            // series 0.
            chart.idxSensor = item.index;
            drawChart();
        }

        private void btnDecChartDepth_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex fires the selection handler, which redraws; the bound checks
            // keep the index inside the item list.
            if (cmbChartDepth.SelectedIndex > 0)
                cmbChartDepth.SelectedIndex -= 1;
        }

        private void btnIncChartDepth_Click(object sender, EventArgs e)
        {
            if (cmbChartDepth.SelectedIndex < cmbChartDepth.Items.Count - 1)
                cmbChartDepth.SelectedIndex += 1;
        }

        /// <summary>
        /// time, speed and pressure are parallel lists with one entry per time step. Each pressure
        /// entry is an array indexed by depth point, and idxBottom and idxSensor index into it.
        /// </summary>
        private class ChartData
        {
            public int numDepthPoints;
            public double maxDepth;
            public int idxBottom;
            public int idxSensor;

            public List<double> time = new List<double>();
            public List<double> speed = new List<double>();
            public List<double[]> pressure = new List<double[]>();
        }

        private class AnimationData
        {
            public List<AnimationFrameData> frames = new List<AnimationFrameData>();
            /// <summary>
            /// Start at the opposite extremes so the first value read replaces them. With no rows
            /// at all, they keep these extremes.
            /// </summary>
            public double minValue = double.MaxValue;
            public double maxValue = double.MinValue;
        }

        private struct AnimationFrameData
        {
            public double time;
            public string movementMode;
            /// <summary>
            /// Row 0 holds depths along the X axis, and rows 1 and 2 hold the two plotted series,
            /// one column per depth point.
            /// </summary>
            public double[,] data;
        }
    }
}
