using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// One polled IO under the chart of a DataPollCollection: a check box that shows or hides its
    /// series, its colour, its name and description, and buttons to edit and to delete it.
    /// </summary>
    public class DataPollItem : UserControl
    {
        private readonly CheckBox m_Select_CheckBox = new CheckBox { Name = "m_Select_CheckBox", Checked = true, Location = new Point(4, 5), Size = new Size(20, 20) };
        private readonly Panel m_Color_Panel = new Panel { Name = "m_Color_Panel", Location = new Point(28, 7), Size = new Size(16, 16), BackColor = Color.Gray };
        private readonly Label m_Name_Label = new Label { Name = "m_Name_Label", Location = new Point(50, 0), Size = new Size(170, 30), TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private readonly Label m_Description_Label = new Label { Name = "m_Description_Label", Location = new Point(220, 0), Size = new Size(110, 30), TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private readonly Button m_Edit_Button = new Button { Name = "m_Edit_Button", Location = new Point(332, 3), Size = new Size(48, 24), FlatStyle = FlatStyle.Flat };
        private readonly Button m_Delete_Button = new Button { Name = "m_Delete_Button", Location = new Point(382, 3), Size = new Size(48, 24), FlatStyle = FlatStyle.Flat };
        private string m_itemTextValue = string.Empty;
        private string m_itemDescription = string.Empty;
        private Color m_itemColor = Color.Gray;

        /// <summary>
        /// Whether the series is shown; the sampling of the page copies it to the series.
        /// </summary>
        public bool m_IsSelect = true;

        /// <summary>
        /// The IO_TYPE of the point (as int) and its point number in the kernel.
        /// </summary>
        public int ItemIoType = (int)IO_TYPE.IO_UNKNOWN;
        public int ItemIoPointer = -1;

        /// <summary>
        /// Called with the item's name when its delete button is pressed.
        /// </summary>
        public DeletePollItemDelegate ItemDeleteDeal;

        /// <summary>
        /// Called with the old and the new name, colour and full description after an edit.
        /// </summary>
        public UpdatePollItemDelegate ItemUpdateDeal;

        public DataPollItem()
        {
            this.Size = new Size(434, 30);
            this.Margin = new Padding(1);
            this.Font = new Font("微软雅黑", 9F);
            this.Controls.Add(m_Select_CheckBox);
            this.Controls.Add(m_Color_Panel);
            this.Controls.Add(m_Name_Label);
            this.Controls.Add(m_Description_Label);
            this.Controls.Add(m_Edit_Button);
            this.Controls.Add(m_Delete_Button);
            m_Edit_Button.Text = LanguageHelper.GetString("编辑", "Edit");
            m_Delete_Button.Text = LanguageHelper.GetString("删除", "Delete");
            m_Select_CheckBox.CheckedChanged += (s, e) => m_IsSelect = m_Select_CheckBox.Checked;
            m_Edit_Button.Click += (s, e) => EditItem();
            m_Delete_Button.Click += (s, e) => ItemDeleteDeal?.Invoke(ItemTextValue);
        }

        /// <summary>
        /// The IO name; it is also the name of the series.
        /// </summary>
        public string ItemTextValue
        {
            get { return m_itemTextValue; }
            set
            {
                m_itemTextValue = value ?? string.Empty;
                m_Name_Label.Text = m_itemTextValue;
            }
        }

        public Color ItemColor
        {
            get { return m_itemColor; }
            set
            {
                m_itemColor = value;
                m_Color_Panel.BackColor = value;
            }
        }

        /// <summary>
        /// The description in the language shown.
        /// </summary>
        public string ItemDescription
        {
            get { return m_itemDescription; }
            set
            {
                m_itemDescription = value ?? string.Empty;
                m_Description_Label.Text = m_itemDescription;
            }
        }

        /// <summary>
        /// The part of an "English|中文" text for the language shown.
        /// </summary>
        public static string DescriptionOf(string description)
        {
            string[] parts = (description ?? string.Empty).Split('|');
            return JSeqCon.JSystem_Get_Language() == LANGUAGE.ENGLISH || parts.Length < 2 ? parts[0] : parts[1];
        }

        /// <summary>
        /// Asks for the new name, colour and description and applies them.
        /// </summary>
        public void EditItem()
        {
            Color color = m_itemColor;
            string description = m_itemDescription;
            DataPollSelectDB.GetItemInfoFromMap(m_itemTextValue, ref color, ref description);
            using (PollItemEditForm form = new PollItemEditForm(m_itemTextValue, color, description))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateItem(form.ItemName, form.ItemColor, form.ItemDescription);
                }
            }
        }

        /// <summary>
        /// Takes the new name (its point is looked up again), colour and description, then hands
        /// them to ItemUpdateDeal.
        /// </summary>
        public void UpdateItem(string newItemName, Color newItemColor, string newItemDescription)
        {
            string oldItemName = m_itemTextValue;
            if (newItemName != oldItemName)
            {
                ItemIoType = (int)JSeqCon.JIO_Find_Type(newItemName);
                ItemIoPointer = JSeqCon.JIO_Find_Point((IO_TYPE)ItemIoType, newItemName);
            }
            ItemTextValue = newItemName;
            ItemColor = newItemColor;
            ItemDescription = DescriptionOf(newItemDescription);
            ItemUpdateDeal?.Invoke(oldItemName, newItemName, newItemColor, newItemDescription);
        }
    }

    /// <summary>
    /// Edits the name, the colour (a name or "#RRGGBB") and the description ("English|中文") of a
    /// polled item. A new name must not be in the registry already.
    /// </summary>
    public class PollItemEditForm : Form
    {
        private readonly TextBox m_Name_TextBox = new TextBox { Name = "m_Name_TextBox", Location = new Point(110, 12), Size = new Size(220, 26) };
        private readonly TextBox m_Color_TextBox = new TextBox { Name = "m_Color_TextBox", Location = new Point(110, 46), Size = new Size(180, 26) };
        private readonly Button m_Color_Button = new Button { Name = "m_Color_Button", Location = new Point(294, 45), Size = new Size(36, 28), Text = "..." };
        private readonly TextBox m_Description_TextBox = new TextBox { Name = "m_Description_TextBox", Location = new Point(110, 80), Size = new Size(220, 26) };
        private readonly string m_oldName;

        public PollItemEditForm(string itemName, Color itemColor, string itemDescription)
        {
            m_oldName = itemName;
            this.Controls.Add(m_Name_TextBox);
            this.Controls.Add(m_Color_TextBox);
            this.Controls.Add(m_Color_Button);
            this.Controls.Add(m_Description_TextBox);
            Button ok = SetUpDialog(this, LanguageHelper.GetString("编辑采集项", "Edit Poll Item"), new Size(350, 165), new Point(160, 122),
                LanguageHelper.GetString("名称", "Name"), LanguageHelper.GetString("颜色", "Colour"), LanguageHelper.GetString("描述", "Description"));
            m_Name_TextBox.Text = itemName;
            m_Color_TextBox.Text = ParseTool.GetParseColorStr(itemColor);
            m_Description_TextBox.Text = itemDescription;
            m_Color_Button.Click += (s, e) => PickColor(m_Color_TextBox);
            ok.Click += OK_Click;
        }

        public string ItemName => m_Name_TextBox.Text.Trim();
        public Color ItemColor => ParseTool.ParseColor(m_Color_TextBox.Text, "Gray");
        public string ItemDescription => m_Description_TextBox.Text;

        /// <summary>
        /// Makes the form a small fixed dialog: the title, a label on the left for each editor row
        /// (34 px apart), and OK and Cancel side by side from okAt. Returns OK, whose click the
        /// form checks before it closes.
        /// </summary>
        internal static Button SetUpDialog(Form form, string title, Size clientSize, Point okAt, params string[] labels)
        {
            form.Text = title;
            form.ClientSize = clientSize;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Font = new Font("微软雅黑", 10F);
            for (int i = 0; i < labels.Length; i++)
            {
                form.Controls.Add(new Label { Text = labels[i], Location = new Point(10, 15 + 34 * i), AutoSize = true });
            }
            Button ok = new Button { Name = "m_OK_Button", Text = LanguageHelper.GetString("确定", "OK"), Location = okAt, Size = new Size(80, 32) };
            Button cancel = new Button { Name = "m_Cancel_Button", Text = LanguageHelper.GetString("取消", "Cancel"), Location = new Point(okAt.X + 90, okAt.Y), Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return ok;
        }

        /// <summary>
        /// Fills the box with the colour chosen in a colour dialog.
        /// </summary>
        internal static void PickColor(TextBox box)
        {
            using (ColorDialog dialog = new ColorDialog { Color = ParseTool.ParseColor(box.Text, "Gray") })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    box.Text = ParseTool.GetParseColorStr(dialog.Color);
                }
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (ItemName.Length == 0 || (ItemName != m_oldName && DataPollSelectDB.GetAllItemFromMap().ContainsKey(ItemName)))
            {
                MessageBox.Show(this, LanguageHelper.GetString("名称为空或已存在: " + ItemName, "The name is empty or exists already: " + ItemName),
                    LanguageHelper.GetString("编辑采集项", "Edit Poll Item"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
