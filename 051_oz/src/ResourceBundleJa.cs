/// <summary>
/// Serves Japanese user-interface text for a report viewer: menu and tool labels, tooltips, dialog
/// captions, progress and error messages. Pairs of key and text are written once in the contents
/// array. The constructor copies them into a hash table. getString then looks each key up in that
/// table, and falls back to returning the key itself when it has no entry. Keys come in two forms,
/// dotted names such as "print.tooltip" and numeric strings such as "61025", and both kinds share
/// one lookup. GetContents hands out the raw pair array, for callers that want every pair rather
/// than one lookup.
/// </summary>
internal class ResourceBundleJa : oz.viewer.res.ResourceBundle {
    
    /// <summary>
    /// Returns the pair array the table was built from, one row per entry, with the key at index 0
    /// and the text at index 1. Each row is really a string[] held through object[] by array
    /// covariance. A caller that writes an element of another type into a row gets an
    /// ArrayTypeMismatchException at run time. getString never reads this array after construction,
    /// so it answers from the table either way.
    /// </summary>
    public object[][] GetContents() {
        // Hands back the field itself, not a copy, so every caller shares one array with this
        // instance. Replacing a row's text after construction changes what later GetContents
        // callers see. It does not change getString, because the constructor already stored the
        // old string reference in the table. For example, setting contents[0][1] to another string
        // leaves getString("file.List.label") returning "ファイルの種類".
        return contents;
    }
    
