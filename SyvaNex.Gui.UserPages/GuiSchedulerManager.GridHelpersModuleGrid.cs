/*
 * Builds and fills the scheduler page's module grid from JSeqCon scheduler calls, with helpers
 * that style, clear and recolour the page's grids. ControlsInit_MODULE_GridView creates eight
 * columns and one row per module only when the grid has no columns or no rows. Because
 * GridViewClear empties the rows of every grid, the next init call after it rebuilds the row
 * layout; otherwise only header texts and cell values are refreshed. Rows run in CM, PM, TM, BM
 * blocks, and each row's module type code picks which JSeqCon getter fills each cell. CellSet is
 * the edit path: it writes a value and turns on the Save and Adapt buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.Gui.MainTool;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserPages
{
	public partial class GuiSchedulerManager : PageBase, IPageBase
	{
		/// <summary>
		/// Marks the page as having unsaved edits. Enables Save and Adapt; saving or applying
		/// disables them again.
		/// </summary>
		private void CellSet(ref DataGridViewCell cell, string value)
		{
			cell.Value = value;
			// The Enabled checks skip buttons that are already on. Nothing here turns them off, so
			// any number of edits leaves both on.
			if (!m_Save_ucBtn.Enabled)
			{
				m_Save_ucBtn.Enabled = true;
			}
			if (!m_Adapt_ucBtn.Enabled)
			{
				m_Adapt_ucBtn.Enabled = true;
			}
		}
		
		private void GridViewInit(ref DataGridView grid)
		{
			// The same font at 11 points is used for the grid body and, below, for both header
			// styles, so row and column headers match the cells.
			grid.Font = new Font("微软雅黑", 11f, FontStyle.Regular);
			grid.ColumnHeadersHeight = 30;
			grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
			grid.RowHeadersDefaultCellStyle.BackColor = SystemColors.Control;
			grid.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 11f, FontStyle.Regular);
			grid.RowHeadersDefaultCellStyle.Font = new Font("微软雅黑", 11f, FontStyle.Regular);
			grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			// DoubleBuffered is not public on DataGridView, so it is set through reflection.
			// Buffering cuts flicker when many cells repaint at once.
			grid.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(grid, true, null);
		}
		private void GridViewColorReset(ref DataGridView grid)
		{
			// Setting BackColor to Color.Empty drops each cell's own colour, so the cell falls
			// back to its inherited style. Every cell is visited, so the cost is rows times
			// columns.
			for (int i = 0; i < grid.RowCount; i++)
			{
				for (int j = 0; j < grid.ColumnCount; j++)
				{
					grid.Rows[i].Cells[j].Style.BackColor = Color.Empty;
				}
			}
		}
		private void GridViewClear()
		{
			// Only rows are removed and columns stay. For the module grid, an empty row set is
			// what makes ControlsInit_MODULE_GridView rebuild its rows on its next call.
			m_MODULE_GridView.Rows.Clear();
			m_UTILITY_GridView.Rows.Clear();
			m_RUNINTLKS_GridView.Rows.Clear();
			m_INCHINTLKS_GridView.Rows.Clear();
			m_GETPUTINTLKS_GridView.Rows.Clear();
			m_GETPUTGROUP_GridView.Rows.Clear();
			m_JobSignal_GridView.Rows.Clear();
			m_Monitor2_GridView.Rows.Clear();
			m_CM_Inf_GridView.Rows.Clear();
			m_TM_Inf_GridView.Rows.Clear();
			m_PM_Inf_GridView.Rows.Clear();
			m_BM_Inf_GridView.Rows.Clear();
		}
		private void ControlsInit_MODULE_GridView(bool InitFlag = true)
		{
			try
			{
				string moduleName = string.Empty;
				string rowLabel = string.Empty;
				// Layout is suspended while many rows and cells change, and it is resumed at the
				// end of the try block.
				m_MODULE_GridView.SuspendLayout();
				// Structure is built only when the grid is empty in either dimension. A refresh
				// with rows present keeps the existing rows even if module counts have changed,
				// and only rewrites headers and values below.
				if (m_MODULE_GridView.Columns.Count == 0 || m_MODULE_GridView.Rows.Count == 0)
				{
					GridViewInit(ref m_MODULE_GridView);
					// Columns are cleared first because this branch also runs when columns exist
					// but rows do not. Without this, eight more columns would be added.
					m_MODULE_GridView.Columns.Clear();
					// Eight text columns are created, all read-only at column level. Each is
					// unsortable, so clicking a header never reorders rows away from module order,
					// and each is at least 125 pixels wide.
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[0].ReadOnly = true;
					m_MODULE_GridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[0].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[1].ReadOnly = true;
					m_MODULE_GridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[1].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[2].ReadOnly = true;
					m_MODULE_GridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[2].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[3].ReadOnly = true;
					m_MODULE_GridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[3].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[4].ReadOnly = true;
					m_MODULE_GridView.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[4].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[5].ReadOnly = true;
					m_MODULE_GridView.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[5].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[6].ReadOnly = true;
					m_MODULE_GridView.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[6].MinimumWidth = 125;
					m_MODULE_GridView.Columns.Add(new DataGridViewTextBoxColumn());
					m_MODULE_GridView.Columns[7].ReadOnly = true;
					m_MODULE_GridView.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
					m_MODULE_GridView.Columns[7].MinimumWidth = 125;
					m_MODULE_GridView.Rows.Clear();
					// The wide row header holds labels of the form CM1[name].
					m_MODULE_GridView.RowHeadersWidth = 150;
					// Rows are laid out in blocks CM, PM, TM, BM. The first argument to
					// JSCH_Get_Module_Name is the type code (0 CM, 3 PM, 2 TM, 1 BM), and the
					// second is the index within that type. Example: with 2 CMs and 3 PMs, rows 2
					// to 4 are PM1 to PM3, and row 2 uses index 0 of type 3.
					for (int j = 0; j < m_CM_NUMBER; j++)
					{
						rowLabel = "CM" + (j + 1);
						moduleName = JSeqCon.JSCH_Get_Module_Name(0, j);
						m_MODULE_GridView.Rows.Add(new DataGridViewRow());
						// Each block starts at the running total of the earlier blocks, so row j
						// is always the row that Rows.Add just appended.
						m_MODULE_GridView.Rows[j].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
						m_MODULE_GridView.Rows[j].MinimumHeight = 30;
					}
					for (int j = m_CM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER; j++)
					{
						rowLabel = "PM" + (j - m_CM_NUMBER + 1);
						moduleName = JSeqCon.JSCH_Get_Module_Name(3, j - m_CM_NUMBER);
						m_MODULE_GridView.Rows.Add(new DataGridViewRow());
						m_MODULE_GridView.Rows[j].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
						m_MODULE_GridView.Rows[j].MinimumHeight = 30;
					}
					for (int j = m_CM_NUMBER + m_PM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER; j++)
					{
						rowLabel = "TM" + (j - m_CM_NUMBER - m_PM_NUMBER + 1);
						moduleName = JSeqCon.JSCH_Get_Module_Name(2, j - m_CM_NUMBER - m_PM_NUMBER);
						m_MODULE_GridView.Rows.Add(new DataGridViewRow());
						m_MODULE_GridView.Rows[j].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
						m_MODULE_GridView.Rows[j].MinimumHeight = 30;
					}
					for (int j = m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER; j < m_CM_NUMBER + m_PM_NUMBER + m_TM_NUMBER + m_BM_NUMBER; j++)
					{
						rowLabel = "BM" + (j - m_CM_NUMBER - m_PM_NUMBER - m_TM_NUMBER + 1);
						moduleName = JSeqCon.JSCH_Get_Module_Name(1, j - m_CM_NUMBER - m_PM_NUMBER - m_TM_NUMBER);
						m_MODULE_GridView.Rows.Add(new DataGridViewRow());
						m_MODULE_GridView.Rows[j].HeaderCell.Value = rowLabel + "[" + moduleName + "]";
						m_MODULE_GridView.Rows[j].MinimumHeight = 30;
					}
				}
				// Header texts are set on every call, outside the build branch, so they follow the
				// current LanguageHelper result on each refresh.
				m_MODULE_GridView.Columns[0].HeaderText = LanguageHelper.GetString("开关控制", "SW Control");
				m_MODULE_GridView.Columns[1].HeaderText = LanguageHelper.GetString("放片优先级", "Put Priority");
				m_MODULE_GridView.Columns[2].HeaderText = LanguageHelper.GetString("取片优先级", "Get Priority");
				m_MODULE_GridView.Columns[3].HeaderText = LanguageHelper.GetString("单元SIZE", "SW Size");
				m_MODULE_GridView.Columns[4].HeaderText = LanguageHelper.GetString("单元DEPTH", "SW Depth");
				m_MODULE_GridView.Columns[5].HeaderText = LanguageHelper.GetString("退片清洗", "Clear Clean");
				m_MODULE_GridView.Columns[6].HeaderText = LanguageHelper.GetString("跳过作业", "Skip Process");
				m_MODULE_GridView.Columns[7].HeaderText = LanguageHelper.GetString("仿真作业时间", "Process Timer");
				for (int j = 0; j < m_MODULE_GridView.Rows.Count; j++)
				{
					// The row's Module_Type selects the getter in each switch below, and
					// Module_Side is passed as its index. A type outside 0 to 3 keeps the
					// defaults, so the row shows DISABLE and zeros.
					MODULE module = Get_GridView_Module(m_MODULE_GridView, j);
					bool flag = false;
					switch (module.Module_Type)
					{
					case 0:
						flag = JSeqCon.JSCH_Get_CM_Enable(module.Module_Side);
						break;
					case 1:
						flag = JSeqCon.JSCH_Get_BM_Enable(module.Module_Side);
						break;
					case 3:
						flag = JSeqCon.JSCH_Get_PM_Enable(module.Module_Side);
						break;
					case 2:
						flag = JSeqCon.JSCH_Get_TM_Enable(module.Module_Side);
						break;
					}
					// Column 0 shows the enable state as one of the DISABLE or ENABLE label pairs.
					if (!flag)
					{
						m_MODULE_GridView.Rows[j].Cells[0].Value = LanguageHelper.GetString("禁用", "DISABLE");
					}
					else
					{
						m_MODULE_GridView.Rows[j].Cells[0].Value = LanguageHelper.GetString("允许", "ENABLE");
					}
					int placePriority = 0;
					switch (module.Module_Type)
					{
					case 0:
						placePriority = JSeqCon.JSCH_Get_CM_Place_Priority(module.Module_Side);
						break;
					case 1:
						placePriority = JSeqCon.JSCH_Get_BM_Place_Priority(module.Module_Side);
						break;
					case 3:
						placePriority = JSeqCon.JSCH_Get_PM_Place_Priority(module.Module_Side);
						break;
					case 2:
						placePriority = JSeqCon.JSCH_Get_TM_Place_Priority(module.Module_Side);
						break;
					}
					m_MODULE_GridView.Rows[j].Cells[1].Value = placePriority.ToString();
					int pickPriority = 0;
					switch (module.Module_Type)
					{
					case 0:
						pickPriority = JSeqCon.JSCH_Get_CM_Pick_Priority(module.Module_Side);
						break;
					case 1:
						pickPriority = JSeqCon.JSCH_Get_BM_Pick_Priority(module.Module_Side);
						break;
					case 3:
						pickPriority = JSeqCon.JSCH_Get_PM_Pick_Priority(module.Module_Side);
						break;
					case 2:
						pickPriority = JSeqCon.JSCH_Get_TM_Pick_Priority(module.Module_Side);
						break;
					}
					m_MODULE_GridView.Rows[j].Cells[2].Value = pickPriority.ToString();
					// Size comes from the slot count for CM, BM and PM, and from the finger count
					// for TM.
					int sizeCount = 0;
					switch (module.Module_Type)
					{
					case 0:
						sizeCount = JSeqCon.JSCH_Get_CM_Slot_Count(module.Module_Side);
						break;
					case 1:
						sizeCount = JSeqCon.JSCH_Get_BM_Slot_Count(module.Module_Side);
						break;
					case 3:
						sizeCount = JSeqCon.JSCH_Get_PM_Slot_Count(module.Module_Side);
						break;
					case 2:
						sizeCount = JSeqCon.JSCH_Get_TM_Finger_Count(module.Module_Side);
						break;
					}
					m_MODULE_GridView.Rows[j].Cells[3].Value = sizeCount.ToString();
					// Depth repeats the slot count for CM and BM and the finger count for TM, so
					// for those types it always equals the size cell. Only PM differs, using its
					// process wafer count.
					int depthCount = 0;
					switch (module.Module_Type)
					{
					case 0:
						depthCount = JSeqCon.JSCH_Get_CM_Slot_Count(module.Module_Side);
						break;
					case 1:
						depthCount = JSeqCon.JSCH_Get_BM_Slot_Count(module.Module_Side);
						break;
					case 3:
						depthCount = JSeqCon.JSCH_Get_PM_Process_Wafer_Count(module.Module_Side);
						break;
					case 2:
						depthCount = JSeqCon.JSCH_Get_TM_Finger_Count(module.Module_Side);
						break;
					}
					m_MODULE_GridView.Rows[j].Cells[4].Value = depthCount.ToString();
					// Columns 5 to 7 apply only to PM rows. For other types the cells are marked
					// read-only and left without a value.
					if (module.Module_Type != 3)
					{
						m_MODULE_GridView.Rows[j].Cells[5].ReadOnly = true;
					}
					else
					{
						bool clearClean = false;
						// Here clearClean is read from the PM getter, and its ON or OFF label is
						// written in column 5.
						if (module.Module_Type == 3)
						{
							clearClean = JSeqCon.JSCH_Get_PM_Wafer_Clear_Clean(module.Module_Side);
						}
						if (!clearClean)
						{
							m_MODULE_GridView.Rows[j].Cells[5].Value = LanguageHelper.GetString("关", "OFF");
						}
						else
						{
							m_MODULE_GridView.Rows[j].Cells[5].Value = LanguageHelper.GetString("开", "ON");
						}
					}
					if (module.Module_Type != 3)
					{
						m_MODULE_GridView.Rows[j].Cells[6].ReadOnly = true;
					}
					else
					{
						bool skipProcess = false;
						if (module.Module_Type == 3)
						{
							// Skip Process is read the same way as Clear Clean, and its label goes
							// into column 6.
							skipProcess = JSeqCon.JSCH_Get_PM_Skip_Process(module.Module_Side);
						}
						if (!skipProcess)
						{
							m_MODULE_GridView.Rows[j].Cells[6].Value = LanguageHelper.GetString("关", "OFF");
						}
						else
						{
							m_MODULE_GridView.Rows[j].Cells[6].Value = LanguageHelper.GetString("开", "ON");
						}
					}
					// For non-PM rows, continue skips the timer column and moves on to the next
					// row.
					if (module.Module_Type != 3)
					{
						m_MODULE_GridView.Rows[j].Cells[7].ReadOnly = true;
						continue;
					}
					double processTimer = 0.0;
					if (module.Module_Type == 3)
					{
						processTimer = JSeqCon.JSCH_Get_PM_Process_Timer(module.Module_Side);
					}
					// The timer is a double formatted with default ToString under the current
					// culture. For example, 12.5 displays as 12.5 under an invariant-style
					// culture.
					m_MODULE_GridView.Rows[j].Cells[7].Value = processTimer.ToString();
				}
				// Selection is cleared only when InitFlag is true. Passing false keeps the user's
				// current selection during a refresh.
				if (InitFlag)
				{
					m_MODULE_GridView.ClearSelection();
				}
				m_MODULE_GridView.ResumeLayout();
			}
			catch (Exception ex)
			{
				// Any failure in building or filling the grid is shown in a message box with the
				// full exception text. It is also written to the error log under this page's Name.
				MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				JSeqCon.JGui_Err_Log(base.Name, ex.ToString());
			}
		}
	}
}
