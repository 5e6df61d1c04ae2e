using System;

namespace SyvaNex.AlmeLor
{
    // Types and constants that the runtime and the GUI share with the controller kernel. The
    // enums are int-sized because the kernel passes them as plain ints.

    /// <summary>
    /// Run and event state of a function, as kept by the kernel.
    /// </summary>
    public enum FUNC_STATUS
    {
        SYS_SUCCESS = 0,
        SYS_ABORTED = 1,
        SYS_RUNNING = 2,
        SYS_KILLED = 3,
        SYS_WAITTING = 4,
    }

    /// <summary>
    /// IO class of a point: digital, analog, string, function, L, or not found. The GUI names
    /// the digital and analog classes in its own words too.
    /// </summary>
    public enum IO_TYPE
    {
        IO_UNKNOWN = -1,
        IO_D = 0,
        IO_A = 1,
        IO_S = 2,
        IO_F = 3,
        IO_L = 4,
        Digital = IO_D, eDIGITAL = IO_D, DI = IO_D,
        Analog = IO_A, AI = IO_A,
    }

    public enum LANGUAGE
    {
        ENGLISH = 0,
        CHINESE = 1,
    }

    /// <summary>
    /// Log channel of JSystem_Log and JSystem_Get_Log_Status.
    /// </summary>
    public enum LOG_TYPE
    {
        LOG_ERROR = 0,
        LOG_EVENT = 1,
        LOG_CIMS = 2,
    }

    /// <summary>
    /// 0 is off; above 0 the channel logs.
    /// </summary>
    public enum LOG_STATUS { }

    public enum DRIVER_TYPE
    {
        DRIVER_UNKNOWN = -1,
    }

    public enum ALARM_STYLE { }

    public enum ALARM_LEVEL { }

    public enum DIGITAL_MODE { }

    public enum ANALOG_MODE { }

    public enum STRING_MODE { }

    public enum LOAD_STYLE { }

    /// <summary>
    /// What a sequence program hands to JSeqMain: JSequence implements it.
    /// </summary>
    public interface ISequence
    {
    }

    public struct ARG_PARAM_INFO_STRU
    {
    }

    public struct RUN_PARAM_INFO_STRU
    {
    }

    /// <summary>
    /// An IO point resolved once and read again by JIO_Read.
    /// </summary>
    public class IONode
    {
        public IO_TYPE io_type = IO_TYPE.IO_UNKNOWN;
        public int io_point = -1;
    }

    public partial class JSeqCon
    {
        /// <summary>
        /// Point returned for a name that is not of the asked IO class.
        /// </summary>
        public const int UNUSE_IO_POINT = -1;
        /// <summary>
        /// Byte size of the three-int parameter block of the analog drivers.
        /// </summary>
        public const int WAFER_SIZE_12 = 12;
    }
}