    /// <summary>
    /// Lookup table the constructor fills from contents and getString reads. C# runs field
    /// initializers in textual order before the constructor body, so this table and the array below
    /// both exist when the copy loop starts. The field is not readonly. If it is reassigned to
    /// another map, getString reads that map from then on.
    /// </summary>
    private HashMap<string, string> table = new HashMap<string, string>();
    /// <summary>
    /// Source list of key and text pairs. Every row must hold a key string at index 0 and its text
    /// at index 1, or the constructor's indexing or cast fails. Keys must match exactly to be
    /// found, so near neighbours such as "1164", "1164_" and "1164_" are separate entries with
    /// their own text. Several keys carry identical text, for example "print.tooltip" and "32832"
    /// both map to "印刷". Some texts contain "\n" to split a message over lines. "save.path.label"
    /// appears twice with the same text, so its lookup result does not depend on which copy the
    /// table keeps.
    /// </summary>
    private readonly object[][] contents = new object[][] {
            new string[] {
                    "file.List.label", "ファイルの種類"
            }, new string[] {
                    "export.List.label", "出力方式"
            }, new string[] {
                    "save.path.label", "保存位置"
            }, new string[] {
                    "file.menu.label", "ファイル(_F)"
            }, new string[] {
                    "open.label", "開く(_O)"
            }, new string[] {
                    "save.label", "上書き保存(_S)"
            }, new string[] {
                    "print.label", "印刷(P)"
            }, new string[] {
                    "close.label", "閉じる(_C)"
            }, new string[] {
                    "allClose.label", "すべて閉じる(_F)"
            }, new string[] {
                    "exit.label", "終了(_X)"
            }, new string[] {
                    "view.menu.label", "表示"
            }, new string[] {
                    "edit.menu.label", "ツール(_T)"
            }, new string[] {
                    "hand.mode.label", "手のひらツール"
            }, new string[] {
                    "edit.mode.label", "編集モード"
            }, new string[] {
                    "textselect.mode.label", "テキスト選択モード"
            }, new string[] {
                    "comment.mode.label", "コメントモード"
            }, new string[] {
                    "tree.label", "レポート ツリー"
            }, new string[] {
                    "thumbnail.label", "ページのサムネール表示"
            }, new string[] {
                    "page.label", "ページ設定"
            }, new string[] {
                    "realSize.label", "100%表示"
            }, new string[] {
                    "screen.label", "全体表示"
            }, new string[] {
                    "width.label", "幅に合わせる"
            }, new string[] {
                    "contents.label", "表示内容に合わせる"
            }, new string[] {
                    "pirntWidth.label", "印刷サイズ"
            }, new string[] {
                    "hand.popup.page.display.label", "ページ表示"
            }, new string[] {
                    "singlePage.label", "単一ページ"
            }, new string[] {
                    "singlePageContinuous.label", "連続単一ページ"
            }, new string[] {
                    "continuous.label", "連続ページ"
            }, new string[] {
                    "help.menu.label", "ヘルプ(_H)"
            }, new string[] {
                    "help.label", "ヘルプ"
            }, new string[] {
                    "info.label", "製品情報(_A)..."
            }, new string[] {
                    "open.tooltip", "開く"
            }, new string[] {
                    "save.tooltip", "上書き保存"
            }, new string[] {
                    "tohori.tooltip", "用紙方向の転換"
            }, new string[] {
                    "tovert.tooltip", "用紙方向の転換"
            }, new string[] {
                    "single_fittoframe.tooltip", "画面サイズに合わせて単一ページ"
            }, new string[] {
                    "continuous_fittowidth.tooltip", "幅に合わせて連続単一ページ"
            }, new string[] {
                    "print.tooltip", "印刷"
            }, new string[] {
                    "searchParam.tooltip", "照会"
            }, new string[] {
                    "ozd.tooltip", "OZD で保存"
            }, new string[] {
                    "pdf.tooltip", "PDF で保存"
            }, new string[] {
                    "xls.tooltip", "XLS で保存"
            }, new string[] {
                    "nxl.tooltip", "NXL で保存"
            }, new string[] {
                    "doc.tooltip", "DOC で保存"
            }, new string[] {
                    "ppt.tooltip", "PPT で保存"
            }, new string[] {
                    "html.tooltip", "HTML で保存"
            }, new string[] {
                    "csv.tooltip", "CSV で保存"
            }, new string[] {
                    "txt.tooltip", "TXT で保存"
            }, new string[] {
                    "jpg.tooltip", "JPG で保存"
            }, new string[] {
                    "png.tooltip", "PNG で保存"
            }, new string[] {
                    "gif.tooltip", "GIF で保存"
            }, new string[] {
                    "tif.tooltip", "TIF で保存"
            }, new string[] {
                    "svg.tooltip", "SVG で保存"
            }, new string[] {
                    "hml.tooltip", "HML で保存"
            }, new string[] {
                    "hml97.tooltip", "HML97 で保存"
            }, new string[] {
                    "mail.tooltip", "メールの配信"
            }, new string[] {
                    "mht.tooltip", "MHT で保存"
            }, new string[] {
                    "info.tooltip", "のバージョン情報"
            }, new string[] {
                    "help.tooltip", "ヘルプ"
            }, new string[] {
                    "exit.tooltip", "終了"
            }, new string[] {
                    "etc.tooltip", "その他"
            }, new string[] {
                    "close.tooltip", "閉じる"
            }, new string[] {
                    "closeall.tooltip", "すべてのレポートを閉じる"
            }, new string[] {
                    "big.tooltip", "拡大"
            }, new string[] {
                    "small.tooltip", "縮小"
            }, new string[] {
                    "normal.tooltip", "元のサイズ"
            }, new string[] {
                    "pagesetup.tooltip", "ページ設定"
            }, new string[] {
                    "fullLeft.tooltip", "先頭ページに移動(横)"
            }, new string[] {
                    "left.tooltip", "前のページに移動(横)"
            }, new string[] {
                    "right.tooltip", "次のページに移動(横)"
            }, new string[] {
                    "fullRight.tooltip", "最終ページに移動(横)"
            }, new string[] {
                    "fullUp.tooltip", "先頭ページに移動(縦)"
            }, new string[] {
                    "up.tooltip", "前のページに移動(縦)"
            }, new string[] {
                    "down.tooltip", "次のページに移動(縦)"
            }, new string[] {
                    "fullDown.tooltip", "最終ページに移動(縦)"
            }, new string[] {
                    "tree.tooltip", "レポート ツリー"
            }, new string[] {
                    "page.tooltip", "ページ選択"
            }, new string[] {
                    "thumbnail.tooltip", "ページのサムネール表示"
            }, new string[] {
                    "refresh.tooltip", "更新"
            }, new string[] {
                    "parameter.tooltip", "パラメーターの入力"
            }, new string[] {
                    "memo.tooltip", "メモ追加"
            }, new string[] {
                    "line.tooltip", "直線の保存"
            }, new string[] {
                    "arrow.tooltip", "矢印の保存"
            }, new string[] {
                    "rect.tooltip", "長方形の保存"
            }, new string[] {
                    "circle.tooltip", "楕円の保存"
            }, new string[] {
                    "data.tooltip", "データ保存"
            }, new string[] {
                    "find.tooltip", "検索"
            }, new string[] {
                    "copyinputxml.tooltip", "入力データコピー (xml)"
            }, new string[] {
                    "copyinputjson.tooltip", "入力データコピー (json)"
            }, new string[] {
                    "bankBookPrint.tooltip", "通帳プリンタ印刷"
            }, new string[] {
                    "ID_REPORT_CLOSE", "閉じる"
            }, new string[] {
                    "firstpage.tooltip", "最初ページ"
            }, new string[] {
                    "previouspage.tooltip", "前のページ"
            }, new string[] {
                    "nextpage.tooltip", "次のページ"
            }, new string[] {
                    "lastpage.tooltip", "最終ページ"
            }, new string[] {
                    "hand.mode.tooltip", "手のひらツール"
            }, new string[] {
                    "edit.mode.tooltip", "編集モード"
            }, new string[] {
                    "textselect.mode.tooltip", "テキスト選択モード"
            }, new string[] {
                    "pen.tooltip", "ペン"
            }, new string[] {
                    "hpen.tooltip", "蛍光ペン"
            }, new string[] {
                    "eraserpen.tooltip", "消しゴム"
            }, new string[] {
                    "clear.tooltip", "全て削除"
            }, new string[] {
                    "pen.size.tooltip", "ペンの太さ"
            }, new string[] {
                    "pen.color.tooltip", "ペンの色"
            }, new string[] {
                    "input.mode.tooltip", "入力モード"
            }, new string[] {
                    "comment.mode.tooltip", "コメントモード"
            }, new string[] {
                    "32901", "クリップボードにコピーされました。"
            }, new string[] {
                    "128", "Report Viewer"
            }, new string[] {
                    "61081", "年"
            }, new string[] {
                    "61082", "四半期"
            }, new string[] {
                    "61083", "月"
            }, new string[] {
                    "61084", "日"
            }, new string[] {
                    "61069", "データ検索開始時間："
            }, new string[] {
                    "61070", "データ検索完了時間："
            }, new string[] {
                    "61071", "バインド開始時間："
            }, new string[] {
                    "61072", "バインド完了時間："
            }, new string[] {
                    "61075", "レポート生成開始時間："
            }, new string[] {
                    "61076", "レポート生成完了時間："
            }, new string[] {
                    "61077", "エクスポート開始時間："
            }, new string[] {
                    "61078", "エクスポート完了時間："
            }, new string[] {
                    "1025", "properties"
            }, new string[] {
                    "61023", "ローカル コンピュータにキャッシュの生成が完了しました。"
            }, new string[] {
                    "61024", "ローカル コンピュータからフォームを読み込んでいます。"
            }, new string[] {
                    "61025", "レポートを生成しています。"
            }, new string[] {
                    "61026", "ローカル コンピュータからデータを読み込んでいます。"
            }, new string[] {
                    "61027", "OZ サーバーとの接続を開始しています。"
            }, new string[] {
                    "61028", "OZ サーバーとの接続が完了しました。"
            }, new string[] {
                    "61029", "OZ サーバーからフォームを読み込んでいます。"
            }, new string[] {
                    "61030", "OZ サーバーからデータを読み込んでいます。"
            }, new string[] {
                    "61031", "レポート フォーム生成情報"
            }, new string[] {
                    "61032", "レポートを生成しています。"
            }, new string[] {
                    "61033", "準備"
            }, new string[] {
                    "61034", "OZ 形式のファイルを開いています。"
            }, new string[] {
                    "61035", "レポートを生成しています。"
            }, new string[] {
                    "61036", "メッセージ"
            }, new string[] {
                    "26", "暗号化もモジュールが一致しないためファイルを開くことができません。"
            }, new string[] {
                    "61125", "パラメータ"
            }, new string[] {
                    "61126", "正しいRGBの値を入力してください。"
            }, new string[] {
                    "61127", "正しいズームの値を入力してください。"
            }, new string[] {
                    "62021", "誤った品質値がパラメーターで使用されました。"
            }, new string[] {
                    "61128", "入力された下位レポートの個数指定が間違っています。"
            }, new string[] {
                    "61129", "レポート更新の値が正しくありません。"
            }, new string[] {
                    "61130", "PDF 保存範囲が正しくありません。"
            }, new string[] {
                    "61131", "正しい印刷枚数を入力してください。"
            }, new string[] {
                    "61132", "割付け印刷で出力できるページ当りの枚数が正しくありません。"
            }, new string[] {
                    "61133", "プリント スプール値が正しくありません。"
            }, new string[] {
                    "61134", "適切でないウィンドウの幅が設定されました。"
            }, new string[] {
                    "61135", "適切でないウィンドウの高さが設定されました。"
            }, new string[] {
                    "61136", "適切でないウィンドウのX座標が設定されました。"
            }, new string[] {
                    "61137", "適切でないウィンドウのY座標が設定されました。"
            }, new string[] {
                    "61138", "指定したアイコン サイズのパラメータ値が正しくありません。"
            }, new string[] {
                    "61139", "数値型ではないパラメータ値が設定されました。"
            }, new string[] {
                    "61140", "正しいページ間の行数を入力してください。"
            }, new string[] {
                    "61038", "JAR ライブラリを読み込むことが失敗しました。\nプログラムが正常に作動しない可能性があります。"
            }, new string[] {
                    "61121", "不明なエラーが発生しました。"
            }, new string[] {
                    "61114", ",./?_"
            }, new string[] {
                    "60012", "警告"
            }, new string[] {
                    "60013", "照会されたデータがありません。"
            }, new string[] {
                    "61002", "接続オプションのチェック完了"
            }, new string[] {
                    "61005", "レポートを生成しています。"
            }, new string[] {
                    "61006", "レポート フォームのロード開始"
            }, new string[] {
                    "61007", "データ モジュールのロード開始"
            }, new string[] {
                    "61008", "レポートのバインド開始"
            }, new string[] {
                    "61009", "レポート フォームの読み込み完了"
            }, new string[] {
                    "61010", "データ モジュールの読み込み完了"
            }, new string[] {
                    "61013", "接続オプションのチェック開始"
            }, new string[] {
                    "61042", "OZ Report Viewer の起動中です。"
            }, new string[] {
                    "61159", "ｺﾞｼｯｸ"
            }, new string[] {
                    "61160", "ﾎﾟｯﾌﾟ"
            }, new string[] {
                    "61161", "ゴシック"
            }, new string[] {
                    "61162", "ポップ"
            }, new string[] {
                    "32831", "開く"
            }, new string[] {
                    "32784", "先頭ページに移動(横)"
            }, new string[] {
                    "32785", "前のページに移動(横)"
            }, new string[] {
                    "32786", "次のページに移動(横)"
            }, new string[] {
                    "32787", "最終ページに移動(横)"
            }, new string[] {
                    "32788", "元のサイズ"
            }, new string[] {
                    "32789", "拡大"
            }, new string[] {
                    "32790", "縮小"
            }, new string[] {
                    "32791", "ページ選択"
            }, new string[] {
                    "32792", "先頭ページに移動(縦)"
            }, new string[] {
                    "32793", "前のページに移動(縦)"
            }, new string[] {
                    "32794", "次のページに移動(縦)"
            }, new string[] {
                    "32795", "最終ページに移動(縦)"
            }, new string[] {
                    "32796", "上書き保存"
            }, new string[] {
                    "32798", "データ保存"
            }, new string[] {
                    "57602", "現在開かれているファイルを閉じます。\n閉じる"
            }, new string[] {
                    "57607", "現在開かれているファイルを印刷します。\n印刷"
            }, new string[] {
                    "57664", "製品情報(_A)..."
            }, new string[] {
                    "57665", "終了"
            }, new string[] {
                    "32", "通帳プリンタ印刷"
            }, new string[] {
                    "32776", "レポート ツリー"
            }, new string[] {
                    "32777", "ページのサムネール表示"
            }, new string[] {
                    "32888", "ページ設定"
            }, new string[] {
                    "32880", "更新"
            }, new string[] {
                    "32802", "パラメータの入力"
            }, new string[] {
                    "32803", "メモ追加"
            }, new string[] {
                    "32804", "直線の保存"
            }, new string[] {
                    "32805", "矢印の保存"
            }, new string[] {
                    "32806", "長方形の保存"
            }, new string[] {
                    "32807", "楕円の保存"
            }, new string[] {
                    "32886", "参照"
            }, new string[] {
                    "59152", "最初ページ"
            }, new string[] {
                    "59151", "前のページ"
            }, new string[] {
                    "59153", "次のページ"
            }, new string[] {
                    "59154", "最終ページ"
            }, new string[] {
                    "31", "用紙方向の転換"
            }, new string[] {
                    "32833", "閉じる"
            }, new string[] {
                    "32832", "印刷"
            }, new string[] {
                    "61111", "出力終了"
            }, new string[] {
                    "92000", "印刷範囲が誤りました。"
            }, new string[] {
                    "92001", "印刷範囲を入力してください。"
            }, new string[] {
                    "92002", "行範囲が誤りました。"
            }, new string[] {
                    "92003", "行範囲を入力してください。"
            }, new string[] {
                    "61115", "ディスク ファイル"
            }, new string[] {
                    "61117", "メール"
            }, new string[] {
                    "61152", "OZ メール"
            }, new string[] {
                    "61016", "ユーザ定義"
            }, new string[] {
                    "61018", "基本用紙サイズ"
            }, new string[] {
                    "61157", "選択したプリンタが存在しません。普通使うプリンタで印刷しますか？"
            }, new string[] {
                    "61158", "処理ができる最大サイズを超えました。"
            }, new string[] {
                    "248", "n_rt1"
            }, new string[] {
                    "249", "n_rt2"
            }, new string[] {
                    "251", "n_lt1"
            }, new string[] {
                    "252", "n_lt2"
            }, new string[] {
                    "253", "n_tm1"
            }, new string[] {
                    "254", "n_tm2"
            }, new string[] {
                    "255", "n_u1"
            }, new string[] {
                    "256", "n_u2"
            }, new string[] {
                    "257", "n_lm1"
            }, new string[] {
                    "258", "n_lm2"
            }, new string[] {
                    "259", "n_l1"
            }, new string[] {
                    "260", "n_l2"
            }, new string[] {
                    "261", "n_r1"
            }, new string[] {
                    "262", "n_r2"
            }, new string[] {
                    "263", "n_rm1"
            }, new string[] {
                    "264", "n_rm2"
            }, new string[] {
                    "265", "n_lb1"
            }, new string[] {
                    "266", "n_lb2"
            }, new string[] {
                    "267", "n_rb1"
            }, new string[] {
                    "268", "n_rb2"
            }, new string[] {
                    "269", "n_bm1"
            }, new string[] {
                    "270", "n_bm2"
            }, new string[] {
                    "271", "n_d1"
            }, new string[] {
                    "272", "n_d2"
            }, new string[] {
                    "61181", "ANSI"
            }, new string[] {
                    "61182", "Unicode"
            }, new string[] {
                    "61183", "誤った形式のserver_baseline_datetimeパラメーター値が使用されました."
            }, new string[] {
                    "5", "行の範囲を(-)で、行番号をカンマ(,)またはスラッシュ(/)で\n区切って指定してください。例）1-3,5,12"
            }, new string[] {
                    "4", "行の範囲および「/」または行番号を空白( ) \nで区分して入力してください。例)1,3 5 12"
            }, new string[] {
                    "60016", "ラベル書式"
            }, new string[] {
                    "61052", "注意:この製品は著作権法および国際条約により保護されています。\nこの製品の全部または一部を無断で複製したり、無断で複製物を頒布\nすると著作権の侵害となりますのでご注意ください。"
            }, new string[] {
                    "33", "By Report"
            }, new string[] {
                    "61074", "印刷完了時間："
            }, new string[] {
                    "61073", "印刷開始時間："
            }, new string[] {
                    "44924", "拡大/縮小サイズを入力または選択します。\n拡大/縮小選択"
            }, new string[] {
                    "61066", "すべて"
            }, new string[] {
                    "61063", "情報"
            }, new string[] {
                    "61064", "デバッグ"
            }, new string[] {
                    "61065", "エラー"
            }, new string[] {
                    "61145", "作業フォルダを生成することができません。"
            }, new string[] {
                    "61146", "アプリケーション"
            }, new string[] {
                    "61156", "差出人のメール アドレスを指定してください。"
            }, new string[] {
                    "61040", "プレビューをしないで印刷またはエクスポートを準備しています。"
            }, new string[] {
                    "61046", "属性編集"
            }, new string[] {
                    "61047", "移動"
            }, new string[] {
                    "61048", "入力"
            }, new string[] {
                    "61049", "リンク"
            }, new string[] {
                    "61053", "長方形"
            }, new string[] {
                    "61054", "楕円"
            }, new string[] {
                    "61055", "直線"
            }, new string[] {
                    "61056", "矢印"
            }, new string[] {
                    "61057", "チャート"
            }, new string[] {
                    "61058", "ノート"
            }, new string[] {
                    "61059", "ラベル"
            }, new string[] {
                    "61060", "バーコード"
            }, new string[] {
                    "61061", "2次元バーコード"
            }, new string[] {
                    "61062", "イメージ"
            }, new string[] {
                    "61050", "可能"
            }, new string[] {
                    "61051", "不可能"
            }, new string[] {
                    "61043", "印刷しています。"
            }, new string[] {
                    "61045", "エクスポートしています。"
            }, new string[] {
                    "61153", "メールを配信しています。"
            }, new string[] {
                    "61154", "メール サーバーを設定してください。"
            }, new string[] {
                    "61155", "宛先のメール アドレスを指定してください。"
            }, new string[] {
                    "61079", "レポートを保存"
            }, new string[] {
                    "61120", "OZD 保存の設定"
            }, new string[] {
                    "61119", "PDF 保存の設定"
            }, new string[] {
                    "61118", "CSV 保存の設定"
            }, new string[] {
                    "62028", "Nexcel 保存の設定"
            }, new string[] {
                    "62029", "Nexcel 保存の設定(詳細設定)"
            }, new string[] {
                    "8", "PDF で保存"
            }, new string[] {
                    "9", "XLS で保存"
            }, new string[] {
                    "32894", "XLSX で保存"
            }, new string[] {
                    "10", "DOC で保存"
            }, new string[] {
                    "11", "OZD で保存"
            }, new string[] {
                    "12", "HTML で保存"
            }, new string[] {
                    "13", "PPT で保存"
            }, new string[] {
                    "14", "SVG で保存"
            }, new string[] {
                    "15", "TXT で保存"
            }, new string[] {
                    "16", "CSV で保存"
            }, new string[] {
                    "17", "TIF で保存"
            }, new string[] {
                    "18", "JPG で保存"
            }, new string[] {
                    "39", "PNG で保存"
            }, new string[] {
                    "40", "GIF で保存"
            }, new string[] {
                    "19", "HML で保存"
            }, new string[] {
                    "20", "メールの配信"
            }, new string[] {
                    "22", "HML97 で保存"
            }, new string[] {
                    "34", "MHT で保存"
            }, new string[] {
                    "38", "NXL で保存"
            }, new string[] {
                    "61113", "レポート フォームの生成完了"
            }, new string[] {
                    "59150", "ページ ツール バー"
            }, new string[] {
                    "21", "リンクされたファイルを保存しますか？ \n保存するには[はい]を、即時実行するには[いいえ]を選択してください。"
            }, new string[] {
                    "60014", "OK"
            }, new string[] {
                    "60015", "キャンセル"
            }, new string[] {
                    "60019", "はい"
            }, new string[] {
                    "60020", "いいえ"
            }, new string[] {
                    "password.label", "パスワード"
            }, new string[] {
                    "password.label.text1", "パスワード"
            }, new string[] {
                    "password.label.text2", "パスワード"
            }, new string[] {
                    "password.label.text3", "パスワード"
            }, new string[] {
                    "password.confirm.label", "パスワードの確認"
            }, new string[] {
                    "password.confirm.label1", "パスワードの確認"
            }, new string[] {
                    "password.confirm.label2", "パスワードの確認"
            }, new string[] {
                    "password.confirm.label3", "パスワードの確認"
            }, new string[] {
                    "save.type.label", "保存タイプ"
            }, new string[] {
                    "seperator.label", "区切り文字"
            }, new string[] {
                    "userdefined.label", "ユーザー定義"
            }, new string[] {
                    "1211", "インデント機能の使用"
            }, new string[] {
                    "save.path.label", "保存位置"
            }, new string[] {
                    "find.label.text", "参照..."
            }, new string[] {
                    "save.method.label", "保存方式"
            }, new string[] {
                    "encoding.label.text", "エンコード方式 :"
            }, new string[] {
                    "memo.add.possible.text", "編集内容を含む"
            }, new string[] {
                    "1187", "複数レポートの保存"
            }, new string[] {
                    "1188", "イメージを含む"
            }, new string[] {
                    "1223", "チャートをイメージで保存"
            }, new string[] {
                    "1219", "印刷可能"
            }, new string[] {
                    "master.password.confirm.text", "パスワードの確認"
            }, new string[] {
                    "master.password.text", "パスワード"
            }, new string[] {
                    "edit.protection.text", "書き込みパスワード"
            }, new string[] {
                    "user.password.confirm.text", "パスワードの確認"
            }, new string[] {
                    "user.password.text", "パスワード"
            }, new string[] {
                    "open.protection.text", "読み取りパスワード"
            }, new string[] {
                    "open.protection.text2", "読み取りパスワード"
            }, new string[] {
                    "61116", "アプリケーション"
            }, new string[] {
                    "keyword.text", "キーワード"
            }, new string[] {
                    "subject.text", "サブタイトル"
            }, new string[] {
                    "writer.text", "作成者"
            }, new string[] {
                    "title.text", "タイトル"
            }, new string[] {
                    "document.information.text", "文書情報"
            }, new string[] {
                    "oz.reoprt.viewer.information.text", "製品情報"
            }, new string[] {
                    "product.information.text", "製品情報"
            }, new string[] {
                    "1265", "エラー コード："
            }, new string[] {
                    "1266", "一般メッセージ："
            }, new string[] {
                    "1164_", "詳細プレビュー"
            }, new string[] {
                    "1267", "詳細メッセージ："
            }, new string[] {
                    "margin.text", "余白"
            }, new string[] {
                    "top.direction.text", "上側："
            }, new string[] {
                    "left.direction.text", "左側："
            }, new string[] {
                    "right.direction.text", "右側："
            }, new string[] {
                    "bottom.direction.text", "下側："
            }, new string[] {
                    "use.unit.text", "使用単位"
            }, new string[] {
                    "unit.text", "単位："
            }, new string[] {
                    "margin.option.text", "余白オプション"
            }, new string[] {
                    "1239__", "基本余白使用"
            }, new string[] {
                    "1240_", "自動調整"
            }, new string[] {
                    "page.information.text", "用紙情報"
            }, new string[] {
                    "print.text", "印刷"
            }, new string[] {
                    "printer.text", "プリンタ"
            }, new string[] {
                    "name.text", "プリンタ名"
            }, new string[] {
                    "1166_1", "ファイルへ出力"
            }, new string[] {
                    "paper.direction.text", "印刷の向き"
            }, new string[] {
                    "1236", "縦"
            }, new string[] {
                    "1237", "横"
            }, new string[] {
                    "multi.document.text", "マルチレポート"
            }, new string[] {
                    "1027", "すべての文書を印刷"
            }, new string[] {
                    "print.range.text", "印刷範囲"
            }, new string[] {
                    "1028", "すべて"
            }, new string[] {
                    "1081", "現在のページ"
            }, new string[] {
                    "1082", "選択したページ"
            }, new string[] {
                    "1031", "ページ指定 :"
            }, new string[] {
                    "page.range.detail.text1", "ページ番号をカンマで区切って指定するか、"
            }, new string[] {
                    "page.range.detail.text2", "ページ範囲を指定してください。"
            }, new string[] {
                    "page.range.detail.text3", "例）1,3,5-12"
            }, new string[] {
                    "export.range.detail.text1", "ページ番号をカンマで区切って指定するか、ページ範囲を"
            }, new string[] {
                    "export.range.detail.text2", "指定してください。例）1,3,5-12"
            }, new string[] {
                    "print.number.count.text", "印刷枚数"
            }, new string[] {
                    "number.count.text", "枚数"
            }, new string[] {
                    "count.text", "枚"
            }, new string[] {
                    "1038", "部単位で印刷"
            }, new string[] {
                    "1039", "一部ずつスプール出力"
            }, new string[] {
                    "paper.setup.text", "用紙設定"
            }, new string[] {
                    "desing.paper.text", "デザイン用紙"
            }, new string[] {
                    "print.possible.paper.text", "印刷用紙"
            }, new string[] {
                    "1035", "用紙情報"
            }, new string[] {
                    "1051", "用紙に合わせて印刷"
            }, new string[] {
                    "option.text", "オプション"
            }, new string[] {
                    "1164", "保存"
            }, new string[] {
                    "search.contents.text", "検索する内容(N)："
            }, new string[] {
                    "next.search.text", "次を検索"
            }, new string[] {
                    "word.unit.text", "単語単位で(W)"
            }, new string[] {
                    "case.sensetive.text", "大文字と小文字を区別する(C)"
            }, new string[] {
                    "up.search.text", "上へ"
            }, new string[] {
                    "down.search.text", "下へ"
            }, new string[] {
                    "search.direction.text", "方向"
            }, new string[] {
                    "mail.send.text", "メールの送信"
            }, new string[] {
                    "mail.recieve.person.text", "宛先："
            }, new string[] {
                    "mail.recieve.cc.text", "Cc :"
            }, new string[] {
                    "mail.recieve.bcc.text", "Bcc :"
            }, new string[] {
                    "mail.title.text", "件名："
            }, new string[] {
                    "mail.attatch.text", "添付ファイル："
            }, new string[] {
                    "mail.contents.text", "内容 :"
            }, new string[] {
                    "1165_1", "メール設定"
            }, new string[] {
                    "mail.send.ok.text", "送信"
            }, new string[] {
                    "smtp.server.information.text", "送信メール サーバー(SMTP)の情報"
            }, new string[] {
                    "mail.server.address.text", "サーバーのアドレス："
            }, new string[] {
                    "mail.server.port.text", "サーバーのポート番号："
            }, new string[] {
                    "mail.send.person.text", "送信者："
            }, new string[] {
                    "1239_", "送信サーバー (SMTP) は認証が必要"
            }, new string[] {
                    "mail.auth.person.text", "アカウント名："
            }, new string[] {
                    "mail.auth.password.text", "パスワード："
            }, new string[] {
                    "save.path.confirm.text", "保存先の確認"
            }, new string[] {
                    "save.path.confirm.detail.text", "次の位置に保存"
            }, new string[] {
                    "print.method.text", "印刷方法"
            }, new string[] {
                    "1239", "グレー印刷"
            }, new string[] {
                    "large.bundle.text", "ラージバンドル"
            }, new string[] {
                    "1231", "ページ別に印刷"
            }, new string[] {
                    "print.percent.text", "印刷倍率"
            }, new string[] {
                    "enlarged.small.percent.text", "拡大/縮小比率"
            }, new string[] {
                    "paper.selection.text", "用紙選択"
            }, new string[] {
                    "paper.provider.text", "用紙選択"
            }, new string[] {
                    "1215", "割付け印刷"
            }, new string[] {
                    "one.page.print.number.text", "割付けページ数"
            }, new string[] {
                    "print.sequence.text", "印刷順序"
            }, new string[] {
                    "1046", "横"
            }, new string[] {
                    "1042", "縦"
            }, new string[] {
                    "print.direction.text", "印刷方向"
            }, new string[] {
                    "duplex.print.text", "両面印刷"
            }, new string[] {
                    "1258", "なし"
            }, new string[] {
                    "1238", "横向けにページを捲る"
            }, new string[] {
                    "1240", "縦方向にページを捲る"
            }, new string[] {
                    "spooling.page.text", "スプール ページ"
            }, new string[] {
                    "report.structure.view.text", "ページ レイアウト"
            }, new string[] {
                    "chart.edit.title", "チャートの編集"
            }, new string[] {
                    "1166_3", "データの表示"
            }, new string[] {
                    "61090", "はい"
            }, new string[] {
                    "61091", "いいえ"
            }, new string[] {
                    "61092", "左右"
            }, new string[] {
                    "61093", "上下"
            }, new string[] {
                    "61122", "右上→左下"
            }, new string[] {
                    "61123", "左上→右下"
            }, new string[] {
                    "shape.edit.title", "図形の編集"
            }, new string[] {
                    "shape.foreground.color.text", "フォントの色"
            }, new string[] {
                    "shape.background.color.text", "塗りつぶしの色"
            }, new string[] {
                    "shape.thickness.color.text", "線の太さ"
            }, new string[] {
                    "shape.opaque.color.text", "透過"
            }, new string[] {
                    "shape.line.type.color.text", "線のスタイル"
            }, new string[] {
                    "color.text.message", "色"
            }, new string[] {
                    "6", "標準"
            }, new string[] {
                    "7", "空白無視"
            }, new string[] {
                    "61085", "標準"
            }, new string[] {
                    "61087", "太字"
            }, new string[] {
                    "61086", "斜体"
            }, new string[] {
                    "61088", "太字 斜体"
            }, new string[] {
                    "1293", "上側枠"
            }, new string[] {
                    "1295", "下側枠"
            }, new string[] {
                    "1296", "左側枠"
            }, new string[] {
                    "1299", "右側枠"
            }, new string[] {
                    "1298", "枠なし"
            }, new string[] {
                    "1300", "全ての枠"
            }, new string[] {
                    "1301", "外側枠"
            }, new string[] {
                    "1303", "ユーザー指定"
            }, new string[] {
                    "1312", "None"
            }, new string[] {
                    "346", "BorderPreview1.png"
            }, new string[] {
                    "61101", "中央揃え"
            }, new string[] {
                    "61102", "左揃え"
            }, new string[] {
                    "61103", "右揃え"
            }, new string[] {
                    "61106", "表示しない"
            }, new string[] {
                    "61104", "上揃え"
            }, new string[] {
                    "61105", "下揃え"
            }, new string[] {
                    "61107", "標準"
            }, new string[] {
                    "61108", "中央"
            }, new string[] {
                    "61109", "全体に表示"
            }, new string[] {
                    "61110", "並べて表示"
            }, new string[] {
                    "61163", "横固定"
            }, new string[] {
                    "61164", "縦固定"
            }, new string[] {
                    "61165", "等間隔"
            }, new string[] {
                    "61166", "上端横方向中央揃え"
            }, new string[] {
                    "61167", "上端右揃え"
            }, new string[] {
                    "61168", "縦方向中央端左揃え"
            }, new string[] {
                    "61169", "縦方向中央端右揃え"
            }, new string[] {
                    "61170", "下端左揃え"
            }, new string[] {
                    "61171", "下端横方向中央揃え"
            }, new string[] {
                    "61172", "下端右揃え"
            }, new string[] {
                    "62003", "横固定中央"
            }, new string[] {
                    "62004", "縦固定中央"
            }, new string[] {
                    "62005", "等間隔中央"
            }, new string[] {
                    "chart.format.change.para", "段落"
            }, new string[] {
                    "chart.format.change.font", "フォント"
            }, new string[] {
                    "chart.format.change.fill", "塗りつぶし"
            }, new string[] {
                    "chart.format.change.line", "枠線"
            }, new string[] {
                    "chart.format.change.etc", "その他"
            }, new string[] {
                    "chart.format.change.image", "イメージ"
            }, new string[] {
                    "chart.format.change.barcode", "バーコード"
            }, new string[] {
                    "chart.format.change.barcode417", "バーコード"
            }, new string[] {
                    "3190", "クリッピング"
            }, new string[] {
                    "3191", "自動的に改行する"
            }, new string[] {
                    "3186", "自動改行のタイプ"
            }, new string[] {
                    "chart.format.change.fill.gradation", "グラデーション"
            }, new string[] {
                    "chart.format.change.preview", "プレビュー"
            }, new string[] {
                    "3162", "なし"
            }, new string[] {
                    "chart.format.change.color.label", "色 :"
            }, new string[] {
                    "chart.format.change.trans.label", "透過度："
            }, new string[] {
                    "chart.format.change.use.grad", "グラデーションの使用"
            }, new string[] {
                    "chart.format.change.start.pos", "開始位置"
            }, new string[] {
                    "3171", "左右"
            }, new string[] {
                    "3174", "上下"
            }, new string[] {
                    "3173", "スラッシュ"
            }, new string[] {
                    "3167", "逆スラッシュ"
            }, new string[] {
                    "3168", "正方向"
            }, new string[] {
                    "3170", "段"
            }, new string[] {
                    "3169", "中央"
            }, new string[] {
                    "3172", "逆方向"
            }, new string[] {
                    "chart.format.change.fontName.label", "フォント："
            }, new string[] {
                    "chart.format.change.fontStyle.label", "スタイル："
            }, new string[] {
                    "chart.format.change.fontSize.label", "サイズ："
            }, new string[] {
                    "chart.format.change.fontColor.label", "色 :"
            }, new string[] {
                    "chart.format.change.fontWidth.label", "文字間隔："
            }, new string[] {
                    "chart.format.change.fontStretch.label", "Stretch :"
            }, new string[] {
                    "chart.format.change.fontEffect.label", "文字飾り"
            }, new string[] {
                    "chart.format.change.fontOption.label", "オプション"
            }, new string[] {
                    "chart.format.change.underline.label", "下線"
            }, new string[] {
                    "chart.format.change.strike.label", "取り消し線"
            }, new string[] {
                    "chart.format.change.doubleStrike.label", "二重取り消し線"
            }, new string[] {
                    "chart.format.change.image.style.label", "スタイル："
            }, new string[] {
                    "chart.format.change.417.style.label", "イメージのスタイル :"
            }, new string[] {
                    "chart.format.change.417.row.label", "行数 :"
            }, new string[] {
                    "chart.format.change.417.col.label", "列数 :"
            }, new string[] {
                    "chart.format.change.417.error.label", "誤り訂正符号数 :"
            }, new string[] {
                    "chart.format.change.417.x.label", "Xのサイズ :"
            }, new string[] {
                    "chart.format.change.417.y.label", "Yのサイズ :"
            }, new string[] {
                    "chart.format.change.bar.type.label", "スタイル :"
            }, new string[] {
                    "chart.format.change.bar.gap.label", "データの間隔 :"
            }, new string[] {
                    "chart.format.change.bar.pos.label", "データの位置 :"
            }, new string[] {
                    "chart.format.change.bar.margin.label", "バーコードの余白 :"
            }, new string[] {
                    "chart.format.change.bar.align.label", "横方向揃え :"
            }, new string[] {
                    "chart.format.change.bar.ratio.label", "比率 :"
            }, new string[] {
                    "chart.format.change.bar.ratio.label-1", "比率"
            }, new string[] {
                    "chart.format.change.bar.size.label", "サイズ :"
            }, new string[] {
                    "chart.format.change.bar.size.label-1", "サイズ"
            }, new string[] {
                    "chart.format.change.bar.print.label", "印刷時、拡大/縮小 :"
            }, new string[] {
                    "chart.format.change.bar.rotate.label", "回転 :"
            }, new string[] {
                    "chart.format.change.bar.title.label", "タイトル :"
            }, new string[] {
                    "chart.format.change.bar.title.gap.label", "タイトルの間隔 :"
            }, new string[] {
                    "chart.format.change.bar.title.pos.label", "タイトルの位置 :"
            }, new string[] {
                    "image.dlg.image.path.label", "イメージの保存"
            }, new string[] {
                    "security.dlg.security.label", "ログイン"
            }, new string[] {
                    "security.dlg.user.id.label", "アカウント名"
            }, new string[] {
                    "security.dlg.user.pwd.label", "パスワード"
            }, new string[] {
                    "link.dlg.question.label", "リンクされているファイルが存在します。保存しますか？\nファイル名 :"
            }, new string[] {
                    "1165", "実行"
            }, new string[] {
                    "save.path.dlg.title.label", "別の名前で保存"
            }, new string[] {
                    "1224", "フォントを含む"
            }, new string[] {
                    "txt.dlg.sep.label", "文字の区切り"
            }, new string[] {
                    "txt.dlg.seperator.label", "区切り文字"
            }, new string[] {
                    "txt.dlg.userdefined.label", "その他"
            }, new string[] {
                    "txt.dlg.page.sep.label", "ページの区切り"
            }, new string[] {
                    "txt.dlg.sep.type.label", "区切り形式"
            }, new string[] {
                    "txt.dlg.sep.margin.label", "ページの間隔"
            }, new string[] {
                    "txt.dlg.sep.margin.detail.label", "ページ間の行数"
            }, new string[] {
                    "txt.dlg.remove.line.label", "行の削除"
            }, new string[] {
                    "txt.dlg.execlude.first.page.label", "先頭ページを除外"
            }, new string[] {
                    "txt.dlg.digit.char.label", "数字"
            }, new string[] {
                    "txt.dlg.sep.add.sep.char.label", "桁数の区切り文字を追加"
            }, new string[] {
                    "txt.dlg.sep.remove.sep.char.label", "桁数の区切り文字を削除"
            }, new string[] {
                    "txt.dlg.save.type.label", "保存方式"
            }, new string[] {
                    "txt.dlg.save.table.type.label", "テーブル形式で保存"
            }, new string[] {
                    "txt.dlg.encoding.label", "エンコード方式 :"
            }, new string[] {
                    "text.save.option.tab.title", "テキスト保存の設定"
            }, new string[] {
                    "progress.dlg.print.stop.label", "印刷中止"
            }, new string[] {
                    "output.dlg.console.label", "コンソール"
            }, new string[] {
                    "realtime.dlg.period.label", "更新時間"
            }, new string[] {
                    "realtime.dlg.hour.label", "時"
            }, new string[] {
                    "realtime.dlg.min.label", "分"
            }, new string[] {
                    "realtime.dlg.sec.label", "秒"
            }, new string[] {
                    "realtime.dlg.refresh.label", "更新"
            }, new string[] {
                    "realtime.dlg.start.label", "開始"
            }, new string[] {
                    "realtime.dlg.stop.label", "停止"
            }, new string[] {
                    "parameter.dlg.detail.label", "パラメーター値の修正"
            }, new string[] {
                    "parameter.dlg.execute.label", "実行"
            }, new string[] {
                    "parameter.dlg.terminate.label", "終了"
            }, new string[] {
                    "parameter.dlg.input.parameter.label", "パラメータの入力"
            }, new string[] {
                    "bindstop.dlg.stop.label", "停止"
            }, new string[] {
                    "find.dlg.error.detail.label", "検索することができません。"
            }, new string[] {
                    "base.option.dlg.label1", "保存形式"
            }, new string[] {
                    "base.option.dlg.label2", "レポートを1ページでバインディングしてから保存します。"
            }, new string[] {
                    "base.option.dlg.label3", "1ページで保存"
            }, new string[] {
                    "base.option.dlg.label4", "ページごとに保存"
            }, new string[] {
                    "base.option.dlg.label5", "実行"
            }, new string[] {
                    "base.option.dlg.label6", "保存してからすぐ実行"
            }, new string[] {
                    "base.option.dlg.label7", "マルチレポート"
            }, new string[] {
                    "base.option.dlg.label8", "１つのファイルで保存"
            }, new string[] {
                    "base.option.dlg.label9", "全てのレポートを保存"
            }, new string[] {
                    "base.option.dlg.label10", "保存ページの範囲"
            }, new string[] {
                    "base.option.dlg.label11", "すべて"
            }, new string[] {
                    "base.option.dlg.label12", "現在のページ"
            }, new string[] {
                    "base.option.dlg.label13", "選択したページ"
            }, new string[] {
                    "base.option.dlg.label14", "ページ指定"
            }, new string[] {
                    "base.option.dlg.label15", "コンポーネント"
            }, new string[] {
                    "base.option.dlg.label16", "保存するコンポーネントをチェックしてください"
            }, new string[] {
                    "base.option.dlg.label17", "ラベル"
            }, new string[] {
                    "base.option.dlg.label18", "イメージ"
            }, new string[] {
                    "base.option.dlg.label19", "バーコード"
            }, new string[] {
                    "base.option.dlg.label20", "PDF417コード"
            }, new string[] {
                    "base.option.dlg.label21", "HTML"
            }, new string[] {
                    "base.option.dlg.label22", "チャート"
            }, new string[] {
                    "base.option.dlg.label23", "直線"
            }, new string[] {
                    "base.option.dlg.label24", "楕円"
            }, new string[] {
                    "base.option.dlg.label25", "長方形"
            }, new string[] {
                    "base.option.dlg.label26", "矢印"
            }, new string[] {
                    "base.option.dlg.label27", "QRコード"
            }, new string[] {
                    "base.option.dlg.label28", "DataMatrix コード"
            }, new string[] {
                    "base.option.dlg.tab.title", "基本設定"
            }, new string[] {
                    "line.attr.dlg.thick.label", "線の太さ："
            }, new string[] {
                    "line.attr.dlg.style.label", "スタイル："
            }, new string[] {
                    "line.attr.dlg.color.label", "色："
            }, new string[] {
                    "para.attr.dlg.label1", "文字の配置"
            }, new string[] {
                    "para.attr.dlg.label2", "左右："
            }, new string[] {
                    "para.attr.dlg.label3", "上下："
            }, new string[] {
                    "para.attr.dlg.label4", "行間："
            }, new string[] {
                    "para.attr.dlg.label11", "インデント："
            }, new string[] {
                    "para.attr.dlg.label5", "テキスト方向"
            }, new string[] {
                    "para.attr.dlg.label6", "内部余白"
            }, new string[] {
                    "para.attr.dlg.label7", "上："
            }, new string[] {
                    "para.attr.dlg.label8", "左："
            }, new string[] {
                    "para.attr.dlg.label9", "右："
            }, new string[] {
                    "para.attr.dlg.label10", "下："
            }, new string[] {
                    "context.menu.chagne.attr.label", "属性変更"
            }, new string[] {
                    "context.menu.chagne.type.label", "描画タイプ変更"
            }, new string[] {
                    "context.menu.label.label", "ラベル"
            }, new string[] {
                    "context.menu.image.label", "イメージ"
            }, new string[] {
                    "context.menu.barcode.label", "バーコード"
            }, new string[] {
                    "context.menu.pdf417.label", "PDF417バーコード"
            }, new string[] {
                    "context.menu.qrbarcode.label", "QRバーコード"
            }, new string[] {
                    "context.menu.dmbarcode.label", "DataMatrixバーコード"
            }, new string[] {
                    "context.menu.html.label", "HTML"
            }, new string[] {
                    "context.menu.not.print.label", "印刷しない"
            }, new string[] {
                    "context.menu.edit.mode.label", "回転可能"
            }, new string[] {
                    "excel.option.dlg.tab.title", "Excel 保存の設定"
            }, new string[] {
                    "excel.option.dlg.tab.title2", "Excel 保存の設定(詳細設定)"
            }, new string[] {
                    "excel.option.dlg.label1", "保存方式"
            }, new string[] {
                    "excel.option.dlg.label2", "レポートタイプの保持"
            }, new string[] {
                    "excel.option.dlg.label3", "色、枠線、セル結合の無視"
            }, new string[] {
                    "excel.option.dlg.label4", "分割後空白セルを削除"
            }, new string[] {
                    "excel.option.dlg.label5", "保存形式"
            }, new string[] {
                    "excel.option.dlg.label6", "ページの列ごとにシートに保存"
            }, new string[] {
                    "excel.option.dlg.label7", "ページごとにシートに保存"
            }, new string[] {
                    "excel.option.dlg.label8", "列を優先して保存"
            }, new string[] {
                    "excel.option.dlg.label9", "行を優先して保存"
            }, new string[] {
                    "excel.option.dlg.label10", "ページ"
            }, new string[] {
                    "excel.option.dlg.label11", "ページ間の空白の削除"
            }, new string[] {
                    "excel.option.dlg.label12", "フォント"
            }, new string[] {
                    "excel.option.dlg.label14", "行"
            }, new string[] {
                    "excel.option.dlg.label14-1", "Line"
            }, new string[] {
                    "excel.option.dlg.label15", "行の削除"
            }, new string[] {
                    "excel.option.dlg.label16", "先頭ページ除外"
            }, new string[] {
                    "excel.option.dlg.label17", "先頭ページのみ"
            }, new string[] {
                    "excel.option.dlg.label18", "すべて"
            }, new string[] {
                    "excel.option.dlg.label19", "書式"
            }, new string[] {
                    "excel.option.dlg.label20", "数値を数字に変換"
            }, new string[] {
                    "excel.option.dlg.label21", "表示形式が数字のラベルのみ適用"
            }, new string[] {
                    "excel.option.dlg.label22", "次のページ数に合わせる"
            }, new string[] {
                    "excel.option.dlg.label22-1", "次のページ数に合わせる"
            }, new string[] {
                    "excel.option.dlg.label23", "横"
            }, new string[] {
                    "excel.option.dlg.label24", "縦"
            }, new string[] {
                    "excel.option.dlg.label23-1", "幅"
            }, new string[] {
                    "excel.option.dlg.label24-1", "高さ"
            }, new string[] {
                    "excel.option.dlg.label25", "セールの最小サイズ"
            }, new string[] {
                    "excel.option.dlg.label26", "保存形式"
            }, new string[] {
                    "excel.option.dlg.label27", "mht形式で保存（Office XP以降対応）"
            }, new string[] {
                    "excel.option.dlg.label28", "セルの書式設定を標準に変換"
            }, new string[] {
                    "excel.option.dlg.label29", "フォント :"
            }, new string[] {
                    "excel.option.dlg.labe130", "サイズ :"
            }, new string[] {
                    "excel.option.dlg.labe131", "表示オプション"
            }, new string[] {
                    "excel.option.dlg.labe132", "枠線を表示する"
            }, new string[] {
                    "excel.option.dlg.label33", "文字の制御"
            }, new string[] {
                    "excel.option.dlg.label34", "縮小して全体を表示する"
            }, new string[] {
                    "excel.option.dlg.label35", "比率"
            }, new string[] {
                    "excel.option.dlg.label36", "拡大/縮小比率:"
            }, new string[] {
                    "excel.option.dlg.label37", "ウィンドウ枠の固定"
            }, new string[] {
                    "excel.option.dlg.label38", "行:"
            }, new string[] {
                    "excel.option.dlg.label39", "列:"
            }, new string[] {
                    "print.option.dlg.divide.print.text", "分割印刷"
            }, new string[] {
                    "1252", "用紙に合わせて分割印刷"
            }, new string[] {
                    "hand.popup.pre.page.label", "前のページ"
            }, new string[] {
                    "hand.popup.next.page.label", "次のページ"
            }, new string[] {
                    "hand.popup.view.mode.label", "ビューモード"
            }, new string[] {
                    "3002", "単語の途中で改行を防止"
            }, new string[] {
                    "hangul.option.dlg.tab.title", "HWP保存の設定"
            }, new string[] {
                    "hangul97.option.dlg.tab.title", "HWP97保存の設定"
            }, new string[] {
                    "hangul.option.dlg.table.save.type", "テーブルの保存方式"
            }, new string[] {
                    "1288", "テーブル形式で保存"
            }, new string[] {
                    "1275", "ラベルの保存方式"
            }, new string[] {
                    "1248", "ラベルサイズ固定"
            }, new string[] {
                    "1276", "位置の保存方式"
            }, new string[] {
                    "1250", "縦を文段に設定"
            }, new string[] {
                    "1277", "バンドの保存方式"
            }, new string[] {
                    "hangul.option.dlg.back.save", "バックグラウンドバンドをグラウンド側に保存"
            }, new string[] {
                    "hangul.option.dlg.hf.save", "ページ ヘッダー/フッター バンドをヘッダー/フッターに保存"
            }, new string[] {
                    "html.option.dlg.tab.title", "HTML 保存の設定"
            }, new string[] {
                    "61112", "イメージの保存パスの選択"
            }, new string[] {
                    "1166_2", "フォント サイズ"
            }, new string[] {
                    "html.option.dlg.line.count", "ページ間の余白（ピクセル）:"
            }, new string[] {
                    "html.option.dlg.offset.detail.msg", "HTML開始座標"
            }, new string[] {
                    "html.option.dlg.offset.msg", "オフセット :"
            }, new string[] {
                    "html.option.dlg.offset.text", "オフセット"
            }, new string[] {
                    "html.option.dlg.offset.x", "X軸"
            }, new string[] {
                    "html.option.dlg.offset.y", "Y軸"
            }, new string[] {
                    "html.option.dlg.page", "ページ"
            }, new string[] {
                    "html.option.dlg.title", "タイトル:"
            }, new string[] {
                    "html.option.dlg.version", "バージョン"
            }, new string[] {
                    "html.option.dlg.htmlversion", "HTML バージョン :"
            }, new string[] {
                    "1157", "ページごとに保存"
            }, new string[] {
                    "option.dlg.error.parseint.msg", "整数を入力してください。"
            }, new string[] {
                    "jpg.option.dlg.tab.title", "JPG 保存の設定"
            }, new string[] {
                    "png.option.dlg.tab.title", "PNG 保存の設定"
            }, new string[] {
                    "gif.option.dlg.tab.title", "GIF 保存の設定"
            }, new string[] {
                    "jpg.option.dlg.ratio.label", "拡大/縮小の比率"
            }, new string[] {
                    "jpg.option.dlg.save.tab.ratio", "保存倍率"
            }, new string[] {
                    "jpg.option.dlg.quality.label", "品質 : "
            }, new string[] {
                    "jpg.option.dlg.save.tab.quality", "圧縮"
            }, new string[] {
                    "word.save.option.tab.title", "Word 保存の設定"
            }, new string[] {
                    "word.save.option.save.type.tab", "Word保存方式"
            }, new string[] {
                    "word.save.option.save.type.label", "XML形式で保存 (Word 2003以降でサポート)"
            }, new string[] {
                    "word.save.option.save.band.title", "バンドの保存方式"
            }, new string[] {
                    "word.save.option.save.band.label", "ページ ヘッダー/フッター バンドをヘッダー/フッターに保存"
            }, new string[] {
                    "tiff.save.option.tab.title", "TIFF 保存の設定"
            }, new string[] {
                    "svg.save.option.tab.title", "SVG 保存の設定"
            }, new string[] {
                    "tiff.save.option.encoding.type", "エンコード方式"
            }, new string[] {
                    "tiff.save.option.encoding.G3", "G3"
            }, new string[] {
                    "tiff.save.option.encoding.G4", "G4"
            }, new string[] {
                    "tiff.save.option.encoding.JPG", "JPG"
            }, new string[] {
                    "tiff.save.option.save.one.file", "１つのファイルに保存"
            }, new string[] {
                    "tiff.save.option.save.resolution", "DPI"
            }, new string[] {
                    "mht.save.option.tab.title", "MHT 保存の設定"
            }, new string[] {
                    "base.save.option.link.info.save", "リンク情報の保存"
            }, new string[] {
                    "base.save.option.link.url", "URLリンク"
            }, new string[] {
                    "base.save.option.link.toc", "目次リンク"
            }, new string[] {
                    "base.save.option.zip", "圧縮保存"
            }, new string[] {
                    "base.save.option.zip.check", "圧縮"
            }, new string[] {
                    "1306", "内容のコピー"
            }, new string[] {
                    "1313", "なし"
            }, new string[] {
                    "1314", "注釈の作成、フォームフィールドの入力と既存の署名フィールドに署名"
            }, new string[] {
                    "1315", "ページレイアウト、フォームフィールドの入力と既存の署名フィールドに署名"
            }, new string[] {
                    "1316", "ページの抽出を除くすべての操作"
            }, new string[] {
                    "pdf.user.access.permission.label", "ユーザーのアクセス権限"
            }, new string[] {
                    "pdf.user.access.changeable.label", "変更を許可"
            }, new string[] {
                    "1307", "解像度によってサイズ決定"
            }, new string[] {
                    "1319", "パスワードに許可されていない文字が指定され、暗号化せずに保存されます。"
            }, new string[] {
                    "dlg.ozz.verify.password", "パスワードの確認"
            }, new string[] {
                    "92004", "PowerPoint 保存の設定"
            }, new string[] {
                    "dlg.ppt.save.type", "PowerPoint 保存方式"
            }, new string[] {
                    "dlg.ppt.save.mht", "mht形式で保存（Office XP以降対応）"
            }, new string[] {
                    "chart.format.change.bar.error.option.label", "エラー表示オプション :"
            }, new string[] {
                    "barcode.error.option.dlg.title", "エラー表示オプション"
            }, new string[] {
                    "3335", "エラー データ表示"
            }, new string[] {
                    "3336", "バーコードのサイズ エラー表示"
            }, new string[] {
                    "3337", "空白値表示"
            }, new string[] {
                    "3194", "ツールヒント テキスト..."
            }, new string[] {
                    "1160", "ツールヒント テキスト"
            }, new string[] {
                    "chart.format.change.qr.encoding.label", "エンコード :"
            }, new string[] {
                    "chart.format.change.rq.ecc.label", "誤り訂正符号数 :"
            }, new string[] {
                    "chart.format.change.qr.margin", "内部余白 :"
            }, new string[] {
                    "chart.format.change.barcodeqr", "バーコード"
            }, new string[] {
                    "62010", "UTF-8"
            }, new string[] {
                    "62011", "ANSI"
            }, new string[] {
                    "62012", "L"
            }, new string[] {
                    "62013", "M"
            }, new string[] {
                    "62014", "Q"
            }, new string[] {
                    "62015", "H"
            }, new string[] {
                    "OZFileDummyDlg.title", "エクスポートに成功"
            }, new string[] {
                    "OZFileDummyDlg.label", "ファイルを保存します。"
            }, new string[] {
                    "62026", "!%),.:;?]}¢°’”‰′″℃、。々〉》」』】〕゛゜ゝゞ・ヽヾ！％），．：；？］｝｡｣､･ﾞﾟ￠"
            }, new string[] {
                    "62027", "$([\\{£¥‘“〈《「『【〔＄（［｛｢￡￥"
            }, new string[] {
                    "62024", "ファイルが既にあります。\n既存ファイルを置き換えしますか？"
            }, new string[] {
                    "3339", "上書き"
            }, new string[] {
                    "33391", "保存しない"
            }, new string[] {
                    "3340", "名前を付けて保存..."
            }, new string[] {
                    "62025", "保存"
            }, new string[] {
                    "62033", "全てのコメントを削除しますか？"
            }, new string[] {
                    "62031", "ペンの太さ & 色"
            }, new string[] {
                    "62032", "蛍光ペンの太さ & 色 "
            }, new string[] {
                    "context.menu.edit.saveasimage", "名前を付けてイメージを保存..."
            }, new string[] {
                    "context.menu.edit.initializeinputdata", "入力データの初期化"
            }, new string[] {
                    "context.menu.edit.savetablespng", "テーブル保存(PNG)…"
            }, new string[] {
                    "context.menu.edit.savetableshtml", "テーブル保存(HTML)…"
            }, new string[] {
                    "context.menu.copy.attr.label", "コピー"
            }, new string[] {
                    "context.menu.selectall.attr.label", "すべて選択"
            }, new string[] {
                    "context.menu.deselectall.attr.label", "すべて選択解除"
            }, new string[] {
                    "3343", "Start Editing"
            }, new string[] {
                    "3344", "End Editing"
            }, new string[] {
                    "62038", "レポートをバインディングしています。"
            }, new string[] {
                    "1338", "SSL"
            }, new string[] {
                    "1339", "TLS"
            }, new string[] {
                    "1336", "Encrypted Connection Type :"
            }
    };
    
