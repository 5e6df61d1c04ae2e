/*
 * Handles clicks on three settings pages of the scheduler screen: allowed wafer sizes per module
 * slot or robot finger, pick/place interlocks per transfer robot, and pick/place groups per
 * transfer robot. Each list-box handler reads the selected module or robot and fills its grid from
 * JSeqCon getters. The two grid click handlers open a JTouchBox selection dialog. They write the
 * confirmed value back through a JSeqCon setter or a Set_ helper, paint the cell red if the value
 * changed, and refresh the cell text. The interlock and group grids are not rebuilt here. Their
 * rows, CM first, then PM, then BM (then TM in the group grid), must already exist or Rows[j]
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

using SyvaNex.Gui.MainTool;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// 调度器页面类
    /// </summary>
    public partial class GuiSchedulerManager : SyvaNex.Gui.MainTool.PageBase, SyvaNex.Gui.MainTool.IPageBase
    {
        // 传片互锁-模块上片规格列表
        private static List<int> Support_Wafer_Size_List = new List<int> { 0, 2, 3, 4, 6, 8, 9, 12 };

        /// <summary>
        /// Rebuilds the wafer-size grid for the module named by the selected list item's title. It
        /// adds one row per PM slot, BM slot or TM finger, and column 0 shows that position's
        /// allowed size as text from Get_Wafer_Size_String. For modules of any other type the grid
        /// is cleared and left empty.
        /// </summary>
        private void m_INCHINTLKS_ListBox_ItemClick(UCListItemExt item)
        {
            // Item clicks can arrive with nothing selected; without a selection there is no title
            // to resolve, so the grid keeps its old contents.
            if (this.m_INCHINTLKS_ListBox.SelectItem == null)
                return;

            // Any exception from the module lookup or the JSeqCon getters is caught below and
            // shown to the user instead of escaping the click event.
            try
            {
                // The title is resolved to a module type and side, and the side is then the module
                // index for every JSeqCon call below. Rows are cleared next, so each loop can add
                // a row and immediately address it as Rows[i]. Slot headers use D2 formatting, so
                // index 0 shows 01 and index 9 shows 10.
                MODULE mod = Get_Module_From_String(this.m_INCHINTLKS_ListBox.SelectItem.DataSource.Title);

                // 刷新数据表格
                this.m_INCHINTLKS_GridView.Rows.Clear();

                // 更改行表头大小
                this.m_INCHINTLKS_GridView.RowHeadersWidth = 200;

                // 添加行模块内容
                if (mod.Module_Type == (int)MODULE_TYPE.PM)
                {
                    // 刷新工艺腔室槽位相关参数
                    for (int i = 0; i < JSeqCon.JSCH_Get_PM_Slot_Count(mod.Module_Side); i++)
                    {
                        // 生成行
                        this.m_INCHINTLKS_GridView.Rows.Add(new DataGridViewRow());

                        // 更改行标题
                        this.m_INCHINTLKS_GridView.Rows[i].HeaderCell.Value = LanguageHelper.GetString("槽位", "Slot ") + string.Format("{0:D2}", i + 1);

                        // 更改行高
                        this.m_INCHINTLKS_GridView.Rows[i].MinimumHeight = 30;

                        // 上片允许规格
                        this.m_INCHINTLKS_GridView.Rows[i].Cells[0].Value = Get_Wafer_Size_String(JSeqCon.JSCH_Get_PM_Slot_Inch(mod.Module_Side, i));
                    }
                }
                else if (mod.Module_Type == (int)MODULE_TYPE.BM)
                {
                    // 刷新加载锁槽位相关参数
                    for (int i = 0; i < JSeqCon.JSCH_Get_BM_Slot_Count(mod.Module_Side); i++)
                    {
                        // 生成行
                        this.m_INCHINTLKS_GridView.Rows.Add(new DataGridViewRow());

                        // 更改行标题
                        this.m_INCHINTLKS_GridView.Rows[i].HeaderCell.Value = LanguageHelper.GetString("槽位", "Slot ") + string.Format("{0:D2}", i + 1);

                        // 更改行高
                        this.m_INCHINTLKS_GridView.Rows[i].MinimumHeight = 30;

                        // 上片允许规格
                        this.m_INCHINTLKS_GridView.Rows[i].Cells[0].Value = Get_Wafer_Size_String(JSeqCon.JSCH_Get_BM_Slot_Inch(mod.Module_Side, i));
                    }
                }
                else if (mod.Module_Type == (int)MODULE_TYPE.TM)
                {
                    // 刷新机器手手指相关参数
                    byte[] targetBytes = new byte[2];
                    // Finger rows are labelled with letters instead of two-digit numbers; the
                    // two-byte buffer is reused and rewritten before each label is built.
                    for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(mod.Module_Side); i++)
                    {
                        // Adding 65 gives the ASCII code of 'A', so finger index 0 is labelled A,
                        // index 1 B, and so on.
                        targetBytes[0] = (byte)(i + 65);
                        targetBytes[1] = 0;

                        // 生成行
                        this.m_INCHINTLKS_GridView.Rows.Add(new DataGridViewRow());

                        // 更改行标题
                        this.m_INCHINTLKS_GridView.Rows[i].HeaderCell.Value = LanguageHelper.GetString("手指", "Finger ") + Encoding.Default.GetString(targetBytes);

                        // 更改行高
                        this.m_INCHINTLKS_GridView.Rows[i].MinimumHeight = 30;

                        // 上片允许规格
                        this.m_INCHINTLKS_GridView.Rows[i].Cells[0].Value = Get_Wafer_Size_String(JSeqCon.JSCH_Get_TM_Finger_Inch(mod.Module_Side, i));
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown; ServiceNotification
                // puts the box on the active desktop.
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        /// <summary>
        /// Edits the allowed wafer size of one slot or finger when a column-0 cell of the size grid
        /// is clicked. The dialog's choices are Support_Wafer_Size_List joined with '|', giving
        /// "0|2|3|4|6|8|9|12". On confirmation the chosen text is turned back into a number, stored
        /// through the matching JSeqCon setter and redisplayed. Clicks on other columns only clear
        /// the selection.
        /// </summary>
        private void m_INCHINTLKS_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 数据格式检测
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                // Header clicks report index -1 for the row or column; they are not data cells, so
                // only the highlight is removed.
                return;
            }

            // 变量定义
            string strTmpRef = string.Empty;

            // 取得表格对象
            DataGridViewCell currentCell = ((DataGridView)sender).CurrentCell;

            // 数据对象
            int nOldData = 0, nNewData = 0;

            // 尝试取得模块类型及地址
            MODULE mod = Get_Module_From_String(this.m_INCHINTLKS_ListBox.SelectItem.DataSource.Title);
            // A negative type stops the edit here; this exit returns without clearing the
            // selection, unlike the normal end of the method.
            if (mod.Module_Type < 0)
                return;

            // Only column 0 is editable; clicks on other columns fall through to the selection
            // clear at the end.
            if (e.ColumnIndex == 0)             // 上片允许规格
            {
                // Each type block takes the same steps: bounds-check the row against the slot or
                // finger count, read the old value, show the dialog, and on confirmation compare,
                // write and redisplay.
                if (mod.Module_Type == (int)MODULE_TYPE.PM)
                {
                    // 检查行记录单元是否符合格式
                    if (e.RowIndex >= JSeqCon.JSCH_Get_PM_Slot_Count(mod.Module_Side)) return;

                    // 记录原有数据
                    nOldData = JSeqCon.JSCH_Get_PM_Slot_Inch(mod.Module_Side, e.RowIndex);

                    // 赋值给视图
                    nNewData = nOldData;
                    // The stored number is converted into the text the dialog starts with; if the
                    // dialog is cancelled nothing is written and the cell keeps its text.
                    strTmpRef = Get_Wafer_Inch_Check_String(nOldData);

                    // 更改设定并判断是否设定成功
                    if (JTouchBox.Checked_Box(this, String.Empty, string.Join("|", Support_Wafer_Size_List), ref strTmpRef, true))
                    {
                        // 值转换
                        nNewData = Get_Wafer_Inch_Value(strTmpRef);
                        // Red marks a cell whose value changed; this handler never resets the
                        // colour, and the setter below is called even when the value is unchanged.
                        if (nOldData != nNewData)           // 发生更改
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }

                        // 写入设定值
                        JSeqCon.JSCH_Set_PM_Slot_Inch(mod.Module_Side, e.RowIndex, nNewData);

                        // 转换
                        strTmpRef = Get_Wafer_Size_String(nNewData);

                        // 更改数据表格显示内容
                        CellSet(ref currentCell, strTmpRef);
                    }
                }
                // For a BM with 4 slots, rows 0 to 3 are editable and a row index of 4 or more
                // returns at the count check.
                if (mod.Module_Type == (int)MODULE_TYPE.BM)
                {
                    // 检查行记录单元是否符合格式
                    if (e.RowIndex >= JSeqCon.JSCH_Get_BM_Slot_Count(mod.Module_Side)) return;

                    // 记录原有数据
                    nOldData = JSeqCon.JSCH_Get_BM_Slot_Inch(mod.Module_Side, e.RowIndex);

                    // 赋值给视图
                    nNewData = nOldData;
                    strTmpRef = Get_Wafer_Inch_Check_String(nOldData);

                    // 更改设定并判断是否设定成功
                    if (JTouchBox.Checked_Box(this, String.Empty, string.Join("|", Support_Wafer_Size_List), ref strTmpRef, true))
                    {
                        // 值转换
                        nNewData = Get_Wafer_Inch_Value(strTmpRef);
                        if (nOldData != nNewData)           // 发生更改
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }

                        // 写入设定值
                        JSeqCon.JSCH_Set_BM_Slot_Inch(mod.Module_Side, e.RowIndex, nNewData);

                        // 转换
                        strTmpRef = Get_Wafer_Size_String(nNewData);

                        // 更改数据表格显示内容
                        CellSet(ref currentCell, strTmpRef);
                    }
                }
                // For a TM the row index is the finger index passed to the finger getter and
                // setter, matching the A, B, ... labels built when the grid was filled.
                if (mod.Module_Type == (int)MODULE_TYPE.TM)
                {
                    // 检查行记录单元是否符合格式
                    if (e.RowIndex >= JSeqCon.JSCH_Get_TM_Finger_Count(mod.Module_Side)) return;

                    // 记录原有数据
                    nOldData = JSeqCon.JSCH_Get_TM_Finger_Inch(mod.Module_Side, e.RowIndex);

                    // 赋值给视图
                    nNewData = nOldData;
                    // The setter receives the number parsed from the dialog text, and the cell is
                    // then redrawn from that number, not from the raw dialog text.
                    strTmpRef = Get_Wafer_Inch_Check_String(nOldData);

                    // 更改设定并判断是否设定成功
                    if (JTouchBox.Checked_Box(this, String.Empty, string.Join("|", Support_Wafer_Size_List), ref strTmpRef, true))
                    {
                        // 值转换
                        nNewData = Get_Wafer_Inch_Value(strTmpRef);
                        if (nOldData != nNewData)           // 发生更改
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }

                        // 写入设定值
                        JSeqCon.JSCH_Set_TM_Finger_Inch(mod.Module_Side, e.RowIndex, nNewData);

                        // 转换
                        strTmpRef = Get_Wafer_Size_String(nNewData);

                        // 更改数据表格显示内容
                        CellSet(ref currentCell, strTmpRef);
                    }
                }
            }

            // 取消默认选中
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Fills the interlock grid for the transfer robot whose index is the selected list item's
        /// ID. Each row's module index is the row number minus the counts of the module types
        /// before it; with 2 CM, 3 PM and 2 BM, row 4 is PM 2 and row 5 is BM 0. Columns 0 and 1
        /// hold pick and place interlock text, column 2 the ON/OFF flag, and columns 3 to 6 the
        /// pick and place assist settings.
        /// </summary>
        private void m_GETPUTINTLKS_ListBox_ItemClick(UCListItemExt item)
        {
            // Without a selection there is no robot ID to read, so the grid keeps its old
            // contents.
            if (this.m_GETPUTINTLKS_ListBox.SelectItem == null)
                return;

            // 尝试取出当前TM编号
            int i = int.Parse(this.m_GETPUTINTLKS_ListBox.SelectItem.DataSource.ID);
            // An index outside 0 to m_TM_NUMBER - 1 leaves the grid unchanged. A non-numeric ID
            // makes int.Parse above throw FormatException, which this handler does not catch.
            if (i < 0 || i >= m_TM_NUMBER) return;

            // Rows are indexed directly, so the grid must already hold at least m_CM_NUMBER +
            // m_PM_NUMBER + m_BM_NUMBER rows.
            for (int j = 0; j < m_CM_NUMBER; j++)       // 刷新FM模块相关
            {
                // 取放片互锁-各个腔室权限
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[0].Value = Get_Pick_Intlk_String(i, (int)MODULE_TYPE.CM, j);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[1].Value = Get_Place_Intlk_String(i, (int)MODULE_TYPE.CM, j);
                // CM rows have no clear flag to read, so column 2 is always OFF; the click handler
                // also refuses column-2 edits for rows that are not PM or BM.
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[2].Value = LanguageHelper.GetString("关", "OFF");
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[3].Value = Get_Pick_Assist_In_String(i, (int)MODULE_TYPE.CM, j);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[4].Value = Get_Pick_Assist_Out_String(i, (int)MODULE_TYPE.CM, j);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[5].Value = Get_Place_Assist_In_String(i, (int)MODULE_TYPE.CM, j);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[6].Value = Get_Place_Assist_Out_String(i, (int)MODULE_TYPE.CM, j);
            }
            // PM rows pass j - m_CM_NUMBER as the PM index to every getter, starting at 0 for the
            // first PM row.
            for (int j = m_CM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER; j++)       // 刷新EM模块相关
            {
                // 取放片互锁-各个腔室权限
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[0].Value = Get_Pick_Intlk_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[1].Value = Get_Place_Intlk_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
                // The clear flag is read per PM and per robot, PM index first and robot index
                // second.
                if (JSeqCon.JSCH_Get_PM_Wafer_Clear_ITS_TM(j - m_CM_NUMBER, i) == false)
                {
                    this.m_GETPUTINTLKS_GridView.Rows[j].Cells[2].Value = LanguageHelper.GetString("关", "OFF");
                }
                else
                {
                    this.m_GETPUTINTLKS_GridView.Rows[j].Cells[2].Value = LanguageHelper.GetString("开", "ON");
                }
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[3].Value = Get_Pick_Assist_In_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[4].Value = Get_Pick_Assist_Out_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[5].Value = Get_Place_Assist_In_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[6].Value = Get_Place_Assist_Out_String(i, (int)MODULE_TYPE.PM, j - m_CM_NUMBER);
            }
            // BM rows subtract both the CM and PM counts to get the BM index, starting at 0 for
            // the first BM row.
            for (int j = m_CM_NUMBER + m_PM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; j++)       // 刷新BM模块相关
            {
                // 取放片互锁-各个腔室权限
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[0].Value = Get_Pick_Intlk_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[1].Value = Get_Place_Intlk_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
                // BM rows read their ON/OFF flag through the BM call, passing the BM index.
                if (JSeqCon.JSCH_Get_BM_Wafer_Clear_ITS_TM(j - m_CM_NUMBER - m_PM_NUMBER, i) == false)
                {
                    this.m_GETPUTINTLKS_GridView.Rows[j].Cells[2].Value = LanguageHelper.GetString("关", "OFF");
                }
                else
                {
                    this.m_GETPUTINTLKS_GridView.Rows[j].Cells[2].Value = LanguageHelper.GetString("开", "ON");
                }
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[3].Value = Get_Pick_Assist_In_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[4].Value = Get_Pick_Assist_Out_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[5].Value = Get_Place_Assist_In_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
                this.m_GETPUTINTLKS_GridView.Rows[j].Cells[6].Value = Get_Place_Assist_Out_String(i, (int)MODULE_TYPE.BM, j - m_CM_NUMBER - m_PM_NUMBER);
            }
        }

        /// <summary>
        /// Edits one interlock setting of the selected robot for the module on the clicked row.
        /// Columns 0, 1 and 3 to 6 hold letter sets chosen from A|B|C|D in a check dialog. Column 2
        /// is an OFF/ON flag chosen in an enum dialog and can be edited only on PM and BM rows. On
        /// confirmation the value is written, the cell turns red if it differs, and the text is
        /// refreshed.
        /// </summary>
        private void m_GETPUTINTLKS_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 数据格式检测
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                // Header clicks report index -1 for the row or column, so only the highlight is
                // removed.
                return;
            }

            // 变量定义
            string strTmpRef = string.Empty, strTmpSave = string.Empty;

            // 取得表格对象
            DataGridViewCell currentCell = ((DataGridView)sender).CurrentCell;

            // 数据对象
            int nOldData = 0, nNewData = 0;

            // 尝试取得模块类型及地址
            MODULE mod = Get_GridView_Module(this.m_GETPUTINTLKS_GridView, e.RowIndex);
            // The module comes from the row position through Get_GridView_Module; a negative type
            // ends the edit without clearing the selection.
            if (mod.Module_Type < 0)
                return;

            // 尝试取出当前TM编号
            if (this.m_GETPUTINTLKS_ListBox.SelectItem == null)
                return;
            // The robot index comes from the list selection, the same ID the fill handler used
            // when it populated the grid.
            int nTM = int.Parse(this.m_GETPUTINTLKS_ListBox.SelectItem.DataSource.ID);

            // Column numbers follow the fill order of the list handler: 0 pick, 1 place, 2 clear
            // flag, 3 to 6 assists. Any other column matches no case and only clears the
            // selection.
            switch (e.ColumnIndex)
            {
                case 0:     // 取片互锁
                    // strTmpSave keeps the text from before the dialog, so a change is detected by
                    // plain string comparison.
                    strTmpRef = Get_Pick_Intlk_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Pick_Intlk(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        // The cell is refreshed from a fresh read rather than from the dialog
                        // text, so it shows what Set_Pick_Intlk actually stored.
                        strTmpRef = Get_Pick_Intlk_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 1:     // 放片互锁
                    // The place interlock follows the same read, dialog, compare, write and
                    // re-read steps as column 0.
                    strTmpRef = Get_Place_Intlk_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Place_Intlk(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        strTmpRef = Get_Place_Intlk_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 2:     // 放片手指是否清除上片记录
                    // Column 2 exists only for PM and BM rows; for other rows the click ends here
                    // without clearing the selection.
                    if (mod.Module_Type != (int)MODULE_TYPE.PM && mod.Module_Type != (int)MODULE_TYPE.BM)
                        return;

                    // The stored flag becomes 0 for false or 1 for true with matching OFF/ON text,
                    // which lines up with the option order of the enum dialog below.
                    if ((mod.Module_Type == (int)MODULE_TYPE.BM ? JSeqCon.JSCH_Get_BM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM) : JSeqCon.JSCH_Get_PM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM)) == false)
                    {
                        nOldData = 0;
                        strTmpRef = LanguageHelper.GetString("关", "OFF");
                    }
                    else
                    {
                        nOldData = 1;
                        strTmpRef = LanguageHelper.GetString("开", "ON");
                    }

                    // nNewData starts at the old value and is passed by reference with the text;
                    // after confirmation 0 selects false and any other value selects true.
                    nNewData = nOldData;
                    // 更改设定并判断是否设定成功
                    if (JTouchBox.Enum_Box(this, String.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref nNewData, ref strTmpRef, true))
                    {
                        // A switch from OFF to ON, 0 to 1, turns the cell red; choosing the same
                        // option again leaves the colour alone but still writes the flag.
                        if (nOldData != nNewData)           // 发生更改
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }

                        // 写入设定值
                        if (nNewData == 0)
                        {
                            // BM rows use the BM setter and every other row reaching here uses the
                            // PM setter, which after the type check above means PM rows.
                            if (mod.Module_Type == (int)MODULE_TYPE.BM) JSeqCon.JSCH_Set_BM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM, false); else JSeqCon.JSCH_Set_PM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM, false);
                        }
                        else
                        {
                            if (mod.Module_Type == (int)MODULE_TYPE.BM) JSeqCon.JSCH_Set_BM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM, true); else JSeqCon.JSCH_Set_PM_Wafer_Clear_ITS_TM(mod.Module_Side, nTM, true);
                        }

                        // 更改数据表格显示内容
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 3:     // 取片允许辅助检系
                    // Columns 3 to 6 repeat the column 0 pattern, each with its own Get_ and Set_
                    // pair, and each re-reads the stored value before refreshing the cell.
                    strTmpRef = Get_Pick_Assist_In_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Pick_Assist_In(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        strTmpRef = Get_Pick_Assist_In_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 4:
                    strTmpRef = Get_Pick_Assist_Out_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Pick_Assist_Out(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        strTmpRef = Get_Pick_Assist_Out_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 5:
                    strTmpRef = Get_Place_Assist_In_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Place_Assist_In(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        strTmpRef = Get_Place_Assist_In_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
                case 6:
                    strTmpRef = Get_Place_Assist_Out_String(nTM, mod.Module_Type, mod.Module_Side);
                    strTmpSave = strTmpRef;
                    if (JTouchBox.Checked_Box(this, String.Empty, "A|B|C|D", ref strTmpRef, true))
                    {
                        if (strTmpSave != strTmpRef)
                        {
                            // 调整单元格颜色
                            currentCell.Style.BackColor = System.Drawing.Color.Red;
                        }
                        Set_Place_Assist_Out(nTM, mod.Module_Type, mod.Module_Side, strTmpRef);

                        strTmpRef = Get_Place_Assist_Out_String(nTM, mod.Module_Type, mod.Module_Side);
                        CellSet(ref currentCell, strTmpRef);
                    }
                    break;
            }

            // 取消默认选中
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Fills the group grid for the robot whose ID is selected. For each CM, PM and BM, columns
        /// 0 and 1 show Y or N for pick and place group membership, and columns 2 and 3 show the
        /// pick and place mode values as returned. TM rows follow the BM rows; their membership
        /// columns are blank and their mode columns show the selected robot's modes toward each
        /// other robot.
        /// </summary>
        private void m_GETPUTGROUP_ListBox_ItemClick(UCListItemExt item)
        {
            // Without a selection there is no robot ID to read, so the grid keeps its old
            // contents.
            if (this.m_GETPUTGROUP_ListBox.SelectItem == null)
                return;

            // 尝试取出当前TM编号
            int i = int.Parse(this.m_GETPUTGROUP_ListBox.SelectItem.DataSource.ID);
            // Same index rule as the interlock list: an out-of-range index leaves the grid
            // unchanged, and a non-numeric ID throws in int.Parse.
            if (i < 0 || i >= m_TM_NUMBER) return;

            // Rows must already exist, here at least m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER +
            // m_TM_NUMBER of them.
            for (int j = 0; j < m_CM_NUMBER; j++)       // 刷新FM模块相关
            {
                if (JSeqCon.JSCH_Get_TM_PickGroup_CM(i, j)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "N";
                if (JSeqCon.JSCH_Get_TM_PlaceGroup_CM(i, j)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "N";

                // Mode values go into the cells exactly as the getters return them, with no
                // conversion to text.
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[2].Value = JSeqCon.JSCH_Get_TM_PickMode_CM(i, j);
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[3].Value = JSeqCon.JSCH_Get_TM_PlaceMode_CM(i, j);
            }
            for (int j = m_CM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER; j++)       // 刷新EM模块相关
            {
                if (JSeqCon.JSCH_Get_TM_PickGroup_PM(i, j - m_CM_NUMBER)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "N";
                if (JSeqCon.JSCH_Get_TM_PlaceGroup_PM(i, j - m_CM_NUMBER)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "N";

                this.m_GETPUTGROUP_GridView.Rows[j].Cells[2].Value = JSeqCon.JSCH_Get_TM_PickMode_PM(i, j - m_CM_NUMBER);
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[3].Value = JSeqCon.JSCH_Get_TM_PlaceMode_PM(i, j - m_CM_NUMBER);
            }
            for (int j = m_CM_NUMBER + m_PM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; j++)       // 刷新BM模块相关
            {
                if (JSeqCon.JSCH_Get_TM_PickGroup_BM(i, j - m_CM_NUMBER - m_PM_NUMBER)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "N";
                if (JSeqCon.JSCH_Get_TM_PlaceGroup_BM(i, j - m_CM_NUMBER - m_PM_NUMBER)) this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "Y";
                else this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "N";

                this.m_GETPUTGROUP_GridView.Rows[j].Cells[2].Value = JSeqCon.JSCH_Get_TM_PickMode_BM(i, j - m_CM_NUMBER - m_PM_NUMBER);
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[3].Value = JSeqCon.JSCH_Get_TM_PlaceMode_BM(i, j - m_CM_NUMBER - m_PM_NUMBER);
            }
            // TM rows use the row number minus the CM, PM and BM counts as the other robot's
            // index. With 2 CM, 3 PM, 2 BM and 2 TM and robot 1 selected, row 7 shows modes toward
            // robot 0 and row 8 is robot 1 itself.
            for (int j = m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER + m_BM_NUMBER + m_TM_NUMBER; j++)       // 刷新TM模块相关
            {
                // No group membership is read for robots, so both Y/N columns are emptied on every
                // TM row.
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[0].Value = "";
                this.m_GETPUTGROUP_GridView.Rows[j].Cells[1].Value = "";
                // The selected robot's own row is blanked in all four columns instead of reading
                // modes from itself to itself.
                if (j - m_CM_NUMBER - m_PM_NUMBER - m_BM_NUMBER == i)                // 排除与自身机器手取放片组
                {
                    this.m_GETPUTGROUP_GridView.Rows[j].Cells[2].Value = "";
                    this.m_GETPUTGROUP_GridView.Rows[j].Cells[3].Value = "";
                }
                else
                {
                    this.m_GETPUTGROUP_GridView.Rows[j].Cells[2].Value = JSeqCon.JSCH_Get_TM_PickMode_TM(i, j - m_CM_NUMBER - m_PM_NUMBER - m_BM_NUMBER);
                    this.m_GETPUTGROUP_GridView.Rows[j].Cells[3].Value = JSeqCon.JSCH_Get_TM_PlaceMode_TM(i, j - m_CM_NUMBER - m_PM_NUMBER - m_BM_NUMBER);
                }
            }
        }        
    }
}
