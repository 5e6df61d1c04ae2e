/*
 * Builds and refreshes four read-only status grids for the CM, TM, PM and BM scheduler groups.
 * Each grid is rebuilt from scratch only when it has no columns or no rows. A rebuild gives it a
 * fixed number of text columns and one row per module, and the row headers get their names from
 * JSCH_Get_Module_Name. On every call, each cell then gets step-name text picked by its column
 * index. All four grids share one sequence: suspend every layout, set up and fill each grid in
 * turn, optionally clear selection, then resume every layout. Any exception shows a message box
 * and is logged through JGui_Err_Log.
 */
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.UserControls;
using SyvaNex.AlmeLor;
using System;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// 主窗口页面 - 调度器实时监控
    /// </summary>
    public partial class GuiSchedulerManager : PageBase, IPageBase
    {
        /// <summary>
        /// 初始化状态列表(扫描调度器scan)
        /// </summary>
        private void ControlsInit_Scheduler_Inf_GridView(bool InitFlag = true)
        {
            // One try block covers all four grids, so an exception in any of them stops the grids
            // that come after it. Control then goes to the message box and log in the catch.
            try
            {
                #region 扫描调度器流程信息

                // moduleName and rowLabel are reused for every row in all four grids, and each
                // row overwrites both before they are read.
                string moduleName = string.Empty;
                string rowLabel = string.Empty;

                // Layout is suspended on all four grids before any column, row or cell changes.
                // This way the many additions and value writes below are laid out once, at the
                // matching ResumeLayout calls.
                m_CM_Inf_GridView.SuspendLayout();
                m_TM_Inf_GridView.SuspendLayout();
                m_PM_Inf_GridView.SuspendLayout();
                m_BM_Inf_GridView.SuspendLayout();

                #region 腔体调度器状态

                //列表配置
                if (m_CM_Inf_GridView.Columns.Count == 0 ||
                    m_CM_Inf_GridView.Rows.Count == 0)
                {
                    // Setup runs when either count is zero. If m_CM_NUMBER is 0, no rows are ever
                    // added, so this branch runs again on every call.
                    GridViewInit(ref m_CM_Inf_GridView);

                    // This clear runs after GridViewInit, so any columns the grid held before are
                    // dropped. The loop then adds exactly 14.
                    m_CM_Inf_GridView.Columns.Clear();
                    for (int i = 0; i < 14; i++)
                    {
                        // Columns were just cleared, so the column added in iteration i lands at
                        // index i. That is what makes Columns[i] on the next lines address the new
                        // column.
                        m_CM_Inf_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                        m_CM_Inf_GridView.Columns[i].ReadOnly = true;
                        m_CM_Inf_GridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        m_CM_Inf_GridView.Columns[i].MinimumWidth = 125;
                        m_CM_Inf_GridView.ColumnHeadersVisible = false; //设置表头为不可见
                    }
                    // Rows are cleared for the same reason as columns: Rows[i] below must refer to
                    // the row added in the same iteration. Any leftover rows would shift those
                    // indexes.
                    m_CM_Inf_GridView.Rows.Clear();
                    // Row headers are 150 wide because they carry the module label, which is
                    // longer than the step text in the cells.
                    m_CM_Inf_GridView.RowHeadersWidth = 150;
                    // Row i stands for module i of this group. The count comes from m_CM_NUMBER,
                    // not from the grid, so the grid ends with exactly that many rows.
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        // The label numbers modules from 1 while the loop index starts at 0. For
                        // example, i = 2 gives "CM3".
                        rowLabel = "CM" + (i + 1).ToString();
                        // The first argument is 0 for this grid, 2 for TM, 3 for PM and 1 for BM.
                        // So the order of the argument values does not follow the order in which
                        // the grids are built here.
                        moduleName = AlmeLor.JSeqCon.JSCH_Get_Module_Name(0, i);
                        m_CM_Inf_GridView.Rows.Add(new DataGridViewRow());
                        // The header shows the label and then the returned name in brackets. For i
                        // = 0 it reads "CM1[" + name + "]".
                        m_CM_Inf_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
                        m_CM_Inf_GridView.Rows[i].MinimumHeight = 30;   //调整行高
                    }
                }
                // This fill loop runs on every call, whether or not setup just ran, so each call
                // rewrites every cell's text. The bounds come from the grid's actual row and
                // column counts, not from m_CM_NUMBER or 14.
                for (int i = 0; i < m_CM_Inf_GridView.Rows.Count; i++)
                {
                    // The if-chain covers column indexes 0 to 13. If the grid held more columns
                    // when setup was skipped, any cell past index 13 would get no value. In every
                    // call, the second argument to GetString is the same string as the key.
                    for (int j = 0; j < m_CM_Inf_GridView.Columns.Count; j++)
                    {
                        // Both languages show the step name itself.
                        if (j == 0) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("HAND_OFF_IN", "HAND_OFF_IN");
                        else if (j == 1 ) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("HAND_OFF_OUT", "HAND_OFF_OUT");
                        else if (j == 2) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("READY", "READY");
                        else if (j == 3) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("END", "END");
                        else if (j == 4) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("CASSETTE_MAP", "CASSETTE_MAP");
                        else if (j == 5) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_SEND", "PREPARE_SEND");
                        else if (j == 6) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_SEND", "POST_SEND");
                        else if (j == 7) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_RECV", "PREPARE_RECV");
                        else if (j == 8) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_RECV", "POST_RECV");
                        else if (j == 9) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PICK", "WAFER_PICK");
                        else if (j == 10) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PLACE", "WAFER_PLACE");
                        else if (j == 11) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_ON_CHECK", "WAFER_ON_CHECK");
                        else if (j == 12) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_OFF_CHECK", "WAFER_OFF_CHECK");
                        else if (j == 13) m_CM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("ENV_CHECK", "ENV_CHECK");
                    }
                }

                #endregion

                #region 机械手调度器状态

                //列表配置
                if (m_TM_Inf_GridView.Columns.Count == 0 ||
                    m_TM_Inf_GridView.Rows.Count == 0)
                {
                    // The TM grid follows the same setup pattern as the CM grid. Setup runs only
                    // when columns or rows are missing, and the clears that follow GridViewInit
                    // keep the indexes in line with the loop counters.
                    GridViewInit(ref m_TM_Inf_GridView);

                    m_TM_Inf_GridView.Columns.Clear();
                    // TM rows have 19 step columns, more than any other grid, so the if-chain
                    // below runs up to j == 18.
                    for (int i = 0; i < 19; i++)
                    {
                        m_TM_Inf_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                        m_TM_Inf_GridView.Columns[i].ReadOnly = true;
                        m_TM_Inf_GridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        m_TM_Inf_GridView.Columns[i].MinimumWidth = 125;
                        m_TM_Inf_GridView.ColumnHeadersVisible = false; //设置表头为不可见
                    }
                    m_TM_Inf_GridView.Rows.Clear();
                    m_TM_Inf_GridView.RowHeadersWidth = 150;
                    for (int i = 0; i < m_TM_NUMBER; i++)
                    {
                        rowLabel = "TM" + (i + 1).ToString();
                        // TM module names use 2 as the first argument. Row i's header becomes "TM"
                        // + (i + 1) + "[" + name + "]", for example "TM1[...]" for the first row.
                        moduleName = AlmeLor.JSeqCon.JSCH_Get_Module_Name(2, i);
                        m_TM_Inf_GridView.Rows.Add(new DataGridViewRow());
                        m_TM_Inf_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
                        m_TM_Inf_GridView.Rows[i].MinimumHeight = 30;   //调整行高
                    }
                }
                // This loop rewrites every TM cell on each call, with bounds taken from the grid
                // itself.
                for (int i = 0; i < m_TM_Inf_GridView.Rows.Count; i++)
                {
                    for (int j = 0; j < m_TM_Inf_GridView.Columns.Count; j++)
                    {
                        // The TM step order differs from the other grids: READY and END come
                        // first, with no hand-off columns. WAFER_ON_CHECK, WAFER_OFF_CHECK and
                        // ENV_CHECK sit at 16, 17 and 18.
                        if (j == 0) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("READY", "READY");
                        else if (j == 1) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("END", "END");
                        else if (j == 2) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_SEND", "PREPARE_SEND");
                        else if (j == 3) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_SEND", "POST_SEND");
                        else if (j == 4) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_RECV", "PREPARE_RECV");
                        else if (j == 5) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_RECV", "POST_RECV");
                        else if (j == 6) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PICK_WAFER", "PICK_WAFER");
                        else if (j == 7) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PLACE_WAFER", "PLACE_WAFER");
                        else if (j == 8) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("EXTPIC_WAFER", "EXTPIC_WAFER");
                        else if (j == 9) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("RETPIC_WAFER", "RETPIC_WAFER");
                        else if (j == 10) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("EXTPLC_WAFER", "EXTPLC_WAFER");
                        else if (j == 11) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("RETPLC_WAFER", "RETPLC_WAFER");
                        else if (j == 12) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("VACON_WAFER", "VACON_WAFER");
                        else if (j == 13) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("VACOF_WAFER", "VACOF_WAFER");
                        else if (j == 14) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("MOVE_RECV", "MOVE_RECV");
                        else if (j == 15) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("MOVE_SEND", "MOVE_SEND");
                        else if (j == 16) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_ON_CHECK", "WAFER_ON_CHECK");
                        else if (j == 17) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_OFF_CHECK", "WAFER_OFF_CHECK");
                        else if (j == 18) m_TM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("ENV_CHECK", "ENV_CHECK");
                    }
                }

                #endregion

                #region 反应腔调度器信息

                //列表配置
                if (m_PM_Inf_GridView.Columns.Count == 0 ||
                    m_PM_Inf_GridView.Rows.Count == 0)
                {
                    // The PM grid repeats the same setup: GridViewInit, then clear and add 11
                    // columns, then clear and add m_PM_NUMBER rows, so each column and row lands
                    // at the index of its loop counter.
                    GridViewInit(ref m_PM_Inf_GridView);

                    m_PM_Inf_GridView.Columns.Clear();
                    // PM has 11 step columns, the same count and order as BM.
                    for (int i = 0; i < 11; i++)
                    {
                        m_PM_Inf_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                        m_PM_Inf_GridView.Columns[i].ReadOnly = true;
                        m_PM_Inf_GridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        m_PM_Inf_GridView.Columns[i].MinimumWidth = 125;
                        m_PM_Inf_GridView.ColumnHeadersVisible = false; //设置表头为不可见
                    }
                    m_PM_Inf_GridView.Rows.Clear();
                    m_PM_Inf_GridView.RowHeadersWidth = 150;
                    for (int i = 0; i < m_PM_NUMBER; i++)
                    {
                        rowLabel = "PM" + (i + 1).ToString();
                        // PM module names use 3 as the first argument. The header for row i is
                        // "PM" + (i + 1) + "[" + name + "]".
                        moduleName = AlmeLor.JSeqCon.JSCH_Get_Module_Name(3, i);
                        m_PM_Inf_GridView.Rows.Add(new DataGridViewRow());
                        m_PM_Inf_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
                        m_PM_Inf_GridView.Rows[i].MinimumHeight = 30;   //调整行高
                    }
                }
                // This loop refreshes every PM cell on each call, whether or not setup just ran.
                for (int i = 0; i < m_PM_Inf_GridView.Rows.Count; i++)
                {
                    for (int j = 0; j < m_PM_Inf_GridView.Columns.Count; j++)
                    {
                        // Columns 0 to 10 hold READY, END, the four send and receive steps,
                        // WAFER_PICK, WAFER_PLACE and the three checks. BM uses the same sequence.
                        if (j == 0) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("READY", "READY");
                        else if (j == 1) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("END", "END");
                        else if (j == 2) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_SEND", "PREPARE_SEND");
                        else if (j == 3) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_SEND", "POST_SEND");
                        else if (j == 4) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_RECV", "PREPARE_RECV");
                        else if (j == 5) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_RECV", "POST_RECV");
                        else if (j == 6) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PICK", "WAFER_PICK");
                        else if (j == 7) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PLACE", "WAFER_PLACE");
                        else if (j == 8) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_ON_CHECK", "WAFER_ON_CHECK");
                        else if (j == 9) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_OFF_CHECK", "WAFER_OFF_CHECK");
                        else if (j == 10) m_PM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("ENV_CHECK", "ENV_CHECK");
                    }
                }

                #endregion

                #region 缓冲腔调度器状态

                //列表配置
                if (m_BM_Inf_GridView.Columns.Count == 0 ||
                    m_BM_Inf_GridView.Rows.Count == 0)
                {
                    // The BM grid is set up in the same way as PM, and setup runs only when
                    // columns or rows are missing.
                    GridViewInit(ref m_BM_Inf_GridView);

                    m_BM_Inf_GridView.Columns.Clear();
                    // BM also gets 11 step columns, which is why its if-chain below stops at j ==
                    // 10.
                    for (int i = 0; i < 11; i++)
                    {
                        m_BM_Inf_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                        m_BM_Inf_GridView.Columns[i].ReadOnly = true;
                        m_BM_Inf_GridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        m_BM_Inf_GridView.Columns[i].MinimumWidth = 125;
                        m_BM_Inf_GridView.ColumnHeadersVisible = false; //设置表头为不可见
                    }
                    m_BM_Inf_GridView.Rows.Clear();
                    m_BM_Inf_GridView.RowHeadersWidth = 150;
                    for (int i = 0; i < m_BM_NUMBER; i++)
                    {
                        rowLabel = "BM" + (i + 1).ToString();
                        // BM module names use 1 as the first argument, and the headers read
                        // "BM1[...]", "BM2[...]" and so on.
                        moduleName = AlmeLor.JSeqCon.JSCH_Get_Module_Name(1, i);
                        m_BM_Inf_GridView.Rows.Add(new DataGridViewRow());
                        m_BM_Inf_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
                        m_BM_Inf_GridView.Rows[i].MinimumHeight = 30;   //调整行高
                    }
                }
                // This loop rewrites every BM cell on each call, with bounds taken from the grid's
                // own counts.
                for (int i = 0; i < m_BM_Inf_GridView.Rows.Count; i++)
                {
                    for (int j = 0; j < m_BM_Inf_GridView.Columns.Count; j++)
                    {
                        // The BM chain maps indexes to exactly the same keys as the PM chain. A
                        // change to one column order would need the same change in the other to
                        // keep the two grids matching.
                        if (j == 0) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("READY", "READY");
                        else if (j == 1) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("END", "END");
                        else if (j == 2) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_SEND", "PREPARE_SEND");
                        else if (j == 3) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_SEND", "POST_SEND");
                        else if (j == 4) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("PREPARE_RECV", "PREPARE_RECV");
                        else if (j == 5) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("POST_RECV", "POST_RECV");
                        else if (j == 6) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PICK", "WAFER_PICK");
                        else if (j == 7) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_PLACE", "WAFER_PLACE");
                        else if (j == 8) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_ON_CHECK", "WAFER_ON_CHECK");
                        else if (j == 9) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("WAFER_OFF_CHECK", "WAFER_OFF_CHECK");
                        else if (j == 10) m_BM_Inf_GridView.Rows[i].Cells[j].Value = SyvaNex.Gui.MainTool.LanguageHelper.GetString("ENV_CHECK", "ENV_CHECK");
                    }
                }

                #endregion

                // InitFlag defaults to true. A caller passing false keeps whatever cells the user
                // has selected while the text is refreshed.
                if (InitFlag)
                {
                    // Selection is cleared only after the fill, so the values written above do not
                    // bring back a highlighted cell.
                    m_CM_Inf_GridView.ClearSelection(); //清除所有选择状态,默认是第一格被选中
                    m_TM_Inf_GridView.ClearSelection(); //清除所有选择状态,默认是第一格被选中
                    m_PM_Inf_GridView.ClearSelection(); //清除所有选择状态,默认是第一格被选中
                    m_BM_Inf_GridView.ClearSelection(); //清除所有选择状态,默认是第一格被选中
                }

                // Layout resumes on all four grids after all of them are built and filled. The
                // pending changes are laid out here, in one pass per grid.
                m_CM_Inf_GridView.ResumeLayout();
                m_TM_Inf_GridView.ResumeLayout();
                m_PM_Inf_GridView.ResumeLayout();
                m_BM_Inf_GridView.ResumeLayout();

                #endregion
            }
            catch (Exception e)
            {
                // MessageBox.Show is modal, so this call blocks until the user dismisses the box.
                // The full exception text, including the stack trace, is shown.
                System.Windows.Forms.MessageBox.Show(e.ToString(), "程序错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.ServiceNotification);
                // The log entry uses the same exception text and is written only after the message
                // box closes. base.Name identifies which page raised the error.
                AlmeLor.JSeqCon.JGui_Err_Log(base.Name, e.ToString());
            }
        }
    }
}