    /// <summary>
    /// Builds the lookup table once per instance by walking the whole pair array. A bundle created
    /// with this constructor has every listed key available immediately. Nothing else in the class
    /// adds or removes table entries, so the table's key set is fixed after this point.
    /// </summary>
    public ResourceBundleJa() {
        // Visits rows 0 through contents.Length - 1 in the order they are written. Order matters
        // only for a key listed more than once, because a later put for the same key comes after
        // the earlier one. An empty array would simply leave the table empty, so every getString
        // call would then return its key unchanged.
        for (int i = 0; i < contents.Length; i++) {
            // Each row yields its first element as the key and its second as the text. Both casts
            // to string succeed here because every row is declared as new string[]. A row with
            // fewer than two elements would throw IndexOutOfRangeException and stop construction
            // partway. Only indexes 0 and 1 are read, so anything beyond them would be ignored.
            table.put(((string)(contents[i][0])), ((string)(contents[i][1])));
        }
    }
    
    /// <summary>
    /// Looks up the display text for a key. When the key is missing, the key itself comes back
    /// instead of null, so callers can show the result directly without a null check. Trace:
    /// getString("print.tooltip") finds the entry and returns "印刷". getString("61025") returns
    /// "レポートを生成しています。", since numeric keys are stored as strings and must be passed that way.
    /// getString("no.such.key") returns "no.such.key".
    /// </summary>
    public override string getString(string key) {
        // Tests membership first, so a found key is separated from a missing one before any value
        // is read. A found key returns its stored text. Every stored text comes from a string
        // literal in contents, none of them null.
        if (table.containsKey(key)) {
            // Returns the text stored under the key. Because it is the same string reference the
            // constructor read from contents, two keys with identical literal text may return
            // equal strings.
            return table.get(key);
        }
        // Fallback for keys not in the table. The caller receives the key unchanged, so a missing
        // translation shows up on screen as its raw key, for example "excel.option.dlg.label13",
        // rather than as an empty string or an exception.
        return key;
    }
}
