using System;
using System.Printing;

namespace oz.viewer.print
{
	/// <summary>
	/// Each query calls GetPrintCapabilities again, which asks the print queue every time; nothing
	/// is cached.
	/// </summary>
	class PrinterUtil
	{
		private const bool isDebuging =false;
		/// <summary>
		/// プリンタが対応しているカテゴリ情報を出力する
		/// </summary>
		/// <param name="service"></param>
		public static void printSupportedPrintCategory(PrintQueue service)
		{
		}


		/// <summary>
		/// プリンタがモノクロ出力に対応しているか調べます
		/// </summary>
		/// <param name="service"></param>
		public static bool is_MONOCHROME_SupportedColorPrinter(PrintQueue service)
		{
			// プリンタ機能（ローカル、ネットワーク）モノクロ対応出力情報取得
			PrintCapabilities pc = service.GetPrintCapabilities();
			// OutputColorCapability is a collection, so the check only tests whether the printer
			// lists Monochrome among its modes.
			if (!pc.OutputColorCapability.Contains(OutputColor.Monochrome))
			{
				return false;
			}

			return true;
		}

		// ----- PrinterUtilを使ったメソッド -----
		/// <summary>
		/// 指定のPrinterQueueがサポートしている用紙サイズから、幅と高さが一致するものを取得する
		/// </summary>
		/// <param name="pq"> 用紙サイズを取得したいPrinterQueue </param>
		/// <param name="width"> 用紙サイズの幅 </param>
		/// <param name="height"> 用紙サイズの高さ </param>
		/// <returns> 幅と高さが一致する用紙サイズ(PageMediaSize)、なければnull </returns>
		internal static PageMediaSize findMedia(PrintQueue pq, int width, int height)
		{
			// Width and Height are nullable doubles, and they are compared exactly to the int
			// values, so a size that differs by a fraction does not match. A null dimension never
			// matches.
			foreach (PageMediaSize psz in pq.GetPrintCapabilities().PageMediaSizeCapability)
			{
				if (psz.Width == width && psz.Height == height)
				{
					// The first match in capability order wins, so two sizes of equal width and
					// height both return the earlier one.
					return psz;
				}
			}
			return null;
		}

		/// <summary>
		/// 指定のPrinterQueueがサポートしている用紙サイズから、指定の名前の用紙サイズを取得する
		/// </summary>
		/// <param name="pq"> 用紙サイズを取得したいPrinterQueue </param>
		/// <param name="name"> 用紙サイズ名 </param>
		/// <returns> 指定の名前の用紙サイズの幅と高さ、なければ幅と高さが0 </returns>
		internal static zTxZ getMediaSizeForName(PrintQueue pq, PageMediaSizeName name)
		{
			// Only the name is compared; the first entry with that name is the one returned.
			foreach (PageMediaSize psz in pq.GetPrintCapabilities().PageMediaSizeCapability)
			{
				if (psz.PageMediaSizeName == name)
				{
					// Width and Height are cast from double? to double, so an entry with the right
					// name but no dimension would throw here.
					return new zTxZ((double)psz.Width, (double)psz.Height);
				}
			}
			// When no size matches, 0 by 0 is returned instead of null, so callers test for a zero
			// size.
			return new zTxZ(0d, 0d);
		}

	}
}
