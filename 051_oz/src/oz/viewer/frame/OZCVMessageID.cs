using oz.viewer.error;

namespace oz.viewer.frame
{
    /// <summary>
    /// The category and codes of the viewer's messages about its run of child reports.
    /// </summary>
    internal class OZCVMessageID
    {
        internal class Id
        {
            public const int ID_ERROR = OZCMessage.COMMON;
            /// <summary>An error stopped the run; the other reports are not printed.</summary>
            public const int ID_INFO_WillNotPrintFurther = OZCMessage.COMMON_STOP_CHILD;
            /// <summary>The reports ended with errors, shown at once.</summary>
            public const int ID_INFO_PBRPTENDED = OZCMessage.COMMON_SHOWERROR_AT_ONCE;
        }
    }
}
