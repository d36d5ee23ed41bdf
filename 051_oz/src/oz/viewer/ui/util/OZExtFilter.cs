namespace oz.viewer.ui.util
{
	
	/// 拡張子によるフィルタ機能を提供するフィルタです。
	/// <p>
	/// 最初に指定した拡張子以外を排除します。
	/// 
	internal class OZExtFilter
	{
		
		private string ext = "";
		private string desc = "";
		
		///         <p>
		/// ファイルフィルタ。拡張子は最初の要素に指定した文字列で決まる。
		/// 
		/// <param name="ext">フィルタするファイルの拡張子
		/// 
		/// <param name="desc">フィルタの説明
		/// 
		/// 
	    /// 
		public OZExtFilter(System.String ext, System.String desc)
		{
			this.ext = ext;
			this.desc = desc;
		}
		
		/// OZFilterに表示される拡張子の情報を取得<br>
		/// 「説明 |*.拡張子」
		/// 
		/// <returns>ファイルフィルターに表示される文字列
		/// 
	    /// 
		public  System.String getString()
		{
			// With desc "Text" and ext "txt" this gives "Text |*.txt".
			return desc + " |*." + ext;
		}
	}
}
