using System.Windows.Forms;

namespace SyvaNex.Gui.MainTool
{
    public interface IPropertyPanel
    {
        void SetLanguage();
        void SetControl();
        void SetProperty();
    }

    /// <summary>
    /// Base of the property panels: the editor of one kind of control. The screen sets
    /// m_userControl to the control to edit, then calls SetLanguage and SetControl (the panel
    /// shows the control's settings); SetProperty writes the panel into the control.
    /// </summary>
    public class PropertyPanel : Form, IPropertyPanel
    {
        public ControlBase m_userControl;

        public virtual void SetLanguage()
        {
        }

        public virtual void SetControl()
        {
        }

        public virtual void SetProperty()
        {
        }
    }
}
