using System;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.MainTool
{
    public static class Program
    {
        /// <summary>
        /// Binds the GUI to the kernel as the function MAINTOOL, sets the language ("zh" on the
        /// command line for Chinese, English otherwise) and shows the main window.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            if (!JSeqCon.JSeqCon_Initial("MAINTOOL"))
            {
                JPrint.JPrint_Red("SyvaNex/Gui/MainTool", "JSeqCon_Initial失败.");
                return;
            }
            JSeqCon.JSystem_Set_Language(args.Contains("zh") ? LANGUAGE.CHINESE : LANGUAGE.ENGLISH);
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
