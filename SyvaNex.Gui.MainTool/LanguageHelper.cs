using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Picks the Chinese or the English text by the language of the kernel.
    /// </summary>
    public static class LanguageHelper
    {
        public static string GetString(string chinese, string english)
        {
            return JSeqCon.JSystem_Get_Language() == LANGUAGE.CHINESE ? chinese : english;
        }
    }
}
