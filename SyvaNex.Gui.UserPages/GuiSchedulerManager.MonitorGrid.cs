/*
 * Builds and refreshes a grid that shows the scheduler status of each module, with one row per
 * module and six columns: ready, end and run flags, then process start, end and remaining times.
 * The first call, or any call that finds the grid with no columns or no rows, creates the columns
 * and one row per module, in blocks of CM, PM, TM and BM modules. Every call then resets the
 * column headers and re-reads each row's values from JSeqCon. A cell is written only when its text
 * has changed.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using System.Data;

namespace SyvaNex.Gui.UserPages
{
    public partial class GuiSchedulerManager : PageBase,IPageBase
    {
        /// <summary>
        /// InitFlag only decides whether the selection is cleared at the end. It is true by
        /// default, so a plain call also drops whatever the user had selected, while a periodic
        /// refresh can pass false to keep it.
        /// </summary>
        private void ControlsInit_Monitor_GridView(bool InitFlag = true)
        {
            try
            {
                // text is reused for all six cells of every row. Each branch below assigns it
                // before it is compared with a cell, so no value carries over from one cell to the
                // next.
                string text = string.Empty;
                string name = string.Empty;
                string rowLabel = string.Empty;
                // Layout stays suspended while the columns, rows and cells change, and it is
                // resumed once after the refresh loop so the grid lays out once rather than after
                // every cell write.
                m_Monitor2_GridView.SuspendLayout();
                // The structure is rebuilt only when the grid has no columns or no rows. Later
                // calls skip this block and only refresh the headers and values. If all four
                // module counts are zero, no rows are added, so the block runs again on every
                // call.
                if (m_Monitor2_GridView.Columns.Count == 0 || m_Monitor2_GridView.Rows.Count == 0)
                {
                    // The columns are cleared straight after this shared setup, so the six columns
                    // added below are the only ones, and indices 0 to 5 match the cell indices
                    // used in the refresh loop.
                    GridViewInit(ref m_Monitor2_GridView);
                    m_Monitor2_GridView.Columns.Clear();
                    // Each of the six columns is a read-only text column that cannot be sorted,
                    // with a minimum width of 125. Blocking sorting keeps each row at the index
                    // that its module block depends on. The header text is set later, outside this
                    // block.
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[0].ReadOnly = true;
                    m_Monitor2_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[0].MinimumWidth = 125;
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[1].ReadOnly = true;
                    m_Monitor2_GridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[1].MinimumWidth = 125;
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[2].ReadOnly = true;
                    m_Monitor2_GridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[2].MinimumWidth = 125;
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[3].ReadOnly = true;
                    m_Monitor2_GridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[3].MinimumWidth = 125;
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[4].ReadOnly = true;
                    m_Monitor2_GridView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[4].MinimumWidth = 125;
                    m_Monitor2_GridView.Columns.Add(new DataGridViewTextBoxColumn());
                    m_Monitor2_GridView.Columns[5].ReadOnly = true;
                    m_Monitor2_GridView.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                    m_Monitor2_GridView.Columns[5].MinimumWidth = 125;
                    // Clearing the rows makes each row that is added next land at the index equal
                    // to the loop counter, which the Rows[i], Rows[j], Rows[k] and Rows[l] lookups
                    // rely on.
                    m_Monitor2_GridView.Rows.Clear();
                    m_Monitor2_GridView.RowHeadersWidth = 150;
                    // Rows are laid out in consecutive blocks: CM, then PM, then TM, then BM. For
                    // example, with 2 CM, 3 PM, 1 TM and 1 BM modules, the CM rows are 0 and 1,
                    // the PM rows 2 to 4, the TM row 5 and the BM row 6.
                    for (int i = 0; i < m_CM_NUMBER; i++)
                    {
                        rowLabel = "CM" + (i + 1);
                        // The first argument is the module type code, 0 for CM. The second is the
                        // index within that type, starting at 0.
                        name = JSeqCon.JSCH_Get_Module_Name(0, i);
                        m_Monitor2_GridView.Rows.Add(new DataGridViewRow());
                        // The header reads the numbered label followed by the module name in
                        // brackets. Row 0 becomes "CM1[" + name + "]".
                        m_Monitor2_GridView.Rows[i].HeaderCell.Value = rowLabel + "[" + name + "]";
                        m_Monitor2_GridView.Rows[i].MinimumHeight = 30;
                    }
                    for (int j = m_CM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER; j++)
                    {
                        // j runs over the global row indices of the PM block, so j - m_CM_NUMBER
                        // is the zero-based PM index. With 2 CM modules, row 2 becomes PM1 and
                        // queries PM index 0.
                        rowLabel = "PM" + (j - m_CM_NUMBER + 1);
                        // PM modules use type code 3, so the grid's block order does not follow
                        // the numeric type codes.
                        name = JSeqCon.JSCH_Get_Module_Name(3, j - m_CM_NUMBER);
                        m_Monitor2_GridView.Rows.Add(new DataGridViewRow());
                        m_Monitor2_GridView.Rows[j].HeaderCell.Value = rowLabel + "[" + name + "]";
                        m_Monitor2_GridView.Rows[j].MinimumHeight = 30;
                    }
                    for (int k = m_CM_NUMBER + m_PM_NUMBER; k < m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER; k++)
                    {
                        rowLabel = "TM" + (k - m_CM_NUMBER - m_PM_NUMBER + 1);
                        // TM modules use type code 2, and their index within the type is found by
                        // subtracting both earlier blocks.
                        name = JSeqCon.JSCH_Get_Module_Name(2, k - m_CM_NUMBER - m_PM_NUMBER);
                        m_Monitor2_GridView.Rows.Add(new DataGridViewRow());
                        m_Monitor2_GridView.Rows[k].HeaderCell.Value = rowLabel + "[" + name + "]";
                        m_Monitor2_GridView.Rows[k].MinimumHeight = 30;
                    }
                    for (int l = m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER; l < m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER + m_BM_NUMBER; l++)
                    {
                        rowLabel = "BM" + (l - m_CM_NUMBER - m_PM_NUMBER - m_TM_NUMBER + 1);
                        // BM modules use type code 1 and come last, after the CM, PM and TM
                        // blocks.
                        name = JSeqCon.JSCH_Get_Module_Name(1, l - m_CM_NUMBER - m_PM_NUMBER - m_TM_NUMBER);
                        m_Monitor2_GridView.Rows.Add(new DataGridViewRow());
                        m_Monitor2_GridView.Rows[l].HeaderCell.Value = rowLabel + "[" + name + "]";
                        m_Monitor2_GridView.Rows[l].MinimumHeight = 30;
                    }
                }
                // Headers are set on every call, not only when the grid is built, so a change of
                // language shows up on the next refresh.
                m_Monitor2_GridView.Columns[0].HeaderText = LanguageHelper.GetString("准备标识", "Ready Flag");
                m_Monitor2_GridView.Columns[1].HeaderText = LanguageHelper.GetString("结束标识", "End Flag");
                m_Monitor2_GridView.Columns[2].HeaderText = LanguageHelper.GetString("运行标识", "Run Flag");
                m_Monitor2_GridView.Columns[3].HeaderText = LanguageHelper.GetString("开始时间", "Start Time");
                m_Monitor2_GridView.Columns[4].HeaderText = LanguageHelper.GetString("结束时间", "End Time");
                m_Monitor2_GridView.Columns[5].HeaderText = LanguageHelper.GetString("剩余时间", "Remain Time");
                for (int m = 0; m < m_Monitor2_GridView.Rows.Count; m++)
                {
                    // The module type and side for row m decide which JSeqCon query fills each
                    // cell below.
                    var module = Get_GridView_Module(m_Monitor2_GridView, m);
                    // flag starts false, so a type with no matching case shows OFF.
                    bool flag = false;
                    switch (module.Module_Type)
                    {
                        case 0:
                            flag = JSeqCon.JSCH_Get_CM_Ready_Flag(module.Module_Side);
                            break;
                        case 1:
                            flag = JSeqCon.JSCH_Get_BM_Ready_Flag(module.Module_Side);
                            break;
                        case 3:
                            flag = JSeqCon.JSCH_Get_PM_Ready_Flag(module.Module_Side);
                            break;
                        case 2:
                            flag = JSeqCon.JSCH_Get_TM_Ready_Flag(module.Module_Side);
                            break;
                    }
                    if (!flag)
                    {
                        text = LanguageHelper.GetString("OFF", "OFF");
                    }
                    else
                    {
                        text = LanguageHelper.GetString("ON", "ON");
                    }
                    // The null check runs first because a cell that has never been written has no
                    // value to convert to a string. A cell is written only when its text differs
                    // from the new text, so unchanged cells are not assigned again.
                    if (m_Monitor2_GridView.Rows[m].Cells[0].Value == null || m_Monitor2_GridView.Rows[m].Cells[0].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[0].Value = text;
                    }
                    flag = false;
                    switch (module.Module_Type)
                    {
                        case 0:
                            flag = JSeqCon.JSCH_Get_CM_End_Flag(module.Module_Side);
                            break;
                        case 1:
                            flag = JSeqCon.JSCH_Get_BM_End_Flag(module.Module_Side);
                            break;
                        case 3:
                            flag = JSeqCon.JSCH_Get_PM_End_Flag(module.Module_Side);
                            break;
                        case 2:
                            flag = JSeqCon.JSCH_Get_TM_End_Flag(module.Module_Side);
                            break;
                    }
                    if (!flag)
                    {
                        text = LanguageHelper.GetString("OFF", "OFF");
                    }
                    else
                    {
                        text = LanguageHelper.GetString("ON", "ON");
                    }
                    if (m_Monitor2_GridView.Rows[m].Cells[1].Value == null || m_Monitor2_GridView.Rows[m].Cells[1].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[1].Value = text;
                    }
                    // The run query has no CM case. Type 0 rows always get an empty run cell,
                    // whatever flag holds.
                    flag = false;
                    switch (module.Module_Type)
                    {
                        case 1:
                            flag = JSeqCon.JSCH_Get_BM_Running(module.Module_Side);
                            break;
                        case 3:
                            flag = JSeqCon.JSCH_Get_PM_Running(module.Module_Side);
                            break;
                        case 2:
                            flag = JSeqCon.JSCH_Get_TM_Running(module.Module_Side);
                            break;
                    }
                    if (module.Module_Type == 0)
                    {
                        text = "";
                    }
                    else if (!flag)
                    {
                        text = LanguageHelper.GetString("OFF", "OFF");
                    }
                    else
                    {
                        text = LanguageHelper.GetString("ON", "ON");
                    }
                    if (m_Monitor2_GridView.Rows[m].Cells[2].Value == null || m_Monitor2_GridView.Rows[m].Cells[2].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[2].Value = text;
                    }
                    // Only process modules (type 3) have process times. For other types,
                    // startTime, endTime and remainTime stay 0.0 and each cell is set to an empty
                    // string, so 0 is never shown for modules without times.
                    double startTime = 0.0;
                    if (module.Module_Type == 3)
                    {
                        startTime = JSeqCon.JSCH_Get_PM_Process_Start_Time(module.Module_Side);
                    }
                    if (module.Module_Type == 0 || module.Module_Type == 1 || module.Module_Type == 2)
                    {
                        text = "";
                    }
                    else
                    {
                        // The start time appears as the default ToString form of the double, so
                        // its format follows the current culture.
                        text = startTime.ToString();
                    }
                    if (m_Monitor2_GridView.Rows[m].Cells[3].Value == null || m_Monitor2_GridView.Rows[m].Cells[3].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[3].Value = text;
                    }
                    // The end time follows the same pattern as the start time: it is queried only
                    // for PM rows and is empty for types 0, 1 and 2.
                    double endTime = 0.0;
                    if (module.Module_Type == 3)
                    {
                        endTime = JSeqCon.JSCH_Get_PM_Process_End_Time(module.Module_Side);
                    }
                    if (module.Module_Type == 0 || module.Module_Type == 1 || module.Module_Type == 2)
                    {
                        text = "";
                    }
                    else
                    {
                        text = endTime.ToString();
                    }
                    if (m_Monitor2_GridView.Rows[m].Cells[4].Value == null || m_Monitor2_GridView.Rows[m].Cells[4].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[4].Value = text;
                    }
                    // The remaining time follows the same pattern as the two times above.
                    double remainTime = 0.0;
                    if (module.Module_Type == 3)
                    {
                        remainTime = JSeqCon.JSCH_Get_PM_Process_Remain_Time(module.Module_Side);
                    }
                    if (module.Module_Type == 0 || module.Module_Type == 1 || module.Module_Type == 2)
                    {
                        text = "";
                    }
                    else
                    {
                        text = remainTime.ToString();
                    }
                    if (m_Monitor2_GridView.Rows[m].Cells[5].Value == null || m_Monitor2_GridView.Rows[m].Cells[5].Value.ToString() != text)
                    {
                        m_Monitor2_GridView.Rows[m].Cells[5].Value = text;
                    }
                }
                // The selection is cleared only on an init call, so refreshes that pass false keep
                // the user's selection.
                if (InitFlag)
                {
                    m_Monitor2_GridView.ClearSelection();
                }
                m_Monitor2_GridView.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Any exception in the build or refresh is shown in a message box with the full
                // exception text and is then logged under this page's Name. The exception is not
                // thrown again, so the caller goes on.
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                JSeqCon.JGui_Err_Log(Name, ex.ToString());

            }
        }
    }
}
