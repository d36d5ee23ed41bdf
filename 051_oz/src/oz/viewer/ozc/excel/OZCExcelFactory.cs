// The engine's obfuscated files name this factory z8pZ.
global using z8pZ = oz.viewer.ozc.excel.OZCExcelFactory;
using System;
using System.Runtime.CompilerServices;
using oz.viewer.ozc;
using oz.viewer.error;
using OZExcelWriter = IExcelWriter;
using OZXlsxWriter = OZWPFViewer.XLSXBook;
using Debug = ViewerException;

namespace oz.viewer.ozc.excel
{
	/// <summary>
	/// Hands out Excel writers: one cached XLS writer shared through static fields, or a fresh XLS
	/// or XLSX writer per call. The synchronized loader sets its ready flag only after construction
	/// succeeds, so a failed construction logs the trace, throws OZCException and is retried on the
	/// next call.
	/// </summary>
	internal class OZCExcelFactory
	{
		private static OZXLSWriter instance_Xls;

		private static bool isReady_Xls = false;

		private static OZXLSWriter helper_Xls;

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static OZXLSWriter load_OZXLSWriter()
		{
			if (isReady_Xls)
			{
				return helper_Xls;
			}
			try
			{
				instance_Xls = new OZXLSWriter();
				isReady_Xls = true;
				helper_Xls = instance_Xls;
				return helper_Xls;
			}
			catch (Exception e)
			{
				Debug.printStackTrace_Debug(e);
				throw new OZCException("Can't load OZXLSWriter");
			}
		}

		/// <summary>
		/// Never returns the cached writer; true yields the XLSX book, false a new XLS writer.
		/// </summary>
		public static OZExcelWriter newInstance(bool isXlsx)
		{
			if (isXlsx)
			{
				return new OZXlsxWriter();
			}
			return new OZXLSWriter();
		}
	}
}
