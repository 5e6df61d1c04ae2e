using System.Windows.Forms;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Writes to the kernel on behalf of a control of the screen.
    /// </summary>
    public static class JSeqCon2
    {
        /// <summary>
        /// Writes an IO point from a click in simulation: a digital point toggles, an analog point
        /// takes the value the user types in a dialog titled with the point's name. The reason of a failure goes to error.
        /// </summary>
        public static bool JIO_Write(Control owner, int ioPoint, IO_TYPE ioType, string ioName, ref string error)
        {
            bool result = false;
            switch (ioType)
            {
                case IO_TYPE.IO_D:
                    result = JSeqCon.JDigital_Write(ioPoint, JSeqCon.JDigital_Read(ioPoint) > 0 ? 0 : 1);
                    break;
                case IO_TYPE.IO_A:
                    double value = JSeqCon.JAnalog_Read(ioPoint);
                    if (!JTouchBox.Analog_Box(owner, ioName, JSeqCon.JAnalog_Get_Min(ioPoint), JSeqCon.JAnalog_Get_Max(ioPoint), 2, ref value, true))
                    {
                        error = LanguageHelper.GetString("已取消", "Cancelled");
                        return false;
                    }
                    result = JSeqCon.JAnalog_Write(ioPoint, value);
                    break;
            }
            if (!result)
            {
                error = LanguageHelper.GetString("写IO失败: ", "Write IO failed: ") + ioName;
            }
            return result;
        }
    }
}
