/*
 * Read-only view of one module's scheduler state for one interface step. The constructor takes the
 * module type, its side and the step name, builds a one-column grid, and fills seven rows from the
 * JSeqCon calls that match the type. The values are read once, while the form is built, so they do
 * not change while it is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// One step of the scheduler interface, opened from the SCHEDULER INF tab: the module the
    /// step belongs to, the step, and the module's scheduler flags as the kernel holds them.
    /// </summary>
    public class ToolForm_SchedulerInf : Form
    {
        private readonly MODULE_TYPE m_Type;

        private readonly int m_Side;

        private readonly string m_Step;

        private DataGridView m_Inf_GridView;

        private FlowLayoutPanel flowLayoutPanel1;

        private UCBtnImg m_Close_ucBtn;

        /// <summary>
        /// rowIndex is the row of the module in its info grid, which lists the modules of one type
        /// by side, so it is the module side.
        /// </summary>
        public ToolForm_SchedulerInf(MODULE_TYPE type, int rowIndex, string stepName)
        {
            m_Type = type;
            // Used directly as the zero-based side in every kernel call below.
            m_Side = rowIndex;
            m_Step = stepName;
            InitializeComponent();
            // A caption such as "Scheduler Interface - BM1[name] step", with the text in the
            // current language.
            Text = LanguageHelper.GetString("调度接口", "Scheduler Interface") + " - " + ModuleText() + " " + m_Step;
            m_Close_ucBtn.BtnText = LanguageHelper.GetString("关闭", "Close");
            ControlsInit_Inf_GridView();
        }

        /// <summary>
        /// Builds a read-only grid whose single value column fills the width, with row headers 160
        /// px wide to hold the labels. The close button sits in a bottom panel that flows right to
        /// left, so it appears at the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            m_Inf_GridView = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            m_Close_ucBtn = new UCBtnImg();
            ((System.ComponentModel.ISupportInitialize)m_Inf_GridView).BeginInit();
            SuspendLayout();
            m_Inf_GridView.AllowUserToAddRows = false;
            m_Inf_GridView.AllowUserToDeleteRows = false;
            m_Inf_GridView.AllowUserToResizeRows = false;
            m_Inf_GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_Inf_GridView.BackgroundColor = Color.White;
            m_Inf_GridView.Dock = DockStyle.Fill;
            m_Inf_GridView.Font = new Font("微软雅黑", 11f, FontStyle.Regular);
            m_Inf_GridView.MultiSelect = false;
            m_Inf_GridView.Name = "m_Inf_GridView";
            m_Inf_GridView.ReadOnly = true;
            m_Inf_GridView.RowHeadersWidth = 160;
            m_Inf_GridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            m_Inf_GridView.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
            flowLayoutPanel1.Controls.Add(m_Close_ucBtn);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(460, 76);
            m_Close_ucBtn.BtnFont = new Font("微软雅黑", 11F);
            m_Close_ucBtn.FillColor = Color.White;
            m_Close_ucBtn.ImageAlign = ContentAlignment.TopCenter;
            m_Close_ucBtn.Size = new Size(120, 66);
            m_Close_ucBtn.TextAlign = ContentAlignment.BottomCenter;
            m_Close_ucBtn.Name = "m_Close_ucBtn";
            m_Close_ucBtn.BtnClick += new EventHandler(m_Close_ucBtn_Click);
            BackColor = Color.White;
            ClientSize = new Size(460, 290);
            Controls.Add(m_Inf_GridView);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ToolForm_SchedulerInf";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)m_Inf_GridView).EndInit();
            ResumeLayout(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            m_Inf_GridView.ClearSelection();
        }

        /// <summary>
        /// "PM2[name]": the type, the side counted from 1 and the module name.
        /// </summary>
        private string ModuleText()
        {
            // The side is zero-based in the kernel but shown from 1: type TM with side 0 gives
            // "TM1[" + the kernel's module name + "]".
            return m_Type.ToString() + (m_Side + 1) + "[" + JSeqCon.JSCH_Get_Module_Name((int)m_Type, m_Side) + "]";
        }

        /// <summary>
        /// Fills the rows from the kernel: module, module ID, step, enable and the ready, end and
        /// running flags (a cassette has no running flag, so that cell stays empty for a CM).
        /// </summary>
        private void ControlsInit_Inf_GridView()
        {
            try
            {
                // All flags start false; if a kernel call throws, control goes to the catch before
                // any rows are added, and the grid stays empty.
                bool enable = false, ready = false, end = false, running = false;
                switch (m_Type)
                {
                    // The CM case reads no running flag, so running stays false; the Run Flag row
                    // shows an empty cell for it instead of OFF.
                    case MODULE_TYPE.CM:
                        enable = JSeqCon.JSCH_Get_CM_Enable(m_Side);
                        ready = JSeqCon.JSCH_Get_CM_Ready_Flag(m_Side);
                        end = JSeqCon.JSCH_Get_CM_End_Flag(m_Side);
                        break;
                    case MODULE_TYPE.BM:
                        enable = JSeqCon.JSCH_Get_BM_Enable(m_Side);
                        ready = JSeqCon.JSCH_Get_BM_Ready_Flag(m_Side);
                        end = JSeqCon.JSCH_Get_BM_End_Flag(m_Side);
                        running = JSeqCon.JSCH_Get_BM_Running(m_Side);
                        break;
                    case MODULE_TYPE.TM:
                        enable = JSeqCon.JSCH_Get_TM_Enable(m_Side);
                        ready = JSeqCon.JSCH_Get_TM_Ready_Flag(m_Side);
                        end = JSeqCon.JSCH_Get_TM_End_Flag(m_Side);
                        running = JSeqCon.JSCH_Get_TM_Running(m_Side);
                        break;
                    case MODULE_TYPE.PM:
                        enable = JSeqCon.JSCH_Get_PM_Enable(m_Side);
                        ready = JSeqCon.JSCH_Get_PM_Ready_Flag(m_Side);
                        end = JSeqCon.JSCH_Get_PM_End_Flag(m_Side);
                        running = JSeqCon.JSCH_Get_PM_Running(m_Side);
                        break;
                }
                // Each row pairs a header text with its value, and the order here is the display
                // order.
                string[,] rows =
                {
                    { LanguageHelper.GetString("模块", "Module"), ModuleText() },
                    { LanguageHelper.GetString("模块ID", "Module ID"), JSeqCon.JSCH_Get_Module_ID((int)m_Type, m_Side) },
                    { LanguageHelper.GetString("接口步骤", "Interface Step"), m_Step },
                    { LanguageHelper.GetString("开关控制", "SW Control"), enable ? LanguageHelper.GetString("允许", "ENABLE") : LanguageHelper.GetString("禁用", "DISABLE") },
                    { LanguageHelper.GetString("准备标识", "Ready Flag"), ready ? "ON" : "OFF" },
                    { LanguageHelper.GetString("结束标识", "End Flag"), end ? "ON" : "OFF" },
                    { LanguageHelper.GetString("运行标识", "Run Flag"), m_Type == MODULE_TYPE.CM ? "" : (running ? "ON" : "OFF") },
                };
                m_Inf_GridView.Columns[0].HeaderText = LanguageHelper.GetString("值", "VALUE");
                // Rows are added only when the grid is empty, so a second fill would overwrite the
                // same seven rows instead of appending more.
                if (m_Inf_GridView.Rows.Count == 0)
                {
                    m_Inf_GridView.Rows.Add(rows.GetLength(0));
                }
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    // The labels go into the row header cells, which is why the header column is
                    // 160 px wide.
                    m_Inf_GridView.Rows[i].HeaderCell.Value = rows[i, 0];
                    m_Inf_GridView.Rows[i].Cells[0].Value = rows[i, 1];
                }
                m_Inf_GridView.ClearSelection();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the form still opens and shows whatever rows
                // were filled.
                JPrint.JPrint_Red("ToolForm_SchedulerInf", ex.ToString());
            }
        }

        private void m_Close_ucBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
