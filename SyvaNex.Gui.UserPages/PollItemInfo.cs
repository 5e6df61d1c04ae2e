using System.Drawing;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// One entry of the registry of polled IO (DataPollSelectDB): the IO name, the colour of its
    /// series and its description as "English|中文".
    /// </summary>
    public class PollItemInfo
    {
        public string ItemName = string.Empty;
        public Color ColorVlaue = Color.Gray;
        public string Description = string.Empty;
    }

    /// <summary>
    /// Removes the polled item of that name from its group.
    /// </summary>
    public delegate void DeletePollItemDelegate(string itemName);

    /// <summary>
    /// Renames, recolours or redescribes a polled item (and its registry entry).
    /// </summary>
    public delegate void UpdatePollItemDelegate(string oldItemName, string newItemName, Color newItemColor, string newItemDescription);

    /// <summary>
    /// Adds the IO of that name, as the registry describes it, to the group shown.
    /// </summary>
    public delegate void AddPollItemDelegate(string itemName);
}
