namespace SyvaNex.Gui.UserPages
{
    partial class DataPollCollection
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataPollCollection));
            this.m_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.m_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.m_ChartAreaMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addStripLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeStripLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.backColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridLineColorXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridLineWidthXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridLineColorYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridLineWidthYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AxisLineColorXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AxisLineWidthXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AxisLineColorYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AxisLineWidthYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ChartStripLineMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottom_Right = new System.Windows.Forms.Panel();
            this.m_Stop_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Clear_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_ZoomD_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Set_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Export_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_ZoomA_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Start_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.ucSplitLine_H1 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_H();
            ((System.ComponentModel.ISupportInitialize)(this.m_chart)).BeginInit();
            this.m_ChartAreaMenuStrip.SuspendLayout();
            this.m_ChartStripLineMenuStrip.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottom_Right.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_chart
            // 
            this.m_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 20D;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.AxisX.LineWidth = 2;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(80, 0, 150, 136);
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisX.ScaleView.Size = 200D;
            chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.White;
            chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.SystemColors.ButtonFace;
            chartArea1.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea1.AxisX.ScrollBar.Size = 15D;
            chartArea1.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            chartArea1.AxisY.LineWidth = 2;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderWidth = 2;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 89F;
            chartArea1.InnerPlotPosition.Width = 96F;
            chartArea1.InnerPlotPosition.X = 4F;
            chartArea1.InnerPlotPosition.Y = 6F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 89F;
            chartArea1.Position.Width = 92F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 2F;
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.m_chart.ChartAreas.Add(chartArea1);
            this.m_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.BackColor = System.Drawing.SystemColors.Control;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 5F;
            legend1.Position.Width = 20F;
            legend1.Position.X = 3F;
            legend1.Position.Y = 94F;
            legend1.TitleBackColor = System.Drawing.Color.Transparent;
            legend1.TitleFont = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_chart.Legends.Add(legend1);
            this.m_chart.Location = new System.Drawing.Point(0, 0);
            this.m_chart.Margin = new System.Windows.Forms.Padding(0);
            this.m_chart.Name = "m_chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.m_chart.Series.Add(series1);
            this.m_chart.Size = new System.Drawing.Size(773, 468);
            this.m_chart.TabIndex = 4;
            this.m_chart.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.m_chart_AxisScrollBarClicked);
            this.m_chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_chart_MouseClickHandler);
            this.m_chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_chart_MouseDownHandler);
            this.m_chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_chart_MouseMoveHandler);
            this.m_chart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_chart_MouseUpHandler);
            this.m_chart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.m_chart_MouseWheelHandler);
            // 
            // m_flowLayoutPanel
            // 
            this.m_flowLayoutPanel.AutoScroll = true;
            this.m_flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flowLayoutPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.m_flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.m_flowLayoutPanel.Name = "m_flowLayoutPanel";
            this.m_flowLayoutPanel.Size = new System.Drawing.Size(451, 111);
            this.m_flowLayoutPanel.TabIndex = 11;
            // 
            // m_ChartAreaMenuStrip
            // 
            this.m_ChartAreaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addStripLineToolStripMenuItem,
            this.removeStripLineToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearAllPointsToolStripMenuItem,
            this.toolStripSeparator2,
            this.backColorToolStripMenuItem,
            this.GridLineColorXToolStripMenuItem,
            this.GridLineWidthXToolStripMenuItem,
            this.GridLineColorYToolStripMenuItem,
            this.GridLineWidthYToolStripMenuItem,
            this.AxisLineColorXToolStripMenuItem,
            this.AxisLineWidthXToolStripMenuItem,
            this.AxisLineColorYToolStripMenuItem,
            this.AxisLineWidthYToolStripMenuItem});
            this.m_ChartAreaMenuStrip.Name = "m_contextMenuStrip";
            this.m_ChartAreaMenuStrip.Size = new System.Drawing.Size(199, 280);
            // 
            // addStripLineToolStripMenuItem
            // 
            this.addStripLineToolStripMenuItem.Name = "addStripLineToolStripMenuItem";
            this.addStripLineToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addStripLineToolStripMenuItem.Text = "Y StripLine Insert";
            this.addStripLineToolStripMenuItem.Click += new System.EventHandler(this.addStripLineToolStripMenuItem_Click);
            // 
            // removeStripLineToolStripMenuItem
            // 
            this.removeStripLineToolStripMenuItem.Name = "removeStripLineToolStripMenuItem";
            this.removeStripLineToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.removeStripLineToolStripMenuItem.Text = "Y StripLine Remove";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // clearAllPointsToolStripMenuItem
            // 
            this.clearAllPointsToolStripMenuItem.Name = "clearAllPointsToolStripMenuItem";
            this.clearAllPointsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.clearAllPointsToolStripMenuItem.Text = "All Points Clear";
            this.clearAllPointsToolStripMenuItem.Click += new System.EventHandler(this.clearAllPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // backColorToolStripMenuItem
            // 
            this.backColorToolStripMenuItem.Name = "backColorToolStripMenuItem";
            this.backColorToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.backColorToolStripMenuItem.Text = "ChartArea BackColor";
            this.backColorToolStripMenuItem.Click += new System.EventHandler(this.ChartAreaBackColorToolStripMenuItem_Click);
            // 
            // GridLineColorXToolStripMenuItem
            // 
            this.GridLineColorXToolStripMenuItem.Name = "GridLineColorXToolStripMenuItem";
            this.GridLineColorXToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.GridLineColorXToolStripMenuItem.Text = "GridLineColorX";
            this.GridLineColorXToolStripMenuItem.Click += new System.EventHandler(this.GridLineColorXToolStripMenuItem_Click);
            // 
            // GridLineWidthXToolStripMenuItem
            // 
            this.GridLineWidthXToolStripMenuItem.Name = "GridLineWidthXToolStripMenuItem";
            this.GridLineWidthXToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.GridLineWidthXToolStripMenuItem.Text = "GridLineWidthX";
            this.GridLineWidthXToolStripMenuItem.Click += new System.EventHandler(this.GridLineWidthXToolStripMenuItem_Click);
            // 
            // GridLineColorYToolStripMenuItem
            // 
            this.GridLineColorYToolStripMenuItem.Name = "GridLineColorYToolStripMenuItem";
            this.GridLineColorYToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.GridLineColorYToolStripMenuItem.Text = "GridLineColorY";
            this.GridLineColorYToolStripMenuItem.Click += new System.EventHandler(this.GridLineColorYToolStripMenuItem_Click);
            // 
            // GridLineWidthYToolStripMenuItem
            // 
            this.GridLineWidthYToolStripMenuItem.Name = "GridLineWidthYToolStripMenuItem";
            this.GridLineWidthYToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.GridLineWidthYToolStripMenuItem.Text = "GridLineWidthY";
            this.GridLineWidthYToolStripMenuItem.Click += new System.EventHandler(this.GridLineWidthYToolStripMenuItem_Click);
            // 
            // AxisLineColorXToolStripMenuItem
            // 
            this.AxisLineColorXToolStripMenuItem.Name = "AxisLineColorXToolStripMenuItem";
            this.AxisLineColorXToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.AxisLineColorXToolStripMenuItem.Text = "AxisLineColorX";
            this.AxisLineColorXToolStripMenuItem.Click += new System.EventHandler(this.AxisLineColorXToolStripMenuItem_Click);
            // 
            // AxisLineWidthXToolStripMenuItem
            // 
            this.AxisLineWidthXToolStripMenuItem.Name = "AxisLineWidthXToolStripMenuItem";
            this.AxisLineWidthXToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.AxisLineWidthXToolStripMenuItem.Text = "AxisLineWidthX";
            this.AxisLineWidthXToolStripMenuItem.Click += new System.EventHandler(this.AxisLineWidthXToolStripMenuItem_Click);
            // 
            // AxisLineColorYToolStripMenuItem
            // 
            this.AxisLineColorYToolStripMenuItem.Name = "AxisLineColorYToolStripMenuItem";
            this.AxisLineColorYToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.AxisLineColorYToolStripMenuItem.Text = "AxisLineColorY";
            this.AxisLineColorYToolStripMenuItem.Click += new System.EventHandler(this.AxisLineColorYToolStripMenuItem_Click);
            // 
            // AxisLineWidthYToolStripMenuItem
            // 
            this.AxisLineWidthYToolStripMenuItem.Name = "AxisLineWidthYToolStripMenuItem";
            this.AxisLineWidthYToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.AxisLineWidthYToolStripMenuItem.Text = "AxisLineWidthY";
            this.AxisLineWidthYToolStripMenuItem.Click += new System.EventHandler(this.AxisLineWidthYToolStripMenuItem_Click);
            // 
            // m_ChartStripLineMenuStrip
            // 
            this.m_ChartStripLineMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.m_ChartStripLineMenuStrip.Name = "m_ChartStripLineMenuStrip";
            this.m_ChartStripLineMenuStrip.Size = new System.Drawing.Size(124, 48);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.deleteToolStripMenuItem.Text = "Remove";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.m_flowLayoutPanel);
            this.panelBottom.Controls.Add(this.panelBottom_Right);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 469);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(773, 111);
            this.panelBottom.TabIndex = 12;
            // 
            // panelBottom_Right
            // 
            this.panelBottom_Right.Controls.Add(this.m_Stop_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_Clear_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_ZoomD_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_Set_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_Export_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_ZoomA_ucBtn);
            this.panelBottom_Right.Controls.Add(this.m_Start_ucBtn);
            this.panelBottom_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottom_Right.Location = new System.Drawing.Point(451, 0);
            this.panelBottom_Right.Name = "panelBottom_Right";
            this.panelBottom_Right.Size = new System.Drawing.Size(322, 111);
            this.panelBottom_Right.TabIndex = 12;
            // 
            // m_Stop_ucBtn
            // 
            this.m_Stop_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Stop_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Stop_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Stop_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_Stop_ucBtn.BtnText = "Stop";
            this.m_Stop_ucBtn.ConerRadius = 5;
            this.m_Stop_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Stop_ucBtn.EnabledMouseEffect = true;
            this.m_Stop_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Stop_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_Stop_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Stop_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Stop_ucBtn.Image")));
            this.m_Stop_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Stop_ucBtn.ImageFontIcons = resources.GetObject("m_Stop_ucBtn.ImageFontIcons");
            this.m_Stop_ucBtn.IsRadius = true;
            this.m_Stop_ucBtn.IsShowRect = true;
            this.m_Stop_ucBtn.IsShowTips = false;
            this.m_Stop_ucBtn.Location = new System.Drawing.Point(2, 58);
            this.m_Stop_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_Stop_ucBtn.Name = "m_Stop_ucBtn";
            this.m_Stop_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Stop_ucBtn.RectWidth = 1;
            this.m_Stop_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_Stop_ucBtn.TabIndex = 52;
            this.m_Stop_ucBtn.TabStop = false;
            this.m_Stop_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Stop_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_Stop_ucBtn.TipsText = "";
            this.m_Stop_ucBtn.BtnClick += new System.EventHandler(this.m_StopBtn_Click);
            // 
            // m_Clear_ucBtn
            // 
            this.m_Clear_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Clear_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Clear_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Clear_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_Clear_ucBtn.BtnText = "Clear";
            this.m_Clear_ucBtn.ConerRadius = 5;
            this.m_Clear_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Clear_ucBtn.EnabledMouseEffect = true;
            this.m_Clear_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Clear_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_Clear_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Clear_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Clear_ucBtn.Image")));
            this.m_Clear_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Clear_ucBtn.ImageFontIcons = resources.GetObject("m_Clear_ucBtn.ImageFontIcons");
            this.m_Clear_ucBtn.IsRadius = true;
            this.m_Clear_ucBtn.IsShowRect = true;
            this.m_Clear_ucBtn.IsShowTips = false;
            this.m_Clear_ucBtn.Location = new System.Drawing.Point(170, 58);
            this.m_Clear_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_Clear_ucBtn.Name = "m_Clear_ucBtn";
            this.m_Clear_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Clear_ucBtn.RectWidth = 1;
            this.m_Clear_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_Clear_ucBtn.TabIndex = 52;
            this.m_Clear_ucBtn.TabStop = false;
            this.m_Clear_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Clear_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_Clear_ucBtn.TipsText = "";
            this.m_Clear_ucBtn.BtnClick += new System.EventHandler(this.m_ClearBtn_Click);
            // 
            // m_ZoomD_ucBtn
            // 
            this.m_ZoomD_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_ZoomD_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_ZoomD_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_ZoomD_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_ZoomD_ucBtn.BtnText = "Zoom-";
            this.m_ZoomD_ucBtn.ConerRadius = 5;
            this.m_ZoomD_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_ZoomD_ucBtn.EnabledMouseEffect = true;
            this.m_ZoomD_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_ZoomD_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_ZoomD_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_ZoomD_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_ZoomD_ucBtn.Image")));
            this.m_ZoomD_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_ZoomD_ucBtn.ImageFontIcons = resources.GetObject("m_ZoomD_ucBtn.ImageFontIcons");
            this.m_ZoomD_ucBtn.IsRadius = true;
            this.m_ZoomD_ucBtn.IsShowRect = true;
            this.m_ZoomD_ucBtn.IsShowTips = false;
            this.m_ZoomD_ucBtn.Location = new System.Drawing.Point(86, 58);
            this.m_ZoomD_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_ZoomD_ucBtn.Name = "m_ZoomD_ucBtn";
            this.m_ZoomD_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_ZoomD_ucBtn.RectWidth = 1;
            this.m_ZoomD_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_ZoomD_ucBtn.TabIndex = 52;
            this.m_ZoomD_ucBtn.TabStop = false;
            this.m_ZoomD_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_ZoomD_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_ZoomD_ucBtn.TipsText = "";
            this.m_ZoomD_ucBtn.BtnClick += new System.EventHandler(this.m_ZoomFBtn_Click);
            // 
            // m_Set_ucBtn
            // 
            this.m_Set_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Set_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Set_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Set_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_Set_ucBtn.BtnText = "Set";
            this.m_Set_ucBtn.ConerRadius = 5;
            this.m_Set_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Set_ucBtn.EnabledMouseEffect = true;
            this.m_Set_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Set_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_Set_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Set_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Set_ucBtn.Image")));
            this.m_Set_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Set_ucBtn.ImageFontIcons = resources.GetObject("m_Set_ucBtn.ImageFontIcons");
            this.m_Set_ucBtn.IsRadius = true;
            this.m_Set_ucBtn.IsShowRect = true;
            this.m_Set_ucBtn.IsShowTips = false;
            this.m_Set_ucBtn.Location = new System.Drawing.Point(254, 6);
            this.m_Set_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_Set_ucBtn.Name = "m_Set_ucBtn";
            this.m_Set_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Set_ucBtn.RectWidth = 1;
            this.m_Set_ucBtn.Size = new System.Drawing.Size(62, 102);
            this.m_Set_ucBtn.TabIndex = 52;
            this.m_Set_ucBtn.TabStop = false;
            this.m_Set_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_Set_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_Set_ucBtn.TipsText = "";
            this.m_Set_ucBtn.BtnClick += new System.EventHandler(this.m_SetBtn_Click);
            // 
            // m_Export_ucBtn
            // 
            this.m_Export_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Export_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Export_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Export_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_Export_ucBtn.BtnText = "Export";
            this.m_Export_ucBtn.ConerRadius = 5;
            this.m_Export_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Export_ucBtn.EnabledMouseEffect = true;
            this.m_Export_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Export_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_Export_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Export_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Export_ucBtn.Image")));
            this.m_Export_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Export_ucBtn.ImageFontIcons = resources.GetObject("m_Export_ucBtn.ImageFontIcons");
            this.m_Export_ucBtn.IsRadius = true;
            this.m_Export_ucBtn.IsShowRect = true;
            this.m_Export_ucBtn.IsShowTips = false;
            this.m_Export_ucBtn.Location = new System.Drawing.Point(170, 6);
            this.m_Export_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_Export_ucBtn.Name = "m_Export_ucBtn";
            this.m_Export_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Export_ucBtn.RectWidth = 1;
            this.m_Export_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_Export_ucBtn.TabIndex = 52;
            this.m_Export_ucBtn.TabStop = false;
            this.m_Export_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Export_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_Export_ucBtn.TipsText = "";
            this.m_Export_ucBtn.BtnClick += new System.EventHandler(this.m_ExportBtn_Click);
            // 
            // m_ZoomA_ucBtn
            // 
            this.m_ZoomA_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_ZoomA_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_ZoomA_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_ZoomA_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_ZoomA_ucBtn.BtnText = "Zoom+";
            this.m_ZoomA_ucBtn.ConerRadius = 5;
            this.m_ZoomA_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_ZoomA_ucBtn.EnabledMouseEffect = true;
            this.m_ZoomA_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_ZoomA_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_ZoomA_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_ZoomA_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_ZoomA_ucBtn.Image")));
            this.m_ZoomA_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_ZoomA_ucBtn.ImageFontIcons = resources.GetObject("m_ZoomA_ucBtn.ImageFontIcons");
            this.m_ZoomA_ucBtn.IsRadius = true;
            this.m_ZoomA_ucBtn.IsShowRect = true;
            this.m_ZoomA_ucBtn.IsShowTips = false;
            this.m_ZoomA_ucBtn.Location = new System.Drawing.Point(86, 5);
            this.m_ZoomA_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_ZoomA_ucBtn.Name = "m_ZoomA_ucBtn";
            this.m_ZoomA_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_ZoomA_ucBtn.RectWidth = 1;
            this.m_ZoomA_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_ZoomA_ucBtn.TabIndex = 52;
            this.m_ZoomA_ucBtn.TabStop = false;
            this.m_ZoomA_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_ZoomA_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_ZoomA_ucBtn.TipsText = "";
            this.m_ZoomA_ucBtn.BtnClick += new System.EventHandler(this.m_ZoomPlusBtn_Click);
            // 
            // m_Start_ucBtn
            // 
            this.m_Start_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Start_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Start_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Start_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_Start_ucBtn.BtnText = "Start";
            this.m_Start_ucBtn.ConerRadius = 5;
            this.m_Start_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Start_ucBtn.EnabledMouseEffect = true;
            this.m_Start_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Start_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_Start_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Start_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Start_ucBtn.Image")));
            this.m_Start_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Start_ucBtn.ImageFontIcons = resources.GetObject("m_Start_ucBtn.ImageFontIcons");
            this.m_Start_ucBtn.IsRadius = true;
            this.m_Start_ucBtn.IsShowRect = true;
            this.m_Start_ucBtn.IsShowTips = false;
            this.m_Start_ucBtn.Location = new System.Drawing.Point(2, 5);
            this.m_Start_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_Start_ucBtn.Name = "m_Start_ucBtn";
            this.m_Start_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Start_ucBtn.RectWidth = 1;
            this.m_Start_ucBtn.Size = new System.Drawing.Size(80, 50);
            this.m_Start_ucBtn.TabIndex = 52;
            this.m_Start_ucBtn.TabStop = false;
            this.m_Start_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Start_ucBtn.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.m_Start_ucBtn.TipsText = "";
            this.m_Start_ucBtn.BtnClick += new System.EventHandler(this.m_StartBtn_Click);
            // 
            // ucSplitLine_H1
            // 
            this.ucSplitLine_H1.BackColor = System.Drawing.Color.Silver;
            this.ucSplitLine_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucSplitLine_H1.Location = new System.Drawing.Point(0, 468);
            this.ucSplitLine_H1.Name = "ucSplitLine_H1";
            this.ucSplitLine_H1.Size = new System.Drawing.Size(773, 1);
            this.ucSplitLine_H1.TabIndex = 13;
            this.ucSplitLine_H1.TabStop = false;
            // 
            // DataPollCollection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.m_chart);
            this.Controls.Add(this.ucSplitLine_H1);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "DataPollCollection";
            this.Size = new System.Drawing.Size(773, 580);
            ((System.ComponentModel.ISupportInitialize)(this.m_chart)).EndInit();
            this.m_ChartAreaMenuStrip.ResumeLayout(false);
            this.m_ChartStripLineMenuStrip.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom_Right.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart;
        private System.Windows.Forms.FlowLayoutPanel m_flowLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip m_ChartAreaMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addStripLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeStripLineToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip m_ChartStripLineMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem clearAllPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem backColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GridLineColorXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GridLineWidthXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GridLineColorYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GridLineWidthYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AxisLineColorXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AxisLineWidthXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AxisLineColorYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AxisLineWidthYToolStripMenuItem;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottom_Right;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Start_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_H ucSplitLine_H1;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Stop_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Clear_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_ZoomD_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Set_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Export_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_ZoomA_ucBtn;
    }
}
