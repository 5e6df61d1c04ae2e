/*
 * Defines chart and polling settings with ready-made defaults, a holder that pairs those settings
 * with a list of poll items, and a static registry of poll items keyed by item name. The registry
 * is one dictionary shared by every caller in the process. Items enter it through AddItemMap,
 * which stores their parsed color and description. Lookups, renames, deletions and listings all
 * work on that same dictionary.
 */
using SyvaNex.Gui.MainTool;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
namespace SyvaNex.Gui.UserPages
{
    public class DataPollSettingInfo
    {
        public string name;
        public int period;
        public double minY;
        public double maxY;
        public int rangeX;
        public int fileInterval;
        public bool isStart;
        public int Duration;
        public Color backColor;
        public Color gridLineColorX;
        public Color gridLineColorY;
        public int gridLineWidthX;
        public int gridLineWidthY;
        public Color AxisLineColorX;
        public Color AxisLineColorY;
        public int AxisLineWidthX;
        public int AxisLineWidthY;
        /// <summary>
        /// Fills every setting with a default, so a new instance needs no further setup: the Y
        /// range is -1000 to 1000 and the background is black.
        /// </summary>
        public DataPollSettingInfo()
        {
            this.name = "Default";
            this.period = 500;
            this.minY = -1000.0;
            this.maxY = 1000.0;
            this.fileInterval = 30;
            this.rangeX = 200;
            this.isStart = false;
            this.Duration = 60;
            this.backColor = Color.Black;
            // Alpha 80 of 255 makes the grid lines partly transparent.
            this.gridLineColorX = Color.FromArgb(80, 0, 150, 136);
            this.gridLineColorY = Color.FromArgb(80, 0, 150, 136);
            this.gridLineWidthX = 1;
            this.gridLineWidthY = 1;
            this.AxisLineColorX = Color.Gray;
            this.AxisLineWidthX = 2;
            this.AxisLineColorY = Color.Gray;
            this.AxisLineWidthY = 2;
        }
    }
    public class DataPollItemInfo
    {
        public DataPollSettingInfo settingInfo;
        public List<DataPollItem> dataPollItems;
    }    
    public class DataPollSelectDB
    {
        /// <summary>
        /// Static and not synchronized, so every page sees the same entries.
        /// </summary>
        static Dictionary<string, PollItemInfo> m_selectItem = new Dictionary<string, PollItemInfo>();
        /// <summary>
        /// The first registration of a name wins; a later call with the same name changes nothing,
        /// although its color string is still parsed first.
        /// </summary>
        public static void AddItemMap(string ItemName, string ColorVlaue, string Description)
        {
            PollItemInfo itemInfo = new PollItemInfo();
            itemInfo.ItemName = ItemName;
            itemInfo.ColorVlaue = ColorTranslator.FromHtml(ColorVlaue);
            itemInfo.Description = Description;
            if (m_selectItem.ContainsKey(ItemName)==false)
            {
                m_selectItem.Add(ItemName, itemInfo);
            }
        }
        public static void DeleteItemMap(string ItemName)
        {
            if (m_selectItem.ContainsKey(ItemName))
            {
                m_selectItem.Remove(ItemName);
            }
        }
        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made by the caller alter the
        /// registry.
        /// </summary>
        public static Dictionary<string, PollItemInfo> GetAllItemFromMap()
        {
            return m_selectItem;
        }
        /// <summary>
        /// When the name is missing, the ref arguments keep their incoming values, so the caller's
        /// initial values act as defaults.
        /// </summary>
        public static void GetItemInfoFromMap(string ItemName, ref Color itemColor, ref string itemDescription)
        {
            if (m_selectItem.ContainsKey(ItemName))
            {
                PollItemInfo itemInfo = m_selectItem[ItemName];
                itemColor = itemInfo.ColorVlaue;
                itemDescription = itemInfo.Description;
            }
        }
        public static void UpdateItemFromMap(string oldItemName, string newItemName, Color newItemColor, string newItemDescription)
        {
            if (m_selectItem.ContainsKey(oldItemName))
            {
                PollItemInfo itemInfo = m_selectItem[oldItemName];
                if (oldItemName != newItemName)
                {
                    // The rename rebuilds the dictionary under the new key and replaces the field.
                    // Dictionaries returned earlier by GetAllItemFromMap then stop reflecting
                    // changes. If newItemName is already another key, ToDictionary throws
                    // ArgumentException and the map stays as it was.
                    m_selectItem = m_selectItem.ToDictionary(k => (k.Key == oldItemName) ? newItemName : k.Key, k => k.Value);                    
                }                
                itemInfo.ColorVlaue = newItemColor;
                itemInfo.ItemName = newItemName;
                itemInfo.Description = newItemDescription;
                // Stores the updated info under the new key; when the name is unchanged, this
                // overwrites the same entry.
                m_selectItem[newItemName] = itemInfo; 
            }            
        }
        /// <summary>
        /// Appends to the caller's list without clearing it, so calling it twice repeats every
        /// item.
        /// </summary>
        public static void GetItemFromMap(ref List<PollItemInfo> ItemCollect)
        {
            foreach (string key in m_selectItem.Keys)
            {
                 ItemCollect.Add(m_selectItem[key]);
            }
        }
    }
}
