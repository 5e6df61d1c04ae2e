/*
 * These are the event handlers of the scheduler settings page. The inch button lets the user pick
 * a wafer size and writes it to every PM slot, BM slot and TM finger through JSeqCon, then
 * rebuilds the wafer interlock grid. A tab change rebuilds the grid or grids behind the chosen tab
 * with the flag true, and the timer refreshes the same grids with false while the page is visible.
 * Clicks on the CM, TM, PM and BM info grids clear the other three grids' selection and open a
 * modal detail form. The apply button, after confirmation, resets cell colours on eight grids and
 * disables the save and apply buttons.
 */
using System;
using System.Windows.Forms;

using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.ThirdParty.HZHControls.Form;
using SyvaNex.Gui.ThirdParty.HZHControls.Forms;

#pragma warning disable SYSLIB0014

namespace SyvaNex.Gui.UserPages
{
    public partial class GuiSchedulerManager : PageBase, IPageBase
    {
        #region 메서드 - 폼 컨트롤 이벤트

        /// <summary>
        /// 웨이퍼 인치 설정 버튼
        /// </summary>
        private void m_AdaptInchBtn_Click(object sender, EventArgs e)
        {
            // Starts empty because it is passed by ref and filled with the user's choice.
            string msgChecked = "";

            // msgChecked receives the options picked from the supported size list. A false result
            // means the box was dismissed, and no slot or finger is changed.
            if (JTouchBox.Checked_Box(this, "", string.Join("|", Support_Wafer_Size_List), ref msgChecked, true) == false)
                return;

            // One value is derived from the choice and written to every slot and finger below, so
            // mixed sizes cannot be set from this button.
            int i_Value = Get_Wafer_Inch_Value(msgChecked);
            
            // The slot count is asked of JSeqCon for each module index, so modules with different
            // slot counts are each covered fully.
            for (int i = 0; i < this.m_PM_NUMBER; i++)
            {
                for (int j = 0; j < JSeqCon.JSCH_Get_PM_Slot_Count(i); j++)
                {
                    JSeqCon.JSCH_Set_PM_Slot_Inch(i, j, i_Value);
                }
            }

            for (int i = 0; i < this.m_BM_NUMBER; i++)
            {
                for (int j = 0; j < JSeqCon.JSCH_Get_BM_Slot_Count(i); j++)
                {
                    JSeqCon.JSCH_Set_BM_Slot_Inch(i, j, i_Value);
                }
            }

            for (int i = 0; i < this.m_TM_NUMBER; i++)
            {
                for (int j = 0; j < JSeqCon.JSCH_Get_TM_Finger_Count(i); j++)
                {
                    JSeqCon.JSCH_Set_TM_Finger_Inch(i, j, i_Value);
                }
            }

            // The grid is emptied first and then rebuilt with true, the same flag a tab change
            // uses, so it shows the inch values just written.
            this.m_INCHINTLKS_GridView.Rows.Clear();
            ControlsInit_INCHINTLKS_GridView(true);
        }

        /// <summary>
        /// 탭 컨트롤 변경 이벤트시
        /// </summary>
        private void m_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no tab is selected, and then no grid is refreshed and the
            // inch button keeps its current visibility.
            if (this.m_tabControl.SelectedIndex < 0)
            {
                return;
            }

            if (this.m_tabControl.SelectedIndex == 0) // Module (SCHEDULING_PARAM)
            {
                ControlsInit_MODULE_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 1) // Unitity (MONITORING_PARAM)
            {
                ControlsInit_UTILITY_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 2) // Run interlock (RUNNING_INTLK)
            {
                ControlsInit_RUNINTLKS_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 3) // Wafer Interlock (COND_CHK_LIST)
            {
                ControlsInit_INCHINTLKS_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 4) // Get Put Interlock (GETPUTINTERLOCK)
            {
                ControlsInit_GETPUTINTLKS_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 5) // Get Put Order(GetPutOrder)
            {
                ControlsInit_GETPUTGROUP_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 6) // Job Signal(JobSignal)
            {
                // The job signal tab holds two grids, so both are rebuilt.
                ControlsInit_JobSignal_GridView(true);
                ControlsInit_Monitor_GridView(true);
            }
            else if (this.m_tabControl.SelectedIndex == 7) // Scheduler Info
            {
                ControlsInit_Scheduler_Inf_GridView(true);
            }


            // The inch button is shown only on tab 3, whose grid is the one the button rebuilds
            // after writing the values.
            if (this.m_tabControl.SelectedIndex != 3)
            {
                this.m_AdaptInch_ucBtn.Hide();
            }
            else
            {
                this.m_AdaptInch_ucBtn.Show();
            }
        }
        /// <summary>
        /// Each of the four info grids handles a click the same way: the other three grids lose
        /// their selection, so only one grid shows a selection.
        /// </summary>
        private void m_CM_Inf_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Tm, Bm, Pm 선택 초기화
            this.m_TM_Inf_GridView.ClearSelection();
            this.m_PM_Inf_GridView.ClearSelection();
            this.m_BM_Inf_GridView.ClearSelection();

            // A click on a header gives an index of -1, and then this grid's selection is cleared
            // too and no form opens.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }

            // 선택된 셀 반환
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;

            // The form gets the module type, the clicked row and the current cell's text.
            ToolForm_SchedulerInf scheduler_inf_form = new ToolForm_SchedulerInf(MODULE_TYPE.CM, e.RowIndex, cell.Value.ToString());

