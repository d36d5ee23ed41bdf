using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The detail of a service's SOAP fault as the business libraries read it off the fault's
    /// detail elements: message, level, detail, error code and the redirect values.
    /// ErrorMessage and Title are what the error box shows.
    /// </summary>
    public class SoapFaultDetail
    {
        public string Msg { get; set; }

        public int Level { get; set; }

        public string Detail { get; set; }

        public string ErrorCode { get; set; }

        public string RedirectURL { get; set; }

        public string RedirectTarget { get; set; }

        public string RedirectProperty { get; set; }

        /// <summary>
        /// The message, followed on its own line by the detail where the fault has one.
        /// </summary>
        public string ErrorMessage
        {
            get { return string.IsNullOrEmpty(Detail) ? Msg : Msg + Environment.NewLine + Detail; }
        }

        /// <summary>
        /// The error code names the fault in the box's title.
        /// </summary>
        public string Title
        {
            get { return ErrorCode ?? string.Empty; }
        }
    }
}
