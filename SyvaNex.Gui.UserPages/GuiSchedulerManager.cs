/*
 * Provides a tabbed scheduler settings page that reads and writes transfer-module interlock and
 * assist flags and wafer-size masks through the static JSeqCon API. On the first ShowPage,
 * FILE_SCHEDULE_INIT fills two parallel static lists: wafer size codes and their bit values. The
 * wafer helpers use these lists to turn an int bitmask into a colon-joined "Y"/"N" string or a
 * size list, and back again. The Get_*_String helpers read one flag per finger of a transfer
 * module and join the flags as "Y:N:...". The matching Set_* helpers split such a string and write
 * each token back by finger index, so the two sides round-trip. Module names such as "PM2" in grid
 * row headers are turned into a MODULE type and a zero-based side by Get_Module_From_String.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using System.Linq;

namespace SyvaNex.Gui.UserPages
{
	public partial class GuiSchedulerManager : PageBase, IPageBase
	{
		/// <summary>
		/// Stays true until the first ShowPage runs, so the wafer lists are loaded once per
		/// instance and not on every show.
		/// </summary>
		public bool firstShowflag = true;

		public List<string> m_SchedulerFileItemLeft_List = new List<string>();

		/// <summary>
		/// Module counts are read from JSeqCon once, when the page is constructed, and are not
		/// refreshed afterwards; FILE_SCHEDULE_INIT uses m_CM_NUMBER as the number of cassette rows
		/// to scan.
		/// </summary>
		private int m_CM_NUMBER = JSeqCon.JSCH_Get_CM_Count();

		private int m_PM_NUMBER = JSeqCon.JSCH_Get_PM_Count();

		private int m_TM_NUMBER = JSeqCon.JSCH_Get_TM_Count();

		private int m_BM_NUMBER = JSeqCon.JSCH_Get_BM_Count();

		private List<IO_HIDE_ITEM> m_Hide_IO_List = new List<IO_HIDE_ITEM>();

		/// <summary>
		/// Static, so every instance of the page shares it. Each entry is the bit value for the
		/// wafer size code at the same index of Support_Wafer_Size_List, and the wafer string
		/// helpers depend on that index pairing.
		/// </summary>
		private static List<int> Support_Wafer_Inch_List = new List<int>();

		public const int MAX_CASSETTE_SIDE = 4;

		public const int MAX_TM_FINGER = 4;

		private IContainer components;

		private UCBtnImg m_Reload_ucBtn;

		private UCBtnImg m_Save_ucBtn;

		private UCBtnImg m_AdaptInch_ucBtn;

		private TabControlExt m_tabControl;

		private TabPage tabPage3;

		private DataGridView m_RUNINTLKS_GridView;

		private TabPage tabPage1;

		private DataGridView m_MODULE_GridView;

		private TabPage tabPage2;

		private DataGridView m_UTILITY_GridView;

		private TabPage tabPage5;

		private DataGridView m_GETPUTINTLKS_GridView;

		private UCSplitLine_H ucSplitLine_H1;

		private UCSplitLine_V ucSplitLine_V1;

		public UCListExt m_RUNINTLKS_ListBox;

		private UCSplitLine_V ucSplitLine_V2;

		public UCListExt m_GETPUTINTLKS_ListBox;

		private FlowLayoutPanel flowLayoutPanel1;

		private TabPage tabPage4;

		private DataGridView m_INCHINTLKS_GridView;

		private UCSplitLine_V ucSplitLine_V3;

		public UCListExt m_INCHINTLKS_ListBox;

		private TabPage tabPage6;

		private DataGridView m_GETPUTGROUP_GridView;

		public UCListExt m_GETPUTGROUP_ListBox;

		private TabPage tabPage7;

		private DataGridView m_JobSignal_GridView;

		private SplitContainer splitContainer1;

		private DataGridView m_Monitor2_GridView;

		private TabPage tabPage8;

		private TableLayoutPanel tableLayoutPanel1;

		private DataGridView m_BM_Inf_GridView;

		private DataGridView m_PM_Inf_GridView;

		private DataGridView m_TM_Inf_GridView;

		private DataGridView m_CM_Inf_GridView;

		private UCBtnImg ucBtnImg1;

		private UCBtnImg m_Adapt_ucBtn;

		private Timer m_timer;

		private ToolTip m_toolTip;

		private TabPage tabPage9;

		private DataGridView m_HideIO_GridView;

		public GuiSchedulerManager()
		{
			// Double-buffered user painting reduces flicker when the page redraws or resizes.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			InitializeComponent();
			// Leaves no tab selected until the first ShowPage loads the wafer lists and then
			// selects the first tab.
			m_tabControl.SelectedIndex = -1;
		}

		public override void SetLanguage()
		{
			// Tabs are relabelled by position, so these indices must match the order of the pages
			// in the tab control.
			m_tabControl.TabPages[0].Text = LanguageHelper.GetString("模块", "MOUDLE");
			m_tabControl.TabPages[1].Text = LanguageHelper.GetString("实用功能", "UTILITY");
			m_tabControl.TabPages[2].Text = LanguageHelper.GetString("运行 互锁", "RUN INTLKS");
			m_tabControl.TabPages[3].Text = LanguageHelper.GetString("尺寸 互锁", "INCH INTLKS");
			m_tabControl.TabPages[4].Text = LanguageHelper.GetString("取放片 互锁", "GET/PUT INTLKS");
			m_tabControl.TabPages[5].Text = LanguageHelper.GetString("取放片 组", "GET/PUT GROUP");
			m_tabControl.TabPages[6].Text = LanguageHelper.GetString("状态监控", "MONITOR");
			m_tabControl.TabPages[7].Text = LanguageHelper.GetString("调度接口", "SCHEDULER INF");
			m_Reload_ucBtn.BtnText = LanguageHelper.GetString("重载", "Reload");
			m_Adapt_ucBtn.BtnText = LanguageHelper.GetString("应用", "Adapt");
			m_Save_ucBtn.BtnText = LanguageHelper.GetString("保存", "Save");
			m_AdaptInch_ucBtn.BtnText = LanguageHelper.GetString("设置全部尺寸", "Set All Inch");
		}

		public override void SetIcon()
		{
			base.SetIcon();
			m_Reload_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_refresh, 24, SystemPara.m_FontIconColor);
			m_Adapt_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_cog, 24, SystemPara.m_FontIconColor);
			m_Save_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_floppy_o, 24, SystemPara.m_FontIconColor);
			m_AdaptInch_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_cog, 24, SystemPara.m_FontIconColor);
			// Selected list items use the same colour as the button icons.
			m_RUNINTLKS_ListBox.ItemSelectedBackColor = SystemPara.m_FontIconColor;
			m_INCHINTLKS_ListBox.ItemSelectedBackColor = SystemPara.m_FontIconColor;
			m_GETPUTINTLKS_ListBox.ItemSelectedBackColor = SystemPara.m_FontIconColor;
			m_GETPUTGROUP_ListBox.ItemSelectedBackColor = SystemPara.m_FontIconColor;
		}

		public override void ShowPage()
		{
			base.ShowPage();
			// Initialisation runs on the first show rather than in the constructor, while the
			// timer is re-enabled on every show.
			if (firstShowflag)
			{
				FILE_SCHEDULE_INIT();
				m_tabControl.SelectedIndex = 0;
				firstShowflag = false;
			}
			m_timer.Enabled = true;
		}

		public override void SetConfig(object config)
		{
		}

		public override void ResetComponent()
		{
			base.ResetComponent();
		}

		private void FILE_SCHEDULE_INIT()
		{
			try
			{
				// Buffers sized for six cassettes with three size slots each; a zero entry means
				// an empty slot and is skipped below.
				int[,] waferSizes = new int[6, 3];
				int[] waferTypes = new int[6];
				// Both lists are cleared before refilling so that a repeated call does not append
				// duplicates.
				Support_Wafer_Size_List.Clear();
				Support_Wafer_Inch_List.Clear();
				JSeqCon.JModule_Get_CM_Wafer_Size(waferSizes, waferTypes);
				for (int i = 0; i < m_CM_NUMBER; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						// Each distinct non-zero size code is added once, in the order first met.
						// Its bit value is appended at the same time to keep the two lists
						// aligned.
						if (waferSizes[i, j] != 0 && !Support_Wafer_Size_List.Contains(waferSizes[i, j]))
						{
							Support_Wafer_Size_List.Add(waferSizes[i, j]);
							// Maps each known size code to a distinct power of two so that several
							// sizes can be combined in one int mask; for example, code 3 gives 4
							// and code 8 gives 64. A code not listed here is added to the size
							// list only.
							switch (waferSizes[i, j])
							{
							case 1:
								Support_Wafer_Inch_List.Add(1);
								break;
							case 2:
								Support_Wafer_Inch_List.Add(2);
								break;
							case 3:
								Support_Wafer_Inch_List.Add(4);
								break;
							case 4:
								Support_Wafer_Inch_List.Add(8);
								break;
							case 5:
								Support_Wafer_Inch_List.Add(16);
								break;
							case 6:
								Support_Wafer_Inch_List.Add(32);
								break;
							case 8:
								Support_Wafer_Inch_List.Add(64);
								break;
							case 12:
								Support_Wafer_Inch_List.Add(128);
								break;
							}
						}
					}
				}
				// A size code with no mapping leaves the two lists at different lengths, which
				// misaligns the index-based lookups. The mismatch is reported, but the lists are
				// kept as they are.
				if (Support_Wafer_Size_List.Count != Support_Wafer_Inch_List.Count)
				{
					MessageBox.Show("获取当前系统支持的Wafer_Size与Wafer_Inch不能一一对应，配置会导致异常", "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from the JSeqCon call, is reported in a message box
				// and not rethrown, which can leave the lists partly filled.
				MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
			}
		}

		private void HIDE_IO_INIT()
		{

		}

		/// <summary>
		/// Emits one token per supported bit in list order: "Y" if that bit is set in inch_Value,
		/// else "N". With bit list [1, 4, 8] and inch_Value 5: 5&amp;1 gives Y, 5&amp;4 gives Y and
		/// 5&amp;8 gives N, so the result is "Y:Y:N". An empty list gives an empty string.
		/// </summary>
		private static string Get_Wafer_Inch_Check_String(int inch_Value)
		{
			string text = string.Empty;
			foreach (int support_Wafer_Inch in Support_Wafer_Inch_List)
			{
				if ((inch_Value & support_Wafer_Inch) == support_Wafer_Inch)
				{
					text += "Y:";
				}
				else
				{
					text += "N:";
				}
			}
			if (text.Length > 0)
			{
				// Drops the trailing colon left by the last token.
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Lists the size codes whose bits are set, joined by colons. With sizes [1, 3, 4] and bits
		/// [1, 4, 8], an inch_Value of 12 skips bit 1 and matches 4 and 8, giving "3:4". A value of
		/// 0 gives an empty string.
		/// </summary>
		private static string Get_Wafer_Size_String(int inch_Value)
		{
			string text = string.Empty;
			for (int i = 0; i < Support_Wafer_Inch_List.Count; i++)
			{
				if ((inch_Value & Support_Wafer_Inch_List[i]) == Support_Wafer_Inch_List[i])
				{
					text += Support_Wafer_Size_List[i];
					text += ":";
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Reverses Get_Wafer_Inch_Check_String: when token i is "Y", bit i is ORed in, so "Y:Y:N"
		/// with bits [1, 4, 8] yields 5. Any other token adds nothing, and an empty string yields
		/// 0. A "Y" at a position past the end of the bit list throws on the index lookup.
		/// </summary>
		private static int Get_Wafer_Inch_Value(string inch_Chk_Str)
		{
			var grid_chk_str_arr = inch_Chk_Str.Split(':');
			int inch_chk = 0;
			for (int i = 0; i < grid_chk_str_arr.Count(); i++)
			{
				if (grid_chk_str_arr[i] == "Y")
				{
					inch_chk |= Support_Wafer_Inch_List[i];
				}
			}

			return inch_chk;
		}

		/// <summary>
		/// Starts from type and side -1, which is what comes back for strings of two characters or
		/// fewer and for unknown prefixes. Everything from the first '[' on is dropped. The
		/// two-letter prefix then sets the type (CM 0, BM 1, TM 2, PM 3), and the digits after it
		/// give a zero-based side: "PM3[A]" becomes type 3, side 2.
		/// </summary>
		private static MODULE Get_Module_From_String(string mdlstr)
		{
			MODULE result = new MODULE
			{
				Module_Side = -1,
				Module_Type = -1
			};
			// The length test is made before the bracket is removed, so a name like "PM[x]" leaves
			// no digits and int.Parse throws; a non-numeric suffix throws the same way.
			if (mdlstr.Length > 2)
			{
				if (mdlstr.Contains("["))
				{
					mdlstr = mdlstr.Split('[')[0];
				}
				if (mdlstr.Substring(0, 2) == "CM")
				{
					result.Module_Type = 0;
					result.Module_Side = int.Parse(mdlstr.Substring(2, mdlstr.Length - 2)) - 1;
				}
				else if (mdlstr.Substring(0, 2) == "PM")
				{
					result.Module_Type = 3;
					result.Module_Side = int.Parse(mdlstr.Substring(2, mdlstr.Length - 2)) - 1;
				}
				else if (mdlstr.Substring(0, 2) == "BM")
				{
					result.Module_Type = 1;
					result.Module_Side = int.Parse(mdlstr.Substring(2, mdlstr.Length - 2)) - 1;
				}
				else if (mdlstr.Substring(0, 2) == "TM")
				{
					result.Module_Type = 2;
					result.Module_Side = int.Parse(mdlstr.Substring(2, mdlstr.Length - 2)) - 1;
				}
			}
			return result;
		}

		private MODULE Get_GridView_Module(DataGridView gridview, int rowindex)
		{
			// The row header text is expected in the form "module:..."; only the part before the
			// first colon is parsed.
			string mdlstr = gridview.Rows[rowindex].HeaderCell.Value.ToString().Split(':')[0];
			return Get_Module_From_String(mdlstr);
		}

		/// <summary>
		/// Builds one token per finger of the transfer module, from finger 0 upward, using the
		/// pick-interlock getter for the chamber type (0 CM, 1 BM, 3 PM, matching
		/// Get_Module_From_String). For a two-finger module where only finger 0 is interlocked, the
		/// result is "Y:N". Any other type, such as 2, appends nothing and returns an empty string.
		/// </summary>
		private string Get_Pick_Intlk_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Pick_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Pick_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Pick_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Uses the same token layout as Get_Pick_Intlk_String, read from the place-interlock
		/// getters, so the result can be handed back to Set_Place_Intlk.
		/// </summary>
		private string Get_Place_Intlk_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Place_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Place_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Place_Intlk(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Uses the same layout, one "Y" or "N" per finger, read from the pick assist-in getters;
		/// the output pairs with Set_Pick_Assist_In.
		/// </summary>
		private string Get_Pick_Assist_In_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Pick_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Pick_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Pick_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Uses the same layout, read from the place assist-in getters; the output pairs with
		/// Set_Place_Assist_In.
		/// </summary>
		private string Get_Place_Assist_In_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Place_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Place_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Place_Assist_In(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Uses the same layout, read from the pick assist-out getters; the output pairs with
		/// Set_Pick_Assist_Out.
		/// </summary>
		private string Get_Pick_Assist_Out_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Pick_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Pick_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Pick_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Uses the same layout, read from the place assist-out getters; the output pairs with
		/// Set_Place_Assist_Out.
		/// </summary>
		private string Get_Place_Assist_Out_String(int TM_Side, int Ch_Type, int Ch_Side)
		{
			string text = string.Empty;
			for (int i = 0; i < JSeqCon.JSCH_Get_TM_Finger_Count(TM_Side); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (!JSeqCon.JSCH_Get_CM_Place_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 3:
					if (!JSeqCon.JSCH_Get_PM_Place_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				case 1:
					if (!JSeqCon.JSCH_Get_BM_Place_Assist_Out(Ch_Side, TM_Side, i))
					{
						text += "N:";
					}
					else
					{
						text += "Y:";
					}
					break;
				}
			}
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1, 1);
			}
			return text;
		}

		/// <summary>
		/// Writes back a string in the Get_Pick_Intlk_String format: token i sets finger i to false
		/// for "N" and to true for "Y". Any other token, including the single empty token from an
		/// empty string, leaves that finger unchanged. The token count, not the module's finger
		/// count, decides how many fingers are written, and a Ch_Type other than 0, 1 or 3 writes
		/// nothing.
		/// </summary>
		private void Set_Pick_Intlk(int TM_Side, int Ch_Type, int Ch_Side, string denyStr)
		{
			string[] array = denyStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Pick_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Pick_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Pick_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Pick_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Pick_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Pick_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Parses the same way as Set_Pick_Intlk but writes the place-interlock flags; "Y:N" sets
		/// finger 0 to true and finger 1 to false.
		/// </summary>
		private void Set_Place_Intlk(int TM_Side, int Ch_Type, int Ch_Side, string denyStr)
		{
			string[] array = denyStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Place_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Place_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Place_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Place_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Place_Intlk(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Place_Intlk(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Parses the same way as Set_Pick_Intlk but writes the pick assist-in flags per finger.
		/// </summary>
		private void Set_Pick_Assist_In(int TM_Side, int Ch_Type, int Ch_Side, string assistStr)
		{
			string[] array = assistStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Pick_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Pick_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Pick_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Pick_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Pick_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Pick_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Parses the same way, writing the pick assist-out flags per finger.
		/// </summary>
		private void Set_Pick_Assist_Out(int TM_Side, int Ch_Type, int Ch_Side, string assistStr)
		{
			string[] array = assistStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Pick_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Pick_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Pick_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Pick_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Pick_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Pick_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Parses the same way, writing the place assist-in flags per finger.
		/// </summary>
		private void Set_Place_Assist_In(int TM_Side, int Ch_Type, int Ch_Side, string assistStr)
		{
			string[] array = assistStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Place_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Place_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Place_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Place_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Place_Assist_In(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Place_Assist_In(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Parses the same way, writing the place assist-out flags per finger.
		/// </summary>
		private void Set_Place_Assist_Out(int TM_Side, int Ch_Type, int Ch_Side, string assistStr)
		{
			string[] array = assistStr.Split(':');
			for (int i = 0; i < array.Count(); i++)
			{
				switch (Ch_Type)
				{
				case 0:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_CM_Place_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_CM_Place_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				case 3:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_PM_Place_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_PM_Place_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				case 1:
					if (array[i] == "N")
					{
						JSeqCon.JSCH_Set_BM_Place_Assist_Out(Ch_Side, TM_Side, i, false);
					}
					else if (array[i] == "Y")
					{
						JSeqCon.JSCH_Set_BM_Place_Assist_Out(Ch_Side, TM_Side, i, true);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Takes the text after the first colon and turns its last character into a zero-based
		/// finger index counted from 'A', so "TM1:B" gives 1. It returns true whenever it does not
		/// throw. Text without a colon throws on the index, and an empty part after the colon
		/// throws in Last().
		/// </summary>
		private static bool Get_TM_Finger(string configtext, ref int tm_finger)
		{
			var indstr = configtext.Split(':')[1];
			// Subtracting two chars yields an int, so a character that sorts before 'A' gives a
			// negative index.
			tm_finger = (indstr.Last() - 'A');
			return true;
		}
	}
}
