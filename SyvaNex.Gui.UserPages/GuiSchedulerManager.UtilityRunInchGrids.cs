/*
 * Fills three read-only scheduler settings views: a utility grid of 17 fixed settings, a
 * run-interlock grid with a companion list box, and an inch-interlock grid with its own list box.
 * Each method runs the same way. It suspends layout, builds the columns, rows and list entries
 * only when the grid has no columns or no rows, refreshes the header text (and, for the utility
 * grid, every value) on every call, then resumes layout. Values and module names come from JSeqCon
 * getters. Any exception is shown in a message box and written to JGui_Err_Log under this page's
 * Name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

using SyvaNex.Gui.MainTool;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.UserPages
{
    public partial class GuiSchedulerManager : PageBase, IPageBase
    {
        #region Main Control Init

        /// <summary>
        /// Builds the utility grid's layout on first use and redraws all 17 setting values from the
        /// JSeqCon getters on every call. It is safe to call again to refresh. InitFlag only
        /// decides whether the current selection is cleared at the end.
        /// </summary>
        private void ControlsInit_UTILITY_GridView(bool InitFlag = true)
        {
            try
            {
                // Layout stays suspended across the row building and the 17 cell writes, so the
                // grid lays itself out once at ResumeLayout rather than after each change.
                m_UTILITY_GridView.SuspendLayout();
                // Rows and columns are built only while the grid is empty in either dimension.
                // Later calls skip to the header and value refresh below, so the 17 rows are
                // created once.
                if (m_UTILITY_GridView.Columns.Count == 0 || m_UTILITY_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_UTILITY_GridView);
                    // Clears any columns from an earlier build so that index 0 is always the single
                    // value column.
                    m_UTILITY_GridView.Columns.Clear();
                    m_UTILITY_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_UTILITY_GridView.Columns[0].ReadOnly = true;
                    // Sorting stays off because every value below is written to a fixed row index.
                    // A user sort would move the rows and put values under the wrong labels.
                    m_UTILITY_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_UTILITY_GridView.Columns[0].MinimumWidth = 450;
                    m_UTILITY_GridView.Rows.Clear();
                    // The header width matches the value column's 450 minimum, because the row
                    // headers carry the long setting labels.
                    m_UTILITY_GridView.RowHeadersWidth = 450;
                    // ITEM
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[0].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[1].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[2].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[3].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[4].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[5].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[6].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[7].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[8].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[9].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[10].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[11].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[12].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[13].MinimumHeight = 30;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[14].MinimumHeight = 30;
                    // Row 15 is 50 high rather than 30, and its header label is the longest in the
                    // set.
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[15].MinimumHeight = 50;
                    m_UTILITY_GridView.Rows.Add(new DataGridViewRow()); m_UTILITY_GridView.Rows[16].MinimumHeight = 30;
                }
                // Labels and values are rewritten on every call, not only at build time, so a
                // refresh also picks up changed settings and the current text from
                // LanguageHelper.GetString.
                m_UTILITY_GridView.Columns[0].HeaderText = LanguageHelper.GetString("值", "ITEM VALUE");
                m_UTILITY_GridView.Rows[0].HeaderCell.Value = "片盒加工模式";
                m_UTILITY_GridView.Rows[1].HeaderCell.Value = "多片盒运行模式下，机械手上无片时才可Mapping"; 
                m_UTILITY_GridView.Rows[2].HeaderCell.Value = "Loop模式下，每次都Mapping";
                m_UTILITY_GridView.Rows[3].HeaderCell.Value = "已加工Wafer重新Mapping后，允许再加工";
                m_UTILITY_GridView.Rows[4].HeaderCell.Value = "片盒Wafer供给时间间隔";
                m_UTILITY_GridView.Rows[5].HeaderCell.Value = "片盒供给模式";
                m_UTILITY_GridView.Rows[6].HeaderCell.Value = "Wafer出入槽规则";
                m_UTILITY_GridView.Rows[7].HeaderCell.Value = "PM配方预检测";
                m_UTILITY_GridView.Rows[8].HeaderCell.Value = "下一个PM运行时，片盒允许取片";
                m_UTILITY_GridView.Rows[9].HeaderCell.Value = "PM多Size模式下，每接收新片便加工一次";
                m_UTILITY_GridView.Rows[10].HeaderCell.Value = "进入设备内部最大片数";
                m_UTILITY_GridView.Rows[11].HeaderCell.Value = "片盒机器人手中有片时，片盒不允许供应";
                m_UTILITY_GridView.Rows[12].HeaderCell.Value = "PM Inline进片口";
                m_UTILITY_GridView.Rows[13].HeaderCell.Value = "PM Inline出片口";
                m_UTILITY_GridView.Rows[14].HeaderCell.Value = "PM暂停导致死锁时停止作业(全自动暂停除外)";
                m_UTILITY_GridView.Rows[15].HeaderCell.Value = "手动传送晶圆（退片/装片）时，晶圆在导轨处可直接推回料盒（不用搬运手臂取片再放致导轨）";
                m_UTILITY_GridView.Rows[16].HeaderCell.Value = "全自动作业Ready前执行环境检测(ENV_CHECK)接口";
                int InSide = 0, OutSide = 0;
                // iValue is reused for each getter in turn. Most settings are integer codes mapped
                // to text by a switch, and a code not listed falls to the default branch where
                // there is one.
                int iValue = JSeqCon.JSCH_Get_Util_Sch_Start_Option();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[0].Cells[0].Value = LanguageHelper.GetString("并行执行", "Concurrent"); break;
                    case 1: m_UTILITY_GridView.Rows[0].Cells[0].Value = LanguageHelper.GetString("顺序执行", "Continue"); break;
                    default: m_UTILITY_GridView.Rows[0].Cells[0].Value = "顺序执行"; break;
                }
                // Unlike the other on/off rows, this one falls back to ON for an unknown code.
                // Rows 2, 3, 7, 8, 9, 14, 15 and 16 fall back to OFF.
                iValue = JSeqCon.JSCH_Get_Util_Map_Style_When_Multi_Run();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[1].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[1].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[1].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_Map_Style_When_Loop_Test();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[2].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[2].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[2].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_Sch_Change_Process_Wafer();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[3].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[3].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[3].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                // The supply interval and, in row 10, the maximum wafer count are shown as plain
                // integers via ToString, with no mapping.
                iValue = JSeqCon.JSCH_Get_Util_CM_Supply_Interval_Time();
                m_UTILITY_GridView.Rows[4].Cells[0].Value = iValue.ToString();
                // Supply mode has three codes, 0, 1 and 2, each with a text pair passed to
                // LanguageHelper.GetString.
                iValue = JSeqCon.JSCH_Get_Util_CM_Supply_Mode();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[5].Cells[0].Value = LanguageHelper.GetString("随机", "Random"); break;
                    case 1: m_UTILITY_GridView.Rows[5].Cells[0].Value = LanguageHelper.GetString("顺序", "Sequence"); break;
                    case 2: m_UTILITY_GridView.Rows[5].Cells[0].Value = LanguageHelper.GetString("平衡", "Balance"); break;
                }
                // Codes 0 to 3 show fixed strings that begin with the code itself, for example
                // "1:…" for 1. They do not go through LanguageHelper, and any other code shows the
                // code-0 text.
                iValue = JSeqCon.JSCH_Get_Util_Wafer_Order_Mode();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[6].Cells[0].Value = "0:首槽进片,首槽回片"; break;
                    case 1: m_UTILITY_GridView.Rows[6].Cells[0].Value = "1:首槽进片,尾槽回片"; break;
                    case 2: m_UTILITY_GridView.Rows[6].Cells[0].Value = "2:尾槽进片,首槽回片"; break;
                    case 3: m_UTILITY_GridView.Rows[6].Cells[0].Value = "3:尾槽进片,尾槽回片"; break;
                    default: m_UTILITY_GridView.Rows[6].Cells[0].Value = "0:首槽进片,首槽回片"; break;
                }
                iValue = JSeqCon.JSCH_Get_Util_Preprocess_Recipe_Check();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[7].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[7].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[7].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_CM_Supply_When_Processing();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[8].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[8].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[8].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_PM_Recipe_Multi_Run();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[9].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[9].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[9].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_CM_Supply_Max_WaferCount();
                m_UTILITY_GridView.Rows[10].Cells[0].Value = iValue.ToString();
                // This setting has three states rather than two. Code 2 gets its own label pair,
                // and any code above 2 shows OFF.
                iValue = JSeqCon.JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[11].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[11].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    case 2: m_UTILITY_GridView.Rows[11].Cells[0].Value = LanguageHelper.GetString("开2", "ON2"); break;
                    default: m_UTILITY_GridView.Rows[11].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                // A negative side index means no inline port is set and shows "-". Otherwise the
                // zero-based index becomes a one-based label plus the module name, so InSide 0
                // shows "PM1(" + JSCH_Get_PM_Module_Name(0) + ")".
                InSide = JSeqCon.JSCH_Get_Util_PM_Inline_In_Side();
                OutSide = JSeqCon.JSCH_Get_Util_PM_Inline_Out_Side();
                if (InSide < 0)
                    m_UTILITY_GridView.Rows[12].Cells[0].Value = string.Format("-");
                else
                    m_UTILITY_GridView.Rows[12].Cells[0].Value = string.Format("PM{0}({1})", InSide + 1, JSeqCon.JSCH_Get_PM_Module_Name(InSide));
                if (OutSide < 0)
                    m_UTILITY_GridView.Rows[13].Cells[0].Value = string.Format("-");
                else
                    m_UTILITY_GridView.Rows[13].Cells[0].Value = string.Format("PM{0}({1})", OutSide + 1, JSeqCon.JSCH_Get_PM_Module_Name(OutSide));

                iValue = JSeqCon.JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[14].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[14].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[14].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[15].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[15].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[15].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                iValue = JSeqCon.JSCH_Get_Util_Job_Start_Env_Check();
                switch (iValue)
                {
                    case 0: m_UTILITY_GridView.Rows[16].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                    case 1: m_UTILITY_GridView.Rows[16].Cells[0].Value = LanguageHelper.GetString("开", "ON"); break;
                    default: m_UTILITY_GridView.Rows[16].Cells[0].Value = LanguageHelper.GetString("关", "OFF"); break;
                }
                // A caller passing InitFlag false keeps whatever row the user had selected, which
                // suits a refresh. The default true leaves the grid with no selection.
                if (InitFlag) m_UTILITY_GridView.ClearSelection();
                m_UTILITY_GridView.ResumeLayout();
            }
            catch (Exception ex)
            {
                // A failure in any getter or grid call is reported instead of thrown, both in a
                // message box with the ServiceNotification option and in JGui_Err_Log under this
                // page's Name.
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, ex.ToString());
            }
        }
        /// <summary>
        /// Builds the run-interlock grid and list box. The grid gets one row per PM and the list
        /// box one entry per CM. After the first build, a call only refreshes the column header
        /// text and, when InitFlag is true, clears the selection.
        /// </summary>
        private void ControlsInit_RUNINTLKS_GridView(bool InitFlag = true)
        {
            try
            {
                string moduleName = string.Empty;
                string rowLabel = string.Empty;
                m_RUNINTLKS_GridView.SuspendLayout();
                m_RUNINTLKS_ListBox.SuspendLayout();
                // The rows and the list box are rebuilt together only while the grid lacks columns
                // or rows. This keeps the PM row count tied to m_PM_NUMBER as it stood at build
                // time.
                if (m_RUNINTLKS_GridView.Columns.Count == 0 || m_RUNINTLKS_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_RUNINTLKS_GridView);
                    m_RUNINTLKS_GridView.Columns.Clear();
                    m_RUNINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_RUNINTLKS_GridView.Columns[0].ReadOnly = true;
                    m_RUNINTLKS_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_RUNINTLKS_GridView.Columns[0].MinimumWidth = 200;
                    m_RUNINTLKS_GridView.Rows.Clear();
                    m_RUNINTLKS_GridView.RowHeadersWidth = 200;
                    // Row i stands for PM index i. Its header joins the one-based label and the
                    // module name, so i 0 gives "PM1[" + JSCH_Get_PM_Module_Name(0) + "]". With
                    // m_PM_NUMBER 0 no rows are added.
                    for (int i = 0; i < m_PM_NUMBER; i++)
                    {
                        rowLabel = "PM" + (i + 1).ToString();
                        moduleName = JSeqCon.JSCH_Get_PM_Module_Name(i);
                        m_RUNINTLKS_GridView.Rows.Add(new DataGridViewRow());
                        m_RUNINTLKS_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
                        m_RUNINTLKS_GridView.Rows[i].MinimumHeight = 30;
                    }
                    // The list is emptied before SetList so a rebuild does not keep entries from
                    // an earlier build.
                    m_RUNINTLKS_ListBox.ClearItem();
                    List<ListEntity> list = new List<ListEntity>();
                    // Each CM entry keeps its zero-based index twice, as the string ID and as the
                    // int Source, while the title is one-based. For example, i 2 gives ID "2",
                    // Source 2 and a title starting "CM3[".
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        list.Add(new ListEntity() { ID = i.ToString(), Title = "CM" + (i + 1).ToString() + "[" + JSeqCon.JSCH_Get_CM_Module_Name(i) + "]", Source = i });
                    }
                    m_RUNINTLKS_ListBox.SetList(list);
                }
                // Only the column header text is refreshed here on later calls, through the pair
                // passed to LanguageHelper.GetString.
                m_RUNINTLKS_GridView.Columns[0].HeaderText = LanguageHelper.GetString("运行", "RUN");
                if (InitFlag) m_RUNINTLKS_GridView.ClearSelection();
                m_RUNINTLKS_GridView.ResumeLayout();
                m_RUNINTLKS_ListBox.ResumeLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, ex.ToString());
            }
        }
        /// <summary>
        /// Builds the inch-interlock grid's single read-only column. It fills the list box with
        /// every PM, BM and TM under one shared index. Later calls refresh the header text and,
        /// when InitFlag is true, clear the selection.
        /// </summary>
        private void ControlsInit_INCHINTLKS_GridView(bool InitFlag = true)
        {
            try
            {
                m_INCHINTLKS_GridView.SuspendLayout();
                m_INCHINTLKS_ListBox.SuspendLayout();
                // The column and the list entries are built only while the grid has no columns or
                // no rows, in the same way as the other two grids.
                if (m_INCHINTLKS_GridView.Columns.Count == 0 || m_INCHINTLKS_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_INCHINTLKS_GridView);
                    m_INCHINTLKS_GridView.Columns.Clear();
                    m_INCHINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_INCHINTLKS_GridView.Columns[0].ReadOnly = true;
                    m_INCHINTLKS_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_INCHINTLKS_GridView.Columns[0].MinimumWidth = 200;
                    m_INCHINTLKS_ListBox.ClearItem();
                    List<ListEntity> list = new List<ListEntity>();
                    // PMs take the combined indexes 0 to m_PM_NUMBER−1. BMs and TMs follow in that
                    // order, so Source and ID are positions in one shared sequence rather than
                    // per-type indexes.
                    for (int i = 0; i < m_PM_NUMBER; i++)
                    {
                        list.Add(new ListEntity() { ID = i.ToString(), Title = "PM" + (i + 1).ToString() + "[" + JSeqCon.JSCH_Get_PM_Module_Name(i) + "]", Source = i });
                    }
                    // The BM number and name lookup subtract m_PM_NUMBER to return to a per-type
                    // index. With 4 PMs and 2 BMs, i 5 gives Source 5, the title "BM2" and
                    // JSCH_Get_BM_Module_Name(1).
                    for (int i = m_PM_NUMBER; i < m_PM_NUMBER + m_BM_NUMBER; i++)
                    {
                        list.Add(new ListEntity() { ID = i.ToString(), Title = "BM" + (i - m_PM_NUMBER + 1).ToString() + "[" + JSeqCon.JSCH_Get_BM_Module_Name(i - m_PM_NUMBER) + "]", Source = i });
                    }
                    // TMs start after all PMs and BMs. With 4 PMs, 2 BMs and 1 TM, i 6 gives
                    // Source 6, the title "TM1" and JSCH_Get_TM_Module_Name(0).
                    for (int i = m_PM_NUMBER + m_BM_NUMBER; i < m_PM_NUMBER + m_BM_NUMBER + m_TM_NUMBER; i++)
                    {
                        list.Add(new ListEntity() { ID = i.ToString(), Title = "TM" + (i - m_PM_NUMBER - m_BM_NUMBER + 1).ToString() + "[" + JSeqCon.JSCH_Get_TM_Module_Name(i - m_PM_NUMBER - m_BM_NUMBER) + "]", Source = i });
                    }
                    // The combined list is handed to the list box in one SetList call after all
                    // three loops, so the entries appear in PM, BM, TM order.
                    m_INCHINTLKS_ListBox.SetList(list);
                }
                // The header is refreshed on every call, as in the run-interlock grid. Passing
                // InitFlag false keeps the current selection.
                m_INCHINTLKS_GridView.Columns[0].HeaderText = LanguageHelper.GetString("尺寸", "INCH");
                if (InitFlag)
                    m_INCHINTLKS_GridView.ClearSelection();
                m_INCHINTLKS_GridView.ResumeLayout();
                m_INCHINTLKS_ListBox.ResumeLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, ex.ToString());
            }
        }

        #endregion Main Control Init
    }

}
