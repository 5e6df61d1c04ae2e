/*
 * Shows logged poll data. The tree on the left mirrors the files and folders under the history
 * path's POLL_LOG folder for this window's title. Selecting a nested file loads it into the chart:
 * the first line is a header, and each later column becomes one line series. Chart colours and
 * widths start from m_dataPollItemInfo.settingInfo, and the context menu handlers write each
 * change back into that same settingInfo. The mouse handlers hit-test the chart to drag Y strip
 * lines, zoom the Y range with the wheel and open one of two context menus.
 */
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// Log窗口
    /// </summary>
    public partial class PollLogForm : FrmWithTitle
    {
        /// <summary>
        /// 当前数据文件路径
        /// </summary>
        private string m_dataPath = string.Empty;

        /// <summary>
        /// Set to the window title each time SetChartData accepts a new path.
        /// </summary>
        private string m_FileName = string.Empty;
        /// <summary>
        /// The tree node currently drawn with highlight colours. InitTree sets it from
        /// m_curTreeNodePath, and the before-select handler restores the old node's colours before
        /// replacing it.
        /// </summary>
        private TreeNode preNode = null;

        /// <summary>
        /// Set by X scroll bar clicks: 1 for small increment (also the start value), 0 for small
        /// decrement and 2 for any other button.
        /// </summary>
        private int m_scrollMode = 1;
        private int m_startSavePointIndex = 0;
        /// <summary>
        /// The strip line last hit by a right click or a left press. MouseMove moves it while
        /// dragging, and the delete item matches other lines against its Tag.
        /// </summary>
        private StripLine m_selectStripLine = new StripLine();
        /// <summary>
        /// True from a left press on a strip line until a left release that is also over a strip
        /// line. A release anywhere else leaves it true, so the line keeps following the mouse.
        /// </summary>
        private bool m_stripLineSelectMoveFlag = false;
        /// <summary>
        /// Flipped by each middle click on the chart.
        /// </summary>
        private bool m_axisValueShowFlag = false;

        private Thread m_freshChartHandle = null;

        private object m_startingLocker = new object();

        /// <summary>
        /// Its settingInfo supplies the chart-area colours and widths in SetChartAreasStyle and
        /// receives every change made from the context menu.
        /// </summary>
        public DataPollItemInfo m_dataPollItemInfo = new DataPollItemInfo();

        /// <summary>
        /// FullPath of the last selected node. InitTree splits it on backslashes to find that node
        /// again. Its empty start value splits to one empty segment, which matches no node, so
        /// nothing is highlighted.
        /// </summary>
        private string m_curTreeNodePath = "";

        /// <summary>
        /// 记录Log窗口标题
        /// </summary>
        private string _TitleName;

        public PollLogForm(string strItemName,DataPollItemInfo Info)
        {
            _TitleName = strItemName;
            m_dataPollItemInfo = Info;
            base.Title = _TitleName;
            // Must run before InitTree and InitChart, which use m_treeViewEx and m_chart created
            // here.
            InitializeComponent();
            InitTree(strItemName);

            InitChart();
        }



        #region 树状文件管理
        /// <summary>
        /// 初始化树
        /// </summary>
        /// <param name="titleName">标题名称</param>
        private void InitTree(string titleName)
        {
            // Root is <history path>\POLL_LOG\<title>, the same base that the after-select handler
            // joins to a node's FullPath.
            string pathRoot = Path.Combine(AlmeLor.JSeqCon.JSystem_Get_History_Full_Path(), "POLL_LOG", titleName);
            // Cleared first, so a missing root folder leaves an empty tree instead of stale nodes.
            m_treeViewEx.Nodes.Clear();
            if (!Directory.Exists(pathRoot))
            {
                return;
            }
            // Top-level nodes are the root's direct entries, so every node's FullPath is relative
            // to the root.
            LoadFilesAndDirectoriesToTree(pathRoot, m_treeViewEx.Nodes);
            preNode = null;
            // Only the first level is expanded. Deeper folders stay collapsed unless EnsureVisible
            // below opens the path to the restored node.
            for (int i = 0; i < m_treeViewEx.Nodes.Count; i++)
            {
                m_treeViewEx.Nodes[i].Expand();
            }

            // Walks down one path segment per level. preNode ends at the deepest node that
            // matched, or stays null if even the first segment matches nothing.
            GetTreeNodeThroughPath(m_curTreeNodePath.Split('\\'), m_treeViewEx.Nodes, 0, ref preNode);
            if (preNode == null) return;
            preNode.BackColor = SystemColors.Highlight;
            preNode.ForeColor = Color.White;
            preNode.EnsureVisible();
        }
        #endregion

        //Add Chart Series control 
        private void AddSeries(string seriesName, Color seriesColor)
        {
            Series series = new Series(seriesName);
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            // Points are placed by index rather than by X value, so the time-text X values plot
            // evenly spaced.
            series.IsXValueIndexed= true;
            series.XValueType = ChartValueType.Time;
            series.MarkerStyle = MarkerStyle.Circle;
            series.MarkerColor = seriesColor;
            series.MarkerSize = 1;
            series.Color = seriesColor;
            series.BorderWidth = 1;
            series.CustomProperties = "PointWidth=1";

            // Each series gets its own legend, laid out from the series count before this one is
            // added. Counts 0 to 4 give X = 0, 18, 36, 54 or 72 at Y 92; counts 5 to 9 restart at
            // X 0 on Y 100; from 10 on, every legend gets X 18, Y 100, the same spot.
            Legend legend = new Legend();
            // Names run Legend0, Legend1 and so on. They stay unique only because SetChartData
            // clears Legends whenever it clears Series.
            legend.Name = "Legend" + m_chart.Series.Count.ToString();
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
            // Binds the series to the legend just built instead of the designer's Legend1.
            series.Legend = legend.Name;
            m_chart.Series.Add(series);
        }

        //Set Chart Style
        private void SetChartStyle()
        {
            m_chart.BackColor = SystemColors.Control;
            m_chart.BorderSkin.SkinStyle = BorderSkinStyle.None;
            Title chartTitle = new Title();
            chartTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            chartTitle.ForeColor = Color.Black;
            // Cleared first so repeated calls leave exactly one title. The title is given a font
            // and colour but no text.
            if (m_chart.Titles.Count > 0) m_chart.Titles.Clear();
            m_chart.Titles.Add(chartTitle);
        }
        //Set Chart Areas Style
        private void SetChartAreasStyle()
        {
            // Scrolls the X view to its end, the same step InitChart repeats after clearing the
            // series.
            m_chart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);
            //设置背景色             
            m_chart.ChartAreas[0].BackColor = m_dataPollItemInfo.settingInfo.backColor;
            //设置坐标线颜色            
            m_chart.ChartAreas[0].AxisX.LineColor = m_dataPollItemInfo.settingInfo.AxisLineColorX;
            m_chart.ChartAreas[0].AxisY.LineColor = m_dataPollItemInfo.settingInfo.AxisLineColorY;
            //设置坐标线大小            
            m_chart.ChartAreas[0].AxisX.LineWidth = m_dataPollItemInfo.settingInfo.AxisLineWidthX;
            m_chart.ChartAreas[0].AxisY.LineWidth = m_dataPollItemInfo.settingInfo.AxisLineWidthY;
            //设置网格线          
            if (m_dataPollItemInfo.settingInfo.gridLineColorX.A == 255)
            {
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(80, m_dataPollItemInfo.settingInfo.gridLineColorX);
            }
            else
            {
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = m_dataPollItemInfo.settingInfo.gridLineColorX;
            }
            if (m_dataPollItemInfo.settingInfo.gridLineColorY.A == 255)
            {
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(80, m_dataPollItemInfo.settingInfo.gridLineColorY);
            }
            else
            {
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = m_dataPollItemInfo.settingInfo.gridLineColorY;
            }
            m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = m_dataPollItemInfo.settingInfo.gridLineWidthX;
            m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = m_dataPollItemInfo.settingInfo.gridLineWidthY;
        }

        private void InitChart()
        {
            SetChartStyle();
            SetChartAreasStyle();
            // Removes the designer's Series1, so the column-count check in SetChartData starts
            // from zero series. The designer's Legend1 stays until that check first rebuilds the
            // series.
            m_chart.Series.Clear();
            m_chart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);//视图定位到最后
        }

        #region 图表后台


        public void SetChartData(string strFilePath)
        {
            // Loading the same path again is skipped, even if the file has changed on disk or its
            // points were cleared.
            if (m_dataPath == strFilePath) return;
            m_dataPath = strFilePath;
            m_FileName = _TitleName;
            // m_dataPath is already updated here. A repeat request for the same missing path
            // returns at the check above without showing the tip again.
            if (!File.Exists(m_dataPath)) 
            { 
                FrmTips.ShowTipsError((Form)null, strFilePath + "文件不存在!", true);
                return;
            }

            List<string> lines = new List<string>(File.ReadAllLines(m_dataPath));

            // Header field 0 is skipped. Each later field is "name|colour", and the colour is an
            // integer passed to Color.FromArgb(int).
            string[] strHead = lines[0].Split(',');
            //Determine if the data column has changed
            if (m_chart.Series.Count != strHead.Count() -1)
            {
                m_chart.Series.Clear();
                m_chart.Legends.Clear();
                for (int i = 1; i < strHead.Count(); i++)
                {
                    AddSeries(strHead[i].Split('|')[0], Color.FromArgb(int.Parse(strHead[i].Split('|')[1])));
                }
            }

            //Reset series data
            for (int i = 0; i < m_chart.Series.Count; i++)
            {
                m_chart.Series[i].Points.Clear();
            }
            // Starting bounds that the first parsed values replace.
            double maxY = -99999, minY = 999999;
            //Filling data
            for (int i = 1; i < lines.Count; i++)
            {
                string[] strSplit = lines[i].Split(',');
                for (int j = 0; j < m_chart.Series.Count; j++)
                {
                    double yValue = double.Parse(strSplit[j +1]);
                    if (yValue > maxY)
                        maxY = yValue;
                    if (yValue < minY)
                        minY = yValue;
                    Series series = m_chart.Series[j];
                    // Handles labels for runs of equal values. Only the last point of a run keeps
                    // its label, and a change of value labels the points on both sides. For
                    // example, values 5, 5, 7 add point 1 unlabelled; point 2 equals it, so point
                    // 1's label is turned off and point 2's is on; then 7 differs, so points 2 and
                    // 3 are labelled.
                    if (m_chart.Series[j].Points.Count > 0)
                    {
                        // Equality is judged by the default string form of the two doubles.
                        if (m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].YValues[0].ToString() != yValue.ToString())
                        {
                            //插入数据值点
                            if (m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].IsValueShownAsLabel == false)
                            {
                                m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].IsValueShownAsLabel = true;
                            }
                            // Drops the three characters starting at index 8 of the time text, so
                            // that field needs at least 11 characters or Remove throws.
                            m_chart.Series[j].Points.AddXY(strSplit[0].Remove(8, 3), yValue);
                            m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].IsValueShownAsLabel = true;
                        }
                        else
                        {
                            //插入相同数据值点
                            m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].IsValueShownAsLabel = false;//去掉之前绘制的值点显示..            
                            m_chart.Series[j].Points.AddXY(strSplit[0].Remove(8, 3), yValue);
                            m_chart.Series[j].Points[m_chart.Series[j].Points.Count - 1].IsValueShownAsLabel = true;
                        }
                    }
                    else
                    {
                        // A series' first point gets no label.
                        m_chart.Series[j].Points.AddXY(strSplit[0].Remove(8, 3), yValue);
                    }
                    //Set Show Tooltips Scheme
                    DataPoint inValuePoint = series.Points[series.Points.Count - 1];
                    inValuePoint.ToolTip = "#LEGENDTEXT" + "\n \n#SER" + " \nVALX: #VALX" + " \nVALY: #VALY" +
                                            " \nPERCENT: #PERCENT" + " \nAVG: #AVG" + " \nINDEX #INDEX" + " \nMAX #MAX" + " \nMIN #MIN" +
                                            " \nTOTAL #TOTAL";
                }
            }
            //Automatic adjustment Y coordinate
            if (maxY > minY)
            {
                m_chart.ChartAreas[0].AxisY.Minimum = (minY - minY % 1000) - 1000;
                m_chart.ChartAreas[0].AxisY.Maximum = (maxY - maxY % 1000) + 1000;
            }
        }
        #endregion

        //Read the data files and combine them into tree nodes
        private void LoadFilesAndDirectoriesToTree(string path, TreeNodeCollection treeNodeCollection)
        {
            // Files are added before subfolders at each level, in the order the two Directory
            // calls return them.
            string[] files = Directory.GetFiles(path);
            string[] directories = Directory.GetDirectories(path);

            // 将文件添加到当前目录节点
            foreach (var file in files)
            {
                treeNodeCollection.Add(Path.GetFileName(file));
            }

            // 处理当前目录下的子目录
            foreach (var directory in directories)
            {
                // A folder node is added first, then filled recursively with that folder's own
                // entries.
                TreeNode dirNode = treeNodeCollection.Add(Path.GetFileName(directory));
                LoadFilesAndDirectoriesToTree(directory, dirNode.Nodes);
            }
        }

        //Get treeNode's path name through pathname
        private void GetTreeNodeThroughPath(string[] strPaths, TreeNodeCollection treeNodeCollection, int nDepth, ref TreeNode treePreNode)
        {
            // Stops once every segment has been consumed.
            if (strPaths.Count() <= nDepth) return;
            foreach (TreeNode tree in treeNodeCollection)
            {
                // Takes the first node at this level whose text equals the segment and descends
                // only into it. For ["a", "b.csv"] it finds "a", then "b.csv" among a's children.
                if (strPaths[nDepth] == tree.Text)
                {
                    nDepth += 1;
                    treePreNode = tree;
                    GetTreeNodeThroughPath(strPaths, tree.Nodes, nDepth, ref treePreNode);
                    break;
                }
            }
        }


        private void m_PollDataTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Acts only on leaf nodes below the top level, so files directly in the root folder
            // are never loaded.
            if (e.Node.Parent != null && e.Node != null && e.Node.Nodes.Count <= 0)
            {
                m_curTreeNodePath = e.Node.FullPath;
                // The tree is disabled while the file loads, so no other selection is made
                // mid-load.
                m_treeViewEx.Enabled = false;
                // FullPath is relative to the title folder because the top-level nodes are its
                // direct entries; its segments are joined by the tree's PathSeparator.
                string path = Path.Combine(AlmeLor.JSeqCon.JSystem_Get_History_Full_Path(), "POLL_LOG", _TitleName, m_curTreeNodePath.Replace(m_treeViewEx.PathSeparator, Path.DirectorySeparatorChar.ToString()));
                if (m_chart.InvokeRequired)
                {
                    m_chart.Invoke(new MethodInvoker(delegate ()
                    {
                        SetChartData(path);
                    }));
                }
                else
                {
                    SetChartData(path);
                }

                m_treeViewEx.Enabled = true;
            }
        }

        private void m_PollDataTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Applies to every node below the top level, folders included. It highlights the new
            // node and resets the previous one to white and black.
            if (e.Node.Parent != null && e.Node != null)
            {
                m_curTreeNodePath = e.Node.FullPath;
                e.Node.BackColor = SystemColors.Highlight;
                e.Node.ForeColor = Color.White;
                if (preNode != null)
                {
                    preNode.BackColor = Color.White;
                    preNode.ForeColor = Color.Black;
                }
                preNode = e.Node;
            }
        }

        /// <summary>
        /// Only X-axis scroll buttons change m_scrollMode.
        /// </summary>
        private void m_chart_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            if (e.Axis.AxisName == AxisName.X)
            {
                if (e.ButtonType == ScrollBarButtonType.SmallIncrement)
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

        private void m_chart_MouseClickHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                // Toggles m_axisValueShowFlag.
                if (m_axisValueShowFlag) m_axisValueShowFlag = false; else m_axisValueShowFlag = true;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click on a strip line stores that line and opens the strip-line menu.
                // Anywhere else opens the chart-area menu. Both menus are placed at the screen
                // cursor position.
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    m_selectStripLine = result.Object as StripLine;
                    m_ChartStripLineMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
                else
                {
                    m_ChartAreaMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        private void m_chart_MouseWheelHandler(object sender, MouseEventArgs e)
        {
            // Wheel down narrows the Y range
            if (e.Delta < 0)
            {
                // Wheel zoom works only over the plot, points or grid. The upper 9/20 of the
                // control height moves Maximum, the rest moves Minimum, in steps of 10. For a
                // 519-pixel chart the split is at 519*9/20 = 233.
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.DataPoint ||
                    result.ChartElementType == ChartElementType.PlottingArea ||
                    result.ChartElementType == ChartElementType.Gridlines)
                {
                    if (e.Y < (m_chart.Height * 9 / 20))
                    {
                        // Steps only while the range exceeds 20. For example, a range of 25
                        // narrows once to 15 and then stays.
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                            m_chart.ChartAreas[0].AxisY.Maximum = m_chart.ChartAreas[0].AxisY.Maximum - 10;
                    }
                    else
                    {
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                            m_chart.ChartAreas[0].AxisY.Minimum = m_chart.ChartAreas[0].AxisY.Minimum + 10;
                    }
                }
            }
            // Wheel up widens the Y range
            else
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.DataPoint ||
                    result.ChartElementType == ChartElementType.PlottingArea ||
                    result.ChartElementType == ChartElementType.Gridlines)
                {
                    if (e.Y < (m_chart.Height * 9 / 20))
                    {
                        // Widening has the same range-over-20 test, so a range already at 20 or
                        // less can't be widened with the wheel.
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                            m_chart.ChartAreas[0].AxisY.Maximum = m_chart.ChartAreas[0].AxisY.Maximum + 10;
                    }
                    else
                    {
                        if (m_chart.ChartAreas[0].AxisY.Maximum - m_chart.ChartAreas[0].AxisY.Minimum > 20)
                            m_chart.ChartAreas[0].AxisY.Minimum = m_chart.ChartAreas[0].AxisY.Minimum - 10;
                    }
                }
            }
        }


        private void m_chart_MouseMoveHandler(object sender, MouseEventArgs e)
        {
            HitTestResult result = m_chart.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint ||
                result.ChartElementType == ChartElementType.PlottingArea ||
                result.ChartElementType == ChartElementType.Gridlines)
            {
                // The cross cursor marks the area where wheel zoom applies.
                Cursor = Cursors.Cross;
            }
            else
            {
                Cursor = Cursors.Default;
            }
            if (m_stripLineSelectMoveFlag)
            {
                // Converts the mouse's pixel Y to an axis value. The label keeps the name before
                // ':' and shows the new value to one decimal, so "L1:12.0" dragged to 345.67
                // becomes "L1:345.7".
                m_selectStripLine.IntervalOffset = m_chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                m_selectStripLine.Text = string.Format("{0}:{1:F1}", m_selectStripLine.Text.Split(':')[0], m_selectStripLine.IntervalOffset);
            }
        }

        private void m_chart_MouseDownHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    // A drag starts only with a left press directly on a strip line.
                    m_stripLineSelectMoveFlag = true;
                    m_selectStripLine = result.Object as StripLine;
                }
            }
        }

        private void m_chart_MouseUpHandler(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HitTestResult result = m_chart.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.StripLines)
                {
                    // The drag ends only when the release is over a strip line.
                    m_stripLineSelectMoveFlag = false;
                }
            }
        }

        private void addStripLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Offers the default name StripLine<count+1>, colour Red and value 0.0.
            PollStripLineForm stripLineForm = new PollStripLineForm("StripLine" + (m_chart.ChartAreas[0].AxisY.StripLines.Count() + 1).ToString(),
                "Red", "0.0");
            if (stripLineForm.ShowDialog(this) != DialogResult.OK) return;

            for (int i = 0; i < m_chart.ChartAreas[0].AxisY.StripLines.Count; i++)
            {
                // Names are compared with the text before ':' of each existing line. A duplicate
                // shows an error and adds nothing.
                if (m_chart.ChartAreas[0].AxisY.StripLines[i].Text.Split(':')[0] == stripLineForm.m_StripLineName)
                {
                    MessageBox.Show(LanguageHelper.GetString("StripLine已存在名称:" + stripLineForm.m_StripLineName, "Already Exist Name:" + stripLineForm.m_StripLineName),
                        LanguageHelper.GetString("添加失败", "Add Fail"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error, 
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return;
                }
            }
            StripLine axisYStripLine = new StripLine();
            axisYStripLine.Text = string.Format("{0}:{1:F1}", stripLineForm.m_StripLineName, stripLineForm.m_StripLineValue);
            axisYStripLine.TextAlignment = StringAlignment.Near;
            axisYStripLine.Font = new Font("微软雅黑", 10, FontStyle.Regular);
            // With Interval 0 the strip is drawn once, at IntervalOffset on the Y axis.
            axisYStripLine.Interval = 0;
            axisYStripLine.IntervalOffset = Double.Parse(stripLineForm.m_StripLineValue);
            axisYStripLine.StripWidth = stripLineForm.m_StripLineWidth;
            // The border is twice the entered width but never under 5. A width of 1 gives 5; a
            // width of 4 gives 8.
            axisYStripLine.BorderWidth = stripLineForm.m_StripLineWidth * 2 < 5 ? 5 : stripLineForm.m_StripLineWidth * 2;
            axisYStripLine.BackColor = ColorTranslator.FromHtml(stripLineForm.m_StripLineColor);
            axisYStripLine.ForeColor = axisYStripLine.BackColor;
            axisYStripLine.BorderDashStyle = ChartDashStyle.DashDot;
            // The Tag holds the name, which the delete item matches on.
            axisYStripLine.Tag = stripLineForm.m_StripLineName;
            m_chart.ChartAreas[0].AxisY.StripLines.Add(axisYStripLine);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_chart.ChartAreas[0].AxisY.StripLines.Count; i++)
            {
                // Removes lines whose Tag text equals the right-clicked line's Tag. The add
                // handler rejects duplicate names, so this is normally one line.
                if (m_chart.ChartAreas[0].AxisY.StripLines[i].Tag.ToString() == m_selectStripLine.Tag.ToString())
                {
                    m_chart.ChartAreas[0].AxisY.StripLines.RemoveAt(i);
                }
            }
        }

        private void clearAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iSelect = 0;
            JTouchBox.Message_Box(this, string.Empty, LanguageHelper.GetString("确定要清除所有点数据吗？", "Are You sure to Delete All Points Data???"), LanguageHelper.GetString("确认|取消", "OK|CANCEL"), ref iSelect, true);
            // iSelect 0 is the first button, the confirm choice; any other answer cancels.
            if (iSelect != 0) return;
            // Only the points are cleared. Series, legends and m_dataPath are kept, so reselecting
            // the same file is skipped by SetChartData.
            foreach (Series series in m_chart.Series)
            {
                series.Points.Clear();
            }
        }

        /// <summary>
        /// The chosen colour is applied to the chart area and stored in settingInfo.
        /// </summary>
        private void ChartAreaBackColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog pColorDialog = new ColorDialog();
            if (pColorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].BackColor = pColorDialog.Color;
                m_dataPollItemInfo.settingInfo.backColor = pColorDialog.Color;
            }
        }

        /// <summary>
        /// Grid colours are given alpha 80 both on screen and in settingInfo, so SetChartAreasStyle
        /// later uses them unchanged.
        /// </summary>
        private void GridLineColorXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog pColorDialog = new ColorDialog();
            if (pColorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(80, pColorDialog.Color);
                m_dataPollItemInfo.settingInfo.gridLineColorX = Color.FromArgb(80, pColorDialog.Color);
            }
        }

        private void GridLineWidthXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int width = m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth;
            // The entered width is limited to 1 through 999999. The box starts at the current
            // width, and width takes the entered one only when the box is confirmed.
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref width, true))
            {
                // The same width is applied on screen and stored for SetChartAreasStyle.
                m_chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = width;
                m_dataPollItemInfo.settingInfo.gridLineWidthX = width;
            }
        }

        private void GridLineColorYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog pColorDialog = new ColorDialog();
            if (pColorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(80,pColorDialog.Color);
                m_dataPollItemInfo.settingInfo.gridLineColorY = Color.FromArgb(80,pColorDialog.Color);
            }
        }

        /// <summary>
        /// Y-grid counterpart of the X-grid width item: it is bounded 1 to 999999 and changes only
        /// on confirm.
        /// </summary>
        private void GridLineWidthYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int width = m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref width, true))
            {
                m_chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = width;
                m_dataPollItemInfo.settingInfo.gridLineWidthY = width;
            }
        }

        /// <summary>
        /// Axis line colours are stored with the alpha chosen in the dialog, with no alpha change.
        /// </summary>
        private void AxisLineColorXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog pColorDialog = new ColorDialog();
            if (pColorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].AxisX.LineColor = pColorDialog.Color;
                m_dataPollItemInfo.settingInfo.AxisLineColorX = pColorDialog.Color;
            }
        }

        /// <summary>
        /// The X axis line width is applied and stored only when the box is confirmed.
        /// </summary>
        private void AxisLineWidthXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int width = m_chart.ChartAreas[0].AxisX.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref width, true))
            {
                m_chart.ChartAreas[0].AxisX.LineWidth = width;
                m_dataPollItemInfo.settingInfo.AxisLineWidthX = width;
            }
        }

        private void AxisLineColorYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog pColorDialog = new ColorDialog();
            if (pColorDialog.ShowDialog() == DialogResult.OK)
            {
                m_chart.ChartAreas[0].AxisY.LineColor = pColorDialog.Color;
                m_dataPollItemInfo.settingInfo.AxisLineColorY = pColorDialog.Color;
            }
        }

        /// <summary>
        /// The Y axis line width, with the same bounds and confirm rule as the other width items.
        /// </summary>
        private void AxisLineWidthYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int width = m_chart.ChartAreas[0].AxisY.LineWidth;
            if (JTouchBox.Digital_Box(this, string.Empty, 1, 999999, ref width, true))
            {
                m_chart.ChartAreas[0].AxisY.LineWidth = width;
                m_dataPollItemInfo.settingInfo.AxisLineWidthY = width;
            }
        }
    }
}
