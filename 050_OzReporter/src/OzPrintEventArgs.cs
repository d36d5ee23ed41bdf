/*
 * Settable payload describing a print job's outcome: success flag, message, report, printer and
 * driver, user, copy count, page count and page ranges, all unset by the constructor.
 */
using System;

namespace OzReporter {
	public class OzPrintEventArgs : System.EventArgs {
		public OzPrintEventArgs() {
		}		public String Message { get; set; }		public bool Success { get; set; }		public String ReportName { get; set; }		public String PrinterName { get; set; }		public Int32 PrintCount { get; set; }		public Int32 PrintPageCount { get; set; }		public String PrintRange { get; set; }		public String UserName { get; set; }		public String PrinterDriverName { get; set; }		public String PrintPageRange { get; set; }	}
}
