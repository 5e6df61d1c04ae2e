/*
 * Builds three read-only grids on the scheduler page: pick/place interlocks, pick/place groups and
 * job signals. Each method suspends layout and builds columns and rows only when its grid has no
 * columns or no rows. On every call it then reapplies the column header text, clears the selection
 * when InitFlag is true, and resumes layout. Row headers combine a type label with a module name
 * fetched from JSeqCon, and each row index maps to a module through offsets built from
 * m_CM_NUMBER, m_PM_NUMBER, m_BM_NUMBER and m_TM_NUMBER. The first two grids also fill a list box
 * with one entry per TM, and any exception is shown in a message box and logged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.UserPages
{
    public partial class GuiSchedulerManager : PageBase, IPageBase
    {
        #region ControlsInit_GETPUTINTLKS_GridView
        // 取放联锁管理
        private void ControlsInit_GETPUTINTLKS_GridView(bool InitFlag = true)
        {
            try
            {
                // sTXT receives each module name from JSeqCon and sModule the type label with a
                // one-based number; the two are joined into the row header text.
                string sTXT = string.Empty;
                string sModule = string.Empty;
                // Layout is suspended on both controls while many columns and rows change, and it
                // is resumed at the end of the try block.
                m_GETPUTINTLKS_GridView.SuspendLayout();
                m_GETPUTINTLKS_ListBox.SuspendLayout();
                // The layout is rebuilt only when either collection is empty, so a later call with
                // InitFlag false keeps the existing rows and cell contents. If all module counts
                // are zero, no rows are added and this branch runs again on the next call.
                if (m_GETPUTINTLKS_GridView.Columns.Count == 0 || m_GETPUTINTLKS_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_GETPUTINTLKS_GridView);
                    // Columns are cleared after the shared setup because this branch can run when
                    // columns exist but rows do not, and adding without clearing would stack a
                    // second set of seven.
                    m_GETPUTINTLKS_GridView.Columns.Clear();
                    // Seven columns are created with indices 0 to 6 to match the header
                    // assignments below. They are read-only and not sortable, so the row order
                    // stays tied to the module indices used to build it.
                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[0].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[0].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[1].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[1].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[2].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[2].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[3].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[3].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[4].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[4].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[5].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[5].MinimumWidth = 125;

                    m_GETPUTINTLKS_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTINTLKS_GridView.Columns[6].ReadOnly = true;
                    m_GETPUTINTLKS_GridView.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTINTLKS_GridView.Columns[6].MinimumWidth = 125;

                    // Rows are cleared before being added so that each Add appends at index i,
                    // which lets the loops address the new row through Rows[i].
                    m_GETPUTINTLKS_GridView.Rows.Clear();
                    // The row header is widened to 150 so labels such as CM1 followed by a
                    // bracketed module name fit.
                    m_GETPUTINTLKS_GridView.RowHeadersWidth = 150;
                    // CM rows take indices 0 to m_CM_NUMBER - 1, and the module index passed to
                    // JSeqCon equals the row index.
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        sModule = "CM" + (i + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_CM_Module_Name(i);
                        m_GETPUTINTLKS_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTINTLKS_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTINTLKS_GridView.Rows[i].MinimumHeight = 30;
                    }
                    // PM rows follow the CM rows, and the offset is subtracted to get the PM
                    // index. For example, with 2 CMs and 3 PMs, rows 2 to 4 become PM1 to PM3 with
                    // PM indices 0 to 2.
                    for (int i = m_CM_NUMBER; i < m_CM_NUMBER + m_PM_NUMBER; i++)
                    {
                        sModule = "PM" + (i - m_CM_NUMBER + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_PM_Module_Name(i - m_CM_NUMBER);
                        m_GETPUTINTLKS_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTINTLKS_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTINTLKS_GridView.Rows[i].MinimumHeight = 30;
                    }
                    // BM rows come after the CM and PM rows. For example, with 2 CMs, 3 PMs and 1
                    // BM, row 5 is BM1 and passes BM index 0.
                    for (int i = m_CM_NUMBER + m_PM_NUMBER; i < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; i++)
                    {
                        sModule = "BM" + (i - m_CM_NUMBER - m_PM_NUMBER + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_BM_Module_Name(i - m_CM_NUMBER - m_PM_NUMBER);
                        m_GETPUTINTLKS_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTINTLKS_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTINTLKS_GridView.Rows[i].MinimumHeight = 30;
                    }

                    // Model List
                    m_GETPUTINTLKS_ListBox.ClearItem();
                    // There is one list entry per TM: ID is the zero-based index as text, Title is
                    // the one-based TM label with its module name, and Source holds the index as
                    // an int.
                    List<ListEntity> list = new List<ListEntity>();
                    for (int i = 0; i < m_TM_NUMBER; i++)
                    {
                        list.Add(new ListEntity()
                        {
                            ID = i.ToString(),
                            Title = "TM" + (i + 1).ToString() + "[" + JSeqCon.JSCH_Get_TM_Module_Name(i) + "]",
                            Source = i
                        });
                    }
                    // The list is set after ClearItem, so it replaces the earlier entries instead
                    // of adding to them.
                    m_GETPUTINTLKS_ListBox.SetList(list);
                }

                // The header text is assigned outside the rebuild block, so it is reapplied from
                // LanguageHelper on every call even when the layout is kept.
                m_GETPUTINTLKS_GridView.Columns[0].HeaderText = LanguageHelper.GetString("取片禁止(A:B:C:D)", "GET Deny(A:B:C:D)");
                m_GETPUTINTLKS_GridView.Columns[1].HeaderText = LanguageHelper.GetString("放片禁止(A:B:C:D)", "PUT Deny(A:B:C:D)");
                m_GETPUTINTLKS_GridView.Columns[2].HeaderText = LanguageHelper.GetString("退片中转站", "CLEAR ITS");
                m_GETPUTINTLKS_GridView.Columns[3].HeaderText = LanguageHelper.GetString("取片请求辅助", "GET Assist In");
                m_GETPUTINTLKS_GridView.Columns[4].HeaderText = LanguageHelper.GetString("取片响应辅助", "GET Assist Out");
                m_GETPUTINTLKS_GridView.Columns[5].HeaderText = LanguageHelper.GetString("放片请求辅助", "PUT Assist In");
                m_GETPUTINTLKS_GridView.Columns[6].HeaderText = LanguageHelper.GetString("放片响应辅助", "PUT Assist Out");
                // The tooltips are fixed Chinese strings and do not go through LanguageHelper.
                // They say the GET and PUT deny values list one flag per arm A to D, with N
                // meaning not denied and Y meaning denied.
                m_GETPUTINTLKS_GridView.Columns[0].ToolTipText = "取片禁止: A表示A手,B表示B手,C表示C手,D表示D手\n取值 N表示不禁止,Y表示禁止";
                m_GETPUTINTLKS_GridView.Columns[1].ToolTipText = "放片禁止: A表示A手,B表示B手,C表示C手,D表示D手\n取值 N表示不禁止,Y表示禁止";
                // The tooltip texts describe the last five columns. Column 2 is a relay station
                // used during automatic wafer clearing when multiple TMs transfer wafers. Columns
                // 3 to 6 describe an assist where a responding arm X2 picks the wafer first and
                // hands it to the requesting arm X1, or to the chamber.
                m_GETPUTINTLKS_GridView.Columns[2].ToolTipText = "退片中转站:多个TM传送的设备在自动退片时,不能直接回料盒的TM,可以把晶片间接放在中转站交接。";
                m_GETPUTINTLKS_GridView.Columns[3].ToolTipText = "请求辅助:请求辅助的手臂X1在该单元取片时，需要响应辅助的手臂X2先取到晶片,再放到手臂X1上。";
                m_GETPUTINTLKS_GridView.Columns[4].ToolTipText = "响应辅助:请求辅助的手臂X1在该单元取片时，需要响应辅助的手臂X2先取到晶片,再放到手臂X1上。";
                m_GETPUTINTLKS_GridView.Columns[5].ToolTipText = "请求辅助:请求辅助的手臂X1在该单元放片时，需要响应辅助的手臂X2先取到晶片,再放到单元腔室里。";
                m_GETPUTINTLKS_GridView.Columns[6].ToolTipText = "响应辅助:请求辅助的手臂X1在该单元放片时，需要响应辅助的手臂X2先取到晶片,再放到单元腔室里。";

                // Selection is cleared only when InitFlag is true, so a refresh call with false
                // keeps the user's current selection.
                if (InitFlag)
                {
                    m_GETPUTINTLKS_GridView.ClearSelection();
                }
                // Layout is resumed on both controls once all changes are applied, matching the
                // SuspendLayout calls at the start.
                m_GETPUTINTLKS_GridView.ResumeLayout();
                m_GETPUTINTLKS_ListBox.ResumeLayout();
            }
            catch (Exception error)
            {
                // The full exception text is shown in an error message box and then written to the
                // GUI error log under this page's Name. Execution continues, so the grid may be
                // left partly built.
                MessageBox.Show(error.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, error.ToString());
            }
        }

        #endregion

        #region ControlsInit_GETPUTGROUP_GridView
        // 取放分组设定
        private void ControlsInit_GETPUTGROUP_GridView(bool InitFlag = true)
        {
            try
            {
                // These play the same role as in the interlock grid: sTXT is the module name and
                // sModule the numbered type label.
                string sTXT = string.Empty;
                string sModule = string.Empty;
                m_GETPUTGROUP_GridView.SuspendLayout();
                m_GETPUTGROUP_ListBox.SuspendLayout();
                // The same rebuild rule applies: the columns, rows and TM list are rebuilt only
                // when the grid has no columns or no rows.
                if (m_GETPUTGROUP_GridView.Columns.Count == 0 || m_GETPUTGROUP_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_GETPUTGROUP_GridView);
                    // Four read-only, unsortable columns are created with indices 0 to 3. Clearing
                    // first keeps a grid that has columns but no rows from getting duplicate
                    // columns.
                    m_GETPUTGROUP_GridView.Columns.Clear();
                    m_GETPUTGROUP_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTGROUP_GridView.Columns[0].ReadOnly = true;
                    m_GETPUTGROUP_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTGROUP_GridView.Columns[0].MinimumWidth = 180;

                    m_GETPUTGROUP_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTGROUP_GridView.Columns[1].ReadOnly = true;
                    m_GETPUTGROUP_GridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTGROUP_GridView.Columns[1].MinimumWidth = 180;

                    m_GETPUTGROUP_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTGROUP_GridView.Columns[2].ReadOnly = true;
                    m_GETPUTGROUP_GridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTGROUP_GridView.Columns[2].MinimumWidth = 180;

                    m_GETPUTGROUP_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_GETPUTGROUP_GridView.Columns[3].ReadOnly = true;
                    m_GETPUTGROUP_GridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_GETPUTGROUP_GridView.Columns[3].MinimumWidth = 180;

                    // Rows are cleared so each Add lands at index i, and the header is widened to
                    // 200 for the longer set of row labels.
                    m_GETPUTGROUP_GridView.Rows.Clear();
                    m_GETPUTGROUP_GridView.RowHeadersWidth = 200;

                    // The rows follow the same CM, PM, BM order as the interlock grid, but this
                    // grid also adds TM rows at the end.
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        sModule = "CM" + (i + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_CM_Module_Name(i);
                        m_GETPUTGROUP_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTGROUP_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTGROUP_GridView.Rows[i].MinimumHeight = 30;
                    }
                    for (int i = m_CM_NUMBER; i < m_CM_NUMBER + m_PM_NUMBER; i++)
                    {
                        sModule = "PM" + (i - m_CM_NUMBER + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_PM_Module_Name(i - m_CM_NUMBER);
                        m_GETPUTGROUP_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTGROUP_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTGROUP_GridView.Rows[i].MinimumHeight = 30;
                    }
                    for (int i = m_CM_NUMBER + m_PM_NUMBER; i < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; i++)
                    {
                        sModule = "BM" + (i - m_CM_NUMBER - m_PM_NUMBER + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_BM_Module_Name(i - m_CM_NUMBER - m_PM_NUMBER);
                        m_GETPUTGROUP_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTGROUP_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTGROUP_GridView.Rows[i].MinimumHeight = 30;
                    }
                    // TM rows come last, and the offset is subtracted to get the TM index. For
                    // example, with 1 CM, 2 PMs, 1 BM and 2 TMs, rows 4 and 5 become TM1 and TM2
                    // with TM indices 0 and 1, for 6 rows in total.
                    for (int i = m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; i < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER + m_TM_NUMBER; i++)
                    {
                        sModule = "TM" + (i - m_CM_NUMBER - m_PM_NUMBER - m_BM_NUMBER + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_TM_Module_Name(i - m_CM_NUMBER - m_PM_NUMBER - m_BM_NUMBER);
                        m_GETPUTGROUP_GridView.Rows.Add(new DataGridViewRow());
                        m_GETPUTGROUP_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_GETPUTGROUP_GridView.Rows[i].MinimumHeight = 30;
                    }
                    // Model List
                    m_GETPUTGROUP_ListBox.ClearItem();
                    // The TM list is built the same way as for the interlock grid, with a
                    // zero-based ID, a one-based title and the index as Source.
                    List<ListEntity> list = new List<ListEntity>();
                    for (int i = 0; i < m_TM_NUMBER; i++)
                    {
                        list.Add(new ListEntity()
                        {
                            ID = i.ToString(),
                            Title = "TM" + (i + 1).ToString() + "[" + JSeqCon.JSCH_Get_TM_Module_Name(i) + "]",
                            Source = i
                        });
                    }
                    m_GETPUTGROUP_ListBox.SetList(list);
                }
                // Header text is reapplied on every call, outside the rebuild block.
                m_GETPUTGROUP_GridView.Columns[0].HeaderText = LanguageHelper.GetString("取片组", "GET GROUP");
                m_GETPUTGROUP_GridView.Columns[1].HeaderText = LanguageHelper.GetString("放片组", "PUT GROUP");
                m_GETPUTGROUP_GridView.Columns[2].HeaderText = LanguageHelper.GetString("取片模式", "GET MODE");
                m_GETPUTGROUP_GridView.Columns[3].HeaderText = LanguageHelper.GetString("放片模式", "PUT MODE");
                // Per the tooltips, the group columns take Y for yes or N for no. The mode columns
                // take 0 for the normal pick or place motion and 1 for the split (step-by-step)
                // motion.
                m_GETPUTGROUP_GridView.Columns[0].ToolTipText = "Y表示是 , N表示否";
                m_GETPUTGROUP_GridView.Columns[1].ToolTipText = "Y表示是 , N表示否";
                m_GETPUTGROUP_GridView.Columns[2].ToolTipText = "0表示正常取片动作 , 1表示取片分解动作";
                m_GETPUTGROUP_GridView.Columns[3].ToolTipText = "0表示正常放片动作 , 1表示放片分解动作";

                // Selection is cleared only on an initial call, so refreshes keep what the user
                // selected.
                if (InitFlag)
                {
                    m_GETPUTGROUP_GridView.ClearSelection();
                }
                m_GETPUTGROUP_GridView.ResumeLayout();
                m_GETPUTGROUP_ListBox.ResumeLayout();
            }
            catch (Exception error)
            {
                // Errors are reported and logged as in the interlock grid, and execution
                // continues.
                MessageBox.Show(error.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, error.ToString());
            }
        }
        #endregion

        #region ControlsInit_JobSignal_GridView
        // 晶圆盒信号设定
        private void ControlsInit_JobSignal_GridView(bool InitFlag = true)
        {
            // Builds the job-signal grid with one row per CM. Unlike the pick/place grids, it
            // rewrites every cell from live scheduler state on each call. The layout is built only
            // when the grid has no columns or no rows.
            try
            {
                string sTXT = string.Empty;
                string sModule = string.Empty;
                // Only the grid is suspended here because this view has no companion list box.
                m_JobSignal_GridView.SuspendLayout();
                if (m_JobSignal_GridView.Columns.Count == 0 || m_JobSignal_GridView.Rows.Count == 0)
                {
                    GridViewInit(ref m_JobSignal_GridView);
                    // Eleven read-only, unsortable columns with indices 0 to 10 are created after
                    // clearing, so a grid that has columns but no rows does not collect
                    // duplicates.
                    m_JobSignal_GridView.Columns.Clear();
                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[0].ReadOnly = true;
                    m_JobSignal_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[0].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[1].ReadOnly = true;
                    m_JobSignal_GridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[1].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[2].ReadOnly = true;
                    m_JobSignal_GridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[2].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[3].ReadOnly = true;
                    m_JobSignal_GridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[3].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[4].ReadOnly = true;
                    m_JobSignal_GridView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[4].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[5].ReadOnly = true;
                    m_JobSignal_GridView.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[5].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[6].ReadOnly = true;
                    m_JobSignal_GridView.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[6].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[7].ReadOnly = true;
                    m_JobSignal_GridView.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[7].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[8].ReadOnly = true;
                    m_JobSignal_GridView.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[8].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[9].ReadOnly = true;
                    m_JobSignal_GridView.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[9].MinimumWidth = 75;

                    m_JobSignal_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_JobSignal_GridView.Columns[10].ReadOnly = true;
                    m_JobSignal_GridView.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_JobSignal_GridView.Columns[10].MinimumWidth = 75;

                    m_JobSignal_GridView.Rows.Clear();
                    // Rows are cleared so each Add appears at index i, and the header width fits
                    // labels such as JOB1 followed by a bracketed name.
                    m_JobSignal_GridView.RowHeadersWidth = 150;
                    // There is one row per CM labeled JOBn. The name comes from the general
                    // module-name getter, called with a leading argument of 0 and the row index.
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        sModule = "JOB" + (i + 1).ToString();
                        sTXT = JSeqCon.JSCH_Get_Module_Name(0, i);
                        m_JobSignal_GridView.Rows.Add(new DataGridViewRow());
                        m_JobSignal_GridView.Rows[i].HeaderCell.Value = sModule + "[" + sTXT + "]";
                        m_JobSignal_GridView.Rows[i].MinimumHeight = 30;
                    }
                }
                // Header text is reapplied on every call, before the cell values are refreshed.
                m_JobSignal_GridView.Columns[0].HeaderText = LanguageHelper.GetString("开始信号", "Start");
                m_JobSignal_GridView.Columns[1].HeaderText = LanguageHelper.GetString("取消信号", "Cancel");
                m_JobSignal_GridView.Columns[2].HeaderText = LanguageHelper.GetString("继续信号", "Continue");
                m_JobSignal_GridView.Columns[3].HeaderText = LanguageHelper.GetString("结束信号", "End");
                m_JobSignal_GridView.Columns[4].HeaderText = LanguageHelper.GetString("完成信号", "Finish");
                m_JobSignal_GridView.Columns[5].HeaderText = LanguageHelper.GetString("暂停信号", "Pause");
                m_JobSignal_GridView.Columns[6].HeaderText = LanguageHelper.GetString("中止信号", "Abort");
                m_JobSignal_GridView.Columns[7].HeaderText = LanguageHelper.GetString("加急信号", "Urgent");
                m_JobSignal_GridView.Columns[8].HeaderText = LanguageHelper.GetString("占用标识", "Using Tag");
                m_JobSignal_GridView.Columns[9].HeaderText = LanguageHelper.GetString("首张进入标识", "FirstIn");
                m_JobSignal_GridView.Columns[10].HeaderText = LanguageHelper.GetString("末张进入标识", "LastIn");
                // The loop bound is Rows.Count rather than m_CM_NUMBER, so only rows that exist
                // are written. Each row index is passed as the job index to the signal getters.
                for (int i = 0; i < m_JobSignal_GridView.Rows.Count; i++)
                {
                    // Each boolean signal is shown as ON when its getter returns true and as OFF
                    // otherwise.
                    m_JobSignal_GridView.Rows[i].Cells[0].Value = JSeqCon.JSCH_Get_Job_Signal_Start(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[1].Value = JSeqCon.JSCH_Get_Job_Signal_Cancel(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[2].Value = JSeqCon.JSCH_Get_Job_Signal_Continue(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[3].Value = JSeqCon.JSCH_Get_Job_Signal_End(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[4].Value = JSeqCon.JSCH_Get_Job_Signal_Finish(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[5].Value = JSeqCon.JSCH_Get_Job_Signal_Pause(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[6].Value = JSeqCon.JSCH_Get_Job_Signal_Abort(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[7].Value = JSeqCon.JSCH_Get_Job_Signal_Urgent(i) == true ? "ON" : "OFF";
                    // The using tag is not a boolean here, so its value is shown through ToString
                    // instead of being mapped to ON or OFF.
                    m_JobSignal_GridView.Rows[i].Cells[8].Value = JSeqCon.JSCH_Get_Job_Using_Tag(i).ToString();
                    m_JobSignal_GridView.Rows[i].Cells[9].Value = JSeqCon.JSCH_Get_Job_Signal_FirstIn(i) == true ? "ON" : "OFF";
                    m_JobSignal_GridView.Rows[i].Cells[10].Value = JSeqCon.JSCH_Get_Job_Signal_LastIn(i) == true ? "ON" : "OFF";
                }
                // Selection is cleared only when InitFlag is true, so a periodic refresh with
                // false keeps the user's selection while the values update.
                if (InitFlag)
                {
                    m_JobSignal_GridView.ClearSelection();
                }
                m_JobSignal_GridView.ResumeLayout();
            }
            catch (Exception error)
            {
                // Errors are shown in a message box and logged under this page's Name. Execution
                // continues, so cells after the failing getter keep their earlier values.
                MessageBox.Show(error.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, error.ToString());
            }
        }
        #endregion
    }
}
