namespace SyvaNex.Gui.UserPages
{
    partial class GuiSchedulerManager
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// The controls of the page: the tabs MODULE, UTILITY, RUN INTLKS, INCH INTLKS, GET/PUT
        /// INTLKS, GET/PUT GROUP, MONITOR and SCHEDULER INF (in the order SetLanguage and the tab
        /// handler number them), and the Save, Adapt, Reload and Set All Inch buttons below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_tabControl = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.TabControlExt();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.m_MODULE_GridView = new System.Windows.Forms.DataGridView();
            this.m_UTILITY_GridView = new System.Windows.Forms.DataGridView();
            this.m_RUNINTLKS_GridView = new System.Windows.Forms.DataGridView();
            this.m_INCHINTLKS_GridView = new System.Windows.Forms.DataGridView();
            this.m_GETPUTINTLKS_GridView = new System.Windows.Forms.DataGridView();
            this.m_GETPUTGROUP_GridView = new System.Windows.Forms.DataGridView();
            this.m_JobSignal_GridView = new System.Windows.Forms.DataGridView();
            this.m_Monitor2_GridView = new System.Windows.Forms.DataGridView();
            this.m_CM_Inf_GridView = new System.Windows.Forms.DataGridView();
            this.m_TM_Inf_GridView = new System.Windows.Forms.DataGridView();
            this.m_PM_Inf_GridView = new System.Windows.Forms.DataGridView();
            this.m_BM_Inf_GridView = new System.Windows.Forms.DataGridView();
            this.m_RUNINTLKS_ListBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt();
            this.m_INCHINTLKS_ListBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt();
            this.m_GETPUTINTLKS_ListBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt();
            this.m_GETPUTGROUP_ListBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt();
            this.ucSplitLine_V1 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_V();
            this.ucSplitLine_V2 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_V();
            this.ucSplitLine_V3 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_V();
            this.ucSplitLine_H1 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_H();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.m_Save_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Adapt_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Reload_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_AdaptInch_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_timer = new System.Windows.Forms.Timer(this.components);
            this.m_tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_MODULE_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_UTILITY_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RUNINTLKS_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_INCHINTLKS_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GETPUTINTLKS_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GETPUTGROUP_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_JobSignal_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Monitor2_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CM_Inf_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TM_Inf_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PM_Inf_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BM_Inf_GridView)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.tabPage1);
            this.m_tabControl.Controls.Add(this.tabPage2);
            this.m_tabControl.Controls.Add(this.tabPage3);
            this.m_tabControl.Controls.Add(this.tabPage4);
            this.m_tabControl.Controls.Add(this.tabPage5);
            this.m_tabControl.Controls.Add(this.tabPage6);
            this.m_tabControl.Controls.Add(this.tabPage7);
            this.m_tabControl.Controls.Add(this.tabPage8);
            this.m_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tabControl.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.SelectedIndex = 0;
            this.m_tabControl.TabIndex = 0;
            this.m_tabControl.SelectedIndexChanged += new System.EventHandler(this.m_tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.m_MODULE_GridView);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "MODULE";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.m_UTILITY_GridView);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "UTILITY";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.m_RUNINTLKS_GridView);
            this.tabPage3.Controls.Add(this.ucSplitLine_V1);
            this.tabPage3.Controls.Add(this.m_RUNINTLKS_ListBox);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "RUN INTLKS";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.m_INCHINTLKS_GridView);
            this.tabPage4.Controls.Add(this.ucSplitLine_V3);
            this.tabPage4.Controls.Add(this.m_INCHINTLKS_ListBox);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "INCH INTLKS";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.m_GETPUTINTLKS_GridView);
            this.tabPage5.Controls.Add(this.ucSplitLine_V2);
            this.tabPage5.Controls.Add(this.m_GETPUTINTLKS_ListBox);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "GET/PUT INTLKS";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.m_GETPUTGROUP_GridView);
            this.tabPage6.Controls.Add(this.m_GETPUTGROUP_ListBox);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "GET/PUT GROUP";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.splitContainer1);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "MONITOR";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.Controls.Add(this.tableLayoutPanel1);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "SCHEDULER INF";
            // 
            // m_MODULE_GridView
            // 
            this.m_MODULE_GridView.AllowUserToAddRows = false;
            this.m_MODULE_GridView.AllowUserToDeleteRows = false;
            this.m_MODULE_GridView.AllowUserToResizeRows = false;
            this.m_MODULE_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_MODULE_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_MODULE_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_MODULE_GridView.MultiSelect = false;
            this.m_MODULE_GridView.Name = "m_MODULE_GridView";
            this.m_MODULE_GridView.ReadOnly = true;
            this.m_MODULE_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_MODULE_GridView.TabIndex = 0;
            this.m_MODULE_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_MODULE_GridView_CellClick);
            // 
            // m_UTILITY_GridView
            // 
            this.m_UTILITY_GridView.AllowUserToAddRows = false;
            this.m_UTILITY_GridView.AllowUserToDeleteRows = false;
            this.m_UTILITY_GridView.AllowUserToResizeRows = false;
            this.m_UTILITY_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_UTILITY_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_UTILITY_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_UTILITY_GridView.MultiSelect = false;
            this.m_UTILITY_GridView.Name = "m_UTILITY_GridView";
            this.m_UTILITY_GridView.ReadOnly = true;
            this.m_UTILITY_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_UTILITY_GridView.TabIndex = 0;
            this.m_UTILITY_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_UTILITY_GridView_CellClick);
            // 
            // m_RUNINTLKS_GridView
            // 
            this.m_RUNINTLKS_GridView.AllowUserToAddRows = false;
            this.m_RUNINTLKS_GridView.AllowUserToDeleteRows = false;
            this.m_RUNINTLKS_GridView.AllowUserToResizeRows = false;
            this.m_RUNINTLKS_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_RUNINTLKS_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_RUNINTLKS_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_RUNINTLKS_GridView.MultiSelect = false;
            this.m_RUNINTLKS_GridView.Name = "m_RUNINTLKS_GridView";
            this.m_RUNINTLKS_GridView.ReadOnly = true;
            this.m_RUNINTLKS_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_RUNINTLKS_GridView.TabIndex = 0;
            this.m_RUNINTLKS_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_RUNINTLKS_GridView_CellClick);
            // 
            // m_INCHINTLKS_GridView
            // 
            this.m_INCHINTLKS_GridView.AllowUserToAddRows = false;
            this.m_INCHINTLKS_GridView.AllowUserToDeleteRows = false;
            this.m_INCHINTLKS_GridView.AllowUserToResizeRows = false;
            this.m_INCHINTLKS_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_INCHINTLKS_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_INCHINTLKS_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_INCHINTLKS_GridView.MultiSelect = false;
            this.m_INCHINTLKS_GridView.Name = "m_INCHINTLKS_GridView";
            this.m_INCHINTLKS_GridView.ReadOnly = true;
            this.m_INCHINTLKS_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_INCHINTLKS_GridView.TabIndex = 0;
            this.m_INCHINTLKS_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_INCHINTLKS_GridView_CellClick);
            // 
            // m_GETPUTINTLKS_GridView
            // 
            this.m_GETPUTINTLKS_GridView.AllowUserToAddRows = false;
            this.m_GETPUTINTLKS_GridView.AllowUserToDeleteRows = false;
            this.m_GETPUTINTLKS_GridView.AllowUserToResizeRows = false;
            this.m_GETPUTINTLKS_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_GETPUTINTLKS_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_GETPUTINTLKS_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_GETPUTINTLKS_GridView.MultiSelect = false;
            this.m_GETPUTINTLKS_GridView.Name = "m_GETPUTINTLKS_GridView";
            this.m_GETPUTINTLKS_GridView.ReadOnly = true;
            this.m_GETPUTINTLKS_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_GETPUTINTLKS_GridView.TabIndex = 0;
            this.m_GETPUTINTLKS_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_GETPUTINTLKS_GridView_CellClick);
            // 
            // m_GETPUTGROUP_GridView
            // 
            this.m_GETPUTGROUP_GridView.AllowUserToAddRows = false;
            this.m_GETPUTGROUP_GridView.AllowUserToDeleteRows = false;
            this.m_GETPUTGROUP_GridView.AllowUserToResizeRows = false;
            this.m_GETPUTGROUP_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_GETPUTGROUP_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_GETPUTGROUP_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_GETPUTGROUP_GridView.MultiSelect = false;
            this.m_GETPUTGROUP_GridView.Name = "m_GETPUTGROUP_GridView";
            this.m_GETPUTGROUP_GridView.ReadOnly = true;
            this.m_GETPUTGROUP_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_GETPUTGROUP_GridView.TabIndex = 0;
            this.m_GETPUTGROUP_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_GETPUTGROUP_GridView_CellClick);
            // 
            // m_JobSignal_GridView
            // 
            this.m_JobSignal_GridView.AllowUserToAddRows = false;
            this.m_JobSignal_GridView.AllowUserToDeleteRows = false;
            this.m_JobSignal_GridView.AllowUserToResizeRows = false;
            this.m_JobSignal_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_JobSignal_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_JobSignal_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_JobSignal_GridView.MultiSelect = false;
            this.m_JobSignal_GridView.Name = "m_JobSignal_GridView";
            this.m_JobSignal_GridView.ReadOnly = true;
            this.m_JobSignal_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_JobSignal_GridView.TabIndex = 0;
            this.m_JobSignal_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_JobSignal_GridView_CellClick);
            // 
            // m_Monitor2_GridView
            // 
            this.m_Monitor2_GridView.AllowUserToAddRows = false;
            this.m_Monitor2_GridView.AllowUserToDeleteRows = false;
            this.m_Monitor2_GridView.AllowUserToResizeRows = false;
            this.m_Monitor2_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_Monitor2_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_Monitor2_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Monitor2_GridView.MultiSelect = false;
            this.m_Monitor2_GridView.Name = "m_Monitor2_GridView";
            this.m_Monitor2_GridView.ReadOnly = true;
            this.m_Monitor2_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_Monitor2_GridView.TabIndex = 0;
            this.m_Monitor2_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_Monitor2_GridView_CellClick);
            // 
            // m_CM_Inf_GridView
            // 
            this.m_CM_Inf_GridView.AllowUserToAddRows = false;
            this.m_CM_Inf_GridView.AllowUserToDeleteRows = false;
            this.m_CM_Inf_GridView.AllowUserToResizeRows = false;
            this.m_CM_Inf_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_CM_Inf_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_CM_Inf_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_CM_Inf_GridView.MultiSelect = false;
            this.m_CM_Inf_GridView.Name = "m_CM_Inf_GridView";
            this.m_CM_Inf_GridView.ReadOnly = true;
            this.m_CM_Inf_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_CM_Inf_GridView.TabIndex = 0;
            this.m_CM_Inf_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_CM_Inf_GridView_CellClick);
            // 
            // m_TM_Inf_GridView
            // 
            this.m_TM_Inf_GridView.AllowUserToAddRows = false;
            this.m_TM_Inf_GridView.AllowUserToDeleteRows = false;
            this.m_TM_Inf_GridView.AllowUserToResizeRows = false;
            this.m_TM_Inf_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_TM_Inf_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_TM_Inf_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TM_Inf_GridView.MultiSelect = false;
            this.m_TM_Inf_GridView.Name = "m_TM_Inf_GridView";
            this.m_TM_Inf_GridView.ReadOnly = true;
            this.m_TM_Inf_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_TM_Inf_GridView.TabIndex = 0;
            this.m_TM_Inf_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_TM_Inf_GridView_CellClick);
            // 
            // m_PM_Inf_GridView
            // 
            this.m_PM_Inf_GridView.AllowUserToAddRows = false;
            this.m_PM_Inf_GridView.AllowUserToDeleteRows = false;
            this.m_PM_Inf_GridView.AllowUserToResizeRows = false;
            this.m_PM_Inf_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_PM_Inf_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_PM_Inf_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PM_Inf_GridView.MultiSelect = false;
            this.m_PM_Inf_GridView.Name = "m_PM_Inf_GridView";
            this.m_PM_Inf_GridView.ReadOnly = true;
            this.m_PM_Inf_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_PM_Inf_GridView.TabIndex = 0;
            this.m_PM_Inf_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_PM_Inf_GridView_CellClick);
            // 
            // m_BM_Inf_GridView
            // 
            this.m_BM_Inf_GridView.AllowUserToAddRows = false;
            this.m_BM_Inf_GridView.AllowUserToDeleteRows = false;
            this.m_BM_Inf_GridView.AllowUserToResizeRows = false;
            this.m_BM_Inf_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_BM_Inf_GridView.BackgroundColor = System.Drawing.Color.White;
            this.m_BM_Inf_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_BM_Inf_GridView.MultiSelect = false;
            this.m_BM_Inf_GridView.Name = "m_BM_Inf_GridView";
            this.m_BM_Inf_GridView.ReadOnly = true;
            this.m_BM_Inf_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_BM_Inf_GridView.TabIndex = 0;
            this.m_BM_Inf_GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_BM_Inf_GridView_CellClick);
            // 
            // m_RUNINTLKS_ListBox
            // 
            this.m_RUNINTLKS_ListBox.AutoSelectFirst = true;
            this.m_RUNINTLKS_ListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_RUNINTLKS_ListBox.ItemHeight = 40;
            this.m_RUNINTLKS_ListBox.Name = "m_RUNINTLKS_ListBox";
            this.m_RUNINTLKS_ListBox.SelectedCanClick = false;
            this.m_RUNINTLKS_ListBox.Size = new System.Drawing.Size(260, 600);
            this.m_RUNINTLKS_ListBox.TabIndex = 1;
            this.m_RUNINTLKS_ListBox.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_RUNINTLKS_ListBox.ItemClick += new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt.ItemClickEvent(this.m_RUNINTLKS_ListBox_ItemClick);
            // 
            // m_INCHINTLKS_ListBox
            // 
            this.m_INCHINTLKS_ListBox.AutoSelectFirst = true;
            this.m_INCHINTLKS_ListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_INCHINTLKS_ListBox.ItemHeight = 40;
            this.m_INCHINTLKS_ListBox.Name = "m_INCHINTLKS_ListBox";
            this.m_INCHINTLKS_ListBox.SelectedCanClick = false;
            this.m_INCHINTLKS_ListBox.Size = new System.Drawing.Size(260, 600);
            this.m_INCHINTLKS_ListBox.TabIndex = 1;
            this.m_INCHINTLKS_ListBox.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_INCHINTLKS_ListBox.ItemClick += new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt.ItemClickEvent(this.m_INCHINTLKS_ListBox_ItemClick);
            // 
            // m_GETPUTINTLKS_ListBox
            // 
            this.m_GETPUTINTLKS_ListBox.AutoSelectFirst = true;
            this.m_GETPUTINTLKS_ListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_GETPUTINTLKS_ListBox.ItemHeight = 40;
            this.m_GETPUTINTLKS_ListBox.Name = "m_GETPUTINTLKS_ListBox";
            this.m_GETPUTINTLKS_ListBox.SelectedCanClick = false;
            this.m_GETPUTINTLKS_ListBox.Size = new System.Drawing.Size(260, 600);
            this.m_GETPUTINTLKS_ListBox.TabIndex = 1;
            this.m_GETPUTINTLKS_ListBox.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_GETPUTINTLKS_ListBox.ItemClick += new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt.ItemClickEvent(this.m_GETPUTINTLKS_ListBox_ItemClick);
            // 
            // m_GETPUTGROUP_ListBox
            // 
            this.m_GETPUTGROUP_ListBox.AutoSelectFirst = true;
            this.m_GETPUTGROUP_ListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_GETPUTGROUP_ListBox.ItemHeight = 40;
            this.m_GETPUTGROUP_ListBox.Name = "m_GETPUTGROUP_ListBox";
            this.m_GETPUTGROUP_ListBox.SelectedCanClick = false;
            this.m_GETPUTGROUP_ListBox.Size = new System.Drawing.Size(260, 600);
            this.m_GETPUTGROUP_ListBox.TabIndex = 1;
            this.m_GETPUTGROUP_ListBox.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_GETPUTGROUP_ListBox.ItemClick += new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt.ItemClickEvent(this.m_GETPUTGROUP_ListBox_ItemClick);
            // 
            // ucSplitLine_V1
            // 
            this.ucSplitLine_V1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSplitLine_V1.Name = "ucSplitLine_V1";
            this.ucSplitLine_V1.Size = new System.Drawing.Size(1, 600);
            this.ucSplitLine_V1.TabStop = false;
            // 
            // ucSplitLine_V2
            // 
            this.ucSplitLine_V2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSplitLine_V2.Name = "ucSplitLine_V2";
            this.ucSplitLine_V2.Size = new System.Drawing.Size(1, 600);
            this.ucSplitLine_V2.TabStop = false;
            // 
            // ucSplitLine_V3
            // 
            this.ucSplitLine_V3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSplitLine_V3.Name = "ucSplitLine_V3";
            this.ucSplitLine_V3.Size = new System.Drawing.Size(1, 600);
            this.ucSplitLine_V3.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.m_JobSignal_GridView);
            this.splitContainer1.Panel2.Controls.Add(this.m_Monitor2_GridView);
            this.splitContainer1.Size = new System.Drawing.Size(1180, 600);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.m_CM_Inf_GridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_TM_Inf_GridView, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_PM_Inf_GridView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_BM_Inf_GridView, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucSplitLine_H1
            // 
            this.ucSplitLine_H1.BackColor = System.Drawing.Color.Silver;
            this.ucSplitLine_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucSplitLine_H1.Name = "ucSplitLine_H1";
            this.ucSplitLine_H1.Size = new System.Drawing.Size(1200, 1);
            this.ucSplitLine_H1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.m_Save_ucBtn);
            this.flowLayoutPanel1.Controls.Add(this.m_Adapt_ucBtn);
            this.flowLayoutPanel1.Controls.Add(this.m_Reload_ucBtn);
            this.flowLayoutPanel1.Controls.Add(this.m_AdaptInch_ucBtn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1200, 76);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // m_Save_ucBtn
            // 
            this.m_Save_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Save_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Save_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Save_ucBtn.BtnText = "Save";
            this.m_Save_ucBtn.Enabled = false;
            this.m_Save_ucBtn.EnabledMouseEffect = true;
            this.m_Save_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Save_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Save_ucBtn.Name = "m_Save_ucBtn";
            this.m_Save_ucBtn.Size = new System.Drawing.Size(120, 66);
            this.m_Save_ucBtn.TabStop = false;
            this.m_Save_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Save_ucBtn.BtnClick += new System.EventHandler(this.m_saveBtn_Click);
            // 
            // m_Adapt_ucBtn
            // 
            this.m_Adapt_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Adapt_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Adapt_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Adapt_ucBtn.BtnText = "Adapt";
            this.m_Adapt_ucBtn.Enabled = false;
            this.m_Adapt_ucBtn.EnabledMouseEffect = true;
            this.m_Adapt_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Adapt_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Adapt_ucBtn.Name = "m_Adapt_ucBtn";
            this.m_Adapt_ucBtn.Size = new System.Drawing.Size(120, 66);
            this.m_Adapt_ucBtn.TabStop = false;
            this.m_Adapt_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Adapt_ucBtn.BtnClick += new System.EventHandler(this.m_adaptBtn_Click);
            // 
            // m_Reload_ucBtn
            // 
            this.m_Reload_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Reload_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Reload_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Reload_ucBtn.BtnText = "Reload";
            this.m_Reload_ucBtn.EnabledMouseEffect = true;
            this.m_Reload_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_Reload_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Reload_ucBtn.Name = "m_Reload_ucBtn";
            this.m_Reload_ucBtn.Size = new System.Drawing.Size(120, 66);
            this.m_Reload_ucBtn.TabStop = false;
            this.m_Reload_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Reload_ucBtn.BtnClick += new System.EventHandler(this.m_reloadBtn_Click);
            // 
            // m_AdaptInch_ucBtn
            // 
            this.m_AdaptInch_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_AdaptInch_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_AdaptInch_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_AdaptInch_ucBtn.BtnText = "Set All Inch";
            this.m_AdaptInch_ucBtn.EnabledMouseEffect = true;
            this.m_AdaptInch_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_AdaptInch_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_AdaptInch_ucBtn.Name = "m_AdaptInch_ucBtn";
            this.m_AdaptInch_ucBtn.Size = new System.Drawing.Size(120, 66);
            this.m_AdaptInch_ucBtn.TabStop = false;
            this.m_AdaptInch_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_AdaptInch_ucBtn.BtnClick += new System.EventHandler(this.m_AdaptInchBtn_Click);
            // 
            // m_timer
            // 
            this.m_timer.Interval = 1000;
            this.m_timer.Tick += new System.EventHandler(this.m_timer_Tick);
            // 
            // GuiSchedulerManager
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.m_tabControl);
            this.Controls.Add(this.ucSplitLine_H1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "GuiSchedulerManager";
            this.Size = new System.Drawing.Size(1200, 750);
            this.m_tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_MODULE_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_UTILITY_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RUNINTLKS_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_INCHINTLKS_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GETPUTINTLKS_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GETPUTGROUP_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_JobSignal_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Monitor2_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CM_Inf_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TM_Inf_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PM_Inf_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BM_Inf_GridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
