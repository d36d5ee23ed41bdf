namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   リソースの端末から強く型付けされたリソース クラスで、ローカライズされた文字列などを検索するためのものです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Resources {
        
        /// <summary>
        ///   ユーザー定義表等２を呼び出し元画面で選択された検索項目に当てはめるか、ユーザー定義表等２が保存される項目を選択してください  を検索します。
        /// </summary>
        public static string BZSP0056 {
            get {
                return ResourceManager.GetString("BZSP0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ExcelテンプレートのパスとSQLファイルのPATHが未指定です。再度宣言してください。 を検索します。
        /// </summary>
        public static string BZSP0057 {
            get {
                return ResourceManager.GetString("BZSP0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Excelテンプレートのパスが未指定です。再度宣言してください。 を検索します。
        /// </summary>
        public static string BZSP0058 {
            get {
                return ResourceManager.GetString("BZSP0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQLファイルのPATHが未指定です。再度宣言してください。 を検索します。
        /// </summary>
        public static string BZSP0059 {
            get {
                return ResourceManager.GetString("BZSP0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ＥＣＥＬ取込み画面設定 を検索します。
        /// </summary>
        public static string BZSP0060 {
            get {
                return ResourceManager.GetString("BZSP0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   結果取得インターフェースはnullです。 を検索します。
        /// </summary>
        public static string BZSP0061 {
            get {
                return ResourceManager.GetString("BZSP0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細データ名称がnullです。 を検索します。
        /// </summary>
        public static string BZSP0062 {
            get {
                return ResourceManager.GetString("BZSP0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細データ項目の構造体リストがnullです。 を検索します。
        /// </summary>
        public static string BZSP0063 {
            get {
                return ResourceManager.GetString("BZSP0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名がnullです。 を検索します。
        /// </summary>
        public static string BZSP0064 {
            get {
                return ResourceManager.GetString("BZSP0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目データ型がnullです。 を検索します。
        /// </summary>
        public static string BZSP0065 {
            get {
                return ResourceManager.GetString("BZSP0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名列番号、明細項目名列名と明細項目名行番号、明細項目名行名いずれか一つを指定してください。 を検索します。
        /// </summary>
        public static string BZSP0066 {
            get {
                return ResourceManager.GetString("BZSP0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名行の全選択を解除 を検索します。
        /// </summary>
        public static string BZSP0067 {
            get {
                return ResourceManager.GetString("BZSP0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名列の全選択を解除 を検索します。
        /// </summary>
        public static string BZSP0068 {
            get {
                return ResourceManager.GetString("BZSP0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表形式名称が長すぎますので、制限内に入力してください を検索します。
        /// </summary>
        public static string BZSP0069 {
            get {
                return ResourceManager.GetString("BZSP0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名が空白です。空白を合っているかを確認してください。 を検索します。
        /// </summary>
        public static string BZSP0070 {
            get {
                return ResourceManager.GetString("BZSP0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目データ型がNULLです。 を検索します。
        /// </summary>
        public static string BZSP0071 {
            get {
                return ResourceManager.GetString("BZSP0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目データ型無しで、検索対象がある場合、明細項目のデータ型を指定する必要があります。 を検索します。
        /// </summary>
        public static string BZSP0072 {
            get {
                return ResourceManager.GetString("BZSP0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目名が空白です。空白を合っているかご確認ください。 を検索します。
        /// </summary>
        public static string BZSP0073 {
            get {
                return ResourceManager.GetString("BZSP0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目データ型が空白{0}行となっています。空白を削除してください。 を検索します。
        /// </summary>
        public static string BZSP0074 {
            get {
                return ResourceManager.GetString("BZSP0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートを削除 を検索します。
        /// </summary>
        public static string BZSP0075 {
            get {
                return ResourceManager.GetString("BZSP0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートを追加 を検索します。
        /// </summary>
        public static string BZSP0076 {
            get {
                return ResourceManager.GetString("BZSP0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートを変更 を検索します。
        /// </summary>
        public static string BZSP0077 {
            get {
                return ResourceManager.GetString("BZSP0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「データベースシステム」または「一見表システム」を入力してください。 を検索します。
        /// </summary>
        public static string BZSP0078 {
            get {
                return ResourceManager.GetString("BZSP0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された一見表形式はシステムにはありません。 を検索します。
        /// </summary>
        public static string BZSP0079 {
            get {
                return ResourceManager.GetString("BZSP0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された一見表形式は重複になっています。 を検索します。
        /// </summary>
        public static string BZSP0080 {
            get {
                return ResourceManager.GetString("BZSP0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索の主な条件 を検索します。
        /// </summary>
        public static string BZSP0081 {
            get {
                return ResourceManager.GetString("BZSP0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一意処理(またはCTRL+F2)指定された分析手法のマスターはありません! を検索します。
        /// </summary>
        public static string BZSP0082 {
            get {
                return ResourceManager.GetString("BZSP0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   のマスターはありません！ を検索します。
        /// </summary>
        public static string BZSP0083 {
            get {
                return ResourceManager.GetString("BZSP0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム初期化ファイルを読み込みません visioapp.ini を検索します。
        /// </summary>
        public static string BZSP0084 {
            get {
                return ResourceManager.GetString("BZSP0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法データファイルを読み込みません を検索します。
        /// </summary>
        public static string BZSP0085 {
            get {
                return ResourceManager.GetString("BZSP0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出し{0}の項目{1}の属性の値は３２文字以内で入力してください！ を検索します。
        /// </summary>
        public static string BZSP0086 {
            get {
                return ResourceManager.GetString("BZSP0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索対象{0}番目の条件のデータが空白で、セミコロンの部分がありません。 を検索します。
        /// </summary>
        public static string BZSP0087 {
            get {
                return ResourceManager.GetString("BZSP0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}項目{1}の属性の変更形式はエラーです。 を検索します。
        /// </summary>
        public static string BZSP0088 {
            get {
                return ResourceManager.GetString("BZSP0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目表示順番欄に数値型以外の値を入力されておりますので、ご確認ください。 を検索します。
        /// </summary>
        public static string BZSP0089 {
            get {
                return ResourceManager.GetString("BZSP0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ＷＨＥＲＥ句データベースファイル条件指定で列名が入力されておりません！ を検索します。
        /// </summary>
        public static string BZSP0090 {
            get {
                return ResourceManager.GetString("BZSP0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   　指定した一見表形式名と一見表形式コードと一次一見表形式名と一次一見表形式コードの組合せのデータが既に存在します。 を検索します。
        /// </summary>
        public static string BZSP0091 {
            get {
                return ResourceManager.GetString("BZSP0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鍵となる項目の条件設定行はデータベースファイル照合条件で列名が入力されておりません。 を検索します。
        /// </summary>
        public static string BZSP0092 {
            get {
                return ResourceManager.GetString("BZSP0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鍵となる項目が未設定の一見表形式がありますが入力を続けますか？ を検索します。
        /// </summary>
        public static string BZSP0093 {
            get {
                return ResourceManager.GetString("BZSP0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   で定型ソートを追加しました〔{1}〕未追加されたのは{2}レコードです。 を検索します。
        /// </summary>
        public static string BZSP0094 {
            get {
                return ResourceManager.GetString("BZSP0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートが未設定です。 を検索します。
        /// </summary>
        public static string BZSP0095 {
            get {
                return ResourceManager.GetString("BZSP0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   のソートを追加しました。未追加されたものは{1}件です。 を検索します。
        /// </summary>
        public static string BZSP0096 {
            get {
                return ResourceManager.GetString("BZSP0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された定型ソートを削除してもよろしいですか？ を検索します。
        /// </summary>
        public static string BZSP0097 {
            get {
                return ResourceManager.GetString("BZSP0097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一覧でレコードを選択指定して下さい。 を検索します。
        /// </summary>
        public static string BZSP0098 {
            get {
                return ResourceManager.GetString("BZSP0098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   で定型ソートの削除が完了しました。 を検索します。
        /// </summary>
        public static string BZSP0099 {
            get {
                return ResourceManager.GetString("BZSP0099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   で定型ソートの変更を行いましたので、保存画面で内容を保存して下さい。 を検索します。
        /// </summary>
        public static string BZSP0100 {
            get {
                return ResourceManager.GetString("BZSP0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目の削除を行いましたので、実行画面より保存をして下さい。 を検索します。
        /// </summary>
        public static string BZSP0101 {
            get {
                return ResourceManager.GetString("BZSP0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目の移動を行いましたので、実行画面より保存をして下さい。 を検索します。
        /// </summary>
        public static string BZSP0102 {
            get {
                return ResourceManager.GetString("BZSP0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動先に同名のシートが存在しています。確認できない場合は、シート削除後、保存しなおしてください。 を検索します。
        /// </summary>
        public static string BZSP0103 {
            get {
                return ResourceManager.GetString("BZSP0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベースシステム = {0} で、名称 = {1}が指定されていません。 を検索します。
        /// </summary>
        public static string BZSP0104 {
            get {
                return ResourceManager.GetString("BZSP0104", resourceCulture);
            }
        }
        
        public static string BZSP0105 {
            get {
                return ResourceManager.GetString("BZSP0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQLファイルが未設定となっています(分析手法登録時) を検索します。
        /// </summary>
        public static string BZSP0106 {
            get {
                return ResourceManager.GetString("BZSP0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   これ以上シートを移動できません。 を検索します。
        /// </summary>
        public static string BZSP0107 {
            get {
                return ResourceManager.GetString("BZSP0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法（見出し）のマスター全削除を行います。よろしいですか？ を検索します。
        /// </summary>
        public static string BZSP0108 {
            get {
                return ResourceManager.GetString("BZSP0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   のマスターが全部削除されました。 を検索します。
        /// </summary>
        public static string BZSP0109 {
            get {
                return ResourceManager.GetString("BZSP0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法名は五十文字以内で入力してください！ を検索します。
        /// </summary>
        public static string BZSP0110 {
            get {
                return ResourceManager.GetString("BZSP0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用者が入力されていませんのでシステム名を入力してください。 を検索します。
        /// </summary>
        public static string BZSP0111 {
            get {
                return ResourceManager.GetString("BZSP0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用者が入力されていませんので分析手法名を入力してください。 を検索します。
        /// </summary>
        public static string BZSP0112 {
            get {
                return ResourceManager.GetString("BZSP0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リンクパターンの始めの文字は１、２、３、４、九です。 を検索します。
        /// </summary>
        public static string BZSP0113 {
            get {
                return ResourceManager.GetString("BZSP0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リンク名が指定されていません。 を検索します。
        /// </summary>
        public static string BZSP0114 {
            get {
                return ResourceManager.GetString("BZSP0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   必要なパラメータはありません。 を検索します。
        /// </summary>
        public static string BZSP0115 {
            get {
                return ResourceManager.GetString("BZSP0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法のマスターはありません！ を検索します。
        /// </summary>
        public static string BZSP0116 {
            get {
                return ResourceManager.GetString("BZSP0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   複数のDBシステムの見出しレコードには対応しておりません。 を検索します。
        /// </summary>
        public static string BZSP0117 {
            get {
                return ResourceManager.GetString("BZSP0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出番号 を検索します。
        /// </summary>
        public static string BZSP0118 {
            get {
                return ResourceManager.GetString("BZSP0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベース条件の指定が不正です。 を検索します。
        /// </summary>
        public static string BZSP0119 {
            get {
                return ResourceManager.GetString("BZSP0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表形式が存在していません。 を検索します。
        /// </summary>
        public static string BZSP0120 {
            get {
                return ResourceManager.GetString("BZSP0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表形式データは異常です！ を検索します。
        /// </summary>
        public static string BZSP0121 {
            get {
                return ResourceManager.GetString("BZSP0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実体ファイルが無いので、ファイル内の見出し表示は出来ません。 を検索します。
        /// </summary>
        public static string BZSP0122 {
            get {
                return ResourceManager.GetString("BZSP0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   の主な検索条件の変更 を検索します。
        /// </summary>
        public static string BZSP0123 {
            get {
                return ResourceManager.GetString("BZSP0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定する一見表形式はありません！ を検索します。
        /// </summary>
        public static string BZSP0124 {
            get {
                return ResourceManager.GetString("BZSP0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムファイルは見つかりません！ を検索します。
        /// </summary>
        public static string BZSP0125 {
            get {
                return ResourceManager.GetString("BZSP0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法系ファイルのエラーです を検索します。
        /// </summary>
        public static string BZSP0126 {
            get {
                return ResourceManager.GetString("BZSP0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQLソースの入力が空白です を検索します。
        /// </summary>
        public static string BZSP0127 {
            get {
                return ResourceManager.GetString("BZSP0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NULLセル参照情報書式制御リストには値が存在しません。 を検索します。
        /// </summary>
        public static string BZSP0128 {
            get {
                return ResourceManager.GetString("BZSP0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XMLにシート情報無し を検索します。
        /// </summary>
        public static string BZSP0129 {
            get {
                return ResourceManager.GetString("BZSP0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート情報誤りです！ を検索します。
        /// </summary>
        public static string BZSP0130 {
            get {
                return ResourceManager.GetString("BZSP0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスセルデータ参照の定義名称に＜＝＞＜＜内外＞＞＜＜上下＞＞＜＜左右＞＞以外の指定がありません！ を検索します。
        /// </summary>
        public static string BZSP0131 {
            get {
                return ResourceManager.GetString("BZSP0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   列名が正しくありません！ を検索します。
        /// </summary>
        public static string BZSP0132 {
            get {
                return ResourceManager.GetString("BZSP0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスセルデータ参照情報書式制御リストの数値は０～２５６のみ入力可です。 を検索します。
        /// </summary>
        public static string BZSP0133 {
            get {
                return ResourceManager.GetString("BZSP0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスセルデータ参照の分析手法指定が誤りです！ を検索します。
        /// </summary>
        public static string BZSP0134 {
            get {
                return ResourceManager.GetString("BZSP0134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左右上下の見出構成指示に誤りがあります！ を検索します。
        /// </summary>
        public static string BZSP0135 {
            get {
                return ResourceManager.GetString("BZSP0135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したクロスシート構成指定ファイルがありません！ を検索します。
        /// </summary>
        public static string BZSP0136 {
            get {
                return ResourceManager.GetString("BZSP0136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート構成指示ファイルのパスが誤っています！ を検索します。
        /// </summary>
        public static string BZSP0137 {
            get {
                return ResourceManager.GetString("BZSP0137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート構成指示ファイルは不良で展開を中止します！ を検索します。
        /// </summary>
        public static string BZSP0138 {
            get {
                return ResourceManager.GetString("BZSP0138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   別シートにOUT方向の見出は展開できません。 を検索します。
        /// </summary>
        public static string BZSP0139 {
            get {
                return ResourceManager.GetString("BZSP0139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出し条件と見出しが矛盾しています。 を検索します。
        /// </summary>
        public static string BZSP0140 {
            get {
                return ResourceManager.GetString("BZSP0140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート構成指示ファイルは見出文字列を含んでいません！ を検索します。
        /// </summary>
        public static string BZSP0141 {
            get {
                return ResourceManager.GetString("BZSP0141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   筋が異なります。 を検索します。
        /// </summary>
        public static string BZSP0142 {
            get {
                return ResourceManager.GetString("BZSP0142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [始]見出項目名[終]が見つかりません！展開を中止します！ を検索します。
        /// </summary>
        public static string BZSP0143 {
            get {
                return ResourceManager.GetString("BZSP0143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エクセルファイルはありません！ を検索します。
        /// </summary>
        public static string BZSP0144 {
            get {
                return ResourceManager.GetString("BZSP0144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQLファイルはありません！ を検索します。
        /// </summary>
        public static string BZSP0145 {
            get {
                return ResourceManager.GetString("BZSP0145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細項目属性が変更されました。検索処理を中止して一見表挿入処理終了します。 を検索します。
        /// </summary>
        public static string BZSP0146 {
            get {
                return ResourceManager.GetString("BZSP0146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データは範囲外です。 を検索します。
        /// </summary>
        public static string BZSP0147 {
            get {
                return ResourceManager.GetString("BZSP0147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   列名が選択ファイル項目分析先一見表シートに存在しません。 を検索します。
        /// </summary>
        public static string BZSP0148 {
            get {
                return ResourceManager.GetString("BZSP0148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入り口無効 を検索します。
        /// </summary>
        public static string BZSP0149 {
            get {
                return ResourceManager.GetString("BZSP0149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込一見表構成構造体の一見表名称が nullです。 を検索します。
        /// </summary>
        public static string BZSP0150 {
            get {
                return ResourceManager.GetString("BZSP0150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込一見表構成構造体の見出配列リストが nullです。 を検索します。
        /// </summary>
        public static string BZSP0151 {
            get {
                return ResourceManager.GetString("BZSP0151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出配列リストの見出項目名名称がnullです。 を検索します。
        /// </summary>
        public static string BZSP0152 {
            get {
                return ResourceManager.GetString("BZSP0152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出配列リストの見出項目データ型がnullです。 を検索します。
        /// </summary>
        public static string BZSP0153 {
            get {
                return ResourceManager.GetString("BZSP0153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体の見出名称が nullです。 を検索します。
        /// </summary>
        public static string BZSP0154 {
            get {
                return ResourceManager.GetString("BZSP0154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体の見出行列番号が nullです。 を検索します。
        /// </summary>
        public static string BZSP0155 {
            get {
                return ResourceManager.GetString("BZSP0155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体の概括表現見出項目名が nullです。 を検索します。
        /// </summary>
        public static string BZSP0156 {
            get {
                return ResourceManager.GetString("BZSP0156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体の概括表現見出データ型が nullです。 を検索します。
        /// </summary>
        public static string BZSP0157 {
            get {
                return ResourceManager.GetString("BZSP0157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体の概括表現見出行列番号がnullです。 を検索します。
        /// </summary>
        public static string BZSP0158 {
            get {
                return ResourceManager.GetString("BZSP0158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表定義情報読込処理を実行できません！ を検索します。
        /// </summary>
        public static string BZSP0159 {
            get {
                return ResourceManager.GetString("BZSP0159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   前回の情報を取得できません！ を検索します。
        /// </summary>
        public static string BZSP0160 {
            get {
                return ResourceManager.GetString("BZSP0160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出データフレームパラメータリストの情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0161 {
            get {
                return ResourceManager.GetString("BZSP0161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出パラメータの情報に不備がある為処理を中断しました！ を検索します。
        /// </summary>
        public static string BZSP0162 {
            get {
                return ResourceManager.GetString("BZSP0162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出パラメータの見出番号に数値以外の値が入っております。停止します！ を検索します。
        /// </summary>
        public static string BZSP0163 {
            get {
                return ResourceManager.GetString("BZSP0163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出パラメータの情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0164 {
            get {
                return ResourceManager.GetString("BZSP0164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面AF情報接続クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0165 {
            get {
                return ResourceManager.GetString("BZSP0165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出パラメータの情報追加に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0166 {
            get {
                return ResourceManager.GetString("BZSP0166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出パラメータの情報を取得に失敗しました。 を検索します。
        /// </summary>
        public static string BZSP0167 {
            get {
                return ResourceManager.GetString("BZSP0167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   前回の画面情報を取得できません！ を検索します。
        /// </summary>
        public static string BZSP0168 {
            get {
                return ResourceManager.GetString("BZSP0168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面の情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0169 {
            get {
                return ResourceManager.GetString("BZSP0169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0170 {
            get {
                return ResourceManager.GetString("BZSP0170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表情報が０件でした！処理を終了します。 を検索します。
        /// </summary>
        public static string BZSP0171 {
            get {
                return ResourceManager.GetString("BZSP0171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出定型ソート情報を取得できません！ を検索します。
        /// </summary>
        public static string BZSP0172 {
            get {
                return ResourceManager.GetString("BZSP0172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面設定情報を取得できません。処理を終了します。 を検索します。
        /// </summary>
        public static string BZSP0173 {
            get {
                return ResourceManager.GetString("BZSP0173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照関係の情報取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0174 {
            get {
                return ResourceManager.GetString("BZSP0174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照関係情報が０件でした！処理を終了します。 を検索します。
        /// </summary>
        public static string BZSP0175 {
            get {
                return ResourceManager.GetString("BZSP0175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表項目情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0176 {
            get {
                return ResourceManager.GetString("BZSP0176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表項目情報が０件でした。処理を終了します。 を検索します。
        /// </summary>
        public static string BZSP0177 {
            get {
                return ResourceManager.GetString("BZSP0177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照処理の呼出しに失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0178 {
            get {
                return ResourceManager.GetString("BZSP0178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照処理クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0179 {
            get {
                return ResourceManager.GetString("BZSP0179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照関係情報の取得に失敗しました。 を検索します。
        /// </summary>
        public static string BZSP0180 {
            get {
                return ResourceManager.GetString("BZSP0180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表参照関係情報が０件でした。 を検索します。
        /// </summary>
        public static string BZSP0181 {
            get {
                return ResourceManager.GetString("BZSP0181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表項目情報の取得に失敗しました。 を検索します。
        /// </summary>
        public static string BZSP0182 {
            get {
                return ResourceManager.GetString("BZSP0182", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表項目情報が０件でした。 を検索します。
        /// </summary>
        public static string BZSP0183 {
            get {
                return ResourceManager.GetString("BZSP0183", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出定型ソート情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0184 {
            get {
                return ResourceManager.GetString("BZSP0184", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出定型ソート情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0185 {
            get {
                return ResourceManager.GetString("BZSP0185", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成処理を中断しました！ を検索します。
        /// </summary>
        public static string BZSP0186 {
            get {
                return ResourceManager.GetString("BZSP0186", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面設定情報を取得できません。 を検索します。
        /// </summary>
        public static string BZSP0187 {
            get {
                return ResourceManager.GetString("BZSP0187", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面設定情報の取得に失敗しました！ を検索します。
        /// </summary>
        public static string BZSP0188 {
            get {
                return ResourceManager.GetString("BZSP0188", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出表設定情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0189 {
            get {
                return ResourceManager.GetString("BZSP0189", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0190 {
            get {
                return ResourceManager.GetString("BZSP0190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表定義情報読込処理クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0191 {
            get {
                return ResourceManager.GetString("BZSP0191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出初回処理クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0192 {
            get {
                return ResourceManager.GetString("BZSP0192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制御体系《様式一見表指定エラー》 を検索します。
        /// </summary>
        public static string BZSP0193 {
            get {
                return ResourceManager.GetString("BZSP0193", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次行(例)01----------凡例表示全開100% を検索します。
        /// </summary>
        public static string BZSP0194 {
            get {
                return ResourceManager.GetString("BZSP0194", resourceCulture);
            }
        }
        
        /// <summary>
        ///   の様式一見表参照の登録に失敗しました。 を検索します。
        /// </summary>
        public static string BZSP0195 {
            get {
                return ResourceManager.GetString("BZSP0195", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セット項目数が多いので、新規レコードを作成できません。変更は分析手法のSQLファイルで行ってください。 を検索します。
        /// </summary>
        public static string BZSP0196 {
            get {
                return ResourceManager.GetString("BZSP0196", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表インターフェースが初期化されていません。 を検索します。
        /// </summary>
        public static string BZSP0197 {
            get {
                return ResourceManager.GetString("BZSP0197", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表配列構成情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0198 {
            get {
                return ResourceManager.GetString("BZSP0198", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表情報が取得できません。 を検索します。
        /// </summary>
        public static string BZSP0199 {
            get {
                return ResourceManager.GetString("BZSP0199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出定型ソート情報を取得できません。 を検索します。
        /// </summary>
        public static string BZSP0200 {
            get {
                return ResourceManager.GetString("BZSP0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面設定情報を取得できません。00001=alc、00002=csv、00003=excel を選択して下さい。 を検索します。
        /// </summary>
        public static string BZSP0201 {
            get {
                return ResourceManager.GetString("BZSP0201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出表設定情報が取得できません。 を検索します。
        /// </summary>
        public static string BZSP0202 {
            get {
                return ResourceManager.GetString("BZSP0202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出データベース定義見出一見表パラメータリスト構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0203 {
            get {
                return ResourceManager.GetString("BZSP0203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出見出一見表参照関係情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0204 {
            get {
                return ResourceManager.GetString("BZSP0204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出見出構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0205 {
            get {
                return ResourceManager.GetString("BZSP0205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出見出分析パラメータリスト構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0206 {
            get {
                return ResourceManager.GetString("BZSP0206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出取込体型構成構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0207 {
            get {
                return ResourceManager.GetString("BZSP0207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出画面設定情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0208 {
            get {
                return ResourceManager.GetString("BZSP0208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出ファイル情報を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string BZSP0209 {
            get {
                return ResourceManager.GetString("BZSP0209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目の追加を行いましたので、実行画面より保存をして下さい。 を検索します。
        /// </summary>
        public static string BZSP0210 {
            get {
                return ResourceManager.GetString("BZSP0210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   は正規表現として正しくありません。項目名の取得に失敗しました。{0} のみ処理を続行します。 を検索します。
        /// </summary>
        public static string BZSP0211 {
            get {
                return ResourceManager.GetString("BZSP0211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベースシステムの見出は展開が確定しました を検索します。
        /// </summary>
        public static string BZSP0212 {
            get {
                return ResourceManager.GetString("BZSP0212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   （濃）との位置相似が成立しません！ を検索します。
        /// </summary>
        public static string BZSP0213 {
            get {
                return ResourceManager.GetString("BZSP0213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出配列構成の申請はありません。 を検索します。
        /// </summary>
        public static string BZSP0214 {
            get {
                return ResourceManager.GetString("BZSP0214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アプリケーションを終了しています を検索します。
        /// </summary>
        public static string BZSP0215 {
            get {
                return ResourceManager.GetString("BZSP0215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索結果0件 を検索します。
        /// </summary>
        public static string BZSP0216 {
            get {
                return ResourceManager.GetString("BZSP0216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出番号が0件でした。処理を終了します。 を検索します。
        /// </summary>
        public static string BZSP0217 {
            get {
                return ResourceManager.GetString("BZSP0217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートを編集 を検索します。
        /// </summary>
        public static string BZSP4001 {
            get {
                return ResourceManager.GetString("BZSP4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表追加シート指定 を検索します。
        /// </summary>
        public static string BZSP4002 {
            get {
                return ResourceManager.GetString("BZSP4002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベース検索開始 を検索します。
        /// </summary>
        public static string CALL0001 {
            get {
                return ResourceManager.GetString("CALL0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表形式データ参照開始 を検索します。
        /// </summary>
        public static string CALL0002 {
            get {
                return ResourceManager.GetString("CALL0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表を削除 を検索します。
        /// </summary>
        public static string CALL0003 {
            get {
                return ResourceManager.GetString("CALL0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表を追加 を検索します。
        /// </summary>
        public static string CALL0004 {
            get {
                return ResourceManager.GetString("CALL0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表を変更 を検索します。
        /// </summary>
        public static string CALL0005 {
            get {
                return ResourceManager.GetString("CALL0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表の実体ファイルがありません。 を検索します。
        /// </summary>
        public static string CALL0006 {
            get {
                return ResourceManager.GetString("CALL0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入口無効 を検索します。
        /// </summary>
        public static string CALL0007 {
            get {
                return ResourceManager.GetString("CALL0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法査定 を検索します。
        /// </summary>
        public static string CALL0008 {
            get {
                return ResourceManager.GetString("CALL0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照 を検索します。
        /// </summary>
        public static string CALL0009 {
            get {
                return ResourceManager.GetString("CALL0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表の初期化を行います。よろしいですか？ を検索します。
        /// </summary>
        public static string CALL0010 {
            get {
                return ResourceManager.GetString("CALL0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   の一見表の初期化を行いました。 を検索します。
        /// </summary>
        public static string CALL0011 {
            get {
                return ResourceManager.GetString("CALL0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析参照 を検索します。
        /// </summary>
        public static string CALL0012 {
            get {
                return ResourceManager.GetString("CALL0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理 を検索します。
        /// </summary>
        public static string CALL0013 {
            get {
                return ResourceManager.GetString("CALL0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表シートへ行を追加 を検索します。
        /// </summary>
        public static string CALL0014 {
            get {
                return ResourceManager.GetString("CALL0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表シートへ行を削除 を検索します。
        /// </summary>
        public static string CALL0015 {
            get {
                return ResourceManager.GetString("CALL0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表シートへ列を追加 を検索します。
        /// </summary>
        public static string CALL0016 {
            get {
                return ResourceManager.GetString("CALL0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表シートへ列を削除 を検索します。
        /// </summary>
        public static string CALL0017 {
            get {
                return ResourceManager.GetString("CALL0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表シートへの貼付け を検索します。
        /// </summary>
        public static string CALL0018 {
            get {
                return ResourceManager.GetString("CALL0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表現シートの値クリア を検索します。
        /// </summary>
        public static string CALL0019 {
            get {
                return ResourceManager.GetString("CALL0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表での挿入 を検索します。
        /// </summary>
        public static string CALL0020 {
            get {
                return ResourceManager.GetString("CALL0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EXCEL処理再開します！ を検索します。
        /// </summary>
        public static string CALL0021 {
            get {
                return ResourceManager.GetString("CALL0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理結果の削除 を検索します。
        /// </summary>
        public static string CALL0022 {
            get {
                return ResourceManager.GetString("CALL0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理結果をEXCELシートに作成 を検索します。
        /// </summary>
        public static string CALL0023 {
            get {
                return ResourceManager.GetString("CALL0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表形式データ参照 を検索します。
        /// </summary>
        public static string CALL0024 {
            get {
                return ResourceManager.GetString("CALL0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///    分析手法体系の分析先一見表を作成 を検索します。
        /// </summary>
        public static string CALL0025 {
            get {
                return ResourceManager.GetString("CALL0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表行、列の情報取得 を検索します。
        /// </summary>
        public static string CALL0026 {
            get {
                return ResourceManager.GetString("CALL0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表の行追加するには７以上の値を指定してください！ を検索します。
        /// </summary>
        public static string CALL0027 {
            get {
                return ResourceManager.GetString("CALL0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行追加 を検索します。
        /// </summary>
        public static string CALL0028 {
            get {
                return ResourceManager.GetString("CALL0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///    　列追加するには５以上の値を指定してください！ を検索します。
        /// </summary>
        public static string CALL0029 {
            get {
                return ResourceManager.GetString("CALL0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   　列追加 を検索します。
        /// </summary>
        public static string CALL0030 {
            get {
                return ResourceManager.GetString("CALL0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシートEXCEL一見表を作っている を検索します。
        /// </summary>
        public static string CALL0031 {
            get {
                return ResourceManager.GetString("CALL0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///    クロスEXCEL設定読込 を検索します。
        /// </summary>
        public static string CALL0032 {
            get {
                return ResourceManager.GetString("CALL0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシートEXCEL一見表を作っている を検索します。
        /// </summary>
        public static string CALL0033 {
            get {
                return ResourceManager.GetString("CALL0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシートEXCEL一見表を作っている を検索します。
        /// </summary>
        public static string CALL0034 {
            get {
                return ResourceManager.GetString("CALL0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシートEXCEL一見表を作っている を検索します。
        /// </summary>
        public static string CALL0035 {
            get {
                return ResourceManager.GetString("CALL0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表セルの対応のチェック処理終了 を検索します。
        /// </summary>
        public static string CALL0036 {
            get {
                return ResourceManager.GetString("CALL0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   歴史データ取込終了 を検索します。
        /// </summary>
        public static string CALL0037 {
            get {
                return ResourceManager.GetString("CALL0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表にセット中 を検索します。
        /// </summary>
        public static string CALL0038 {
            get {
                return ResourceManager.GetString("CALL0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先一見表をセットは成功しました！ を検索します。
        /// </summary>
        public static string CALL0039 {
            get {
                return ResourceManager.GetString("CALL0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法実行：{0} を検索します。
        /// </summary>
        public static string CALL0040 {
            get {
                return ResourceManager.GetString("CALL0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートが未設定でしたので、利用しません を検索します。
        /// </summary>
        public static string CALL0041 {
            get {
                return ResourceManager.GetString("CALL0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出レコード取得エラー を検索します。
        /// </summary>
        public static string CALL0042 {
            get {
                return ResourceManager.GetString("CALL0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出一見表が存在しません。 を検索します。
        /// </summary>
        public static string CALL0043 {
            get {
                return ResourceManager.GetString("CALL0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出参照関係レコードの取得エラー を検索します。
        /// </summary>
        public static string CALL0044 {
            get {
                return ResourceManager.GetString("CALL0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出参照関係レコードは存在しません。 を検索します。
        /// </summary>
        public static string CALL0045 {
            get {
                return ResourceManager.GetString("CALL0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出項目レコードの取得エラー を検索します。
        /// </summary>
        public static string CALL0046 {
            get {
                return ResourceManager.GetString("CALL0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出項目レコードは存在しません。 を検索します。
        /// </summary>
        public static string CALL0047 {
            get {
                return ResourceManager.GetString("CALL0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法体系の見出を作成 を検索します。
        /// </summary>
        public static string CALL0048 {
            get {
                return ResourceManager.GetString("CALL0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートの貼付け終了 を検索します。
        /// </summary>
        public static string CALL0049 {
            get {
                return ResourceManager.GetString("CALL0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートマスター情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0050 {
            get {
                return ResourceManager.GetString("CALL0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出構成構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0051 {
            get {
                return ResourceManager.GetString("CALL0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VISIOAPLIC全開100% を検索します。
        /// </summary>
        public static string CALL0052 {
            get {
                return ResourceManager.GetString("CALL0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全開100% を検索します。
        /// </summary>
        public static string CALL0053 {
            get {
                return ResourceManager.GetString("CALL0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ｛ユーザー定義表の作成マスター情報に分析手法属性還付は指定されていません｝ を検索します。
        /// </summary>
        public static string CALL0054 {
            get {
                return ResourceManager.GetString("CALL0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出の展開を開始 を検索します。
        /// </summary>
        public static string CALL0055 {
            get {
                return ResourceManager.GetString("CALL0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中断しました in CALL0001！ を検索します。
        /// </summary>
        public static string CALL0056 {
            get {
                return ResourceManager.GetString("CALL0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析以降ＳＱＬファイルのPATHが未指定です。 を検索します。
        /// </summary>
        public static string CALL0057 {
            get {
                return ResourceManager.GetString("CALL0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   主なアウトプットのPATHが未指定です。 を検索します。
        /// </summary>
        public static string CALL0058 {
            get {
                return ResourceManager.GetString("CALL0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照直後SQLファイルのPATHが未指定です。 を検索します。
        /// </summary>
        public static string CALL0059 {
            get {
                return ResourceManager.GetString("CALL0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照終結SQLファイルのPATHが未指定です。 を検索します。
        /// </summary>
        public static string CALL0060 {
            get {
                return ResourceManager.GetString("CALL0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照EXCELファイルのPATHが未指定です。 を検索します。
        /// </summary>
        public static string CALL0061 {
            get {
                return ResourceManager.GetString("CALL0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析先指定一見表形式名称が未設定でした。 を検索します。
        /// </summary>
        public static string CALL0062 {
            get {
                return ResourceManager.GetString("CALL0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析以降ＳＱＬファイルが未設定です。 を検索します。
        /// </summary>
        public static string CALL0063 {
            get {
                return ResourceManager.GetString("CALL0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   主なアウトプットのパスが未設定です。 を検索します。
        /// </summary>
        public static string CALL0064 {
            get {
                return ResourceManager.GetString("CALL0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照直後ＳＱＬファイルが未設定です。 を検索します。
        /// </summary>
        public static string CALL0065 {
            get {
                return ResourceManager.GetString("CALL0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照終結ＳＱＬファイルが未設定です。 を検索します。
        /// </summary>
        public static string CALL0066 {
            get {
                return ResourceManager.GetString("CALL0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一見表参照EXCELファイルが未設定です。 を検索します。
        /// </summary>
        public static string CALL0067 {
            get {
                return ResourceManager.GetString("CALL0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法実行一時SQLファイル名生成終了 を検索します。
        /// </summary>
        public static string CALL0068 {
            get {
                return ResourceManager.GetString("CALL0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理のSQLが作成終了 を検索します。
        /// </summary>
        public static string CALL0069 {
            get {
                return ResourceManager.GetString("CALL0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明細領域のチェックを終了 を検索します。
        /// </summary>
        public static string CALL0070 {
            get {
                return ResourceManager.GetString("CALL0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析参照の作業無し を検索します。
        /// </summary>
        public static string CALL0071 {
            get {
                return ResourceManager.GetString("CALL0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行・列数の初期選択 を検索します。
        /// </summary>
        public static string CALL0072 {
            get {
                return ResourceManager.GetString("CALL0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込みAF情報の取得を開始 を検索します。
        /// </summary>
        public static string CALL0073 {
            get {
                return ResourceManager.GetString("CALL0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込一見表明細領域クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0074 {
            get {
                return ResourceManager.GetString("CALL0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込一見表情報が取得できません。 を検索します。
        /// </summary>
        public static string CALL0075 {
            get {
                return ResourceManager.GetString("CALL0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込処理処理クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0076 {
            get {
                return ResourceManager.GetString("CALL0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込情報を取得開始 を検索します。
        /// </summary>
        public static string CALL0077 {
            get {
                return ResourceManager.GetString("CALL0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込一見表領域クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0078 {
            get {
                return ResourceManager.GetString("CALL0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込見出領域情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0079 {
            get {
                return ResourceManager.GetString("CALL0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行列番号に数値以外の値が入っております。停止します！ を検索します。
        /// </summary>
        public static string CALL0080 {
            get {
                return ResourceManager.GetString("CALL0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込で一見表構成情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0081 {
            get {
                return ResourceManager.GetString("CALL0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析手法属性追加の情報取得開始 を検索します。
        /// </summary>
        public static string CALL0082 {
            get {
                return ResourceManager.GetString("CALL0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表定義情報読込み開始 を検索します。
        /// </summary>
        public static string CALL0083 {
            get {
                return ResourceManager.GetString("CALL0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表領域クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0084 {
            get {
                return ResourceManager.GetString("CALL0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表明細領域クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0085 {
            get {
                return ResourceManager.GetString("CALL0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析一見表近点情報が取得できません。 を検索します。
        /// </summary>
        public static string CALL0086 {
            get {
                return ResourceManager.GetString("CALL0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析AF情報取得開始 を検索します。
        /// </summary>
        public static string CALL0087 {
            get {
                return ResourceManager.GetString("CALL0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理情報構造体を作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0088 {
            get {
                return ResourceManager.GetString("CALL0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分析処理情報はＮＵＬＬです。 を検索します。
        /// </summary>
        public static string CALL0089 {
            get {
                return ResourceManager.GetString("CALL0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///    はＮＵＬＬです。 を検索します。
        /// </summary>
        public static string CALL0090 {
            get {
                return ResourceManager.GetString("CALL0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   は数値以外の値と入っております。 を検索します。
        /// </summary>
        public static string CALL0091 {
            get {
                return ResourceManager.GetString("CALL0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   定型ソートマスター情報クラスインスタンスを作成中にエラーが発生しました。 を検索します。
        /// </summary>
        public static string CALL0092 {
            get {
                return ResourceManager.GetString("CALL0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスビューEXCEL定義情報読込み開始 を検索します。
        /// </summary>
        public static string CALL0093 {
            get {
                return ResourceManager.GetString("CALL0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスビューEXCEL一見表を作成強制終了 を検索します。
        /// </summary>
        public static string CALL0094 {
            get {
                return ResourceManager.GetString("CALL0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート見出構成を作成中MAX2048まで対応です！ を検索します。
        /// </summary>
        public static string CALL0095 {
            get {
                return ResourceManager.GetString("CALL0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クロスシート見出配列構成作成終了 を検索します。
        /// </summary>
        public static string CALL0096 {
            get {
                return ResourceManager.GetString("CALL0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報取得中 を検索します。
        /// </summary>
        public static string CALL0097 {
            get {
                return ResourceManager.GetString("CALL0097", resourceCulture);
            }
        }
    }
}
