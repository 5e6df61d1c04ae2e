namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// One module of the cell as the scheduler numbers it: its type code (MODULE_TYPE, -1 for
    /// none) and its side, counted from 0 within the type.
    /// </summary>
    public struct MODULE
    {
        public int Module_Type;

        public int Module_Side;
    }

    /// <summary>
    /// Module type codes of the scheduler (JSCH_Get_Module_Name and the page's row headers).
    /// </summary>
    public enum MODULE_TYPE
    {
        CM = 0,
        BM = 1,
        TM = 2,
        PM = 3,
    }

    /// <summary>
    /// The same codes under the names of the module tab, where the cassette is the FM.
    /// </summary>
    public enum ModuleType
    {
        FM = 0,
        BM = 1,
        TM = 2,
        PM = 3,
    }

    /// <summary>
    /// Result of a scheduler command (JSCH_RUN_F_SCHEDULER): PARTIES_RUN is the kernel's
    /// success code.
    /// </summary>
    public enum PARA_STATE
    {
        PARTIES_RUN = 1,
    }

    /// <summary>
    /// An IO point of the Hide IO list; the page keeps the list but has no Hide IO function yet.
    /// </summary>
    public class IO_HIDE_ITEM
    {
    }

    public static class Ext
    {
        /// <summary>
        /// 1 for true, 0 for false (the index of OFF|ON in the touch dialogs).
        /// </summary>
        public static int ToInt(this bool value)
        {
            return value ? 1 : 0;
        }
    }
}
