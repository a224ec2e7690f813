namespace SPOGUI
{
    partial class MainFormSPO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormSPO));
            this.timerAnimation = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.textZN = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textTMAX = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textNT = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textGL = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textXK = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textXN = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textUTM = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textRO = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textDXLIQ = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textCLIQ = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textCLIT = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textD2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textD1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textT2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textT1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textDUBT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textHC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textGLNG = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textH = new System.Windows.Forms.TextBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPageChart = new System.Windows.Forms.TabPage();
            this.panelChartControl = new System.Windows.Forms.Panel();
            this.btnIncChartDepth = new System.Windows.Forms.Button();
            this.btnDecChartDepth = new System.Windows.Forms.Button();
            this.cmbChartDepth = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dtChart1 = new DTChart.DTChart();
            this.tabPageAnimation = new System.Windows.Forms.TabPage();
            this.panelAnimationCtrl = new System.Windows.Forms.Panel();
            this.btnPlayAnimation = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnPreviousFrame = new System.Windows.Forms.Button();
            this.btnNextFrame = new System.Windows.Forms.Button();
            this.dtChartAnimation = new DTChart.DTChart();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tabPageChart.SuspendLayout();
            this.panelChartControl.SuspendLayout();
            this.tabPageAnimation.SuspendLayout();
            this.panelAnimationCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerAnimation
            // 
            this.timerAnimation.Interval = 1000;
            this.timerAnimation.Tick += new System.EventHandler(this.timerAnimation_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(987, 648);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(284, 648);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageData);
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Controls.Add(this.tabPageChart);
            this.tabControl1.Controls.Add(this.tabPageAnimation);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(699, 648);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.label18);
            this.tabPageData.Controls.Add(this.textZN);
            this.tabPageData.Controls.Add(this.label17);
            this.tabPageData.Controls.Add(this.textTMAX);
            this.tabPageData.Controls.Add(this.label16);
            this.tabPageData.Controls.Add(this.textNT);
            this.tabPageData.Controls.Add(this.label15);
            this.tabPageData.Controls.Add(this.textGL);
            this.tabPageData.Controls.Add(this.label14);
            this.tabPageData.Controls.Add(this.textXK);
            this.tabPageData.Controls.Add(this.label13);
            this.tabPageData.Controls.Add(this.textXN);
            this.tabPageData.Controls.Add(this.label12);
            this.tabPageData.Controls.Add(this.textUTM);
            this.tabPageData.Controls.Add(this.label11);
            this.tabPageData.Controls.Add(this.textRO);
            this.tabPageData.Controls.Add(this.label10);
            this.tabPageData.Controls.Add(this.textDXLIQ);
            this.tabPageData.Controls.Add(this.label9);
            this.tabPageData.Controls.Add(this.textCLIQ);
            this.tabPageData.Controls.Add(this.label8);
            this.tabPageData.Controls.Add(this.textCLIT);
            this.tabPageData.Controls.Add(this.label19);
            this.tabPageData.Controls.Add(this.textD2);
            this.tabPageData.Controls.Add(this.label20);
            this.tabPageData.Controls.Add(this.textD);
            this.tabPageData.Controls.Add(this.label7);
            this.tabPageData.Controls.Add(this.textD1);
            this.tabPageData.Controls.Add(this.label6);
            this.tabPageData.Controls.Add(this.textT2);
            this.tabPageData.Controls.Add(this.label5);
            this.tabPageData.Controls.Add(this.textT1);
            this.tabPageData.Controls.Add(this.label4);
            this.tabPageData.Controls.Add(this.textDUBT);
            this.tabPageData.Controls.Add(this.label3);
            this.tabPageData.Controls.Add(this.textHC);
            this.tabPageData.Controls.Add(this.label2);
            this.tabPageData.Controls.Add(this.textGLNG);
            this.tabPageData.Controls.Add(this.label1);
            this.tabPageData.Controls.Add(this.textH);
            this.tabPageData.Controls.Add(this.btnRun);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(691, 622);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(67, 575);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(174, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "ZN - Location of pressure probe [m]";
            // 
            // textZN
            // 
            this.textZN.Location = new System.Drawing.Point(306, 575);
            this.textZN.Name = "textZN";
            this.textZN.Size = new System.Drawing.Size(100, 20);
            this.textZN.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(67, 546);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(195, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "TMAX - maximum time to calculate [sec]";
            // 
            // textTMAX
            // 
            this.textTMAX.Location = new System.Drawing.Point(306, 546);
            this.textTMAX.Name = "textTMAX";
            this.textTMAX.Size = new System.Drawing.Size(100, 20);
            this.textTMAX.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(67, 517);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(176, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "NT - number of time steps for output";
            // 
            // textNT
            // 
            this.textNT.Location = new System.Drawing.Point(306, 517);
            this.textNT.Name = "textNT";
            this.textNT.Size = new System.Drawing.Size(100, 20);
            this.textNT.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(67, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(174, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "GL - Length of one tube section [m]";
            // 
            // textGL
            // 
            this.textGL.Location = new System.Drawing.Point(306, 140);
            this.textGL.Name = "textGL";
            this.textGL.Size = new System.Drawing.Size(100, 20);
            this.textGL.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(67, 488);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(199, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "XK - Parameter of rheology model of mud";
            // 
            // textXK
            // 
            this.textXK.Location = new System.Drawing.Point(306, 488);
            this.textXK.Name = "textXK";
            this.textXK.Size = new System.Drawing.Size(100, 20);
            this.textXK.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(67, 459);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(200, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "XN - Parameter of rheology model of mud";
            // 
            // textXN
            // 
            this.textXN.Location = new System.Drawing.Point(306, 459);
            this.textXN.Name = "textXN";
            this.textXN.Size = new System.Drawing.Size(100, 20);
            this.textXN.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(67, 227);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(229, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "UTM - Maximum velocity of the column [m/sec]";
            // 
            // textUTM
            // 
            this.textUTM.Location = new System.Drawing.Point(306, 227);
            this.textUTM.Name = "textUTM";
            this.textUTM.Size = new System.Drawing.Size(100, 20);
            this.textUTM.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(67, 430);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "RO - Density of mud [kg/m3]";
            // 
            // textRO
            // 
            this.textRO.Location = new System.Drawing.Point(306, 430);
            this.textRO.Name = "textRO";
            this.textRO.Size = new System.Drawing.Size(100, 20);
            this.textRO.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(67, 401);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "DXLIQ - Vertical grid step below drill string";
            // 
            // textDXLIQ
            // 
            this.textDXLIQ.Location = new System.Drawing.Point(306, 401);
            this.textDXLIQ.Name = "textDXLIQ";
            this.textDXLIQ.Size = new System.Drawing.Size(100, 20);
            this.textDXLIQ.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 343);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(192, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "CLIQ - Speed of sound in liquid [m/sec]";
            // 
            // textCLIQ
            // 
            this.textCLIQ.Location = new System.Drawing.Point(306, 343);
            this.textCLIQ.Name = "textCLIQ";
            this.textCLIQ.Size = new System.Drawing.Size(100, 20);
            this.textCLIQ.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(67, 372);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(230, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "CLIT - Speed of sound below drill string [m/sec]";
            // 
            // textCLIT
            // 
            this.textCLIT.Location = new System.Drawing.Point(306, 372);
            this.textCLIT.Name = "textCLIT";
            this.textCLIT.Size = new System.Drawing.Size(100, 20);
            this.textCLIT.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(67, 285);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(122, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "D2 - Diameter of well [m]";
            // 
            // textD2
            // 
            this.textD2.Location = new System.Drawing.Point(306, 285);
            this.textD2.Name = "textD2";
            this.textD2.Size = new System.Drawing.Size(100, 20);
            this.textD2.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(67, 314);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(124, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "D2' - Diameter of well [m]";
            // 
            // textD
            // 
            this.textD.Location = new System.Drawing.Point(306, 314);
            this.textD.Name = "textD";
            this.textD.Size = new System.Drawing.Size(100, 20);
            this.textD.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 256);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "D1 - Diameter of column [m]";
            // 
            // textD1
            // 
            this.textD1.Location = new System.Drawing.Point(306, 256);
            this.textD1.Name = "textD1";
            this.textD1.Size = new System.Drawing.Size(100, 20);
            this.textD1.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "T2 - Time of constant speed [sec]";
            // 
            // textT2
            // 
            this.textT2.Location = new System.Drawing.Point(306, 198);
            this.textT2.Name = "textT2";
            this.textT2.Size = new System.Drawing.Size(100, 20);
            this.textT2.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "T1 - Time of acceleration [sec]";
            // 
            // textT1
            // 
            this.textT1.Location = new System.Drawing.Point(306, 169);
            this.textT1.Name = "textT1";
            this.textT1.Size = new System.Drawing.Size(100, 20);
            this.textT1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "DUBT - Diameter of UBT [m]";
            // 
            // textDUBT
            // 
            this.textDUBT.Location = new System.Drawing.Point(306, 111);
            this.textDUBT.Name = "textDUBT";
            this.textDUBT.Size = new System.Drawing.Size(100, 20);
            this.textDUBT.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(229, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "HC - Distance from bottom hole to drill string [m]";
            // 
            // textHC
            // 
            this.textHC.Location = new System.Drawing.Point(306, 53);
            this.textHC.Name = "textHC";
            this.textHC.Size = new System.Drawing.Size(100, 20);
            this.textHC.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "GLNG - Length of UBT [m]";
            // 
            // textGLNG
            // 
            this.textGLNG.Location = new System.Drawing.Point(306, 82);
            this.textGLNG.Name = "textGLNG";
            this.textGLNG.Size = new System.Drawing.Size(100, 20);
            this.textGLNG.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "H - Drill string length [m]";
            // 
            // textH
            // 
            this.textH.Location = new System.Drawing.Point(306, 24);
            this.textH.Name = "textH";
            this.textH.Size = new System.Drawing.Size(100, 20);
            this.textH.TabIndex = 0;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(479, 575);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 20;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.richTextBox1);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutput.Size = new System.Drawing.Size(691, 622);
            this.tabPageOutput.TabIndex = 1;
            this.tabPageOutput.Text = "Output";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(685, 616);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPageChart
            // 
            this.tabPageChart.Controls.Add(this.panelChartControl);
            this.tabPageChart.Controls.Add(this.dtChart1);
            this.tabPageChart.Location = new System.Drawing.Point(4, 22);
            this.tabPageChart.Name = "tabPageChart";
            this.tabPageChart.Size = new System.Drawing.Size(691, 622);
            this.tabPageChart.TabIndex = 2;
            this.tabPageChart.Text = "Chart";
            this.tabPageChart.UseVisualStyleBackColor = true;
            this.tabPageChart.Resize += new System.EventHandler(this.tabPageChart_Resize);
            // 
            // panelChartControl
            // 
            this.panelChartControl.Controls.Add(this.btnIncChartDepth);
            this.panelChartControl.Controls.Add(this.btnDecChartDepth);
            this.panelChartControl.Controls.Add(this.cmbChartDepth);
            this.panelChartControl.Controls.Add(this.label21);
            this.panelChartControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChartControl.Location = new System.Drawing.Point(0, 0);
            this.panelChartControl.Name = "panelChartControl";
            this.panelChartControl.Size = new System.Drawing.Size(691, 32);
            this.panelChartControl.TabIndex = 3;
            // 
            // btnIncChartDepth
            // 
            this.btnIncChartDepth.Location = new System.Drawing.Point(289, 5);
            this.btnIncChartDepth.Name = "btnIncChartDepth";
            this.btnIncChartDepth.Size = new System.Drawing.Size(25, 23);
            this.btnIncChartDepth.TabIndex = 4;
            this.btnIncChartDepth.Text = ">";
            this.btnIncChartDepth.UseVisualStyleBackColor = true;
            this.btnIncChartDepth.Click += new System.EventHandler(this.btnIncChartDepth_Click);
            // 
            // btnDecChartDepth
            // 
            this.btnDecChartDepth.Location = new System.Drawing.Point(258, 5);
            this.btnDecChartDepth.Name = "btnDecChartDepth";
            this.btnDecChartDepth.Size = new System.Drawing.Size(25, 23);
            this.btnDecChartDepth.TabIndex = 4;
            this.btnDecChartDepth.Text = "<";
            this.btnDecChartDepth.UseVisualStyleBackColor = true;
            this.btnDecChartDepth.Click += new System.EventHandler(this.btnDecChartDepth_Click);
            // 
            // cmbChartDepth
            // 
            this.cmbChartDepth.FormattingEnabled = true;
            this.cmbChartDepth.Location = new System.Drawing.Point(121, 5);
            this.cmbChartDepth.Name = "cmbChartDepth";
            this.cmbChartDepth.Size = new System.Drawing.Size(121, 21);
            this.cmbChartDepth.TabIndex = 3;
            this.cmbChartDepth.SelectedIndexChanged += new System.EventHandler(this.cmbChartDepth_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(45, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Depth [m]";
            // 
            // dtChart1
            // 
            this.dtChart1.AxisLabelStyleX = DTChart.AxisLabelStyleX.Normal;
            this.dtChart1.AxisY2Present = false;
            this.dtChart1.AxisY2Series = 0;
            this.dtChart1.Border = true;
            this.dtChart1.BorderColor = System.Drawing.Color.Black;
            this.dtChart1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtChart1.Gallery = DTChart.Gallery.LineXY;
            this.dtChart1.InsideColor = System.Drawing.Color.DarkGray;
            this.dtChart1.LineWidth = 3;
            this.dtChart1.Location = new System.Drawing.Point(0, 37);
            this.dtChart1.MarkerShape = DTChart.MarkerShape.None;
            this.dtChart1.Name = "dtChart1";
            this.dtChart1.ShowSeriesLegend = true;
            this.dtChart1.Size = new System.Drawing.Size(691, 585);
            this.dtChart1.TabIndex = 0;
            this.dtChart1.Text = "dtChart1";
            this.dtChart1.Title = "Chart Title";
            // 
            // tabPageAnimation
            // 
            this.tabPageAnimation.Controls.Add(this.panelAnimationCtrl);
            this.tabPageAnimation.Controls.Add(this.dtChartAnimation);
            this.tabPageAnimation.Location = new System.Drawing.Point(4, 22);
            this.tabPageAnimation.Name = "tabPageAnimation";
            this.tabPageAnimation.Size = new System.Drawing.Size(691, 622);
            this.tabPageAnimation.TabIndex = 3;
            this.tabPageAnimation.Text = "Animation";
            this.tabPageAnimation.UseVisualStyleBackColor = true;
            this.tabPageAnimation.Resize += new System.EventHandler(this.tabPageAnimation_Resize);
            // 
            // panelAnimationCtrl
            // 
            this.panelAnimationCtrl.Controls.Add(this.btnPlayAnimation);
            this.panelAnimationCtrl.Controls.Add(this.btnPause);
            this.panelAnimationCtrl.Controls.Add(this.btnPreviousFrame);
            this.panelAnimationCtrl.Controls.Add(this.btnNextFrame);
            this.panelAnimationCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAnimationCtrl.Location = new System.Drawing.Point(0, 592);
            this.panelAnimationCtrl.Name = "panelAnimationCtrl";
            this.panelAnimationCtrl.Size = new System.Drawing.Size(691, 30);
            this.panelAnimationCtrl.TabIndex = 2;
            // 
            // btnPlayAnimation
            // 
            this.btnPlayAnimation.Location = new System.Drawing.Point(61, 2);
            this.btnPlayAnimation.Name = "btnPlayAnimation";
            this.btnPlayAnimation.Size = new System.Drawing.Size(75, 23);
            this.btnPlayAnimation.TabIndex = 5;
            this.btnPlayAnimation.Text = "Play";
            this.btnPlayAnimation.UseVisualStyleBackColor = true;
            this.btnPlayAnimation.Click += new System.EventHandler(this.btnPlayAnimation_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(142, 2);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 23);
            this.btnPause.TabIndex = 4;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnPreviousFrame
            // 
            this.btnPreviousFrame.Location = new System.Drawing.Point(223, 2);
            this.btnPreviousFrame.Name = "btnPreviousFrame";
            this.btnPreviousFrame.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousFrame.TabIndex = 3;
            this.btnPreviousFrame.Text = "< Prev";
            this.btnPreviousFrame.UseVisualStyleBackColor = true;
            this.btnPreviousFrame.Click += new System.EventHandler(this.btnPreviousFrame_Click);
            // 
            // btnNextFrame
            // 
            this.btnNextFrame.Location = new System.Drawing.Point(304, 2);
            this.btnNextFrame.Name = "btnNextFrame";
            this.btnNextFrame.Size = new System.Drawing.Size(75, 23);
            this.btnNextFrame.TabIndex = 2;
            this.btnNextFrame.Text = "Next >";
            this.btnNextFrame.UseVisualStyleBackColor = true;
            this.btnNextFrame.Click += new System.EventHandler(this.btnNextFrame_Click);
            // 
            // dtChartAnimation
            // 
            this.dtChartAnimation.AxisLabelStyleX = DTChart.AxisLabelStyleX.Normal;
            this.dtChartAnimation.AxisY2Present = false;
            this.dtChartAnimation.AxisY2Series = 0;
            this.dtChartAnimation.Border = true;
            this.dtChartAnimation.BorderColor = System.Drawing.Color.Black;
            this.dtChartAnimation.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtChartAnimation.Gallery = DTChart.Gallery.LineXY;
            this.dtChartAnimation.InsideColor = System.Drawing.Color.DarkGray;
            this.dtChartAnimation.LineWidth = 3;
            this.dtChartAnimation.Location = new System.Drawing.Point(0, 0);
            this.dtChartAnimation.MarkerShape = DTChart.MarkerShape.None;
            this.dtChartAnimation.Name = "dtChartAnimation";
            this.dtChartAnimation.ShowSeriesLegend = true;
            this.dtChartAnimation.Size = new System.Drawing.Size(691, 583);
            this.dtChartAnimation.TabIndex = 0;
            this.dtChartAnimation.Text = "dtChart2";
            this.dtChartAnimation.Title = "Chart Title";
            // 
            // MainFormSPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 648);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFormSPO";
            this.Text = "SPO - Tripping Operations Model";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageChart.ResumeLayout(false);
            this.panelChartControl.ResumeLayout(false);
            this.panelChartControl.PerformLayout();
            this.tabPageAnimation.ResumeLayout(false);
            this.panelAnimationCtrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textH;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textZN;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textTMAX;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textNT;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textGL;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textXK;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textXN;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textUTM;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textRO;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textDXLIQ;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textCLIQ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textCLIT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textD1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textT2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textT1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textDUBT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textHC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textGLNG;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textD2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textD;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPageChart;
        private DTChart.DTChart dtChart1;
        private System.Windows.Forms.TabPage tabPageAnimation;
        private DTChart.DTChart dtChartAnimation;
        private System.Windows.Forms.Timer timerAnimation;
        private System.Windows.Forms.Panel panelAnimationCtrl;
        private System.Windows.Forms.Button btnPlayAnimation;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnPreviousFrame;
        private System.Windows.Forms.Button btnNextFrame;
        private System.Windows.Forms.Panel panelChartControl;
        private System.Windows.Forms.ComboBox cmbChartDepth;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnIncChartDepth;
        private System.Windows.Forms.Button btnDecChartDepth;
    }
}
