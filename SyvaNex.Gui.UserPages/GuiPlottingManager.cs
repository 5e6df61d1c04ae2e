/*
 * Loads plotting groups from the XML file named by ConfigFile, lists them in the navigation list
 * and shows one group's DataPollCollection at a time in the content panel. LoadConfigXML fills the
 * shared DataPollSelectDB item map and m_dataPollItems. InitListBox then builds list entries whose
 * titles are the dictionary keys, so a click or the Log button can look a group up by its title.
 * SaveConfigXML writes the map and every group back to the same file. ResetComponent and the
 * Reload button both load first and list second, because the list is built only from what is
 * already in the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.ThirdParty.HZHControls.Forms;


namespace SyvaNex.Gui.UserPages
{
    public partial class GuiPlottingManager : PageBase
    {
        /// <summary>
        /// One DataPollCollection control per group, keyed by the upper-cased group name. The same
        /// instance is what gets added to panelContent on a click, and SetLanguage, SetIcon,
        /// SaveConfigXML and the Log button all go through this dictionary. It is never cleared, so
        /// a reload only adds names that are not yet present, and existing entries keep their
        /// earlier settings.
        /// </summary>
        Dictionary<string, DataPollCollection> m_dataPollItems = new Dictionary<string, DataPollCollection>();
        /// <summary>
        /// Root of the last file read by LoadConfigXML; it is replaced on every successful load.
        /// </summary>
        XElement m_xElement;

        /// <summary>
        /// The style flags are set before InitializeComponent, so the page paints double-buffered
        /// from its first paint on.
        /// </summary>
        public GuiPlottingManager()
        {
            //加载控件的时候的双缓冲处理
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer,
                     true);
            InitializeComponent();
        }

        #region 语言设置接口

        /// <summary>
        /// 多语言设置
        /// </summary>
        public override void SetLanguage()
        {
            // Each call passes a Chinese and an English text to LanguageHelper, which picks the
            // text for the current language.
            m_Log_ucBtn.BtnText = LanguageHelper.GetString("日志", "Log");
            m_Reload_ucBtn.BtnText = LanguageHelper.GetString("重载", "Reload");
            m_Save_ucBtn.BtnText = LanguageHelper.GetString("保存", "Save");

            // Group controls that are not yet in the panel are updated as well, so a group shown
            // later already has the right texts.
            foreach (KeyValuePair<string, DataPollCollection> dataPollItem in m_dataPollItems)
            {
                dataPollItem.Value.SetLanguage();
            }
        }
        #endregion

        #region 图标设置
        public override void SetIcon()
        {
            base.SetIcon();

            // All three button icons are drawn at size 24 in SystemPara.m_FontIconColor, the same
            // color the selected list item uses below.
            m_Reload_ucBtn.Image = FontImages.GetImage(FontIcons.刷新, 24, SystemPara.m_FontIconColor);
            m_Log_ucBtn.Image = FontImages.GetImage(FontIcons.日志, 24, SystemPara.m_FontIconColor);                          
            m_Save_ucBtn.Image = FontImages.GetImage(FontIcons.保存_软盘, 24, SystemPara.m_FontIconColor);

            foreach (KeyValuePair<string, DataPollCollection> dataPollItem in m_dataPollItems)
            {
                dataPollItem.Value.SetIcon();
            }

            // The selection highlight is recolored with the icon color, which replaces the red set
            // in the designer.
            m_ListBoxNavigate.ItemSelectedBackColor = SystemPara.m_FontIconColor;
        }
        #endregion

        #region 配置
        /// <summary>
        /// This page takes nothing from the passed config; its settings come only from ConfigFile.
        /// </summary>
        public override void SetConfig(object config)
        {

        }
        #endregion

        #region 组件复位
        /// <summary>
        /// Called to rebuild the page: the base reset runs first, then the groups are loaded and
        /// the list is rebuilt.
        /// </summary>
        public override void ResetComponent()
        {
            base.ResetComponent();
            // LoadConfigXML already catches its own errors and shows a message box, so this catch
            // mainly covers InitListBox; such errors go only to the console.
            try
            {
                LoadConfigXML();
                InitListBox();               

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public override void ShowPage()
        {
            base.ShowPage();
        }
        #endregion

        #region 加载配置
        /// <summary>
        /// Parses ConfigFile in two passes: DataBase/item entries go into DataPollSelectDB, and
        /// Items/Group entries become DataPollCollection controls. Groups are added to
        /// m_dataPollItems one by one, so if a later group throws, the groups before it stay added.
        /// </summary>
        void LoadConfigXML()
        {
            try
            {
                // An empty ConfigFile leaves the dictionary as it is, and the list then shows
                // whatever was loaded before.
                if (ConfigFile.Length == 0)
                {
                    return;
                }
              
                m_xElement = XElement.Load(ConfigFile);
               
                IEnumerable<XElement> sons = from ele in m_xElement.Elements("DataBase").Elements("item")
                                             select ele;
                sons.ToList().ForEach(item =>
                {
                    // These three attributes are read without a null check, so an item missing any
                    // of them throws and ends the whole load at the catch below.
                    string itemName = item.Attribute("IOName").Value;
                    string itemColor = item.Attribute("Color").Value;
                    string itemDescription = item.Attribute("Description").Value;

                    DataPollSelectDB.AddItemMap(itemName, itemColor, itemDescription);
                });

                sons = from ele in m_xElement.Elements("Items").Elements("Group")
                       select ele;
                sons.ToList().ForEach(item =>
                {
                    DataPollCollection dataPoll = new DataPollCollection();

                    // Upper-casing makes "pump" and "PUMP" the same key. The name becomes the
                    // control's Name as well, which ListBoxNavigate_ItemClick matches against the
                    // list title.
                    string name = item.Attribute("name").Value.ToUpper();
                    dataPoll.Name = name;                    

                    IEnumerable<XElement> ioItems = from ioItem in item.Elements("IO").Elements("item")
                                                    select ioItem;
                    ioItems.ToList().ForEach(IOItem =>
                    {
                        // Each IO/item adds its IOName to the group, in file order.
                        dataPoll.AddPollItem(IOItem.Attribute("IOName").Value);
                    });

                    //添加设置信息
                    XElement son = item.Elements("Setting").FirstOrDefault();
                    // Setting is optional. Without it the group keeps its own defaults and no
                    // AddSettingInfo call is made.
                    if (son != null)
                    {
                        DataPollSettingInfo info = new DataPollSettingInfo();
                        if (son.Attribute("Name") != null)
                            info.name = son.Attribute("Name").Value;
                        if (son.Attribute("Period") != null)
                        {
                            // int.Parse throws on text that is not a whole number, which aborts
                            // the load; values under 10 are raised, for example 5 becomes 10.
                            info.period = int.Parse(son.Attribute("Period").Value);
                            if (info.period < 10)
                                info.period = 10;
                        }
                           
                        if (son.Attribute("MinY") != null)
                        {
                            info.minY = double.Parse(son.Attribute("MinY").Value);
                        }
                        if (son.Attribute("MaxY") != null)
                        {
                            info.maxY = double.Parse(son.Attribute("MaxY").Value);
                            // The check only runs when MaxY is given, and it uses MinY from above
                            // if that was present, or the initial minY otherwise. For example
                            // MinY=50 and MaxY=20 gives maxY = 150, and a message is shown.
                            if (info.minY >= info.maxY)
                            {
                                info.maxY = info.minY + 100;
                                MessageBox.Show(ConfigFile + " :MinY > MaxY", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                            }
                        }
                        if (son.Attribute("FileInterval") != null)
                        {
                            // Clamped to 1..60, so 0 becomes 1 and 90 becomes 60.
                            info.fileInterval = int.Parse(son.Attribute("FileInterval").Value);
                            if (info.fileInterval < 1)
                                info.fileInterval = 1;
                            if (info.fileInterval > 60)
                                info.fileInterval = 60;
                        }
                        if (son.Attribute("Duration") != null)
                        {
                            // Clamped to 1..999999, so 0 becomes 1.
                            info.Duration = int.Parse(son.Attribute("Duration").Value);
                            if (info.Duration < 1)
                                info.Duration = 1;
                            if (info.Duration > 999999)
                                info.Duration = 999999;
                        }
                        if (son.Attribute("RangeX") != null)
                        {
                            // Values under 10 are raised to 10.
                            info.rangeX = int.Parse(son.Attribute("RangeX").Value);
                            if (info.rangeX < 10)
                                info.rangeX = 10;
                        }
                            
                        if (son.Attribute("Start") != null)
                        {
                            // Only the exact lower-case text "true" sets isStart; "True" or "1"
                            // leave it at its initial value.
                            if (son.Attribute("Start").Value == "true")
                            {
                                info.isStart = true;
                            }
                        }

                        if (son.Attribute("BackColor") != null)
                        {
                            // The second argument, "Black" here and "Gray" for grid and axis
                            // colors, matches the color that SaveConfigXML treats as not worth
                            // writing.
                            info.backColor = MainTool.ParseTool.ParseColor(son.Attribute("BackColor").Value, "Black");                          
                        }

                        if (son.Attribute("GridColorX") != null)
                        {
                            info.gridLineColorX = MainTool.ParseTool.ParseColor(son.Attribute("GridColorX").Value, "Gray");
                        }

                        if (son.Attribute("GridColorY") != null)
                        {
                            info.gridLineColorY = MainTool.ParseTool.ParseColor(son.Attribute("GridColorY").Value, "Gray");
                        }

                        if (son.Attribute("GridWidthX") != null)
                        {
                            // Grid and axis widths are parsed without any range check, unlike the
                            // values above.
                            info.gridLineWidthX = int.Parse(son.Attribute("GridWidthX").Value);                            
                        }

                        if (son.Attribute("GridWidthY") != null)
                        {
                            info.gridLineWidthY = int.Parse(son.Attribute("GridWidthY").Value);                            
                        }

                        if (son.Attribute("AxisColorX") != null)
                        {
                            info.AxisLineColorX = MainTool.ParseTool.ParseColor(son.Attribute("AxisColorX").Value, "Gray");
                        }

                        if (son.Attribute("AxisColorY") != null)
                        {
                            info.AxisLineColorY = MainTool.ParseTool.ParseColor(son.Attribute("AxisColorY").Value, "Gray");
                        }

                        if (son.Attribute("AxisWidthX") != null)
                        {
                            info.AxisLineWidthX = int.Parse(son.Attribute("AxisWidthX").Value);                            
                        }

                        if (son.Attribute("AxisWidthY") != null)
                        {
                            info.AxisLineWidthY = int.Parse(son.Attribute("AxisWidthY").Value);                            
                        }

                        dataPoll.AddSettingInfo(info);
                    }

                    // If a group name appears twice, only the first group is kept and the later
                    // one is dropped.
                    if (!m_dataPollItems.ContainsKey(name))
                    {
                        m_dataPollItems.Add(name, dataPoll);
                    }

                });
              
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, bad XML, a missing attribute or an
                // unparsable number, ends up here as a message box; the method itself never
                // throws.
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        #endregion

        #region 保存配置
        /// <summary>
        /// Rebuilds the whole file from memory and overwrites ConfigFile. The root is named
        /// DataBase and holds a DataBase child with the item map and an Items child with the
        /// groups. LoadConfigXML reads only the root's children, so the root's own name plays no
        /// part in reloading.
        /// </summary>
        bool SaveConfigXML()
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", ""));
                XmlElement rootElement = document.CreateElement("DataBase");
                document.AppendChild(rootElement);

                XmlElement element = document.CreateElement("DataBase");
                // The item map is written from DataPollSelectDB, so items added there since the
                // load are saved too.
                Dictionary<string, PollItemInfo> keyValuePairs = DataPollSelectDB.GetAllItemFromMap();
                foreach (string key in keyValuePairs.Keys)
                {
                    PollItemInfo poll = keyValuePairs[key];
                    XmlElement item = document.CreateElement("item");                 
                    item.SetAttribute("IOName", poll.ItemName);
                    item.SetAttribute("Color", System.Drawing.ColorTranslator.ToHtml(poll.ColorVlaue));
                    item.SetAttribute("Description", poll.Description);
                    element.AppendChild(item);
                }
                rootElement.AppendChild(element);

                XmlElement itemsElement = document.CreateElement("Items");
                // Groups are written in the dictionary's enumeration order, under their
                // upper-cased names.
                foreach (string name in m_dataPollItems.Keys)
                {
                    DataPollCollection dataPoll = m_dataPollItems[name];
                    XmlElement groupElement = document.CreateElement("Group");                    
                    groupElement.SetAttribute("name", name);

                    //添加Setting                   
                    XmlElement SettingElement = document.CreateElement("Setting");
                    DataPollItemInfo dataPollItemInfo = dataPoll.GetAllPollItemInfo();
                    SettingElement.SetAttribute("Name", dataPollItemInfo.settingInfo.name);
                    // Each attribute is written only when it differs from the value compared here.
                    // An omitted attribute is not read back on load, so that field keeps the
                    // initial value DataPollSettingInfo gives it.
                    if (dataPollItemInfo.settingInfo.period != 500)
                        SettingElement.SetAttribute("Period", dataPollItemInfo.settingInfo.period.ToString());
                    if (dataPollItemInfo.settingInfo.minY != -1000)
                        SettingElement.SetAttribute("MinY", dataPollItemInfo.settingInfo.minY.ToString());
                    if (dataPollItemInfo.settingInfo.maxY != 1000)
                        SettingElement.SetAttribute("MaxY", dataPollItemInfo.settingInfo.maxY.ToString());
                    if (dataPollItemInfo.settingInfo.fileInterval != 30)
                        SettingElement.SetAttribute("FileInterval", dataPollItemInfo.settingInfo.fileInterval.ToString());
                    if (dataPollItemInfo.settingInfo.Duration != 60)
                        SettingElement.SetAttribute("Duration", dataPollItemInfo.settingInfo.Duration.ToString());
                    if (dataPollItemInfo.settingInfo.rangeX != 200)
                        SettingElement.SetAttribute("RangeX", dataPollItemInfo.settingInfo.rangeX.ToString());
                    if (dataPollItemInfo.settingInfo.isStart)
                        SettingElement.SetAttribute("Start", "true");
                    // Color equality also compares whether a color is named, so a black built from
                    // ARGB values counts as different from Color.Black and is written out. ToHtml
                    // gives a name such as "Red" for named colors and "#RRGGBB" for others.
                    if (dataPollItemInfo.settingInfo.backColor != Color.Black)
                        SettingElement.SetAttribute("BackColor", System.Drawing.ColorTranslator.ToHtml(dataPollItemInfo.settingInfo.backColor));
                    if (dataPollItemInfo.settingInfo.gridLineColorX != Color.Gray)
                        SettingElement.SetAttribute("GridColorX", System.Drawing.ColorTranslator.ToHtml(dataPollItemInfo.settingInfo.gridLineColorX));
                    if (dataPollItemInfo.settingInfo.gridLineColorY != Color.Gray)
                        SettingElement.SetAttribute("GridColorY", System.Drawing.ColorTranslator.ToHtml(dataPollItemInfo.settingInfo.gridLineColorY));
                    if (dataPollItemInfo.settingInfo.gridLineWidthX != 1)
                        SettingElement.SetAttribute("GridWidthX", dataPollItemInfo.settingInfo.gridLineWidthX.ToString());
                    if (dataPollItemInfo.settingInfo.gridLineWidthY != 1)
                        SettingElement.SetAttribute("GridWidthY", dataPollItemInfo.settingInfo.gridLineWidthY.ToString());
                    if (dataPollItemInfo.settingInfo.AxisLineColorX != Color.Gray)
                        SettingElement.SetAttribute("AxisColorX", System.Drawing.ColorTranslator.ToHtml(dataPollItemInfo.settingInfo.AxisLineColorX));
                    if (dataPollItemInfo.settingInfo.AxisLineColorY != Color.Gray)
                        SettingElement.SetAttribute("AxisColorY", System.Drawing.ColorTranslator.ToHtml(dataPollItemInfo.settingInfo.AxisLineColorY));
                    if (dataPollItemInfo.settingInfo.AxisLineWidthX != 2)
                        SettingElement.SetAttribute("AxisWidthX", dataPollItemInfo.settingInfo.AxisLineWidthX.ToString());
                    if (dataPollItemInfo.settingInfo.AxisLineWidthY != 2)
                        SettingElement.SetAttribute("AxisWidthY", dataPollItemInfo.settingInfo.AxisLineWidthY.ToString());
                    groupElement.AppendChild(SettingElement);

                    //添加IO
                    XmlElement IOElement = document.CreateElement("IO");
                    // Group IO entries are taken from the controls' current items (ItemTextValue),
                    // not from the file that was loaded.
                    foreach (DataPollItem pollItem in dataPollItemInfo.dataPollItems)
                    {
                        XmlElement IOitemElement = document.CreateElement("item");
                        IOitemElement.SetAttribute("IOName", pollItem.ItemTextValue);
                        IOElement.AppendChild(IOitemElement);
                    }
                    groupElement.AppendChild(IOElement);
                    itemsElement.AppendChild(groupElement);
                }
                rootElement.AppendChild(itemsElement);

                // Save writes the whole document to ConfigFile and replaces its previous contents.
                document.Save(ConfigFile);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "程序错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                // false tells the Save button not to show its success tip.
                return false;

            }          

        }
        #endregion


        /// <summary>
        /// Rebuilds the navigation list from the dictionary keys. ID and Source are the running
        /// index (0, 1, 2 …) and Title is the key, which the click and Log handlers use to look the
        /// group up.
        /// </summary>
        void InitListBox()
        {
            //菜单列表生成菜单项
            List<ListEntity> listEntities = new List<ListEntity>();
            // The list is cleared even when there are no groups; SetList is called only when there
            // is at least one.
            m_ListBoxNavigate.ClearItem();
            if (m_dataPollItems.Count > 0)
            {
                int i = 0;
                foreach (string name in m_dataPollItems.Keys)
                {
                    listEntities.Add(new ListEntity() { ID = i.ToString(), Title = name, Source = i });
                    i++;
                }
                m_ListBoxNavigate.SetList(listEntities);
            }
        }

        #region 重载加载绘图配置文件按钮
        /// <summary>
        /// Re-reads the file and rebuilds the list. Groups already in the dictionary, and controls
        /// already in panelContent, stay as they were.
        /// </summary>
        private void m_Reload_ucBtn_Click(object sender, EventArgs e)
        {
            LoadConfigXML();            
            InitListBox();
        }
        #endregion

        #region 保存绘图配置文件按钮
        private void m_Save_ucBtn_Click(object sender, EventArgs e)
        {
            if (SaveConfigXML())
            {
                // The success tip is raised through ThreadInvokerControl and shows the path that
                // was written.
                this.ThreadInvokerControl(() =>
                {
                    FrmTips.ShowTipsSuccess(null, "保存成功:" + ConfigFile, true);
                });
            }
        }
        #endregion
               
        #region 点击某一配置组显示其数据库
        /// <summary>
        /// Adds the selected group's control to panelContent on its first click, then brings it to
        /// the front and hides the others. Controls stay in the panel once added, so later clicks
        /// only switch visibility.
        /// </summary>
        private void ListBoxNavigate_ItemClick(UCListItemExt item)
        {
            if (m_ListBoxNavigate.SelectItem == null)return;            

            bool isContain = false;
            // The loop casts each child to DataPollCollection; only such controls are ever added
            // to panelContent.
            foreach (DataPollCollection ucDataPoll in panelContent.Controls)
            {
                if (ucDataPoll.Name == m_ListBoxNavigate.SelectItem.DataSource.Title)
                {
                    isContain = true;
                    break;
                }
            }
            if (!isContain)
            {
                // Title is a dictionary key taken from InitListBox, so this lookup finds the group
                // as long as the dictionary has not lost that key.
                DataPollCollection ucDataPollItemInfo = m_dataPollItems[m_ListBoxNavigate.SelectItem.DataSource.Title];
                ucDataPollItemInfo.UpdateItemPanel(m_ListBoxNavigate.SelectItem.DataSource.Title);  
                ucDataPollItemInfo.Show(m_ListBoxNavigate.SelectItem.DataSource.Title);
                ucDataPollItemInfo.Dock = DockStyle.Fill;
                panelContent.Controls.Add(ucDataPollItemInfo);
            }

            foreach (DataPollCollection ucDataPollItemInfo in panelContent.Controls)
            {
                if (ucDataPollItemInfo.Name == m_ListBoxNavigate.SelectItem.DataSource.Title)
                {
                    ucDataPollItemInfo.Show(ucDataPollItemInfo.Name);
                    // Index 0 in the Controls collection is the front of the z-order, so this
                    // docked control is drawn over the others.
                    panelContent.Controls.SetChildIndex(ucDataPollItemInfo, 0);
                    break;
                }
            }

            foreach (DataPollCollection ucDataPollItemInfo in panelContent.Controls)
            {
                if (ucDataPollItemInfo.Name != m_ListBoxNavigate.SelectItem.DataSource.Title)
                {
                    ucDataPollItemInfo.Hide(ucDataPollItemInfo.Name);
                }
            }
        }
        #endregion

        #region 日志查询
        private void m_Log_ucBtn_Click(object sender, EventArgs e)
        {
            // No selection means there is no group to show a log for.
            if (m_ListBoxNavigate.SelectItem == null) return;

            PollLogForm logForm = new PollLogForm(m_ListBoxNavigate.SelectItem.DataSource.Title, m_dataPollItems[m_ListBoxNavigate.SelectItem.DataSource.Title].m_dataPollItemInfo);
            // The dialog is 200 pixels smaller than the primary screen on each axis; for example a
            // 1920×1080 screen gives 1720×880.
            logForm.Size = new Size(Screen.PrimaryScreen.Bounds.Width - 200, Screen.PrimaryScreen.Bounds.Height - 200);
            // ShowDialog blocks until the log form closes; every result is handled the same way
            // and nothing is done afterwards.
            switch (logForm.ShowDialog(this))
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
