/*
 * Samples digital and analog IO points on a worker thread and plots them as time-based line
 * series, with the poll item controls listed below the chart and buttons to start, stop, zoom,
 * clear, export and configure. Data flows from m_dataPollItemInfo.dataPollItems through
 * UpdateItemPanel, which builds one series per item and the matching m_startingPollItemInfoList.
 * FreshChart then reads each item's IO point every period and hands the values to the UI thread,
 * which appends the points and calls DataAutoSave to write and clear them. m_startFreshFlag gates
 * sampling, and m_startingLocker guards the value hand-off and the point updates. AddSettingInfo
 * must run before sampling, because InitChart starts the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserPages
{
    public partial class DataPollCollection : UserControl
    {
        /// <summary>
        /// Set by UpdateItemPanel. It names the folder under POLL_LOG that auto-saves write to, and
        /// it is the title passed to the shared settings form.
        /// </summary>
        private string m_titleName;
        private string m_xmlPath = string.Empty;

        /// <summary>
        /// Static and shared by every instance; only the first constructor creates it. Show
        /// subscribes this instance's handlers to its events and Hide removes them, so each Show
        /// must be paired with a Hide or the handlers run more than once.
        /// </summary>
        public static PollSettingForm glb_staticPollSettingForm;
        /// <summary>
        /// Holds the settings and the poll item list. It is passed by ref to the settings form, so
        /// the form can change or replace it.
        /// </summary>
        public DataPollItemInfo m_dataPollItemInfo = new DataPollItemInfo();

        /// <summary>
        /// Set last by Start and cleared by Stop. The worker skips sampling while it is false, and
        /// UI callbacks that are already queued return without drawing or saving.
        /// </summary>
        private bool m_startFreshFlag = false;
        /// <summary>
        /// Controls the X view after each pass: 1 scrolls to the newest point, 0 to the first
        /// point, and any other value (2) leaves the view where the user put it. Set by the X
        /// scroll bar buttons.
        /// </summary>
        private int m_scrollMode = 1;

        /// <summary>
        /// Start of the current auto-save interval. Start resets it, and so does each auto-save; it
        /// is also the first half of each log file name.
        /// </summary>
        private DateTime m_startTime = DateTime.Now;
        /// <summary>
        /// Start of the whole run. DataAutoSave compares it with settingInfo.Duration minutes to
        /// make a final save and stop sampling.
        /// </summary>
        private DateTime m_startFirstTime = DateTime.Now;
        /// <summary>
        /// First point index whose values are written by the first auto-save. It is set at start
        /// depending on whether old points were kept, and is 0 again once an auto-save has cleared
        /// the points.
        /// </summary>
        private int m_startSavePointIndex = 0;

        /// <summary>
        /// Strip line last hit by a right click or a left press. Dragging and the Remove menu item
        /// act on it.
        /// </summary>
        private StripLine m_selectStripLine = new StripLine();
        /// <summary>
        /// Set by a left press on a strip line and cleared by a left release over a strip line.
        /// While it is set, every mouse move moves m_selectStripLine to the pointer's Y value.
        /// </summary>
        bool m_stripLineSelectMoveFlag = false;
        /// <summary>
        /// Toggled by a middle click. When set, the most recent peak or valley point of each series
        /// shows its value as a label.
        /// </summary>
        bool m_axisValueShowFlag = false;
        /// <summary>
        /// Created once by InitChart and never replaced. Its loop ends only when
        /// SystemPara.ExitFlag is set.
        /// </summary>
        Thread m_freshChartHandle = null;
        /// <summary>
        /// Guards the swap of m_startingPollItemValueList on the worker thread, and the point
        /// updates and save reads on the UI thread.
        /// </summary>
        object m_startingLocker = new object();
        /// <summary>
        /// Poll items in the same order as m_chart.Series, set by Start and by UpdateItemPanel. The
        /// sampling thread and the UI callback index this list by series position, so it must be
        /// rebuilt whenever the series change.
        /// </summary>
        List<DataPollItem> m_startingPollItemInfoList = new List<DataPollItem>();
        List<double> m_startingPollItemValueList = new List<double>();

        #region 构造函数
        public DataPollCollection()
        {
            // These flags make the control paint through an off-screen buffer and repaint on
            // resize, because the chart redraws every sampling period.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();

            // Only the first instance creates the settings form. Later instances reuse it through
            // the static field.
            if (glb_staticPollSettingForm == null)
            {
                glb_staticPollSettingForm = new PollSettingForm();
            }
            // Gives every reader a non-null settings object and an empty item list. SetLanguage,
            // UpdateItemPanel and the worker can therefore run before AddSettingInfo supplies the
            // real settings.
            m_dataPollItemInfo.settingInfo = new DataPollSettingInfo();
            m_dataPollItemInfo.dataPollItems = new List<DataPollItem>();
        }
        #endregion

        /// <summary>
        /// Replaces the designer images with 24-pixel font icons drawn in
        /// SystemPara.m_FontIconColor, so the icons follow the system icon color.
        /// </summary>
        public void SetIcon()
        {
            m_Start_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_play_circle, 24, SystemPara.m_FontIconColor);
            m_Stop_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_stop_circle, 24, SystemPara.m_FontIconColor);
            m_ZoomA_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_search_plus, 24, SystemPara.m_FontIconColor);
            m_ZoomD_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_search_minus, 24, SystemPara.m_FontIconColor);
            m_Export_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_download, 24, SystemPara.m_FontIconColor);
            m_Clear_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_trash_o, 24, SystemPara.m_FontIconColor);
            m_Set_ucBtn.Image = FontImages.GetImage(FontIcons.A_fa_cog, 24, SystemPara.m_FontIconColor);
        }

        /// <summary>
        /// Sets the button texts for the current language and rebuilds the chart title and item
        /// descriptions from text that holds both languages as "english|chinese". The menu texts
        /// are the same in both branches.
        /// </summary>
        public void SetLanguage()
        {
            #region 设定界面语言
            if (JSeqCon.JSystem_Get_Language() == SyvaNex.AlmeLor.LANGUAGE.ENGLISH)
            {
                m_ZoomA_ucBtn.BtnText = "Zoom+";
                m_ZoomD_ucBtn.BtnText = "Zoom-";
                m_Start_ucBtn.BtnText = "Start";
                m_Stop_ucBtn.BtnText = "Stop";
                m_Clear_ucBtn.BtnText = "Clear";
                m_Export_ucBtn.BtnText = "Export";
                m_Set_ucBtn.BtnText = "Set";

                this.addStripLineToolStripMenuItem.Text = "Y StripLine Insert";
                this.removeStripLineToolStripMenuItem.Text = "Y StripLine Remove";
                this.clearAllPointsToolStripMenuItem.Text = "All Points Clear";
                this.backColorToolStripMenuItem.Text = "ChartArea BackColor";
                this.GridLineColorXToolStripMenuItem.Text = "GridLineColorX";
                this.GridLineWidthXToolStripMenuItem.Text = "GridLineWidthX";
                this.GridLineColorYToolStripMenuItem.Text = "GridLineColorY";
                this.GridLineWidthYToolStripMenuItem.Text = "GridLineWidthY";
                this.AxisLineColorXToolStripMenuItem.Text = "AxisLineColorX";
                this.AxisLineWidthXToolStripMenuItem.Text = "AxisLineWidthX";
                this.AxisLineColorYToolStripMenuItem.Text = "AxisLineColorY";
                this.AxisLineWidthYToolStripMenuItem.Text = "AxisLineWidthY";
                this.editToolStripMenuItem.Text = "Edit";
                this.deleteToolStripMenuItem.Text = "Remove";
            }
            else if (JSeqCon.JSystem_Get_Language() == SyvaNex.AlmeLor.LANGUAGE.CHINESE)
            {
                m_ZoomA_ucBtn.BtnText = "放大";
                m_ZoomD_ucBtn.BtnText = "缩小";
                m_Start_ucBtn.BtnText = "开始";
                m_Stop_ucBtn.BtnText = "停止";
                m_Clear_ucBtn.BtnText = "清除";
                m_Export_ucBtn.BtnText = "导出";
                m_Set_ucBtn.BtnText = "设置";

                this.addStripLineToolStripMenuItem.Text = "Y StripLine Insert";
                this.removeStripLineToolStripMenuItem.Text = "Y StripLine Remove";
                this.clearAllPointsToolStripMenuItem.Text = "All Points Clear";
                this.backColorToolStripMenuItem.Text = "ChartArea BackColor";
                this.GridLineColorXToolStripMenuItem.Text = "GridLineColorX";
                this.GridLineWidthXToolStripMenuItem.Text = "GridLineWidthX";
                this.GridLineColorYToolStripMenuItem.Text = "GridLineColorY";
                this.GridLineWidthYToolStripMenuItem.Text = "GridLineWidthY";
                this.AxisLineColorXToolStripMenuItem.Text = "AxisLineColorX";
                this.AxisLineWidthXToolStripMenuItem.Text = "AxisLineWidthX";
                this.AxisLineColorYToolStripMenuItem.Text = "AxisLineColorY";
                this.AxisLineWidthYToolStripMenuItem.Text = "AxisLineWidthY";
                this.editToolStripMenuItem.Text = "Edit";
                this.deleteToolStripMenuItem.Text = "Remove";
            }

            #region 标题
            // The title is cleared first so that repeated calls do not stack titles. For a
            // language other than the two handled below, no new title is added, so the chart ends
            // up with no title.
            if (m_chart.Titles.Count > 0)
                m_chart.Titles.Clear();

            Title title = new Title();
            // Both values are filled by ref from the map for each item in turn. Only the
            // description is used here; the item colors are left as they are.
            Color item_color = Color.Gray;
            string item_description = string.Empty;
            switch (JSeqCon.JSystem_Get_Language())
            {
                case SyvaNex.AlmeLor.LANGUAGE.ENGLISH:
                    {
                        title.Font = new Font("微软雅黑", 12f, FontStyle.Regular);
                        title.ForeColor = Color.Black;
                        // Split always returns at least one element, so [0] is valid even when the
                        // name has no '|'. For "Pressure|压力", the English title is "Pressure".
                        title.Text = m_dataPollItemInfo.settingInfo.name.Split('|')[0];
                        m_chart.Titles.Add(title);

                        for (int i = 0; i < m_dataPollItemInfo.dataPollItems.Count; i++)
                        {
                            DataPollSelectDB.GetItemInfoFromMap(m_dataPollItemInfo.dataPollItems[i].ItemTextValue,
                                ref item_color, ref item_description);

                            m_dataPollItemInfo.dataPollItems[i].ItemDescription = item_description.Split('|')[0];
                        }
                        break;
                    }
                case SyvaNex.AlmeLor.LANGUAGE.CHINESE:
                    {
                        title.Font = new Font("微软雅黑", 12f, FontStyle.Regular);
                        title.ForeColor = Color.Black;
                        // Uses the second part when one exists and falls back to the first.
                        // "Pressure|压力" gives "压力", and "Pressure" alone gives "Pressure".
                        title.Text = m_dataPollItemInfo.settingInfo.name.Split('|').Count() > 1 ?
                            m_dataPollItemInfo.settingInfo.name.Split('|')[1] : m_dataPollItemInfo.settingInfo.name.Split('|')[0];
                        m_chart.Titles.Add(title);

                        for (int i = 0; i < m_dataPollItemInfo.dataPollItems.Count; i++)
                        {
                            DataPollSelectDB.GetItemInfoFromMap(m_dataPollItemInfo.dataPollItems[i].ItemTextValue,
                                ref item_color, ref item_description);

                            // Same fallback as the title: the Chinese half when present, otherwise
                            // the whole text before any '|'.
                            m_dataPollItemInfo.dataPollItems[i].ItemDescription = item_description.Split('|').Count() > 1 ?
                             item_description.Split('|')[1] : item_description.Split('|')[0];
                        }
                        break;
                    }
            }
            #endregion
            #endregion
        }

        public DataPollItemInfo GetAllPollItemInfo()
        {
            return m_dataPollItemInfo;
        }

        /// <summary>
        /// Each call subscribes this page's add, delete and settings-applied handlers to the shared
        /// form, so events from that form reach this group until Hide runs.
        /// </summary>
        public void Show(string strTitle)
        {
            glb_staticPollSettingForm.AddPollItem += AddPollItem;
            glb_staticPollSettingForm.DeletePollItem += DeletePollItem;
            glb_staticPollSettingForm.SetPollAfter += SetPollAfter;
            // The settings dialog is reopened for this group, with this title and item info, only
            // when the shared form is already visible.
            if (glb_staticPollSettingForm.Visible)
            {
                glb_staticPollSettingForm.ShowDialog(this, strTitle, ref m_dataPollItemInfo);
            }
            base.Show();
        }
        /// <summary>
        /// Removes exactly the handlers that Show added, so the shared form stops updating this
        /// group while it is hidden.
        /// </summary>
        public void Hide(string strTitle)
        {
            glb_staticPollSettingForm.AddPollItem -= AddPollItem;
            glb_staticPollSettingForm.DeletePollItem -= DeletePollItem;
            glb_staticPollSettingForm.SetPollAfter -= SetPollAfter;
            base.Hide();
        }

        /// <summary>
        /// Applies the Y range and the visible X span after the settings form reports changes. X is
        /// indexed, so rangeX counts points, not time.
        /// </summary>
        public void SetPollAfter()
        {
            m_chart.ChartAreas[0].AxisY.Maximum = m_dataPollItemInfo.settingInfo.maxY;
            m_chart.ChartAreas[0].AxisY.Minimum = m_dataPollItemInfo.settingInfo.minY;
            m_chart.ChartAreas[0].AxisX.ScaleView.Size = m_dataPollItemInfo.settingInfo.rangeX;
        }

        /// <summary>
        /// Replaces the whole settings object and then runs InitChart. InitChart restyles the
        /// chart, starts or stops sampling as the settings say, and creates the worker thread on
        /// its first call.
        /// </summary>
        public void AddSettingInfo(DataPollSettingInfo settingInfo)
        {
            this.m_dataPollItemInfo.settingInfo = settingInfo;

            InitChart();
        }
        /// <summary>
        /// Find returns null when no item has this name. Remove(null) then changes nothing, but the
        /// panel is still rebuilt. The rebuild clears every series, so the plotted history of every
        /// item is lost, not just the deleted one.
        /// </summary>
        private void DeletePollItem(string itemName)
        {
            List<DataPollItem> dataPollItemList = m_dataPollItemInfo.dataPollItems;
            DataPollItem deleteItem = dataPollItemList.Find(iteminfo => iteminfo.ItemTextValue.Equals(itemName));
            m_dataPollItemInfo.dataPollItems.Remove(deleteItem);

            UpdateItemPanel(m_titleName);
        }
        /// <summary>
        /// Writes the new name, color and description into the shared map, then rebuilds the panel
        /// and series. This drops all plotted points.
        /// </summary>
        private void UpdatePollItem(string oldItemName, string newItemName, Color newItemColor, string newItemDescription)
        {
            DataPollSelectDB.UpdateItemFromMap(oldItemName, newItemName, newItemColor, newItemDescription);

            UpdateItemPanel(m_titleName);
        }



        /// <summary>
        /// Ignores a name that is already in the list, so each series name stays unique. This
        /// overload does not rebuild the panel; the one-argument overload does that afterwards.
        /// </summary>
        public void AddPollItem(string itemName, Color itemColor, string itemdescript)
        {
            for (int i = 0; i < m_dataPollItemInfo.dataPollItems.Count; i++)
            {
                if (m_dataPollItemInfo.dataPollItems[i].ItemTextValue == itemName)
                    return;
            }

            DataPollItem pollItem = new DataPollItem();
            pollItem.ItemTextValue = itemName;
            // The IO type and pointer are resolved once here and stored on the item, so the worker
            // reads the IO by pointer on each pass without a lookup.
            pollItem.ItemIoType = (int)JSeqCon.JIO_Find_Type(pollItem.ItemTextValue);
            pollItem.ItemIoPointer = JSeqCon.JIO_Find_Point((IO_TYPE)pollItem.ItemIoType, pollItem.ItemTextValue);
            pollItem.ItemColor = itemColor;
            if (JSeqCon.JSystem_Get_Language() == SyvaNex.AlmeLor.LANGUAGE.ENGLISH)
            {
                pollItem.ItemDescription = itemdescript.Split('|')[0];
            }
            else
            {
                // Non-English languages use the second half of "english|chinese" when it exists.
                // "Valve|阀门" gives "阀门"; plain "Valve" stays "Valve".
                pollItem.ItemDescription = itemdescript.Split('|').Count() > 1 ?
                    itemdescript.Split('|')[1] : itemdescript.Split('|')[0];
            }

            // These delegates let the item control remove or edit itself through DeletePollItem
            // and UpdatePollItem on this page.
            pollItem.ItemDeleteDeal = new DeletePollItemDelegate(DeletePollItem);
            pollItem.ItemUpdateDeal = new UpdatePollItemDelegate(UpdatePollItem);
            pollItem.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            m_dataPollItemInfo.dataPollItems.Add(pollItem);

            // Stores the full two-language description, not the shortened one, so later lookups
            // and SetLanguage still see both halves.
            DataPollSelectDB.UpdateItemFromMap(itemName, itemName, itemColor, itemdescript);
        }

        /// <summary>
        /// Looks up the stored color and description (starting from Gray and an empty string), adds
        /// the item, and rebuilds the panel so that a series exists for it.
        /// </summary>
        public void AddPollItem(string itemName)
        {
            Color itemColor = Color.Gray;
            string itemDescription = string.Empty;
            DataPollSelectDB.GetItemInfoFromMap(itemName, ref itemColor, ref itemDescription);
            AddPollItem(itemName, itemColor, itemDescription);

            UpdateItemPanel(m_titleName);
        }
        /// <summary>
        /// Rebuilds the item list, the series and the legends from dataPollItems in list order.
        /// Clearing the series discards all plotted points. Clearing the legends restarts
        /// AddSeries' legend numbering at Legend0.
        /// </summary>
        public void UpdateItemPanel(string titleName)
        {
            m_titleName = titleName;

            this.m_flowLayoutPanel.Controls.Clear();
            this.m_chart.Series.Clear();
            m_chart.Legends.Clear();
            // The sampling order follows the rebuilt series.
            m_startingPollItemInfoList = new List<DataPollItem>(this.m_dataPollItemInfo.dataPollItems);

            // Items keep their list order, so series i, m_startingPollItemInfoList[i] and
            // dataPollItems[i] refer to the same item.
            List<DataPollItem> items = this.m_dataPollItemInfo.dataPollItems;
            int index = 0;

            m_chart.ChartAreas[0].AxisY.Minimum = m_dataPollItemInfo.settingInfo.minY;
            m_chart.ChartAreas[0].AxisY.Maximum = m_dataPollItemInfo.settingInfo.maxY;

            for (int i = 0; i < items.Count; i++)
            {
                // Rows are stacked one item height plus one pixel apart. With 30-pixel items, the
                // third item gets Y 62.
                items[i].Location = new Point(1, index * (items[i].Height + 1));
                index += 1;
                items[i].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.m_flowLayoutPanel.Controls.Add(items[i]);

                // The series name is the item's text value. Start matches items back to series by
                // this name.
                AddSeries(items[i].ItemTextValue, items[i].ItemColor);
            }
        }

        /// <summary>
        /// Restyles the chart, clears the series and starts or stops sampling as
        /// settingInfo.isStart says. Series come back only through UpdateItemPanel, so until it
        /// runs the worker has no series to read.
        /// </summary>
        public void InitChart()
        {
            #region 样式定义
            SetChartStyle();
            SetChartAreasStyle();
            #endregion
            #region 图表创建
            this.m_chart.Series.Clear();
            if (!m_dataPollItemInfo.settingInfo.isStart)
            {
                m_StopBtn_Click(null, null);
            }
            else
            {
                m_StartBtn_Click(null, null);
            }

            // The check means only one worker thread exists per control. Later InitChart calls
            // only restyle and switch sampling on or off.
            if (m_freshChartHandle == null)
            {
                m_freshChartHandle = new Thread(FreshChart);
                m_freshChartHandle.Start();
            }
            #endregion
        }

        /// <summary>
        /// Creates one line series and one legend for it. With IsXValueIndexed set, points sit one
        /// step apart by index, so ScaleView.Size and the zoom buttons count points, while the X
        /// values still carry the sample times for labels and saves.
        /// </summary>
        private void AddSeries(string seriesName, Color seriesColor)
        {
            Series series = new Series(seriesName);
            series.ChartType = SeriesChartType.Line;

            series.IsXValueIndexed = true;
            series.XValueType = ChartValueType.Time;

            series.MarkerStyle = MarkerStyle.Circle;
            series.MarkerColor = seriesColor;
            series.MarkerSize = 1;
            series.Color = seriesColor;
            series.BorderWidth = 1;
            series.CustomProperties = "PointWidth=1";

            Legend legend = new Legend();
            legend.Name = "Legend" + m_chart.Series.Count.ToString();
            // The legend position depends on how many series already exist (n). For n up to 4, X
            // is 18n at Y 92; for n from 5 to 9, X is 18(n-5) at Y 100. For example, the third
            // series (n 2) gets X 36. From the eleventh series on, every legend sits at X 18, Y
            // 100.
            if (m_chart.Series.Count() <= 4)
            {
                legend.Position.X = 18 * m_chart.Series.Count();
                legend.Position.Y = 92;
            }
            else if (m_chart.Series.Count() <= 9)
            {
                legend.Position.X = 18 * (m_chart.Series.Count() - 5);
                legend.Position.Y = 100;
            }
            else
            {
                legend.Position.X = 18;
                legend.Position.Y = 100;
            }
            legend.Position.Height = 5;
            legend.Position.Width = 20;
            legend.BackColor = Color.Transparent;
            m_chart.Legends.Add(legend);
            series.Legend = legend.Name;
            m_chart.Series.Add(series);
        }

        /// <summary>
        /// Adds an empty bold title as a placeholder. SetLanguage later clears it and adds the
        /// localized title text.
        /// </summary>
        private void SetChartStyle()
        {
            m_chart.BackColor = System.Drawing.SystemColors.Control;
            m_chart.BorderSkin.SkinStyle = BorderSkinStyle.None;

            Title title = new Title();
            title.Font = new Font("微软雅黑", 12f, FontStyle.Bold);
            title.ForeColor = Color.Black;

            if (m_chart.Titles.Count > 0)
                m_chart.Titles.Clear();
            m_chart.Titles.Add(title);
        }

        /// <summary>
        /// Reapplies the colors and widths saved in settingInfo, so menu changes stored there
        /// survive a later InitChart.
        /// </summary>
        private void SetChartAreasStyle()
        {
            #region X轴/Y轴
            /*1、初始化显示数据的设定*/
            this.m_chart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);

            this.m_chart.ChartAreas[0].BackColor = m_dataPollItemInfo.settingInfo.backColor;
            this.m_chart.ChartAreas[0].AxisX.LineColor = m_dataPollItemInfo.settingInfo.AxisLineColorX;
            this.m_chart.ChartAreas[0].AxisY.LineColor = m_dataPollItemInfo.settingInfo.AxisLineColorY;
            this.m_chart.ChartAreas[0].AxisX.LineWidth = m_dataPollItemInfo.settingInfo.AxisLineWidthX;
            this.m_chart.ChartAreas[0].AxisY.LineWidth = m_dataPollItemInfo.settingInfo.AxisLineWidthY;
            // A fully opaque grid color is drawn at alpha 80 so that the grid stays faint. Colors
            // picked through the menu are stored with alpha 80 already, so they are used as stored
            // and are not reduced again.
            if (m_dataPollItemInfo.settingInfo.gridLineColorX.A == 255)
            {
                this.m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(80, m_dataPollItemInfo.settingInfo.gridLineColorX);
            }
            else
            {
                this.m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_dataPollItemInfo.settingInfo.gridLineColorX;
            }
            if (m_dataPollItemInfo.settingInfo.gridLineColorY.A == 255)
            {
                this.m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(80, m_dataPollItemInfo.settingInfo.gridLineColorY);
            }
            else
            {
                this.m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_dataPollItemInfo.settingInfo.gridLineColorY;
            }
            this.m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = m_dataPollItemInfo.settingInfo.gridLineWidthX;
            this.m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = m_dataPollItemInfo.settingInfo.gridLineWidthY;
            #endregion
        }

        #region 数据获取、还有图表刷新
        #region 刷图+数据显示
        /// <summary>
        /// Worker loop. Each pass sleeps for settingInfo.period milliseconds, reads every series'
        /// IO point, and queues the chart update on the UI thread. The period is read again each
        /// pass, so a new setting takes effect after the current sleep.
        /// </summary>
        private void FreshChart()
        {
            string result = string.Empty;
            while (true)
            {
                if (SystemPara.ExitFlag)
                    return;

                // The sleep runs before the flag checks, so a stopped or hidden group waits one
                // period per pass instead of spinning.
                Thread.Sleep(m_dataPollItemInfo.settingInfo.period);
                if (m_startFreshFlag == false)
                    continue;
                // A group started on load samples once its panel has a window to draw in.
                if (!IsHandleCreated)
                    continue;

                // Each pass fills a list of its own, so the UI callback of an earlier pass keeps its
                // values.
                List<double> pollitem_value_list = new List<double>();
                DateTime nowtime = DateTime.Now;      //获取时间
                //获取数据
                for (int i = 0; i < m_chart.Series.Count; i++)
                {
                    // m_startingPollItemInfoList holds an entry for each series: Start and
                    // UpdateItemPanel build it from the same items as the series.
                    DataPollItem item_info = m_startingPollItemInfoList[i];
                    // Reset for each item. An IO type other than DI or AI leaves it empty,
                    // TryParse then fails, and that item plots 0.
                    result = string.Empty;
                    switch ((IO_TYPE)item_info.ItemIoType)
                    {
                        case IO_TYPE.DI:
                            {
                                int val = 0;
                                JSeqCon.JDigital_Read(item_info.ItemIoPointer, ref val);
                                result = val.ToString();
                                break;
                            }
                        case IO_TYPE.AI:
                            {
                                double val = 0;
                                JSeqCon.JAnalog_Read(item_info.ItemIoPointer, ref val);
                                result = val.ToString();
                                break;
                            }
                    }
                    double item_Value = 0;
                    // Both reads go through text in the current culture and back. A value that
                    // does not parse is recorded as 0 rather than skipping the point.
                    double.TryParse(result, out item_Value);
                    pollitem_value_list.Add(item_Value);
                    
                }

                //上锁进行数据管理
                Monitor.Enter(m_startingLocker);
                // The new list replaces the old one under the lock, and the list is not changed
                // afterwards. Readers holding the lock therefore see a complete pass.
                m_startingPollItemValueList = pollitem_value_list;
                Monitor.Exit(m_startingLocker);
                /***********************这里要特别注意，别写错了，不然出问题很难找到问题根源！！！！*********!*/
                BeginInvoke(new Action(() =>
                {
                    // Chart collections are touched only on the UI thread. BeginInvoke does not
                    // wait, so sampling keeps its period while the chart redraws.
                    // A pass still queued when sampling stops draws and saves nothing, so Stop and
                    // Clear leave the chart as they set it.
                    if (!m_startFreshFlag)
                        return;
                    // The lock keeps the point updates and DataAutoSave's reads of the same series
                    // from interleaving with the value swap.
                    Monitor.Enter(m_startingLocker);
                    // Series added after this pass was sampled get no point from it.
                    for (int i = 0; i < m_chart.Series.Count && i < pollitem_value_list.Count; i++)
                    {
                        Series series = m_chart.Series[i];
                        DataPollItem iteminfo = m_startingPollItemInfoList[i];
                        // Series colors follow the item colors, so a color change made on the item
                        // shows from the next pass without rebuilding the series.
                        if(series.Color != iteminfo.ItemColor)
                        {
                            series.Color = iteminfo.ItemColor;
                        }
                        // Deselecting an item hides its series and its legend entry; points are
                        // still added to it. The check against IsVisibleInLegend makes the update
                        // happen only when the selection changes.
                        if (iteminfo.m_IsSelect != series.IsVisibleInLegend)
                        {
                            series.IsVisibleInLegend = iteminfo.m_IsSelect;
                            series.Enabled = iteminfo.m_IsSelect;
                        }

                        // With at least two points, the newest point is compared with the new
                        // value and with the point before it. If last is greater than new and at
                        // least the previous, last is a peak; if last is less than new and at most
                        // the previous, it is a valley. For 3, 5 and then a new 4, point 5 is a
                        // peak. Only peaks and valleys can carry a value label.
                        if (series.Points.Count > 1)
                        {
                            if (series.Points[series.Points.Count - 1].YValues[0] > pollitem_value_list[i] &&
                                series.Points[series.Points.Count - 1].YValues[0] >= series.Points[series.Points.Count - 2].YValues[0])
                            {
                                // When labels are on, the label moves to the peak point and leaves
                                // the point before it, so a run of samples shows one label at its
                                // turning point.
                                if(m_axisValueShowFlag == true)
                                {
                                    series.Points[series.Points.Count - 2].IsValueShownAsLabel = false;
                                    series.Points[series.Points.Count - 1].IsValueShownAsLabel = true;
                                }

                                series.Points.AddXY(nowtime, pollitem_value_list[i]); //增第二个点
                                series.Points[series.Points.Count - 1].ToolTip = "#LEGENDTEXT\n \n#SER \nVALX: #VALX \nVALY: #VALY \nPERCENT: #PERCENT \nAVG: #AVG \nINDEX #INDEX \nMAX #MAX \nMIN #MIN \nTOTAL #TOTAL";
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                            }
                            else if (series.Points[series.Points.Count - 1].YValues[0] < pollitem_value_list[i] &&
                                series.Points[series.Points.Count - 1].YValues[0] <= series.Points[series.Points.Count - 2].YValues[0])
                            {
                                if (m_axisValueShowFlag == true)
                                {
                                    series.Points[series.Points.Count - 2].IsValueShownAsLabel = false;
                                    series.Points[series.Points.Count - 1].IsValueShownAsLabel = true;
                                }

                                series.Points.AddXY(nowtime, pollitem_value_list[i]); //增第二个点
                                if (JSeqCon.JSystem_Get_Language() == SyvaNex.AlmeLor.LANGUAGE.CHINESE)
                                {
                                    series.Points[series.Points.Count - 1].ToolTip = "#SER \n( #VALX  ,  #VALY ) \n百分比: #PERCENT \n平均值: #AVG \n序号: #INDEX \n最大值: #MAX \n最小值: #MIN \n总计: #TOTAL";
                                }
                                else
                                {
                                    series.Points[series.Points.Count - 1].ToolTip = "#SER \n( #VALX  ,  #VALY ) \nPERCENT: #PERCENT \nAVG: #AVG \nINDEX #INDEX \nMAX #MAX \nMIN #MIN \nTOTAL #TOTAL";
                                }
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                            }
                            else
                            {
                                // Neither a peak nor a valley: the last point loses its label, and
                                // the new point gets the short tooltip showing only its
                                // coordinates.
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                                series.Points.AddXY(nowtime, pollitem_value_list[i]); //增第二个点
                                series.Points[series.Points.Count - 1].ToolTip = "#SER \n( #VALX  ,  #VALY )";
                                if (m_axisValueShowFlag == false)
                                {
                                    series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                                }
                            }
                        }
                        else
                        {
                            // With fewer than two points there is no trend to test, so the point
                            // is added without a tooltip.
                            series.Points.AddXY(nowtime, pollitem_value_list[i]); //添加第一个点
                            if (m_axisValueShowFlag == false)
                            {
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                            }
                        }
                    }
                    Monitor.Exit(m_startingLocker);

                    // Runs after the lock is released. Modes 0 and 1 snap the view each pass, and
                    // any other mode leaves a user-chosen position alone.
                    if (m_scrollMode == 1)//当前点更新到最后。
                    {
                        this.m_chart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);
                    }
                    else if (m_scrollMode == 0)//当前点更新到首点。
                    {
                        this.m_chart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.First);
                    }

                    //数据自动存储
                    // The save reads and clears the chart, so it runs here on the UI thread after
                    // the points of this pass.
                    DataAutoSave();
                }));
            }
        }
        #endregion
        #region 数据保存
        /// <summary>
        /// Saves when either fileInterval minutes have passed since m_startTime or Duration minutes
        /// since m_startFirstTime. With fileInterval 10, a file is written about every 600 seconds
        /// of sampling. Each row holds one time plus one value per series.
        /// </summary>
        private void DataAutoSave()
        {
            // Both limits are in minutes and are compared in seconds. Whichever is reached first
            // triggers the save.
            if ((DateTime.Now - m_startTime).TotalSeconds >= m_dataPollItemInfo.settingInfo.fileInterval * 60 ||
                (DateTime.Now - m_startFirstTime).TotalSeconds >= m_dataPollItemInfo.settingInfo.Duration * 60)
            {
                Monitor.Enter(m_startingLocker);
                List<string> result_list = new List<string>();
                //添加标题
                result_list.Add("TIME");
                //添加时间数据
                for (int i = m_startSavePointIndex; m_chart.Series.Count > 0 && i < m_chart.Series[0].Points.Count; i++)
                {
                    // Row 0 is the header, and the rows after it hold the times of the points of
                    // the first series from m_startSavePointIndex on. The time format uses a colon
                    // before the hundredths, for example 14:03:27:45.
                    result_list.Add(DateTime.FromOADate(m_chart.Series[0].Points[i].XValue).ToString("HH:mm:ss:ff"));
                }
                //添加各个点标题与数据
                for (int i = 0; i < m_chart.Series.Count; i++)
                {
                    // The header adds each series name with its color as a signed ARGB integer,
                    // for example ",Temp|-65536" for opaque red, so the file records the colors
                    // that were plotted.
                    result_list[0] += "," + m_chart.Series[i].Name + "|" + m_chart.Series[i].Color.ToArgb().ToString();
                }
                for (int i = 0; i < m_chart.Series.Count; i++)
                {
                    for (int j = m_startSavePointIndex; j < m_chart.Series[i].Points.Count; j++)
                    {
                        // The offset skips the header row and the points before
                        // m_startSavePointIndex, which have no row.
                        result_list[j + 1 - m_startSavePointIndex] += "," + m_chart.Series[i].Points[j].YValues[0].ToString();
                    }
                }
                // Points are cleared only while the run continues. At the end of the duration they
                // stay on the chart, and the final file still holds them.
                if ((DateTime.Now - m_startFirstTime).TotalSeconds < m_dataPollItemInfo.settingInfo.Duration * 60)
                {
                    //移除点
                    for (int i = 0; i < m_chart.Series.Count; i++)
                    {
                        m_chart.Series[i].Points.Clear();
                    }
                    // Cleared series start at index 0, so the next save writes every point again.
                    m_startSavePointIndex = 0;
                }
                Monitor.Exit(m_startingLocker);

                //针对文件
                if (result_list.Count > 1)
                {
                    // Logs go under the history path, in POLL_LOG/<title>/<date>.
                    string filePath = System.IO.Path.Combine(JSeqCon.JSystem_Get_History_Full_Path(), "POLL_LOG", m_titleName, DateTime.Now.ToString("yyyy-MM-dd"));
                    if (!System.IO.Directory.Exists(filePath))
                    {
                        System.IO.Directory.CreateDirectory(filePath); //创建路径
                    }
                    //检查文件名
                    string fileName = System.IO.Path.Combine(filePath, m_startTime.ToString("ddHHmmss") + "_" + DateTime.Now.ToString("ddHHmmss"));
                    // An existing file is never overwritten. If the name is already taken, the
                    // rows of this interval are not written.
                    if (!System.IO.File.Exists(fileName))
                    {
                        System.IO.File.WriteAllLines(fileName, result_list.ToArray());
                        result_list.Clear();
                    }
                }

                // The next interval is counted from now, whether or not a file was written.
                m_startTime = DateTime.Now;
                // Once the duration is reached, sampling stops. Because the points were not
                // cleared above, the final data stays visible.
                if ((DateTime.Now - m_startFirstTime).TotalSeconds >= m_dataPollItemInfo.settingInfo.Duration * 60)
                {
                    // The save already runs on the UI thread, so Invoke stops at once.
                    this.Invoke(new Action(() => 
                    {
                        m_StopBtn_Click(null, null);
                    }));
                }
            }
        }

        /// <summary>
        /// Writes every point of every series to the chosen file in the auto-save layout, but from
        /// index 0 and with series names only, without colors. Each series is cleared right after
        /// it is read, so exporting also empties the chart.
        /// </summary>
        private void ExportDataFile(string FilePath)
        {
            List<string> result_list = new List<string>();
            //添加标题
            result_list.Add("TIME");
            //添加时间数据
            for (int i = 0; m_chart.Series.Count > 0 && i < m_chart.Series[0].Points.Count; i++)
            {
                result_list.Add(DateTime.FromOADate(m_chart.Series[0].Points[i].XValue).ToString("HH:mm:ss:ff"));
            }
            //添加各个点标题与数据
            for (int i = 0; i < m_chart.Series.Count; i++)
            {
                result_list[0] += "," + m_chart.Series[i].Name;
            }
            for (int i = 0; i < m_chart.Series.Count; i++)
            {
                for (int j = 0; j < m_chart.Series[i].Points.Count; j++)
                {
                    result_list[j + 1] += "," + m_chart.Series[i].Points[j].YValues[0].ToString();
                }
                m_chart.Series[i].Points.Clear();
            }
            if (result_list.Count > 1)
            {
                System.IO.File.WriteAllLines(FilePath, result_list.ToArray());
                result_list.Clear();
            }
        }
        #endregion
        #endregion
        #region  事件
        /// <summary>
        /// Only the X scroll bar changes the mode. The right small button makes the view follow the
        /// newest points, the left one pins it to the first point, and any other scroll bar action
        /// stops automatic scrolling.
        /// </summary>
        private void m_chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            if (e.Axis.AxisName == AxisName.X)
            {
                if (e.ButtonType == ScrollBarButtonType.SmallIncrement)//点击指向右边的小按钮
                {
                    m_scrollMode = 1;
                }
                else if (e.ButtonType == ScrollBarButtonType.SmallDecrement)
                {
                    m_scrollMode = 0;
                }
                else
                {
                    m_scrollMode = 2;
                }
            }
        }
        /// <summary>
        /// Starts a run. It toggles the buttons, resets both timers and rebuilds
        /// m_startingPollItemInfoList by matching each series name to a poll item, so the worker
        /// reads the same order as the series. If the first series has more than one point, the
        /// user chooses whether to drop them.
        /// </summary>
        private void m_StartBtn_Click(object sender, EventArgs e)
        {
            m_Stop_ucBtn.Enabled = true;
            m_Start_ucBtn.Enabled = false;

            m_startTime = DateTime.Now;
            m_startFirstTime = m_startTime;
            m_startingPollItemInfoList.Clear();
            for (int i = 0; i < m_chart.Series.Count; i++)
            {
                Series series = m_chart.Series[i];
                DataPollItem startItem = m_dataPollItemInfo.dataPollItems.Find(iteminfo => iteminfo.ItemTextValue.Equals(series.Name));
                m_startingPollItemInfoList.Add(startItem);
            }

            if (m_chart.Series.Count > 0)
            {
                if (m_chart.Series[0].Points.Count > 1)
                {
                    int ret= 0;
                    JTouchBox.Message_Box(this, string.Empty,   LanguageHelper.GetString("要移除图表中的旧数据吗？", "Are You sure to remove old Data in Chart?"),
                        LanguageHelper.GetString( "移除|取消", "REMOVE|CANCEL"), ref ret, true);
                    // The first button (remove) returns 0. Clearing also resets
                    // m_startSavePointIndex, so the first save starts at index 0.
                    if (ret == 0)
                    {
                        for (int i = 0; i < m_chart.Series.Count; i++)
                        {
                            m_chart.Series[i].Points.Clear();
                        }
                        m_startSavePointIndex = 0;
                    }
                    else
                    {
                        // Kept points are left out of the first auto-save.
                        m_startSavePointIndex = m_chart.Series[0].Points.Count;
                    }
                }
            }

            // The flag is set last, so the worker does not sample until the item list and the
            // start times are ready.
            m_startFreshFlag = true;
        }
        /// <summary>
        /// Only the flag and the buttons change. The points, the worker thread and the timers are
        /// left as they are, and callbacks still queued return without drawing.
        /// </summary>
        private void m_StopBtn_Click(object sender, EventArgs e)
        {
            m_startFreshFlag = false;

            m_Start_ucBtn.Enabled = true;
            m_Stop_ucBtn.Enabled = false;
        }

        /// <summary>
        /// Shows 10 fewer points per click, but only while more than 10 are visible. For example,
        /// 200 becomes 190, and a span of 15 becomes 5 and then stops shrinking.
        /// </summary>
        private void m_ZoomPlusBtn_Click(object sender, EventArgs e)
        {
            if (m_chart.ChartAreas[0].AxisX.ScaleView.Size > 10)
            {
                m_chart.ChartAreas[0].AxisX.ScaleView.Size -= 10;
                m_chart.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
            }
        }

        /// <summary>
        /// Shows 10 more points per click, with no upper limit, and keeps the scroll bar enabled.
        /// </summary>
        private void m_ZoomFBtn_Click(object sender, EventArgs e)
        {
            m_chart.ChartAreas[0].AxisX.ScaleView.Size += 10;
            m_chart.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
        }

        /// <summary>
        /// After confirmation (first button, result 0), every series is emptied and sampling is
        /// stopped. Cancel leaves everything unchanged.
        /// </summary>
        private void m_ClearBtn_Click(object sender, EventArgs e)
        {
            int result = 0;
            JTouchBox.Message_Box(this, string.Empty, LanguageHelper.GetString("确定要清除所有点数据吗？", "Are You sure to Delete All Points Data???"),
                LanguageHelper.GetString("确认|取消", "OK|CANCEL"), ref result, true);
            if (result != 0)
                return;
            foreach (Series series in m_chart.Series)
            {
                series.Points.Clear();
            }
           m_StopBtn_Click(null,null);
        }

        /// <summary>
        /// Opens the shared settings dialog for this group only when it is not already open. Item
        /// info is passed by ref so the dialog can change it.
        /// </summary>
        private void m_SetBtn_Click(object sender, EventArgs e)
        {
            if (!glb_staticPollSettingForm.Visible)
            {
                glb_staticPollSettingForm.ShowDialog(this, m_titleName, ref m_dataPollItemInfo);
            }
        }

        /// <summary>
        /// Offers .csv as the default filter. Export happens only on OK, and it clears the chart
        /// (see ExportDataFile).
        /// </summary>
        private void m_ExportBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "单元配方文件(*.csv)|*.csv|所有文件(*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (DialogResult.OK == sfd.ShowDialog())
            {
                ExportDataFile(sfd.FileName);
            }
        }
        /// <summary>
        /// A middle click toggles point value labels. A right click opens the strip line menu when
        /// the pointer is over a strip line, and otherwise the chart area menu. Both menus open at
        /// MousePosition, which is in screen coordinates, as Show(int, int) expects.
        /// </summary>
        private void m_chart_MouseClickHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                if (m_axisValueShowFlag == true)
                    m_axisValueShowFlag = false;
                else
                    m_axisValueShowFlag = true;
            }
            else if (e.Button == MouseButtons.Right)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    // The hit strip line becomes the target of the strip line menu's Remove item.
                    this.m_selectStripLine = result.Object as StripLine;

                    this.m_ChartStripLineMenuStrip.Show(MousePosition.X, MousePosition.Y);
                }
                else
                {
                    this.m_ChartAreaMenuStrip.Show(MousePosition.X, MousePosition.Y);
                }
      

            }
        }

        /// <summary>
        /// The wheel changes the Y range by 10 in the plot area. Scrolling down narrows it, by
        /// lowering the maximum when the pointer is in the upper 9/20 of the chart height or
        /// raising the minimum when it is below that. Scrolling up widens it the same way. For a
        /// 468-pixel chart the split is at 210, by integer arithmetic.
        /// </summary>
        private void m_chart_MouseWheelHandler(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if ((result.ChartElementType == ChartElementType.PlottingArea || result.ChartElementType == ChartElementType.DataPoint)
                    || result.ChartElementType == ChartElementType.Gridlines)
                {
                    if (e.Y < m_chart.Height * 9 / 20)
                    {
                        // Steps happen only while the span is over 20. A range of 0 to 100 can
                        // narrow to 0 to 20 at most. Because the widening branch checks the same
                        // limit, a span of 20 or less cannot be changed with the wheel in either
                        // direction.
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                        {
                            m_chart.ChartAreas[0].AxisY.Maximum -= 10;
                        }
                    }
                    else
                    {
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                        {
                            m_chart.ChartAreas[0].AxisY.Minimum += 10;
                        }
                    }
                }
            }
            else
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if ((result.ChartElementType == ChartElementType.PlottingArea || result.ChartElementType == ChartElementType.DataPoint)
                    || result.ChartElementType == ChartElementType.Gridlines)
                {
                    if (e.Y < m_chart.Height * 9 / 20)
                    {
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                        {
                            m_chart.ChartAreas[0].AxisY.Maximum += 10;
                        }
                    }
                    else
                    {
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                        {
                            m_chart.ChartAreas[0].AxisY.Minimum -= 10;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a cross cursor over the plot, points and grid lines. While a strip line is being
        /// dragged, it moves the line to the pointer's Y value.
        /// </summary>
        private void m_chart_MouseMoveHandler(object sender, MouseEventArgs e)
        {
            HitTestResult result = m_chart.HitTest(e.X, e.Y);
            if ((result.ChartElementType == ChartElementType.PlottingArea || result.ChartElementType == ChartElementType.DataPoint)
                || result.ChartElementType == ChartElementType.Gridlines)
            {
                this.Cursor = Cursors.Cross;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            if (m_stripLineSelectMoveFlag == true)
            {
                // PixelPositionToValue converts the pointer's Y pixel to an axis value. The label
                // keeps the name before ':' and shows the new value with one decimal, for example
                // "Limit:12.3".
                m_selectStripLine.IntervalOffset = m_chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                m_selectStripLine.Text = string.Format("{0}:{1:F1}", m_selectStripLine.Text.Split(':')[0], m_selectStripLine.IntervalOffset);
            }
        }
        /// <summary>
        /// A left press on a strip line selects it and starts the drag that the mouse move handler
        /// performs.
        /// </summary>
        private void m_chart_MouseDownHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    m_stripLineSelectMoveFlag = true;
                    this.m_selectStripLine = result.Object as StripLine;
                }
            }
        }
        /// <summary>
        /// The drag ends when the left button is released with the pointer over a strip line.
        /// </summary>
        private void m_chart_MouseUpHandler(object sender, MouseEventArgs e)
        {
            //左键鼠标抬起
            if (e.Button == MouseButtons.Left)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    m_stripLineSelectMoveFlag = false;
                }
            }
        }

        /// <summary>
        /// Asks for a name, color and value, with defaults of the next numbered name, Red and 0.0.
        /// It rejects a name that an existing line already uses, then adds a horizontal line to the
        /// Y axis.
        /// </summary>
        private void addStripLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PollStripLineForm pollStripLineForm = new PollStripLineForm("StripLine"+(m_chart.ChartAreas[0].AxisY.StripLines.Count() + 1).ToString(),
                "Red", "0.0");
            if (pollStripLineForm.ShowDialog(this) != DialogResult.OK)
                return;

            for (int i = 0; i < m_chart.ChartAreas[0].AxisY.StripLines.Count; i++)
            {
                // Names are compared by the text before ':', because the label format is
                // "name:value".
                if (m_chart.ChartAreas[0].AxisY.StripLines[i].Text.Split(':')[0] == pollStripLineForm.m_StripLineName)
                {
                    MessageBox.Show(LanguageHelper.GetString("StripLine已存在名称:" + pollStripLineForm.m_StripLineName,
                        "Already Exist Name:" + pollStripLineForm.m_StripLineName), LanguageHelper.GetString("添加失败", "Add Fail"),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return;
                }
            }

            StripLine stripLine = new StripLine();
            stripLine.Text = string.Format("{0}:{1:F1}", pollStripLineForm.m_StripLineName, pollStripLineForm.m_StripLineValue);
            stripLine.TextAlignment = StringAlignment.Near;
            stripLine.Font = new Font("微软雅黑", 10f, FontStyle.Regular);//标示内容(str)的字体
            // With Interval 0, a single line is drawn at IntervalOffset instead of a repeating
            // strip.
            stripLine.Interval = 0;
            stripLine.IntervalOffset = double.Parse(pollStripLineForm.m_StripLineValue);//当前要标示的位置
            stripLine.StripWidth = pollStripLineForm.m_StripLineWidth;//表示粗度
            // The border width is twice the chosen width but at least 5. Width 2 gives 5 and width
            // 4 gives 8.
            stripLine.BorderWidth = pollStripLineForm.m_StripLineWidth * 2 < 5 ? 5 : pollStripLineForm.m_StripLineWidth * 2;
            // FromHtml accepts named colors such as "Red" as well as "#RRGGBB" values.
            stripLine.BackColor = ColorTranslator.FromHtml(pollStripLineForm.m_StripLineColor);
            stripLine.ForeColor = stripLine.BackColor;
            stripLine.BorderDashStyle = ChartDashStyle.DashDot;
            // The Tag holds the bare name. The Remove menu item matches lines by this Tag, not by
            // the label, which changes when a line is dragged.
            stripLine.Tag = pollStripLineForm.m_StripLineName;
            m_chart.ChartAreas[0].AxisY.StripLines.Add(stripLine);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_chart.ChartAreas[0].AxisY.StripLines.Count; i++)
            {
                // Every line whose Tag equals the selected line's Tag is removed, by index while
                // walking the collection.
                if (m_chart.ChartAreas[0].AxisY.StripLines[i].Tag.ToString() == m_selectStripLine.Tag.ToString())
                {
                    m_chart.ChartAreas[0].AxisY.StripLines.RemoveAt(i);
                }
            }
        }

        private void clearAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the Clear button's handler, so the menu item asks for the same confirmation
            // and also stops sampling.
            m_ClearBtn_Click(null, null);
        }

        /// <summary>
        /// The chosen color is applied at once and stored in settingInfo, so SetChartAreasStyle
        /// restores it.
        /// </summary>
        private void ChartAreaBackColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].BackColor = colorDialog.Color;
                m_dataPollItemInfo.settingInfo.backColor = colorDialog.Color;
            }
        }

        private void GridLineColorXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The picked color is stored and drawn at alpha 80. Because the stored alpha is
                // not 255, SetChartAreasStyle uses it unchanged.
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(80, colorDialog.Color);
                m_dataPollItemInfo.settingInfo.gridLineColorX = Color.FromArgb(80, colorDialog.Color);
            }
        }

        /// <summary>
        /// Starts from the current width. The new width is applied and stored only when Digital_Box
        /// returns true; the allowed range is 1 to 999999.
        /// </summary>
        private void GridLineWidthXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int data = m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref data, true))
            {
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = data;
                m_dataPollItemInfo.settingInfo.gridLineWidthX = data;
            }
        }

        private void GridLineColorYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Same as the X grid: drawn and stored at alpha 80, so the Y grid stays faint
                // after a restyle.
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(80, colorDialog.Color);
                m_dataPollItemInfo.settingInfo.gridLineColorY = Color.FromArgb(80, colorDialog.Color);
            }
        }

        /// <summary>
        /// Same as the X grid width: applied and stored only when Digital_Box returns true.
        /// </summary>
        private void GridLineWidthYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int data = m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref data, true))
            {
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = data;
                m_dataPollItemInfo.settingInfo.gridLineWidthY = data;
            }
        }

        private void AxisLineColorXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Axis lines keep the full color as picked; only grid lines are made translucent.
                m_chart.ChartAreas[0].AxisX.LineColor = colorDialog.Color;
                m_dataPollItemInfo.settingInfo.AxisLineColorX = colorDialog.Color;
            }
        }

        /// <summary>
        /// Applied to the X axis line and stored in settingInfo so that a restyle keeps it.
        /// </summary>
        private void AxisLineWidthXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int data = m_chart.ChartAreas[0].AxisX.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref data, true))
            {
                m_chart.ChartAreas[0].AxisX.LineWidth = data;
                m_dataPollItemInfo.settingInfo.AxisLineWidthX = data;
            }
        }

        private void AxisLineColorYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Stored in settingInfo so that SetChartAreasStyle reapplies it.
                m_chart.ChartAreas[0].AxisY.LineColor = colorDialog.Color;
                m_dataPollItemInfo.settingInfo.AxisLineColorY = colorDialog.Color;
            }
        }

        /// <summary>
        /// Applied to the Y axis line and stored only when Digital_Box returns true.
        /// </summary>
        private void AxisLineWidthYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int data = m_chart.ChartAreas[0].AxisY.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref data, true))
            {
                m_chart.ChartAreas[0].AxisY.LineWidth = data;
                m_dataPollItemInfo.settingInfo.AxisLineWidthY = data;
            }
        }
        #endregion
    }
}
