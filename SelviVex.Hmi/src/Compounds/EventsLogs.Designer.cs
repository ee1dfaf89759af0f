namespace SelviVex.Hmi.Compounds
{
    partial class EventsLogs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsLogs));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewer = new SelviVex.Widgets.ArrowButton();
            this.btnOlder = new SelviVex.Widgets.ArrowButton();
            this.btnFirst = new SelviVex.Widgets.ArrowButton();
            this.btnLast = new SelviVex.Widgets.ArrowButton();
            this.pnlEventsLogs = new SelviVex.Widgets.CustomPanel();
            this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
            this.bvlUserEvent = new SelviVex.Widgets.BevelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.bvlSystemTrip = new SelviVex.Widgets.BevelControl();
            this.label8 = new System.Windows.Forms.Label();
            this.bvlBreakerTrip = new SelviVex.Widgets.BevelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.bvlArcingOnTop = new SelviVex.Widgets.BevelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.bvlShortElect = new SelviVex.Widgets.BevelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.bvlSinglePh = new SelviVex.Widgets.BevelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.bvlNcc = new SelviVex.Widgets.BevelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.bvlCaveIn = new SelviVex.Widgets.BevelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.bvlAutoLower = new SelviVex.Widgets.BevelControl();
            this.graph = new SelviVex.Widgets.GraphPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnHeatIDLong = new SelviVex.Widgets.CustomButton();
            this.btnHeatID = new SelviVex.Widgets.CustomButton();
            this.btnRefresh = new SelviVex.Widgets.CustomButton();
            this.btnSearch = new SelviVex.Widgets.CustomButton();
            this.btnBrowse = new SelviVex.Widgets.CustomButton();
            this.btnExportResults = new SelviVex.Widgets.CustomButton();
            this.pnlPosButton4 = new System.Windows.Forms.Panel();
            this.pnlPosButton2 = new System.Windows.Forms.Panel();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.btnTimeline = new SelviVex.Widgets.CustomButton();
            this.pnlEvents = new SelviVex.Widgets.CustomPanel();
            this.fpnlEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNextHeat = new SelviVex.Widgets.ArrowButton();
            this.btnPreviousHeat = new SelviVex.Widgets.ArrowButton();
            this.workingStateControl1 = new SelviVex.Widgets.WorkingStateControl();
            this.label104 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPageNumber = new SelviVex.Widgets.Data.StringInput();
            this.lblEventsOf = new System.Windows.Forms.Label();
            this.lblQueriedHeats = new System.Windows.Forms.Label();
            this.pnlPosButton1 = new System.Windows.Forms.Panel();
            this.pnlPosButton3 = new System.Windows.Forms.Panel();
            this.pnlPosButton5 = new System.Windows.Forms.Panel();
            this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
            this.customPanel2 = new SelviVex.Widgets.CustomPanel();
            this.btnWaveLogTime = new SelviVex.Widgets.Data.NumericInput();
            this.btnTriggerWaveLogEvent = new SelviVex.Widgets.CustomButton();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTriggerUserEvent = new SelviVex.Widgets.CustomButton();
            this.btnTimeAfter = new SelviVex.Widgets.Data.NumericInput();
            this.bevelControl3 = new SelviVex.Widgets.BevelControl();
            this.btnDescribeUserEvent = new SelviVex.Widgets.CustomButton();
            this.dplyUserEventDesc = new SelviVex.Widgets.Data.StringDisplay();
            this.toolTipFixed = new System.Windows.Forms.ToolTip(this.components);
            this.tmrUpdateList = new System.Windows.Forms.Timer(this.components);
            this.pnlEventsLogs.SuspendLayout();
            this.customGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlEvents.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.customGroupBox1.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNewer
            // 
            resources.ApplyResources(this.btnNewer, "btnNewer");
            this.btnNewer.BackColor1 = System.Drawing.Color.LightSlateGray;
            this.btnNewer.BackColor2 = System.Drawing.Color.LightGray;
            this.btnNewer.Name = "btnNewer";
            this.toolTipFixed.SetToolTip(this.btnNewer, resources.GetString("btnNewer.ToolTip"));
            this.toolTip1.SetToolTip(this.btnNewer, resources.GetString("btnNewer.ToolTip1"));
            this.btnNewer.Click += new System.EventHandler(this.btnNewer_Click);
            // 
            // btnOlder
            // 
            resources.ApplyResources(this.btnOlder, "btnOlder");
            this.btnOlder.BackColor1 = System.Drawing.Color.LightSlateGray;
            this.btnOlder.BackColor2 = System.Drawing.Color.LightGray;
            this.btnOlder.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.btnOlder.Name = "btnOlder";
            this.toolTipFixed.SetToolTip(this.btnOlder, resources.GetString("btnOlder.ToolTip"));
            this.toolTip1.SetToolTip(this.btnOlder, resources.GetString("btnOlder.ToolTip1"));
            this.btnOlder.Click += new System.EventHandler(this.btnOlder_Click);
            // 
            // btnFirst
            // 
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.BackColor1 = System.Drawing.Color.LightSlateGray;
            this.btnFirst.BackColor2 = System.Drawing.Color.LightGray;
            this.btnFirst.Direction = SelviVex.Widgets.ArrowButtonDirection.DoubleLeft;
            this.btnFirst.Name = "btnFirst";
            this.toolTipFixed.SetToolTip(this.btnFirst, resources.GetString("btnFirst.ToolTip"));
            this.toolTip1.SetToolTip(this.btnFirst, resources.GetString("btnFirst.ToolTip1"));
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnLast
            // 
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.BackColor1 = System.Drawing.Color.LightSlateGray;
            this.btnLast.BackColor2 = System.Drawing.Color.LightGray;
            this.btnLast.Direction = SelviVex.Widgets.ArrowButtonDirection.DoubleRight;
            this.btnLast.Name = "btnLast";
            this.toolTipFixed.SetToolTip(this.btnLast, resources.GetString("btnLast.ToolTip"));
            this.toolTip1.SetToolTip(this.btnLast, resources.GetString("btnLast.ToolTip1"));
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // pnlEventsLogs
            // 
            resources.ApplyResources(this.pnlEventsLogs, "pnlEventsLogs");
            this.pnlEventsLogs.Controls.Add(this.customGroupBox2);
            this.pnlEventsLogs.Controls.Add(this.tabControl1);
            this.pnlEventsLogs.Controls.Add(this.customGroupBox1);
            this.pnlEventsLogs.Name = "pnlEventsLogs";
            this.toolTip1.SetToolTip(this.pnlEventsLogs, resources.GetString("pnlEventsLogs.ToolTip"));
            this.toolTipFixed.SetToolTip(this.pnlEventsLogs, resources.GetString("pnlEventsLogs.ToolTip1"));
            // 
            // customGroupBox2
            // 
            resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
            this.customGroupBox2.Controls.Add(this.bvlUserEvent);
            this.customGroupBox2.Controls.Add(this.label9);
            this.customGroupBox2.Controls.Add(this.bvlSystemTrip);
            this.customGroupBox2.Controls.Add(this.label8);
            this.customGroupBox2.Controls.Add(this.bvlBreakerTrip);
            this.customGroupBox2.Controls.Add(this.label7);
            this.customGroupBox2.Controls.Add(this.bvlArcingOnTop);
            this.customGroupBox2.Controls.Add(this.label10);
            this.customGroupBox2.Controls.Add(this.bvlShortElect);
            this.customGroupBox2.Controls.Add(this.label11);
            this.customGroupBox2.Controls.Add(this.bvlSinglePh);
            this.customGroupBox2.Controls.Add(this.label6);
            this.customGroupBox2.Controls.Add(this.bvlNcc);
            this.customGroupBox2.Controls.Add(this.label5);
            this.customGroupBox2.Controls.Add(this.bvlCaveIn);
            this.customGroupBox2.Controls.Add(this.label4);
            this.customGroupBox2.Controls.Add(this.bvlAutoLower);
            this.customGroupBox2.Controls.Add(this.graph);
            this.customGroupBox2.Controls.Add(this.label3);
            this.customGroupBox2.Name = "customGroupBox2";
            this.toolTip1.SetToolTip(this.customGroupBox2, resources.GetString("customGroupBox2.ToolTip"));
            this.toolTipFixed.SetToolTip(this.customGroupBox2, resources.GetString("customGroupBox2.ToolTip1"));
            // 
            // bvlUserEvent
            // 
            resources.ApplyResources(this.bvlUserEvent, "bvlUserEvent");
            this.bvlUserEvent.BackColor = System.Drawing.Color.LightSlateGray;
            this.bvlUserEvent.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlUserEvent.Name = "bvlUserEvent";
            this.toolTipFixed.SetToolTip(this.bvlUserEvent, resources.GetString("bvlUserEvent.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlUserEvent, resources.GetString("bvlUserEvent.ToolTip1"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label9, resources.GetString("label9.ToolTip1"));
            // 
            // bvlSystemTrip
            // 
            resources.ApplyResources(this.bvlSystemTrip, "bvlSystemTrip");
            this.bvlSystemTrip.BackColor = System.Drawing.Color.IndianRed;
            this.bvlSystemTrip.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlSystemTrip.Name = "bvlSystemTrip";
            this.toolTipFixed.SetToolTip(this.bvlSystemTrip, resources.GetString("bvlSystemTrip.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlSystemTrip, resources.GetString("bvlSystemTrip.ToolTip1"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label8, resources.GetString("label8.ToolTip1"));
            // 
            // bvlBreakerTrip
            // 
            resources.ApplyResources(this.bvlBreakerTrip, "bvlBreakerTrip");
            this.bvlBreakerTrip.BackColor = System.Drawing.Color.Navy;
            this.bvlBreakerTrip.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlBreakerTrip.Name = "bvlBreakerTrip";
            this.toolTipFixed.SetToolTip(this.bvlBreakerTrip, resources.GetString("bvlBreakerTrip.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlBreakerTrip, resources.GetString("bvlBreakerTrip.ToolTip1"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
            // 
            // bvlArcingOnTop
            // 
            resources.ApplyResources(this.bvlArcingOnTop, "bvlArcingOnTop");
            this.bvlArcingOnTop.BackColor = System.Drawing.Color.Purple;
            this.bvlArcingOnTop.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlArcingOnTop.Name = "bvlArcingOnTop";
            this.toolTipFixed.SetToolTip(this.bvlArcingOnTop, resources.GetString("bvlArcingOnTop.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlArcingOnTop, resources.GetString("bvlArcingOnTop.ToolTip1"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label10, resources.GetString("label10.ToolTip1"));
            // 
            // bvlShortElect
            // 
            resources.ApplyResources(this.bvlShortElect, "bvlShortElect");
            this.bvlShortElect.BackColor = System.Drawing.Color.Orange;
            this.bvlShortElect.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlShortElect.Name = "bvlShortElect";
            this.toolTipFixed.SetToolTip(this.bvlShortElect, resources.GetString("bvlShortElect.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlShortElect, resources.GetString("bvlShortElect.ToolTip1"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label11, resources.GetString("label11.ToolTip1"));
            // 
            // bvlSinglePh
            // 
            resources.ApplyResources(this.bvlSinglePh, "bvlSinglePh");
            this.bvlSinglePh.BackColor = System.Drawing.Color.DarkKhaki;
            this.bvlSinglePh.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlSinglePh.Name = "bvlSinglePh";
            this.toolTipFixed.SetToolTip(this.bvlSinglePh, resources.GetString("bvlSinglePh.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlSinglePh, resources.GetString("bvlSinglePh.ToolTip1"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label6, resources.GetString("label6.ToolTip1"));
            // 
            // bvlNcc
            // 
            resources.ApplyResources(this.bvlNcc, "bvlNcc");
            this.bvlNcc.BackColor = System.Drawing.Color.Teal;
            this.bvlNcc.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlNcc.Name = "bvlNcc";
            this.toolTipFixed.SetToolTip(this.bvlNcc, resources.GetString("bvlNcc.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlNcc, resources.GetString("bvlNcc.ToolTip1"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label5, resources.GetString("label5.ToolTip1"));
            // 
            // bvlCaveIn
            // 
            resources.ApplyResources(this.bvlCaveIn, "bvlCaveIn");
            this.bvlCaveIn.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bvlCaveIn.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlCaveIn.Name = "bvlCaveIn";
            this.toolTipFixed.SetToolTip(this.bvlCaveIn, resources.GetString("bvlCaveIn.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlCaveIn, resources.GetString("bvlCaveIn.ToolTip1"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            // 
            // bvlAutoLower
            // 
            resources.ApplyResources(this.bvlAutoLower, "bvlAutoLower");
            this.bvlAutoLower.BackColor = System.Drawing.Color.SlateBlue;
            this.bvlAutoLower.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bvlAutoLower.Name = "bvlAutoLower";
            this.toolTipFixed.SetToolTip(this.bvlAutoLower, resources.GetString("bvlAutoLower.ToolTip"));
            this.toolTip1.SetToolTip(this.bvlAutoLower, resources.GetString("bvlAutoLower.ToolTip1"));
            // 
            // graph
            // 
            resources.ApplyResources(this.graph, "graph");
            this.graph.AxisXTickMarkSpan = 20F;
            this.graph.AxisYTickMarkSpan = 2F;
            this.graph.MaxX = 200F;
            this.graph.MaxY = 20F;
            this.graph.MinX = 0F;
            this.graph.MinY = 0F;
            this.graph.Name = "graph";
            this.graph.ShowPointValues = true;
            this.graph.ShowXAxisTickMarks = false;
            this.graph.ShowYAxisTickValues = true;
            this.toolTip1.SetToolTip(this.graph, resources.GetString("graph.ToolTip"));
            this.toolTipFixed.SetToolTip(this.graph, resources.GetString("graph.ToolTip1"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip1"));
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.btnHeatIDLong);
            this.tabPage1.Controls.Add(this.btnHeatID);
            this.tabPage1.Controls.Add(this.btnRefresh);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.btnBrowse);
            this.tabPage1.Controls.Add(this.btnExportResults);
            this.tabPage1.Controls.Add(this.pnlPosButton4);
            this.tabPage1.Controls.Add(this.pnlPosButton2);
            this.tabPage1.Controls.Add(this.bevelControl2);
            this.tabPage1.Controls.Add(this.btnTimeline);
            this.tabPage1.Controls.Add(this.pnlEvents);
            this.tabPage1.Controls.Add(this.btnNextHeat);
            this.tabPage1.Controls.Add(this.btnPreviousHeat);
            this.tabPage1.Controls.Add(this.workingStateControl1);
            this.tabPage1.Controls.Add(this.label104);
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Controls.Add(this.lblQueriedHeats);
            this.tabPage1.Controls.Add(this.pnlPosButton1);
            this.tabPage1.Controls.Add(this.pnlPosButton3);
            this.tabPage1.Controls.Add(this.pnlPosButton5);
            this.tabPage1.Name = "tabPage1";
            this.toolTipFixed.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.toolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip1"));
            // 
            // btnHeatIDLong
            // 
            resources.ApplyResources(this.btnHeatIDLong, "btnHeatIDLong");
            this.btnHeatIDLong.Name = "btnHeatIDLong";
            this.toolTipFixed.SetToolTip(this.btnHeatIDLong, resources.GetString("btnHeatIDLong.ToolTip"));
            this.toolTip1.SetToolTip(this.btnHeatIDLong, resources.GetString("btnHeatIDLong.ToolTip1"));
            this.btnHeatIDLong.Click += new System.EventHandler(this.btnHeatID_Click);
            // 
            // btnHeatID
            // 
            resources.ApplyResources(this.btnHeatID, "btnHeatID");
            this.btnHeatID.Name = "btnHeatID";
            this.toolTipFixed.SetToolTip(this.btnHeatID, resources.GetString("btnHeatID.ToolTip"));
            this.toolTip1.SetToolTip(this.btnHeatID, resources.GetString("btnHeatID.ToolTip1"));
            this.btnHeatID.Click += new System.EventHandler(this.btnHeatID_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.toolTipFixed.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.toolTip1.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip1"));
            this.btnRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.ButtonType = SelviVex.Widgets.ButtonType.MediumBlueButton;
            this.btnSearch.Name = "btnSearch";
            this.toolTipFixed.SetToolTip(this.btnSearch, resources.GetString("btnSearch.ToolTip"));
            this.toolTip1.SetToolTip(this.btnSearch, resources.GetString("btnSearch.ToolTip1"));
            this.btnSearch.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.ButtonType = SelviVex.Widgets.ButtonType.MediumBlueButton;
            this.btnBrowse.Name = "btnBrowse";
            this.toolTipFixed.SetToolTip(this.btnBrowse, resources.GetString("btnBrowse.ToolTip"));
            this.toolTip1.SetToolTip(this.btnBrowse, resources.GetString("btnBrowse.ToolTip1"));
            this.btnBrowse.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExportResults
            // 
            resources.ApplyResources(this.btnExportResults, "btnExportResults");
            this.btnExportResults.ButtonType = SelviVex.Widgets.ButtonType.MediumYellowButton;
            this.btnExportResults.Name = "btnExportResults";
            this.toolTipFixed.SetToolTip(this.btnExportResults, resources.GetString("btnExportResults.ToolTip"));
            this.toolTip1.SetToolTip(this.btnExportResults, resources.GetString("btnExportResults.ToolTip1"));
            this.btnExportResults.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnExportResults.Click += new System.EventHandler(this.btnExportResults_Click);
            // 
            // pnlPosButton4
            // 
            resources.ApplyResources(this.pnlPosButton4, "pnlPosButton4");
            this.pnlPosButton4.Name = "pnlPosButton4";
            this.toolTipFixed.SetToolTip(this.pnlPosButton4, resources.GetString("pnlPosButton4.ToolTip"));
            this.toolTip1.SetToolTip(this.pnlPosButton4, resources.GetString("pnlPosButton4.ToolTip1"));
            // 
            // pnlPosButton2
            // 
            resources.ApplyResources(this.pnlPosButton2, "pnlPosButton2");
            this.pnlPosButton2.Name = "pnlPosButton2";
            this.toolTipFixed.SetToolTip(this.pnlPosButton2, resources.GetString("pnlPosButton2.ToolTip"));
            this.toolTip1.SetToolTip(this.pnlPosButton2, resources.GetString("pnlPosButton2.ToolTip1"));
            // 
            // bevelControl2
            // 
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.Rectangle;
            this.bevelControl2.Name = "bevelControl2";
            this.toolTipFixed.SetToolTip(this.bevelControl2, resources.GetString("bevelControl2.ToolTip"));
            this.toolTip1.SetToolTip(this.bevelControl2, resources.GetString("bevelControl2.ToolTip1"));
            // 
            // btnTimeline
            // 
            resources.ApplyResources(this.btnTimeline, "btnTimeline");
            this.btnTimeline.ButtonType = SelviVex.Widgets.ButtonType.MediumBlueButton;
            this.btnTimeline.Name = "btnTimeline";
            this.toolTipFixed.SetToolTip(this.btnTimeline, resources.GetString("btnTimeline.ToolTip"));
            this.toolTip1.SetToolTip(this.btnTimeline, resources.GetString("btnTimeline.ToolTip1"));
            this.btnTimeline.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnTimeline.Click += new System.EventHandler(this.btnTimeline_Click);
            // 
            // pnlEvents
            // 
            resources.ApplyResources(this.pnlEvents, "pnlEvents");
            this.pnlEvents.Controls.Add(this.fpnlEvents);
            this.pnlEvents.Name = "pnlEvents";
            this.toolTip1.SetToolTip(this.pnlEvents, resources.GetString("pnlEvents.ToolTip"));
            this.toolTipFixed.SetToolTip(this.pnlEvents, resources.GetString("pnlEvents.ToolTip1"));
            // 
            // fpnlEvents
            // 
            resources.ApplyResources(this.fpnlEvents, "fpnlEvents");
            this.fpnlEvents.BackColor = System.Drawing.Color.Transparent;
            this.fpnlEvents.Name = "fpnlEvents";
            this.toolTip1.SetToolTip(this.fpnlEvents, resources.GetString("fpnlEvents.ToolTip"));
            this.toolTipFixed.SetToolTip(this.fpnlEvents, resources.GetString("fpnlEvents.ToolTip1"));
            // 
            // btnNextHeat
            // 
            resources.ApplyResources(this.btnNextHeat, "btnNextHeat");
            this.btnNextHeat.Name = "btnNextHeat";
            this.toolTipFixed.SetToolTip(this.btnNextHeat, resources.GetString("btnNextHeat.ToolTip"));
            this.toolTip1.SetToolTip(this.btnNextHeat, resources.GetString("btnNextHeat.ToolTip1"));
            this.btnNextHeat.Click += new System.EventHandler(this.btnNextHeat_Click);
            // 
            // btnPreviousHeat
            // 
            resources.ApplyResources(this.btnPreviousHeat, "btnPreviousHeat");
            this.btnPreviousHeat.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
            this.btnPreviousHeat.Name = "btnPreviousHeat";
            this.toolTipFixed.SetToolTip(this.btnPreviousHeat, resources.GetString("btnPreviousHeat.ToolTip"));
            this.toolTip1.SetToolTip(this.btnPreviousHeat, resources.GetString("btnPreviousHeat.ToolTip1"));
            this.btnPreviousHeat.Click += new System.EventHandler(this.btnPreviousHeat_Click);
            // 
            // workingStateControl1
            // 
            resources.ApplyResources(this.workingStateControl1, "workingStateControl1");
            this.workingStateControl1.BackColor = System.Drawing.Color.Transparent;
            this.workingStateControl1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.workingStateControl1.Name = "workingStateControl1";
            this.toolTip1.SetToolTip(this.workingStateControl1, resources.GetString("workingStateControl1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.workingStateControl1, resources.GetString("workingStateControl1.ToolTip1"));
            this.workingStateControl1.UseWaitCursor = true;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Name = "label104";
            this.toolTip1.SetToolTip(this.label104, resources.GetString("label104.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label104, resources.GetString("label104.ToolTip1"));
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnOlder);
            this.flowLayoutPanel1.Controls.Add(this.btnLast);
            this.flowLayoutPanel1.Controls.Add(this.btnPageNumber);
            this.flowLayoutPanel1.Controls.Add(this.btnFirst);
            this.flowLayoutPanel1.Controls.Add(this.btnNewer);
            this.flowLayoutPanel1.Controls.Add(this.lblEventsOf);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.toolTip1.SetToolTip(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.ToolTip1"));
            // 
            // btnPageNumber
            // 
            resources.ApplyResources(this.btnPageNumber, "btnPageNumber");
            this.btnPageNumber.FontSize = 14F;
            this.btnPageNumber.ManualInputUI = true;
            this.btnPageNumber.Name = "btnPageNumber";
            this.btnPageNumber.Click += new System.EventHandler(this.btnPageNumber_Click);
            // 
            // lblEventsOf
            // 
            resources.ApplyResources(this.lblEventsOf, "lblEventsOf");
            this.lblEventsOf.BackColor = System.Drawing.Color.Transparent;
            this.lblEventsOf.ForeColor = System.Drawing.Color.Black;
            this.lblEventsOf.Name = "lblEventsOf";
            this.toolTip1.SetToolTip(this.lblEventsOf, resources.GetString("lblEventsOf.ToolTip"));
            this.toolTipFixed.SetToolTip(this.lblEventsOf, resources.GetString("lblEventsOf.ToolTip1"));
            // 
            // lblQueriedHeats
            // 
            resources.ApplyResources(this.lblQueriedHeats, "lblQueriedHeats");
            this.lblQueriedHeats.AutoEllipsis = true;
            this.lblQueriedHeats.BackColor = System.Drawing.Color.Transparent;
            this.lblQueriedHeats.ForeColor = System.Drawing.Color.Black;
            this.lblQueriedHeats.Name = "lblQueriedHeats";
            this.toolTip1.SetToolTip(this.lblQueriedHeats, resources.GetString("lblQueriedHeats.ToolTip"));
            this.toolTipFixed.SetToolTip(this.lblQueriedHeats, resources.GetString("lblQueriedHeats.ToolTip1"));
            // 
            // pnlPosButton1
            // 
            resources.ApplyResources(this.pnlPosButton1, "pnlPosButton1");
            this.pnlPosButton1.Name = "pnlPosButton1";
            this.toolTipFixed.SetToolTip(this.pnlPosButton1, resources.GetString("pnlPosButton1.ToolTip"));
            this.toolTip1.SetToolTip(this.pnlPosButton1, resources.GetString("pnlPosButton1.ToolTip1"));
            // 
            // pnlPosButton3
            // 
            resources.ApplyResources(this.pnlPosButton3, "pnlPosButton3");
            this.pnlPosButton3.Name = "pnlPosButton3";
            this.toolTipFixed.SetToolTip(this.pnlPosButton3, resources.GetString("pnlPosButton3.ToolTip"));
            this.toolTip1.SetToolTip(this.pnlPosButton3, resources.GetString("pnlPosButton3.ToolTip1"));
            // 
            // pnlPosButton5
            // 
            resources.ApplyResources(this.pnlPosButton5, "pnlPosButton5");
            this.pnlPosButton5.Name = "pnlPosButton5";
            this.toolTipFixed.SetToolTip(this.pnlPosButton5, resources.GetString("pnlPosButton5.ToolTip"));
            this.toolTip1.SetToolTip(this.pnlPosButton5, resources.GetString("pnlPosButton5.ToolTip1"));
            // 
            // customGroupBox1
            // 
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Controls.Add(this.customPanel2);
            this.customGroupBox1.Controls.Add(this.customPanel1);
            this.customGroupBox1.Controls.Add(this.bevelControl3);
            this.customGroupBox1.Controls.Add(this.btnDescribeUserEvent);
            this.customGroupBox1.Controls.Add(this.dplyUserEventDesc);
            this.customGroupBox1.Name = "customGroupBox1";
            this.toolTip1.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.customGroupBox1, resources.GetString("customGroupBox1.ToolTip1"));
            // 
            // customPanel2
            // 
            resources.ApplyResources(this.customPanel2, "customPanel2");
            this.customPanel2.Controls.Add(this.btnWaveLogTime);
            this.customPanel2.Controls.Add(this.btnTriggerWaveLogEvent);
            this.customPanel2.Name = "customPanel2";
            this.toolTip1.SetToolTip(this.customPanel2, resources.GetString("customPanel2.ToolTip"));
            this.toolTipFixed.SetToolTip(this.customPanel2, resources.GetString("customPanel2.ToolTip1"));
            // 
            // btnWaveLogTime
            // 
            resources.ApplyResources(this.btnWaveLogTime, "btnWaveLogTime");
            this.btnWaveLogTime.Format = "0.0##";
            this.btnWaveLogTime.ManualInputUI = true;
            this.btnWaveLogTime.MaxValue = "15";
            this.btnWaveLogTime.Name = "btnWaveLogTime";
            this.btnWaveLogTime.Click += new System.EventHandler(this.btnWaveLogTime_Click);
            // 
            // btnTriggerWaveLogEvent
            // 
            resources.ApplyResources(this.btnTriggerWaveLogEvent, "btnTriggerWaveLogEvent");
            this.btnTriggerWaveLogEvent.Name = "btnTriggerWaveLogEvent";
            this.toolTipFixed.SetToolTip(this.btnTriggerWaveLogEvent, resources.GetString("btnTriggerWaveLogEvent.ToolTip"));
            this.toolTip1.SetToolTip(this.btnTriggerWaveLogEvent, resources.GetString("btnTriggerWaveLogEvent.ToolTip1"));
            this.btnTriggerWaveLogEvent.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnTriggerWaveLogEvent.Click += new System.EventHandler(this.btnTriggerWaveLogEvent_Click);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Controls.Add(this.btnTriggerUserEvent);
            this.customPanel1.Controls.Add(this.btnTimeAfter);
            this.customPanel1.Name = "customPanel1";
            this.toolTip1.SetToolTip(this.customPanel1, resources.GetString("customPanel1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.customPanel1, resources.GetString("customPanel1.ToolTip1"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.toolTipFixed.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            // 
            // btnTriggerUserEvent
            // 
            resources.ApplyResources(this.btnTriggerUserEvent, "btnTriggerUserEvent");
            this.btnTriggerUserEvent.Name = "btnTriggerUserEvent";
            this.toolTipFixed.SetToolTip(this.btnTriggerUserEvent, resources.GetString("btnTriggerUserEvent.ToolTip"));
            this.toolTip1.SetToolTip(this.btnTriggerUserEvent, resources.GetString("btnTriggerUserEvent.ToolTip1"));
            this.btnTriggerUserEvent.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnTriggerUserEvent.Click += new System.EventHandler(this.btnTriggerUserEvent_Click);
            // 
            // btnTimeAfter
            // 
            resources.ApplyResources(this.btnTimeAfter, "btnTimeAfter");
            this.btnTimeAfter.Format = "0";
            this.btnTimeAfter.ManualInputUI = true;
            this.btnTimeAfter.Name = "btnTimeAfter";
            this.btnTimeAfter.Click += new System.EventHandler(this.btnTimeAfter_Click);
            // 
            // bevelControl3
            // 
            resources.ApplyResources(this.bevelControl3, "bevelControl3");
            this.bevelControl3.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl3.BevelType = SelviVex.Widgets.BevelType.Top | SelviVex.Widgets.BevelType.Bottom;
            this.bevelControl3.Name = "bevelControl3";
            this.toolTipFixed.SetToolTip(this.bevelControl3, resources.GetString("bevelControl3.ToolTip"));
            this.toolTip1.SetToolTip(this.bevelControl3, resources.GetString("bevelControl3.ToolTip1"));
            // 
            // btnDescribeUserEvent
            // 
            resources.ApplyResources(this.btnDescribeUserEvent, "btnDescribeUserEvent");
            this.btnDescribeUserEvent.Name = "btnDescribeUserEvent";
            this.toolTipFixed.SetToolTip(this.btnDescribeUserEvent, resources.GetString("btnDescribeUserEvent.ToolTip"));
            this.toolTip1.SetToolTip(this.btnDescribeUserEvent, resources.GetString("btnDescribeUserEvent.ToolTip1"));
            this.btnDescribeUserEvent.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnDescribeUserEvent.Click += new System.EventHandler(this.btnDescribeUserEvent_Click);
            // 
            // dplyUserEventDesc
            // 
            resources.ApplyResources(this.dplyUserEventDesc, "dplyUserEventDesc");
            this.dplyUserEventDesc.Name = "dplyUserEventDesc";
            this.dplyUserEventDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTipFixed
            // 
            this.toolTipFixed.AutoPopDelay = 5000;
            this.toolTipFixed.InitialDelay = 50;
            this.toolTipFixed.ReshowDelay = 100;
            this.toolTipFixed.UseAnimation = false;
            // 
            // tmrUpdateList
            // 
            this.tmrUpdateList.Interval = 60000;
            this.tmrUpdateList.Tick += new System.EventHandler(this.tmrUpdateList_Tick);
            // 
            // EventsLogs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlEventsLogs);
            this.Name = "EventsLogs";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipFixed.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.pnlEventsLogs.ResumeLayout(false);
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnlEvents.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Widgets.CustomPanel pnlEventsLogs;
        private Widgets.CustomPanel pnlEvents;
        private System.Windows.Forms.FlowLayoutPanel fpnlEvents;
        private System.Windows.Forms.Label label104;
        private Widgets.ArrowButton btnNextHeat;
        private Widgets.ArrowButton btnPreviousHeat;
        private Widgets.Data.NumericInput btnTimeAfter;
        private System.Windows.Forms.Label label1;
        private Widgets.CustomButton btnTriggerUserEvent;
        private Widgets.CustomGroupBox customGroupBox1;
        private Widgets.Data.StringDisplay dplyUserEventDesc;
        private Widgets.CustomButton btnDescribeUserEvent;
        private Widgets.CustomGroupBox customGroupBox2;
        private Widgets.GraphPanel graph;
        private System.Windows.Forms.Label label6;
        private Widgets.BevelControl bvlNcc;
        private System.Windows.Forms.Label label5;
        private Widgets.BevelControl bvlCaveIn;
        private System.Windows.Forms.Label label4;
        private Widgets.BevelControl bvlAutoLower;
        private System.Windows.Forms.Label label9;
        private Widgets.BevelControl bvlUserEvent;
        private System.Windows.Forms.Label label10;
        private Widgets.BevelControl bvlShortElect;
        private System.Windows.Forms.Label label11;
        private Widgets.BevelControl bvlSinglePh;
        private Widgets.WorkingStateControl workingStateControl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label7;
        private Widgets.BevelControl bvlArcingOnTop;
        private System.Windows.Forms.Label label3;
        private Widgets.BevelControl bvlBreakerTrip;
        private Widgets.BevelControl bvlSystemTrip;
        private System.Windows.Forms.Label label8;
        private Widgets.ArrowButton btnOlder;
        private Widgets.ArrowButton btnNewer;
        private System.Windows.Forms.Label lblEventsOf;
        private System.Windows.Forms.ToolTip toolTipFixed;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Timer tmrUpdateList;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Widgets.CustomButton btnExportResults;
        private Widgets.BevelControl bevelControl2;
        private System.Windows.Forms.Label lblQueriedHeats;
        private Widgets.CustomButton btnTriggerWaveLogEvent;
        private Widgets.BevelControl bevelControl3;
        private Widgets.ArrowButton btnFirst;
        private Widgets.ArrowButton btnLast;
        private Widgets.Data.StringInput btnPageNumber;
        private Widgets.CustomButton btnBrowse;
        private Widgets.CustomButton btnTimeline;
        private Widgets.CustomButton btnSearch;
        private Widgets.CustomButton btnRefresh;
        private System.Windows.Forms.Panel pnlPosButton1;
        private System.Windows.Forms.Panel pnlPosButton4;
        private System.Windows.Forms.Panel pnlPosButton2;
        private System.Windows.Forms.Panel pnlPosButton3;
        private System.Windows.Forms.Panel pnlPosButton5;
        private Widgets.CustomPanel customPanel1;
        private Widgets.Data.NumericInput btnWaveLogTime;
        private Widgets.CustomPanel customPanel2;
        private Widgets.CustomButton btnHeatID;
        private Widgets.CustomButton btnHeatIDLong;

    }
}
