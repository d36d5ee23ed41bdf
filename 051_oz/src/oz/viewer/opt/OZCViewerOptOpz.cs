namespace oz.viewer.opt
{
	/// <summary>
	/// OPZ出力オプション
	/// </summary>
	internal class OZCViewerOptOpz : OZCViewerOptBase
	{
		/// <summary> OPZ出力オプションクラスの唯一のコンストラクタ。
		/// </summary>
		/// <param name="pOptAll"> </param>
		public OZCViewerOptOpz(OZCViewerOptAll pOptAll):base(pOptAll)
		{
		}

		/// <summary> 他のオブジェクトにコピーする。
		/// </summary>
		/// <param name="pOpt"> コピーするオブジェクト
		/// </param>
		public override void  Clone(OZCViewerOptBase pOpt)
		{
			// This type has no options of its own, so only what the base class holds is copied.
			base.Clone(pOpt);
		}
	}
}
