/*
 * Handles taps on the scheduler page's module, utility and run-interlock grids and on the
 * run-interlock list, and edits scheduler settings held by JSeqCon. Each cell handler reads the
 * current value from JSeqCon and opens a JTouchBox dialog seeded with it. Only when the dialog
 * returns true does it store the result, show it in the cell through CellSet and paint the cell
 * red if the value changed. The module grid picks the setting by column and the module by row; the
 * utility grid picks the setting by row. The run-interlock grid acts only once a list item is
 * selected, and that item's parsed ID is passed with each PM index.
 */
namespace SyvaNex.Gui.UserPages {
    using SyvaNex.Gui.MainTool;
    using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
    using SyvaNex.AlmeLor;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;


    /// <summary>
    /// 页面-调度管理
    /// </summary>
    public partial class GuiSchedulerManager : PageBase, IPageBase {

        /// <summary>
        /// 表格 单元格点击
        /// </summary>
        private void m_MODULE_GridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Negative indices come from header clicks, so the selection is cleared and nothing is
            // edited.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            // s holds the text the dialog leaves through its ref parameter, and CellSet writes it
            // into the cell; the numeric cases overwrite it with the number's text.
            string s = string.Empty;
            // This cell is captured before any dialog opens; CellSet and the red change marker act
            // on it.
            DataGridViewCell c = ((DataGridView)sender).CurrentCell;
            // i is the value shown to and returned by the dialog, and ii is its starting copy;
            // comparing the two decides whether the cell turns red and, in this grid, whether
            // JSeqCon is written at all.
            int i = 0;
            int ii = -1;
            // d and dd do the same job for the floating-point process timer in column 7.
            double d = 0;
            double dd;
            // The row index is turned into a MODULE: Module_Type picks which family of JSeqCon
            // calls is used, and Module_Side is the index passed to them.
            MODULE m = this.Get_GridView_Module(m_MODULE_GridView, e.RowIndex);
            // Rows with a negative type have nothing to edit; this return also skips the
            // ClearSelection at the end, so the selection stays.
            if (m.Module_Type < 0) {
                return;
            }
            // Each column is tied to one getter/setter pair per module type; columns above 7 fall
            // to default and do nothing.
            switch (e.ColumnIndex) {
                case 0:
                    // FM rows use the CM-named calls throughout this handler. The boolean becomes
                    // an index into the dialog's choice list: false is 0 (disable) and true is 1
                    // (enable). A type that matches none of the four branches leaves i at 0.
                    if (m.Module_Type == (int)ModuleType.FM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_CM_Enable(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                    } else if (m.Module_Type == (int)ModuleType.PM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_PM_Enable(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                    } else if (m.Module_Type == (int)ModuleType.TM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_TM_Enable(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                    } else if (m.Module_Type == (int)ModuleType.BM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_BM_Enable(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                    }
                    ii = i;
                    // Nothing changes unless the box returns true; on true the cell text is
                    // refreshed even when the index is unchanged.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("禁用|允许", "DIABLE|ENABLE"), ref i, ref s, true)) {
                        // In this grid JSeqCon is written only when the chosen index differs, so
                        // confirming the same value makes no call; the utility and interlock grids
                        // write on every confirmation.
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                            if (m.Module_Type == (int)ModuleType.FM) {
                                // Index 0 maps back to false and any other index to true.
                                if (i == 0) {
                                    AlmeLor.JSeqCon.JSCH_Set_CM_Enable(m.Module_Side, false);
                                } else {
                                    AlmeLor.JSeqCon.JSCH_Set_CM_Enable(m.Module_Side, true);
                                }
                            } else if (m.Module_Type == (int)ModuleType.PM) {
                                if (i == 0) {
                                    AlmeLor.JSeqCon.JSCH_Set_PM_Enable(m.Module_Side, false);
                                } else {
                                    AlmeLor.JSeqCon.JSCH_Set_PM_Enable(m.Module_Side, true);
                                }
                            } else if (m.Module_Type == (int)ModuleType.TM) {
                                if (i == 0) {
                                    AlmeLor.JSeqCon.JSCH_Set_TM_Enable(m.Module_Side, false);
                                } else {
                                    AlmeLor.JSeqCon.JSCH_Set_TM_Enable(m.Module_Side, true);
                                }
                            } else if (m.Module_Type == (int)ModuleType.BM) {
                                if (i == 0) {
                                    AlmeLor.JSeqCon.JSCH_Set_BM_Enable(m.Module_Side, false);
                                } else {
                                    AlmeLor.JSeqCon.JSCH_Set_BM_Enable(m.Module_Side, true);
                                }
                            }
                        }
                        CellSet(ref c, s);
                    }
                    break;
                case 1:
                    // Priorities are plain integers; the dialog is given 0 and 9999 as bounds, and
                    // the same bounds are used for the count columns.
                    if (m.Module_Type == (int)ModuleType.FM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_CM_Place_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.PM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_PM_Place_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.TM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_TM_Place_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.BM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_BM_Place_Priority(m.Module_Side);
                    }
                    ii = i;
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 9999, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                            if (m.Module_Type == (int)ModuleType.FM) {
                                AlmeLor.JSeqCon.JSCH_Set_CM_Place_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.PM) {
                                AlmeLor.JSeqCon.JSCH_Set_PM_Place_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.TM) {
                                AlmeLor.JSeqCon.JSCH_Set_TM_Place_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.BM) {
                                AlmeLor.JSeqCon.JSCH_Set_BM_Place_Priority(m.Module_Side, i);
                            }
                        }
                        // The number itself becomes the cell text, because Digital_Box returns no
                        // label.
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                case 2:
                    if (m.Module_Type == (int)ModuleType.FM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_CM_Pick_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.PM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_PM_Pick_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.TM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_TM_Pick_Priority(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.BM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_BM_Pick_Priority(m.Module_Side);
                    }
                    ii = i;
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 9999, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                            if (m.Module_Type == (int)ModuleType.FM) {
                                AlmeLor.JSeqCon.JSCH_Set_CM_Pick_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.PM) {
                                AlmeLor.JSeqCon.JSCH_Set_PM_Pick_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.TM) {
                                AlmeLor.JSeqCon.JSCH_Set_TM_Pick_Priority(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.BM) {
                                AlmeLor.JSeqCon.JSCH_Set_BM_Pick_Priority(m.Module_Side, i);
                            }
                        }
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                // Column 3 edits the slot count, except for TM rows, which edit the finger count.
                case 3:
                    if (m.Module_Type == (int)ModuleType.FM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_CM_Slot_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.PM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_PM_Slot_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.TM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_TM_Finger_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.BM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_BM_Slot_Count(m.Module_Side);
                    }
                    ii = i;
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 9999, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                            if (m.Module_Type == (int)ModuleType.FM) {
                                AlmeLor.JSeqCon.JSCH_Set_CM_Slot_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.PM) {
                                AlmeLor.JSeqCon.JSCH_Set_PM_Slot_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.TM) {
                                AlmeLor.JSeqCon.JSCH_Set_TM_Finger_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.BM) {
                                AlmeLor.JSeqCon.JSCH_Set_BM_Slot_Count(m.Module_Side, i);
                            }
                        }
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                // Column 4 differs from column 3 only for PM rows, which edit the process wafer
                // count; FM, TM and BM rows read and write the same count as column 3.
                case 4:
                    if (m.Module_Type == (int)ModuleType.FM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_CM_Slot_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.PM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_PM_Process_Wafer_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.TM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_TM_Finger_Count(m.Module_Side);
                    } else if (m.Module_Type == (int)ModuleType.BM) {
                        i = AlmeLor.JSeqCon.JSCH_Get_BM_Slot_Count(m.Module_Side);
                    }
                    ii = i;
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 9999, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                            if (m.Module_Type == (int)ModuleType.FM) {
                                AlmeLor.JSeqCon.JSCH_Set_CM_Slot_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.PM) {
                                AlmeLor.JSeqCon.JSCH_Set_PM_Process_Wafer_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.TM) {
                                AlmeLor.JSeqCon.JSCH_Set_TM_Finger_Count(m.Module_Side, i);
                            } else if (m.Module_Type == (int)ModuleType.BM) {
                                AlmeLor.JSeqCon.JSCH_Set_BM_Slot_Count(m.Module_Side, i);
                            }
                        }
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                // Columns 5 to 7 apply to PM rows only; other module types fall through to break
                // without opening a dialog.
                case 5:
                    if (m.Module_Type == (int)ModuleType.PM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_PM_Wafer_Clear_Clean(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                        ii = i;
                        // This uses the same mapping as column 0: OFF is index 0 (false) and ON is
                        // 1 (true).
                        if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                            if (ii != i) {
                                c.Style.BackColor = Color.Red;
                                if (m.Module_Type == (int)ModuleType.PM) {
                                    if (i == 0) {
                                        AlmeLor.JSeqCon.JSCH_Set_PM_Wafer_Clear_Clean(m.Module_Side, false);
                                    } else {
                                        AlmeLor.JSeqCon.JSCH_Set_PM_Wafer_Clear_Clean(m.Module_Side, true);
                                    }
                                }
                            }
                            CellSet(ref c, s);
                        }
                    }
                    break;
                case 6:
                    if (m.Module_Type == (int)ModuleType.PM) {
                        if (!AlmeLor.JSeqCon.JSCH_Get_PM_Skip_Process(m.Module_Side)) {
                            i = 0;
                        } else {
                            i = 1;
                        }
                        ii = i;
                        if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                            if (ii != i) {
                                c.Style.BackColor = Color.Red;
                                if (m.Module_Type == (int)ModuleType.PM) {
                                    if (i == 0) {
                                        AlmeLor.JSeqCon.JSCH_Set_PM_Skip_Process(m.Module_Side, false);
                                    } else {
                                        AlmeLor.JSeqCon.JSCH_Set_PM_Skip_Process(m.Module_Side, true);
                                    }
                                }
                            }
                            CellSet(ref c, s);
                        }
                    }
                    break;
                case 7:
                    if (m.Module_Type == (int)ModuleType.PM) {
                        // The timer is a double, edited through Analog_Box with bounds 0.0 and
                        // 999999.0 and a further argument of 2.
                        d = JSeqCon.JSCH_Get_PM_Process_Timer(m.Module_Side);
                        dd = d;
                        if (JTouchBox.Analog_Box(this, string.Empty, 0.0d, 999999.0d, 2, ref d, true)) {
                            if (dd != d) {
                                c.Style.BackColor = Color.Red;
                                if (m.Module_Type == (int)ModuleType.PM) {
                                    JSeqCon.JSCH_Set_PM_Process_Timer(m.Module_Side, d);
                                }
                            }
                            // The cell text comes from d.ToString(), which uses the current
                            // culture and does not depend on the 2 passed to the box.
                            s = d.ToString();
                            CellSet(ref c, s);
                        }
                    }
                    break;
                default:
                    break;
            }
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// 表格 单元格点击
        /// </summary>
        private void m_UTILITY_GridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            // As in the module grid, header clicks only clear the selection.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            string s = string.Empty;
            DataGridViewCell c = ((DataGridView)sender).CurrentCell;
            int i = 0;
            int ii = -1;
            // Here the row, not the column, selects the setting, and every option is a single
            // integer with no module side.
            switch (e.RowIndex) {
                case 0:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Sch_Start_Option();
                    ii = i;
                    // The chosen index is stored as it is, so the order of the labels defines the
                    // stored values: 0 is concurrent and 1 is continue.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("并行执行|顺序执行", "Concurrent|Continue"), ref i, ref s, true)) {
                        // The setter runs on every confirmed dialog; only the red marking depends
                        // on a change.
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Sch_Start_Option(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 1:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Map_Style_When_Multi_Run();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Map_Style_When_Multi_Run(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 2:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Map_Style_When_Loop_Test();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Map_Style_When_Loop_Test(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 3:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Sch_Change_Process_Wafer();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Sch_Change_Process_Wafer(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 4:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_CM_Supply_Interval_Time();
                    ii = i;
                    // Bounds 0 and 999999 are passed to the box, and the value is stored as an
                    // integer.
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 999999, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_CM_Supply_Interval_Time(i);
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                case 5:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_CM_Supply_Mode();
                    ii = i;
                    // There are three modes, stored by position in the label list: 0 random, 1
                    // sequence, 2 balance.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("随机|顺序|平衡", "Random|Sequence|Balance"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_CM_Supply_Mode(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 6:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Wafer_Order_Mode();
                    ii = i;
                    // This label list does not go through LanguageHelper, and its four entries
                    // carry their own numbers 0 to 3, which match the stored index.
                    if (JTouchBox.Enum_Box(this, string.Empty, "0:首槽进片,首槽回片|1:首槽进片,尾槽回片|2:尾槽进片,首槽回片|3:尾槽进片,尾槽回片", ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Wafer_Order_Mode(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 7:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Preprocess_Recipe_Check();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Preprocess_Recipe_Check(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 8:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_CM_Supply_When_Processing();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_CM_Supply_When_Processing(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 9:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_PM_Recipe_Multi_Run();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开", "OFF|ON"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_PM_Recipe_Multi_Run(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 10:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_CM_Supply_Max_WaferCount();
                    ii = i;
                    // Bounds 0 and 25 are passed to the box for the maximum wafer count.
                    if (JTouchBox.Digital_Box(this, string.Empty, 0, 25, ref i, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_CM_Supply_Max_WaferCount(i);
                        s = i.ToString();
                        CellSet(ref c, s);
                    }
                    break;
                case 11:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer();
                    ii = i;
                    // This option has three states, so the stored value can be 0, 1 or 2.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("关|开|开2", "OFF|ON|ON2"), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 12:
                    // Entry 0 is "-", and the entries after it are PMs labelled by one-based
                    // number and module name, so the list has one more entry than the PM count.
                    List<string> pmChoices = new List<string> {
                        "-"
                    };
                    for (int pm = 0; pm < JSeqCon.JSCH_Get_PM_Count(); pm++) {
                        pmChoices.Add(string.Format("PM{0}({1})", pm + 1, JSeqCon.JSCH_Get_PM_Module_Name(pm)));
                    }
                    // The stored side is shifted by one to line up with the list. A stored 2 opens
                    // at index 3, which is PM3, and a stored -1 opens on "-".
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_PM_Inline_In_Side() + 1;
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, string.Join("|", pmChoices), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        // The shift is undone before storing, so choosing "-" (index 0) stores -1.
                        AlmeLor.JSeqCon.JSCH_Set_Util_PM_Inline_In_Side(i - 1);
                        CellSet(ref c, s);
                    }
                    break;
                case 13:
                    // This list is built the same way as the inline-in list, with the same
                    // one-position shift on read and write.
                    List<string> outSidePmChoices = new List<string> {
                        "-"
                    };
                    for (int pm = 0; pm < JSeqCon.JSCH_Get_PM_Count(); pm++) {
                        outSidePmChoices.Add(string.Format("PM{0}({1})", pm + 1, JSeqCon.JSCH_Get_PM_Module_Name(pm)));
                    }
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_PM_Inline_Out_Side() + 1;
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, string.Join("|", outSidePmChoices), ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_PM_Inline_Out_Side(i - 1);
                        CellSet(ref c, s);
                    }
                    break;
                case 14:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock();
                    ii = i;
                    // This row and the next two use fixed English labels instead of
                    // LanguageHelper.
                    if (JTouchBox.Enum_Box(this, string.Empty, "OFF|ON", ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 15:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, "OFF|ON", ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return(i);
                        CellSet(ref c, s);
                    }
                    break;
                case 16:
                    i = AlmeLor.JSeqCon.JSCH_Get_Util_Job_Start_Env_Check();
                    ii = i;
                    if (JTouchBox.Enum_Box(this, string.Empty, "OFF|ON", ref i, ref s, true)) {
                        if (ii != i) {
                            c.Style.BackColor = Color.Red;
                        }
                        AlmeLor.JSeqCon.JSCH_Set_Util_Job_Start_Env_Check(i);
                        CellSet(ref c, s);
                    }
                    break;
                default:
                    break;
            }
            ((DataGridView)sender).ClearSelection();
        }


        /// <summary>
        /// 列表项选取加载
        /// </summary>
        private void m_RUNINTLKS_ListBox_ItemClick(UCListItemExt item) {
            // Without a selected item there is no ID to query, so the grid is left as it is.
            if (m_RUNINTLKS_ListBox.SelectItem == null) {
                return;
            }
            try {
                // Rows are filled by position for PM indices 0 to m_PM_NUMBER - 1, so the grid
                // needs at least that many rows, in PM order.
                for (int pm = 0; pm < m_PM_NUMBER; pm++) {
                    // The selected item's DataSource.ID is parsed on each pass. A getter result of
                    // true is shown as deny and false as allow, in the same order as the grid's
                    // own dialog choices.
                    if (!AlmeLor.JSeqCon.JSCH_Get_PM_Run_Intlk_CM(pm, int.Parse(m_RUNINTLKS_ListBox.SelectItem.DataSource.ID))) {
                        m_RUNINTLKS_GridView.Rows[pm].Cells[0].Value = LanguageHelper.GetString("允许", "ALLOW");
                    } else {
                        m_RUNINTLKS_GridView.Rows[pm].Cells[0].Value = LanguageHelper.GetString("拒绝", "DENY");
                    }
                }
            } catch (Exception ex) {
                // Any exception in the loop, such as a non-numeric ID or a missing row, is shown
                // in a message box instead of leaving the handler; rows filled before it keep
                // their new text.
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.ServiceNotification);
            }
        }

        /// <summary>
        /// 表格 单元格点击
        /// </summary>
        private void m_RUNINTLKS_GridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) {
                ((DataGridView)sender).ClearSelection();
                return;
            }
            string strENUM = string.Empty;
            DataGridViewCell dgvCell = ((DataGridView)sender).CurrentCell;
            int i = 0;
            int ii = -1;
            // Only PM rows can be edited; other rows return before the ClearSelection at the end.
            MODULE m = this.Get_GridView_Module(m_RUNINTLKS_GridView, e.RowIndex);
            if (m.Module_Type != (int)ModuleType.PM) {
                return;
            }
            // The selected list item supplies the second index for both the getter and the setter,
            // so no edit is possible until an item is chosen.
            if (this.m_RUNINTLKS_ListBox.SelectItem == null) {
                return;
            }
            switch (e.ColumnIndex) {
                case 0:
                    if (!JSeqCon.JSCH_Get_PM_Run_Intlk_CM(m.Module_Side, int.Parse(this.m_RUNINTLKS_ListBox.SelectItem.DataSource.ID))) {
                        i = 0;
                    } else {
                        i = 1;
                    }
                    ii = i;
                    // Index 0 is allow (false) and 1 is deny (true), matching the list handler's
                    // text.
                    if (JTouchBox.Enum_Box(this, string.Empty, LanguageHelper.GetString("允许|拒绝", "ALLOW|DENY"), ref i, ref strENUM, true)) {
                        if (ii != i) {
                            dgvCell.Style.BackColor = Color.Red;
                        }
                        if (i == 0) {
                            AlmeLor.JSeqCon.JSCH_Set_PM_Run_Intlk_CM(m.Module_Side, int.Parse(this.m_RUNINTLKS_ListBox.SelectItem.DataSource.ID), false);
                        } else {
                            AlmeLor.JSeqCon.JSCH_Set_PM_Run_Intlk_CM(m.Module_Side, int.Parse(this.m_RUNINTLKS_ListBox.SelectItem.DataSource.ID), true);
                        }
                        // Only this cell is updated; the other rows keep the text the list handler
                        // wrote.
                        CellSet(ref dgvCell, strENUM);
                    }
                    break;
                default:
                    break;
            }
            ((DataGridView)sender).ClearSelection();
        }

    }
}
