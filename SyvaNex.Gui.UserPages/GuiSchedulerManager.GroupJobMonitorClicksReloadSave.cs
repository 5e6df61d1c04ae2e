/*
 * Handles clicks in four grids of the scheduler page, plus the reload and save buttons. For a
 * valid cell, each handler reads the current value from JSeqCon for the clicked row's module or
 * job, opens a JTouchBox choice or number box, writes the result back through the matching JSeqCon
 * setter, and shows the new text with CellSet. Edits that change a value turn the cell red, and
 * all handlers except the monitor timing columns key on the zero-based index the box returns. The
 * save button runs the scheduler's save command and, if it succeeds, resets the cell colours in
 * six grids and disables the save and apply buttons. The reload button runs the reload command and
 * then calls GridViewClear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.ThirdParty.HZHControls.Forms;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserPages
{
    public partial class GuiSchedulerManager : PageBase, IPageBase
    {
        /// <summary>
        /// Edits four settings for the module in the clicked row of the group grid. Columns 0 and 1
        /// are yes/no pick and place group flags, and columns 2 and 3 are pick and place mode
        /// codes. The group is the item selected in m_GETPUTGROUP_ListBox. Clicks in any other
        /// column only clear the selection.
        /// </summary>
        private void m_GETPUTGROUP_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In WinForms, a header click reports -1: RowIndex is -1 for a column header and
            // ColumnIndex is -1 for a row header. No data row exists to edit, so the handler only
            // clears the selection.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            string choiceText = string.Empty;
            // The current cell is taken before any dialog opens, so the colour and the text set
            // afterwards land on the clicked cell.
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;
            // The row index maps to a MODULE carrying Module_Type and Module_Side. Every getter
            // and setter below uses Module_Side to address the module.
            MODULE moduleData = Get_GridView_Module(m_GETPUTGROUP_GridView, e.RowIndex);
            // A negative type means the row has no usable module. The handler returns here without
            // clearing the selection, unlike the header-click path.
            if (moduleData.Module_Type < 0)
            {
                return;
            }
            int data = 0;
            int oldData = -1;
            // The group ID is parsed with int.Parse, so an ID that is not a plain integer throws
            // before any column is handled. The same select_ID is passed to every getter and
            // setter in this handler.
            int select_ID = int.Parse(m_GETPUTGROUP_ListBox.SelectItem.DataSource.ID);
            // A break inside any of these cases, including a break nested in an if, leaves the
            // whole switch. Control then goes straight to ClearSelection with no dialog and no
            // write.
            switch (e.ColumnIndex)
            {
                // Pick group flag. The bool from the getter becomes the box index: false is 0
                // ("N") and true is 1 ("Y").
                case 0:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickGroup_CM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickGroup_PM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickGroup_BM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            // Transfer-module rows have no group flag in this column, so the click
                            // ends here without opening a box.
                            break;
                        }
                        // The value before editing is kept so a real change can be told apart from
                        // re-confirming the same choice.
                        oldData = data;
                        // The box lists "N|Y", so index 0 means No and 1 means Yes. Nothing after
                        // this call runs unless the box returns true.
                        if (JTouchBox.Enum_Box(this, string.Empty, "N|Y", ref data, ref choiceText, true))
                        {
                            // Red marks an edited cell until GridViewColorReset clears it after a
                            // successful save. Choosing the value already set leaves the colour
                            // alone.
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                            }
                            // Unlike the monitor and job grids, the group flags are written every
                            // time the box is confirmed, even when the value did not change. Index
                            // 0 writes false and any other index writes true.
                            if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_CM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_CM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_PM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_PM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_BM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PickGroup_BM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            // CellSet gets the label the user picked ("N" or "Y"), not the numeric
                            // index.
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // Place group flag. It follows the same path as column 0: TM rows are skipped, the
                // flag is written on every confirm, and the cell turns red only on a change.
                case 1:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceGroup_CM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceGroup_PM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceGroup_BM(select_ID, moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            break;
                        }
                        oldData = data;
                        if (JTouchBox.Enum_Box(this, string.Empty, "N|Y", ref data, ref choiceText, true))
                        {
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                            }
                            if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_CM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_CM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_PM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_PM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                            {
                                if (data == 0)
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_BM(select_ID, moduleData.Module_Side, false);
                                }
                                else
                                {
                                    JSeqCon.JSCH_Set_TM_PlaceGroup_BM(select_ID, moduleData.Module_Side, true);
                                }
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // Pick mode. The value is an integer code, not a bool, and unlike the group flags,
                // TM rows can be edited here.
                case 2:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickMode_CM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickMode_PM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PickMode_BM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            // A TM row whose side number equals the selected group ID is skipped,
                            // so no mode is read or written for it.
                            if (select_ID == moduleData.Module_Side)
                            {
                                break;
                            }
                            data = JSeqCon.JSCH_Get_TM_PickMode_TM(select_ID, moduleData.Module_Side);
                        }
                        oldData = data;
                        // Stored codes are turned into positions in the four-item list. Codes 0
                        // and 1 stay as they are, 10 becomes 2 and 11 becomes 3. For example, a
                        // stored 11 opens the box with "11" at index 3.
                        data = data >= 10 ? data - 8 : data;
                        // Mode cells offer the four codes 0, 1, 10 and 11. The box hands back an
                        // index in data and the chosen text in choiceText. The real code is taken
                        // from choiceText below.
                        if (JTouchBox.Enum_Box(this, string.Empty, "0|1|10|11", ref data, ref choiceText, true))
                        {
                            // The chosen text is parsed back to a real code. This puts data on the
                            // same scale as oldData, which still holds the stored code. For
                            // example, picking "10" when 10 is stored gives 10 == 10, so the cell
                            // is not marked red.
                            data = int.Parse(choiceText);
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                            }
                            // The parsed code (0, 1, 10 or 11) is what gets stored, never the list
                            // index. As with the group flags, it is written on every confirm.
                            if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                            {
                                JSeqCon.JSCH_Set_TM_PickMode_CM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                            {
                                JSeqCon.JSCH_Set_TM_PickMode_PM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                            {
                                JSeqCon.JSCH_Set_TM_PickMode_BM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                            {
                                if (select_ID == moduleData.Module_Side)
                                {
                                    break;
                                }
                                JSeqCon.JSCH_Set_TM_PickMode_TM(select_ID, moduleData.Module_Side, data);
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // Place mode. It repeats column 2 step by step with the PlaceMode getters and
                // setters: the same TM side guard, the same code-to-index mapping and the same
                // parse-back.
                case 3:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceMode_CM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceMode_PM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_TM_PlaceMode_BM(select_ID, moduleData.Module_Side);
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            if (select_ID == moduleData.Module_Side)
                            {
                                break;
                            }
                            data = JSeqCon.JSCH_Get_TM_PlaceMode_TM(select_ID, moduleData.Module_Side);
                        }
                        oldData = data;
                        // Same mapping as for pick mode: 10 becomes index 2 and 11 becomes index
                        // 3. Codes 0 and 1 pass through unchanged.
                        data = data >= 10 ? data - 8 : data;
                        if (JTouchBox.Enum_Box(this, string.Empty, "0|1|10|11", ref data, ref choiceText, true))
                        {
                            // The code is parsed back from the chosen label so the change test and
                            // the setter both work with real codes.
                            data = int.Parse(choiceText);
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                            }
                            if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                            {
                                JSeqCon.JSCH_Set_TM_PlaceMode_CM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                            {
                                JSeqCon.JSCH_Set_TM_PlaceMode_PM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                            {
                                JSeqCon.JSCH_Set_TM_PlaceMode_BM(select_ID, moduleData.Module_Side, data);
                            }
                            else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                            {
                                if (select_ID == moduleData.Module_Side)
                                {
                                    break;
                                }
                                JSeqCon.JSCH_Set_TM_PlaceMode_TM(select_ID, moduleData.Module_Side, data);
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
            }
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Toggles per-job flags in the job signal grid. The row number is the job index. Columns 0
        /// to 7, 9 and 10 each map to one boolean job signal, and column 8 to the job's tag
        /// setting. A setter runs only when the chosen value differs from the current one.
        /// </summary>
        private void m_JobSignal_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has a -1 index, so it has no job to edit and only clears the
            // selection.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            string choiceText = string.Empty;
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;
            int data = 0;
            int oldData;
            // The grid row number is passed to JSeqCon unchanged, so row 0 addresses job index 0.
            // This holds only while the grid rows stay in job order.
            int jobIndex = e.RowIndex;
            switch (e.ColumnIndex)
            {
                case 0:
                    // The boolean signal is turned into an int so it can serve as the box index,
                    // where 0 is OFF and 1 is ON.
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Start(jobIndex));
                    oldData = data;
                    // The labels go through LanguageHelper, but the mapping below depends only on
                    // the index: 0 writes false and 1 writes true.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        // The signal is written only when the choice differs from the current
                        // value. The cell text is refreshed on every confirm.
                        if (oldData != data)
                        {
                            // Column 0 is the only column in this grid that paints a changed cell
                            // red. The other job signal columns change the value without marking
                            // the cell.
                            cell.Style.BackColor = Color.Red;
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Start(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Start(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                // Cancel signal. It has the same read, compare and write path as column 0, except
                // that the cell colour is left unchanged.
                case 1:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Cancel(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Cancel(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Cancel(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 2:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Continue(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Continue(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Continue(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 3:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_End(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_End(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_End(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 4:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Finish(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Finish(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Finish(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 5:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Pause(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Pause(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Pause(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 6:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Abort(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Abort(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Abort(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 7:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_Urgent(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Urgent(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_Urgent(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 8:
                    // The tag value is already an int and is used directly as the OFF/ON index.
                    data = JSeqCon.JSCH_Get_Job_Using_Tag(jobIndex);
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            // The chosen index is passed through as an int, 0 for OFF and 1 for
                            // ON, instead of being turned into a bool like the signal columns.
                            JSeqCon.JSCH_Set_Job_Using_Tag(jobIndex, data);
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;
                case 9:
                    // FirstIn signal. It has the same read, compare and write path as the other
                    // boolean signals in this grid, with no red marking.
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_FirstIn(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_FirstIn(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_FirstIn(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;

                // LastIn signal, the last column this handler edits. Clicks in columns past 10
                // fall through the switch and only clear the selection.
                case 10:
                    data = Ext.ToInt(JSeqCon.JSCH_Get_Job_Signal_LastIn(jobIndex));
                    oldData = data;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                    {
                        if (oldData != data)
                        {
                            if (data == 0)
                            {
                                JSeqCon.JSCH_Set_Job_Signal_LastIn(jobIndex, false);
                            }
                            else
                            {
                                JSeqCon.JSCH_Set_Job_Signal_LastIn(jobIndex, true);
                            }
                        }
                        CellSet(ref cell, choiceText);
                    }
                    break;

            }
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Edits the live state of the module in the clicked row of the Monitor2 grid. Columns 0 to
        /// 2 are ready, end and running flags. Columns 3 to 5 are process start, end and remaining
        /// times, which only PM rows have. Unlike the group grid, every write here, and the red
        /// marking, happens only when the value actually changed.
        /// </summary>
        private void m_Monitor2_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            string choiceText = string.Empty;            
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;
            int data = 0;
            int oldData;
            double time_Data = 0.00;
            double time_oldData;
            // The row maps to a module the same way as in the group grid, but no group ID is
            // involved here. Only Module_Side addresses the flags.
            MODULE moduleData = Get_GridView_Module(m_Monitor2_GridView, e.RowIndex);
            // A row without a valid module type returns early and leaves the selection as it is.
            if (moduleData.Module_Type < 0)
            {
                return;
            }
            switch (e.ColumnIndex)
            {
                // Ready flag, available for CM, PM, TM and BM rows. The bool becomes index 0 (OFF)
                // or 1 (ON).
                case 0:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_CM_Ready_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_PM_Ready_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            data = JSeqCon.JSCH_Get_TM_Ready_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_BM_Ready_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else
                        {
                            // Any other module type ends the click here without opening the box.
                            break;
                        }
                        oldData = data;
                        if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                        {
                            if (oldData != data)
                            {
                                // On a change, the cell turns red before the new flag is written.
                                // If the flag is unchanged, only the cell text is refreshed.
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_CM_Ready_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_CM_Ready_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_PM_Ready_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_PM_Ready_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_TM_Ready_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_TM_Ready_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_BM_Ready_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_BM_Ready_Flag(moduleData.Module_Side, true);
                                    }
                                }
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // End flag. It follows the same path as the ready flag and covers the same four
                // module types.
                case 1:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                        {
                            data = JSeqCon.JSCH_Get_CM_End_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_PM_End_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            data = JSeqCon.JSCH_Get_TM_End_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_BM_End_Flag(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else
                        {
                            break;
                        }
                        oldData = data;
                        if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                        {
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.CM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_CM_End_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_CM_End_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_PM_End_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_PM_End_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_TM_End_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_TM_End_Flag(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_BM_End_Flag(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_BM_End_Flag(moduleData.Module_Side, true);
                                    }
                                }
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // Running flag. CM rows are not covered in this column, so a click on a CM row
                // reaches the else branch and does nothing.
                case 2:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            data = JSeqCon.JSCH_Get_PM_Running(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                        {
                            data = JSeqCon.JSCH_Get_TM_Running(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                        {
                            data = JSeqCon.JSCH_Get_BM_Running(moduleData.Module_Side) == false ? 0 : 1;
                        }
                        else
                        {
                            break;
                        }
                        oldData = data;
                        if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("OFF|ON", "OFF|ON"), ref data, ref choiceText, true))
                        {
                            if (oldData != data)
                            {
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_PM_Running(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_PM_Running(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.TM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_TM_Running(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_TM_Running(moduleData.Module_Side, true);
                                    }
                                }
                                else if (moduleData.Module_Type == (int)MODULE_TYPE.BM)
                                {
                                    if (data == 0)
                                    {
                                        JSeqCon.JSCH_Set_BM_Running(moduleData.Module_Side, false);
                                    }
                                    else
                                    {
                                        JSeqCon.JSCH_Set_BM_Running(moduleData.Module_Side, true);
                                    }
                                }
                            }
                            CellSet(ref cell, choiceText);
                        }
                        break;
                    }
                // Process start time, a double that exists only for PM rows. Any other module type
                // leaves the switch.
                case 3:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            time_Data = JSeqCon.JSCH_Get_PM_Process_Start_Time(moduleData.Module_Side);
                        }
                        else
                        {
                            break;
                        }
                        time_oldData = time_Data;
                        // Analog_Box edits the number in place. The bounds passed are 0.0 and
                        // 9999999999999.0.
                        if (JTouchBox.Analog_Box(this, string.Empty, 0.0, 9999999999999.0, 2, ref time_Data, true))
                        {
                            // This is an exact comparison of doubles, so any edit that returns a
                            // different value counts as a change and paints the cell red.
                            if (time_oldData != time_Data)
                            {
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    JSeqCon.JSCH_Set_PM_Process_Start_Time(moduleData.Module_Side, time_Data);
                                }
                            }
                            // The cell text is rebuilt from the number, because Analog_Box does
                            // not fill choiceText.
                            choiceText = time_Data.ToString();
                            CellSet(ref cell, choiceText);
                        }
                    }
                    // This break is outside the case's braces. It ends column 3 whether or not the
                    // box was confirmed.
                    break;
                case 4:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            time_Data = JSeqCon.JSCH_Get_PM_Process_End_Time(moduleData.Module_Side);
                        }
                        else
                        {
                            break;
                        }
                        time_oldData = time_Data;
                        // Process end time. It uses the same number box, the same bounds and the
                        // same change-only write as the start time.
                        if (JTouchBox.Analog_Box(this, string.Empty, 0.0, 9999999999999.0, 2, ref time_Data, true))
                        {
                            if (time_oldData != time_Data)
                            {
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    JSeqCon.JSCH_Set_PM_Process_End_Time(moduleData.Module_Side, time_Data);
                                }
                            }
                            choiceText = time_Data.ToString();
                            CellSet(ref cell, choiceText);
                        }
                    }
                    break;
                case 5:
                    {
                        if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                        {
                            time_Data = JSeqCon.JSCH_Get_PM_Process_Remain_Time(moduleData.Module_Side);
                        }
                        else
                        {
                            break;
                        }
                        time_oldData = time_Data;
                        // Remaining process time. It uses the same number box and bounds, and
                        // writes only when the value changed.
                        if (JTouchBox.Analog_Box(this, string.Empty, 0.0, 9999999999999.0, 2, ref time_Data, true))
                        {
                            if (time_oldData != time_Data)
                            {
                                cell.Style.BackColor = Color.Red;
                                if (moduleData.Module_Type == (int)MODULE_TYPE.PM)
                                {
                                    JSeqCon.JSCH_Set_PM_Process_Remain_Time(moduleData.Module_Side, time_Data);
                                }
                            }
                            choiceText = time_Data.ToString();
                            CellSet(ref cell, choiceText);
                        }
                    }
                    break; 
            }
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Reloads the scheduler configuration by sending the "FILE_SCHEDULE_RELOAD" command to
        /// JSeqCon.JSCH_RUN_F_SCHEDULER.
        /// </summary>
        private void m_reloadBtn_Click(object sender, EventArgs e)
        {
            // Success is counted only when the command returns PARA_STATE.PARTIES_RUN. Any other
            // return value is shown as a failure.
            if (JSeqCon.JSCH_RUN_F_SCHEDULER("FILE_SCHEDULE_RELOAD") == (int)PARA_STATE.PARTIES_RUN)
            {
                FrmTips.ShowTipsSuccess(null, "重载成功!", true);
            }
            else
            {
                FrmTips.ShowTipsError(null, "重载失败!", true);
                // After a failure the grids are left as they are, so their current text and
                // colours stay on screen.
                return;
            }
            // This blocks the UI thread for 500 ms before the grids are cleared.
            System.Threading.Thread.Sleep(500);
            GridViewClear();
        }

        /// <summary>
        /// Stores the current scheduler settings after the user confirms, then clears the change
        /// markers. The warning text explains that edits take effect at once and that only saving
        /// keeps them after a restart, while applying keeps them only until a restart.
        /// </summary>
        private void m_saveBtn_Click(object sender, EventArgs e)
        {
            int result = 0;
            // The buttons are "确定|取消", so result 0 is the confirm button. If the box itself
            // returns false, the handler exits without saving.
            if (!JTouchBox.Message_Box(this, "提示", "确定要[保存]调度配置吗??? 如果对调度配置项不熟悉,请不要做[保存]操作.可能会造成已配置好的固定项改变!!!" + "\n\n" + " 注意 : 调度项修改后功能即会生效." + "\n" + "       点击 [应用] 单元格颜色复位,修改项会在系统重启后还原." + "\n" + "       点击 [保存] 单元格颜色复位,修改项会在系统重启会保持. ", "确定|取消", ref result, true))
            {
                return;
            }
            // Any result other than index 0, meaning cancel, aborts the save.
            if (result != 0)
            {
                return;
            }
            // Same success test as the reload: only PARA_STATE.PARTIES_RUN counts as saved. After
            // any other return, no colours or buttons change.
            if (JSeqCon.JSCH_RUN_F_SCHEDULER("FILE_SCHEDULE_SAVE") == (int)PARA_STATE.PARTIES_RUN)
            {
                FrmTips.ShowTipsSuccess(null, "保存成功!", true);
            }
            else
            {
                FrmTips.ShowTipsError(null, "保存失败!", true);
                return;
            }
            // These six grids get their red change marks cleared. The job signal and Monitor2
            // grids are not in this list.
            GridViewColorReset(ref m_MODULE_GridView);
            GridViewColorReset(ref m_UTILITY_GridView);
            GridViewColorReset(ref m_RUNINTLKS_GridView);
            GridViewColorReset(ref m_INCHINTLKS_GridView);
            GridViewColorReset(ref m_GETPUTINTLKS_GridView);
            GridViewColorReset(ref m_GETPUTGROUP_GridView);
            // Both the save and apply buttons are disabled after a successful save.
            m_Save_ucBtn.Enabled = false;
            m_Adapt_ucBtn.Enabled = false;
        }
    }
}
