using System.Windows.Forms;

namespace SyvaNex.Gui.MainTool
{
    public interface IPageBase
    {
        void SetLanguage();
        void SetIcon();
        void SetConfig(object config);
        void ResetComponent();
        void ShowPage();
    }

    /// <summary>
    /// Base of the pages of the main window. The main window gives a page its configuration
    /// file (ConfigFile), calls ResetComponent once when the page is created, SetLanguage and
    /// SetIcon when it is built and when the language changes, and ShowPage each time the page
    /// comes to the front.
    /// </summary>
    public class PageBase : UserControl, IPageBase
    {
        public string ConfigFile { get; set; } = string.Empty;

        public virtual void SetLanguage()
        {
        }

        public virtual void SetIcon()
        {
        }

        public virtual void SetConfig(object config)
        {
        }

        public virtual void ResetComponent()
        {
        }

        public virtual void ShowPage()
        {
        }
    }
}