            // ShowDialog blocks this page until the detail form is closed.
            scheduler_inf_form.ShowDialog(this);
        }

        /// <summary>
        /// Same as the CM handler, but the form is opened for a TM row.
        /// </summary>
        private void m_TM_Inf_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Cm, Bm, Pm 선택 초기화
            this.m_CM_Inf_GridView.ClearSelection();
            this.m_PM_Inf_GridView.ClearSelection();
            this.m_BM_Inf_GridView.ClearSelection();

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }

            //선택된 셀 반환
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;

            ToolForm_SchedulerInf scheduler_inf_form = new ToolForm_SchedulerInf(MODULE_TYPE.TM, e.RowIndex, cell.Value.ToString());

            scheduler_inf_form.ShowDialog(this);
        }

        /// <summary>
        /// Same as the CM handler, but the form is opened for a PM row.
        /// </summary>
        private void m_PM_Inf_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Cm, Tm, Bm 선택 초기화
            this.m_CM_Inf_GridView.ClearSelection();
            this.m_TM_Inf_GridView.ClearSelection();
            this.m_BM_Inf_GridView.ClearSelection();

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }

            // 선택된 셀 반환
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;

            ToolForm_SchedulerInf scheduler_inf_form = new ToolForm_SchedulerInf(MODULE_TYPE.PM, e.RowIndex, cell.Value.ToString());

            scheduler_inf_form.ShowDialog(this);
        }

        /// <summary>
        /// Same as the CM handler, but the form is opened for a BM row.
        /// </summary>
        private void m_BM_Inf_GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Cm, Pm, Tm 선택 초기화
            this.m_CM_Inf_GridView.ClearSelection();
            this.m_PM_Inf_GridView.ClearSelection();
            this.m_TM_Inf_GridView.ClearSelection();

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                ((DataGridView)sender).ClearSelection();
                return;
            }

            // 선택된 셀 반환
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;

            ToolForm_SchedulerInf scheduler_inf_form = new ToolForm_SchedulerInf(MODULE_TYPE.BM, e.RowIndex, cell.Value.ToString());

            scheduler_inf_form.ShowDialog(this);
        }

        /// <summary>
        /// 설정 적용 버튼
        /// </summary>
        private void m_adaptBtn_Click(object sender, EventArgs e)
        {
            //알림창을 띄우고 확인을 누를 시, 내용대로 실행
            int iSelIndex = 0;

            // The message box returns false if it is dismissed. iSelIndex gets the index of the
            // button chosen from the "|"-separated labels, where 0 is the first label.
            if (JTouchBox.Message_Box(this, "提示", "确定要[应用]调度配置吗??? \n\n 注意 : 调度项修改后功能即会生效.\n       点击 [应用] 单元格颜色复位,修改项会在系统重启后还原.\n       点击 [保存] 单元格颜色复位,修改项会在系统重启会保持. ", "确定|取消", ref iSelIndex, true) == false)
                return;

            // Any button other than the first cancels, leaving the colours and buttons unchanged.
            if (iSelIndex != 0)
                return;
            
            // The eight grids that can be edited get their cell colours reset. The scheduler info
            // grid from tab 7 is not among them.
            GridViewColorReset(ref m_MODULE_GridView);
            GridViewColorReset(ref m_UTILITY_GridView);
            GridViewColorReset(ref m_RUNINTLKS_GridView);
            GridViewColorReset(ref m_INCHINTLKS_GridView);
            GridViewColorReset(ref m_GETPUTINTLKS_GridView);
            GridViewColorReset(ref m_GETPUTGROUP_GridView);
            GridViewColorReset(ref m_JobSignal_GridView);
            GridViewColorReset(ref m_Monitor2_GridView);

            // Both buttons are disabled once the apply step is done.
            this.m_Save_ucBtn.Enabled = false;
            this.m_Adapt_ucBtn.Enabled = false;

            FrmTips.ShowTipsSuccess(null, LanguageHelper.GetString("应用成功", "Adapt Success"), true);
        }

        /// <summary>
        /// It refreshes only the selected tab's grids, with the same index-to-grid mapping as the
        /// tab change handler.
        /// </summary>
        private void m_timer_Tick(object sender, EventArgs e)
        {
            // 화면에 보이지 않을 때에는 Time을 중지한다. 
            if (this.Visible == false)
            {
                // The timer stops itself while the page is hidden, and nothing in this handler
                // starts it again.
                this.m_timer.Enabled = false;

                return;
            }

            switch (this.m_tabControl.SelectedIndex)
            {
                // Unlike a tab change, the refresh here passes false.
                case 0: ControlsInit_MODULE_GridView(false); break;
                case 1: ControlsInit_UTILITY_GridView(false); break;
                case 2: ControlsInit_RUNINTLKS_GridView(false); break;
                case 3: ControlsInit_INCHINTLKS_GridView(false); break;
                case 4: ControlsInit_GETPUTINTLKS_GridView(false); break;
                case 5: ControlsInit_GETPUTGROUP_GridView(false); break;
                case 6: ControlsInit_JobSignal_GridView(false); ControlsInit_Monitor_GridView(false); break;
                case 7: ControlsInit_Scheduler_Inf_GridView(false); break;
                // Any other index, including -1, refreshes nothing.
                default: break;
            }
        }

        #endregion 메서드 - 폼 컨트롤 이벤트

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer component was created, so it is disposed only
            // when present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
