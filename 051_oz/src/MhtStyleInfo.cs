/// <summary>
/// Plain field holder for one stamp's settings. The parameterless constructor leaves the strings
/// null and the numbers 0, while the full constructor also sets xdccQ to "".
/// </summary>
internal class MhtStyleInfo
{
	/// <summary>
	/// Initializes a new instance of the <see cref="MhtStyleInfo"/> class.
	/// </summary>
	public MhtStyleInfo()
	{
	}

	/// <summary>
	/// スタンプの情報の構造体
	/// </summary>
	public MhtStyleInfo(string strBackColor, string strFontName, int lFontSize, bool bBold, bool bItalic, string strTextColor, string strTextAlignVert, string strTextAlignHorz, string strWordWrap,
		int lBorderColor_l, int lBorderColor_r, int lBorderColor_t, int lBorderColor_b,
		IntRect frameSize, IntRect margin, string strPattern, int labelType,
		float left, float top, double spacing, double wrapSpace, int fontStretch)
	{
		xpucQ = strBackColor;
		xb3Q = strFontName;
		xqucQ = lFontSize;
		xrucQ = bBold;
		xsucQ = bItalic;
		xtucQ = strTextColor;
		xuucQ = strTextAlignVert;
		xvucQ = strTextAlignHorz;
		xwucQ = strWordWrap;
		// The parameters come in left, right, top, bottom order, but the fields are declared left,
		// top, right, bottom, so match them by name, not by position.
		xxucQ = lBorderColor_l;
		xzucQ = lBorderColor_r;
		xyucQ = lBorderColor_t;
		xAucQ = lBorderColor_b;
		// IntRect is a class, so both the frame and text margins are shared with the caller rather
		// than copied.
		xBucQ = frameSize;
		xMMcQ = margin;
		xCucQ = strPattern;
		xNMcQ = labelType;

		// The file name is not a constructor parameter. It starts as "" and has to be set
		// afterwards.
		xdccQ = "";
		xJbbQ = left;
		xKbbQ = top;
		x8tbQ = spacing;
		x4tbQ = wrapSpace;
		xOMcQ = fontStretch;
	}

	/// <summary>
	/// 背景色
	/// </summary>
	public string xpucQ = null;

	/// <summary>
	/// テキストのフォント名
	/// </summary>
	public string xb3Q = null;

	/// <summary>
	/// フォントのポイント
	/// </summary>
	public int xqucQ = 0;

	/// <summary>
	/// BOLDかどうか trueはbold
	/// </summary>
	public bool xrucQ = false;

	/// <summary>
	/// ITALICかどうか
	/// </summary>
	public bool xsucQ = false;

	/// <summary>
	/// テキストの色
	/// </summary>
	public string xtucQ = null;

	/// <summary>
	/// テキストの上下位置揃え
	/// </summary>
	public string xuucQ = null;

	/// <summary>
	/// テキストの左右位置揃え
	/// </summary>
	public string xvucQ = null;

	/// <summary>
	/// 折り返し
	/// </summary>
	public string xwucQ = null;

	/// <summary>
	/// 枠線の色(左)
	/// </summary>
	public int xxucQ = 0;

	/// <summary>
	/// 枠線の色(上)
	/// </summary>
	public int xyucQ = 0;

	/// <summary>
	/// 枠線の色(右)
	/// </summary>
	public int xzucQ = 0;

	/// <summary>
	/// 枠線の色(下)
	/// </summary>
	public int xAucQ = 0;

	/// <summary>
	/// 枠部分の四辺分の余白
	/// </summary>
	public IntRect xBucQ = null;

	/// <summary>
	/// テキスト部分の四辺分の余白
	/// </summary>
	public IntRect xMMcQ = null;

	/// <summary>
	/// パターン
	/// </summary>
	public string xCucQ = null;

	/// <summary>
	/// ファイル名
	/// </summary>
	public string xdccQ;

	/// <summary>
	/// ラベル種別
	/// </summary>
	public int xNMcQ = 0;

	/// <summary>
	/// X座標
	/// </summary>
	public float xJbbQ = 0;

	/// <summary>
	/// Y座標
	/// </summary>
	public float xKbbQ = 0;

	/// <summary>
	/// 文字間隔
	/// </summary>
	public double x8tbQ = 0.0;

	/// <summary>
	/// 折り返し幅
	/// </summary>
	public double x4tbQ = 0.0;

	/// <summary>
	/// 文字の引き伸ばし
	/// </summary>
	public int xOMcQ = 0;
}
