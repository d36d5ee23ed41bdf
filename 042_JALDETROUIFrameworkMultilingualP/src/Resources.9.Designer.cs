namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Resources {
        
        /// <summary>
        ///   {0}引数が得られませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4039 {
            get {
                return ResourceManager.GetString("DEPO4039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}引数不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4040 {
            get {
                return ResourceManager.GetString("DEPO4040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート開けませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4041 {
            get {
                return ResourceManager.GetString("DEPO4041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート閉じまませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4042 {
            get {
                return ResourceManager.GetString("DEPO4042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート データ送信できませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4043 {
            get {
                return ResourceManager.GetString("DEPO4043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートデータ受信できませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4044 {
            get {
                return ResourceManager.GetString("DEPO4044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートにで受信したデータバイトが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4045 {
            get {
                return ResourceManager.GetString("DEPO4045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート受信したデータがタイムアウト時間を経過するため破棄しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4046 {
            get {
                return ResourceManager.GetString("DEPO4046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートで受信したデータのサイズが合いません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4047 {
            get {
                return ResourceManager.GetString("DEPO4047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートで受信したデータからJIS 8単位コードが得られませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4048 {
            get {
                return ResourceManager.GetString("DEPO4048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートにで受信したデータBCC値が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4049 {
            get {
                return ResourceManager.GetString("DEPO4049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}引数の値が不正です。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4050 {
            get {
                return ResourceManager.GetString("DEPO4050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡しを行えませんでした。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4051 {
            get {
                return ResourceManager.GetString("DEPO4051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置のエラーを検出したためエラーを返します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4052 {
            get {
                return ResourceManager.GetString("DEPO4052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡し時に例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4053 {
            get {
                return ResourceManager.GetString("DEPO4053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート閉じにれなかったため、ポートインスタンスをクリアしました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4054 {
            get {
                return ResourceManager.GetString("DEPO4054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置との通信に失敗しました。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4055 {
            get {
                return ResourceManager.GetString("DEPO4055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡しに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4056 {
            get {
                return ResourceManager.GetString("DEPO4056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺の装置処理中に例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4057 {
            get {
                return ResourceManager.GetString("DEPO4057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}コンフィグレーションチェックに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4058 {
            get {
                return ResourceManager.GetString("DEPO4058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}コンフィグレーションでMelsec通信が阻止されています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4059 {
            get {
                return ResourceManager.GetString("DEPO4059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}引数が不正です。ポート設定値がnullです。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4060 {
            get {
                return ResourceManager.GetString("DEPO4060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}メソッド実行時例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4061 {
            get {
                return ResourceManager.GetString("DEPO4061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート受信したデータがタイムアウト時間を経過するため破棄しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4063 {
            get {
                return ResourceManager.GetString("DEPO4063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートで受信したデータのサイズが合いません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4064 {
            get {
                return ResourceManager.GetString("DEPO4064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポートの値不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4065 {
            get {
                return ResourceManager.GetString("DEPO4065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡し実行で例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4066 {
            get {
                return ResourceManager.GetString("DEPO4066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡し実行でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4067 {
            get {
                return ResourceManager.GetString("DEPO4067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡し中に例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4068 {
            get {
                return ResourceManager.GetString("DEPO4068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡し実行でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4069 {
            get {
                return ResourceManager.GetString("DEPO4069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}プロトコル処理用周辺装置との通信開始に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4070 {
            get {
                return ResourceManager.GetString("DEPO4070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡しに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4071 {
            get {
                return ResourceManager.GetString("DEPO4071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置を初期化処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4072 {
            get {
                return ResourceManager.GetString("DEPO4072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置から取得したデータがユーザ定義の領域範囲外です。指定箇所：アドレスと類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4073 {
            get {
                return ResourceManager.GetString("DEPO4073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ポート受信したデータがタイムアウト時間を経過するため破棄しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4074 {
            get {
                return ResourceManager.GetString("DEPO4074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}結果値の読み出しに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4075 {
            get {
                return ResourceManager.GetString("DEPO4075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置正常処理終了しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4076 {
            get {
                return ResourceManager.GetString("DEPO4076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4077 {
            get {
                return ResourceManager.GetString("DEPO4077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。書き込み命令取得失敗と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4078 {
            get {
                return ResourceManager.GetString("DEPO4078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。h書き込み値圧縮失敗と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4079 {
            get {
                return ResourceManager.GetString("DEPO4079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4080 {
            get {
                return ResourceManager.GetString("DEPO4080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への文字列データ書き込みに失敗しました。書き込みデータの引数異常と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4081 {
            get {
                return ResourceManager.GetString("DEPO4081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置から読み出したデータの圧縮に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4082 {
            get {
                return ResourceManager.GetString("DEPO4082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置から読み出した文字列データの圧縮に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4083 {
            get {
                return ResourceManager.GetString("DEPO4083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みデータ作成に失敗しました。書込値圧縮に失敗と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4084 {
            get {
                return ResourceManager.GetString("DEPO4084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置にデータを書き込み処理中に例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4085 {
            get {
                return ResourceManager.GetString("DEPO4085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置にデータを書き込み処理内で失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4086 {
            get {
                return ResourceManager.GetString("DEPO4086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。書き込みデータ作成失敗と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4087 {
            get {
                return ResourceManager.GetString("DEPO4087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置への書き込みに失敗しました。書き込みデータが得られませんと類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4088 {
            get {
                return ResourceManager.GetString("DEPO4088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置の初期化に失敗しました。書き込みデータ状態未定義と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4089 {
            get {
                return ResourceManager.GetString("DEPO4089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ターゲットの向き先アドレスが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4090 {
            get {
                return ResourceManager.GetString("DEPO4090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4091 {
            get {
                return ResourceManager.GetString("DEPO4091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置へのデータ引渡しに失敗しました。（QBF3E）と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4092 {
            get {
                return ResourceManager.GetString("DEPO4092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}周辺装置受信したデータに異常が検出されました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4093 {
            get {
                return ResourceManager.GetString("DEPO4093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}圧縮処理結果に異常が検出されました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4094 {
            get {
                return ResourceManager.GetString("DEPO4094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}プロトコルタイプが無効です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4095 {
            get {
                return ResourceManager.GetString("DEPO4095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}型変換処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4096 {
            get {
                return ResourceManager.GetString("DEPO4096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}更新処理でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4097 {
            get {
                return ResourceManager.GetString("DEPO4097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録処理でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4098 {
            get {
                return ResourceManager.GetString("DEPO4098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}削除処理でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4099 {
            get {
                return ResourceManager.GetString("DEPO4099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}取得処理でエラーが発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4100 {
            get {
                return ResourceManager.GetString("DEPO4100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XMLのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4101 {
            get {
                return ResourceManager.GetString("DEPO4101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XMLの作成に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4102 {
            get {
                return ResourceManager.GetString("DEPO4102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}型変換の処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4103 {
            get {
                return ResourceManager.GetString("DEPO4103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}異常終了が発生しました。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4104 {
            get {
                return ResourceManager.GetString("DEPO4104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XMLの書き込みに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4105 {
            get {
                return ResourceManager.GetString("DEPO4105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}引数に異常値が入力されました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4106 {
            get {
                return ResourceManager.GetString("DEPO4106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML内に異常値が入力されました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4107 {
            get {
                return ResourceManager.GetString("DEPO4107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XSDファイルのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4108 {
            get {
                return ResourceManager.GetString("DEPO4108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XSDのスキーマチェックに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4109 {
            get {
                return ResourceManager.GetString("DEPO4109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XMLバージョンチェックに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4110 {
            get {
                return ResourceManager.GetString("DEPO4110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}公開XMLのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4111 {
            get {
                return ResourceManager.GetString("DEPO4111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録XMLのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4112 {
            get {
                return ResourceManager.GetString("DEPO4112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}内部テーブルのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4113 {
            get {
                return ResourceManager.GetString("DEPO4113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHでキーワードが重複しました 。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4114 {
            get {
                return ResourceManager.GetString("DEPO4114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHでキーワードに該当しませんでした 。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4115 {
            get {
                return ResourceManager.GetString("DEPO4115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHでキーワードが不正です 。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4116 {
            get {
                return ResourceManager.GetString("DEPO4116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML中エレメントへのアクセスに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4117 {
            get {
                return ResourceManager.GetString("DEPO4117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML中要素へのアクセスに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4118 {
            get {
                return ResourceManager.GetString("DEPO4118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}Optionalな親要素がありませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4119 {
            get {
                return ResourceManager.GetString("DEPO4119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定されたファイルが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4120 {
            get {
                return ResourceManager.GetString("DEPO4120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML内crossOverTimeが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4121 {
            get {
                return ResourceManager.GetString("DEPO4121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML内csvFileOutPathが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4122 {
            get {
                return ResourceManager.GetString("DEPO4122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML内csvMasterPathが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4123 {
            get {
                return ResourceManager.GetString("DEPO4123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XML内csvMasterPathが不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DEPO4124 {
            get {
                return ResourceManager.GetString("DEPO4124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目のDeviceNameが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0001 {
            get {
                return ResourceManager.GetString("DPKP0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目のサブデバイス名が見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0002 {
            get {
                return ResourceManager.GetString("DPKP0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“副接点“のサブデバイス名に不正なサブデバイスが設定されています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0003 {
            get {
                return ResourceManager.GetString("DPKP0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“Bit”のサブデバイス名に不正なサブデバイスが設定されています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0004 {
            get {
                return ResourceManager.GetString("DPKP0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“副接点”の設定値が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0005 {
            get {
                return ResourceManager.GetString("DPKP0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目で指定のDevice・サブデバイス名に該当する項目がありませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0006 {
            get {
                return ResourceManager.GetString("DPKP0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目「表示フォーマット」が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0007 {
            get {
                return ResourceManager.GetString("DPKP0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“設定一致出力”が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0008 {
            get {
                return ResourceManager.GetString("DPKP0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“組み合わせ”のキーが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0009 {
            get {
                return ResourceManager.GetString("DPKP0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“判定”が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0010 {
            get {
                return ResourceManager.GetString("DPKP0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“判定設定”の登録がありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0011 {
            get {
                return ResourceManager.GetString("DPKP0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“結果一致”の登録がありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0012 {
            get {
                return ResourceManager.GetString("DPKP0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“警告１”の登録がありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0013 {
            get {
                return ResourceManager.GetString("DPKP0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLに{1}行目“警告２”の登録がありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP0014 {
            get {
                return ResourceManager.GetString("DPKP0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}登録XMLの使用設定“{1}”が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DPKP4001 {
            get {
                return ResourceManager.GetString("DPKP4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}公開XMLのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0001 {
            get {
                return ResourceManager.GetString("DWSR0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録XMLのロードに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0002 {
            get {
                return ResourceManager.GetString("DWSR0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}保存先フォルダ存在しない。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0003 {
            get {
                return ResourceManager.GetString("DWSR0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}読み出したデータの書き出しに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0004 {
            get {
                return ResourceManager.GetString("DWSR0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録XMLからのデータ起こしに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0005 {
            get {
                return ResourceManager.GetString("DWSR0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}読み出し値が不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0006 {
            get {
                return ResourceManager.GetString("DWSR0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}読み出した内容がビット列ではありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0007 {
            get {
                return ResourceManager.GetString("DWSR0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}操作実行中にエラーを検出しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0008 {
            get {
                return ResourceManager.GetString("DWSR0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}機器とのシリアル通信中にエラーを検出しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0009 {
            get {
                return ResourceManager.GetString("DWSR0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}書き込みの開始命令に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0010 {
            get {
                return ResourceManager.GetString("DWSR0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}処理中にエラー状態が発生しました。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0011 {
            get {
                return ResourceManager.GetString("DWSR0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}CSVファイル書き込みの変更に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0012 {
            get {
                return ResourceManager.GetString("DWSR0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録を開始しようとしましたが異常を検出しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0013 {
            get {
                return ResourceManager.GetString("DWSR0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}処理中、“取得記録状態”を示すbitが真になりました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0014 {
            get {
                return ResourceManager.GetString("DWSR0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}取込放射の記録開始処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0015 {
            get {
                return ResourceManager.GetString("DWSR0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}取込放射の記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0016 {
            get {
                return ResourceManager.GetString("DWSR0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}取込試験の記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0017 {
            get {
                return ResourceManager.GetString("DWSR0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}取込生産管理の記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0018 {
            get {
                return ResourceManager.GetString("DWSR0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生浸漬データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0019 {
            get {
                return ResourceManager.GetString("DWSR0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}処理内容取込処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0020 {
            get {
                return ResourceManager.GetString("DWSR0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生放射データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0021 {
            get {
                return ResourceManager.GetString("DWSR0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生浸漬データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0022 {
            get {
                return ResourceManager.GetString("DWSR0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生万年試験データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0023 {
            get {
                return ResourceManager.GetString("DWSR0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生万年試験データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0024 {
            get {
                return ResourceManager.GetString("DWSR0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0025 {
            get {
                return ResourceManager.GetString("DWSR0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0026 {
            get {
                return ResourceManager.GetString("DWSR0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0027 {
            get {
                return ResourceManager.GetString("DWSR0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0028 {
            get {
                return ResourceManager.GetString("DWSR0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生崩壊データ記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0029 {
            get {
                return ResourceManager.GetString("DWSR0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}機器情報テーブル取得処理に失敗しました。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0030 {
            get {
                return ResourceManager.GetString("DWSR0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射機器データ履歴保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0031 {
            get {
                return ResourceManager.GetString("DWSR0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}試験機器データ履歴保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0032 {
            get {
                return ResourceManager.GetString("DWSR0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}製造管理機器データ履歴保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0033 {
            get {
                return ResourceManager.GetString("DWSR0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}中継浸漬装置データ履歴保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0034 {
            get {
                return ResourceManager.GetString("DWSR0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}中継万年試験装置データ履歴保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0035 {
            get {
                return ResourceManager.GetString("DWSR0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}集計除外品データ保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0036 {
            get {
                return ResourceManager.GetString("DWSR0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：浸漬比較値出力[0]に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0037 {
            get {
                return ResourceManager.GetString("DWSR0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：浸漬比較値出力[1]に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0038 {
            get {
                return ResourceManager.GetString("DWSR0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：長機警告に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0039 {
            get {
                return ResourceManager.GetString("DWSR0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：製カウンター超過に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0040 {
            get {
                return ResourceManager.GetString("DWSR0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：確認完了に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0041 {
            get {
                return ResourceManager.GetString("DWSR0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：最終調理物に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0042 {
            get {
                return ResourceManager.GetString("DWSR0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：再検査後確認に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0043 {
            get {
                return ResourceManager.GetString("DWSR0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：処理内容取込止に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0044 {
            get {
                return ResourceManager.GetString("DWSR0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}制御データ：浸漬画像No.に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0045 {
            get {
                return ResourceManager.GetString("DWSR0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射計器データ：調理開始時刻に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0046 {
            get {
                return ResourceManager.GetString("DWSR0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査データ放射検査NGに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0047 {
            get {
                return ResourceManager.GetString("DWSR0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査データ調理確認に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0048 {
            get {
                return ResourceManager.GetString("DWSR0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査データ調理最終検出器Cs1に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0049 {
            get {
                return ResourceManager.GetString("DWSR0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査調理最終検出器Cs1-Cs2に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0050 {
            get {
                return ResourceManager.GetString("DWSR0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査データ放射検査NGに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0051 {
            get {
                return ResourceManager.GetString("DWSR0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査データ調理確認に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0052 {
            get {
                return ResourceManager.GetString("DWSR0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査調理最終検出器Cs1CPMに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0053 {
            get {
                return ResourceManager.GetString("DWSR0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射検査調理最終検出器Cs-CPMに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0054 {
            get {
                return ResourceManager.GetString("DWSR0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射データ放射検査データ放射画像No.に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0055 {
            get {
                return ResourceManager.GetString("DWSR0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射計算器データ開始時間に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0056 {
            get {
                return ResourceManager.GetString("DWSR0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}処理に失敗しました。継続処理を実行します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0057 {
            get {
                return ResourceManager.GetString("DWSR0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}検出器ステータスの取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0058 {
            get {
                return ResourceManager.GetString("DWSR0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}印字ステータスの取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0059 {
            get {
                return ResourceManager.GetString("DWSR0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}印字ステータスの取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0060 {
            get {
                return ResourceManager.GetString("DWSR0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定する検査項目の取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0061 {
            get {
                return ResourceManager.GetString("DWSR0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}画像Noの取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0062 {
            get {
                return ResourceManager.GetString("DWSR0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生浸漬データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0063 {
            get {
                return ResourceManager.GetString("DWSR0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生放射データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0064 {
            get {
                return ResourceManager.GetString("DWSR0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生万年試験データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0065 {
            get {
                return ResourceManager.GetString("DWSR0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生万年試験データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0066 {
            get {
                return ResourceManager.GetString("DWSR0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0067 {
            get {
                return ResourceManager.GetString("DWSR0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0068 {
            get {
                return ResourceManager.GetString("DWSR0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0069 {
            get {
                return ResourceManager.GetString("DWSR0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生中発光データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0070 {
            get {
                return ResourceManager.GetString("DWSR0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生崩壊データ取込に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0071 {
            get {
                return ResourceManager.GetString("DWSR0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}実行中に例外が発生しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0072 {
            get {
                return ResourceManager.GetString("DWSR0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}OSのDocumentフォルダが取得できませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0073 {
            get {
                return ResourceManager.GetString("DWSR0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録XMLファイル読み込みが失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0074 {
            get {
                return ResourceManager.GetString("DWSR0074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録ファイル保存先が設定されていません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0075 {
            get {
                return ResourceManager.GetString("DWSR0075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}データ取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0076 {
            get {
                return ResourceManager.GetString("DWSR0076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}Devicesオプション内にFROMがありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0077 {
            get {
                return ResourceManager.GetString("DWSR0077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}Devicesオプション内にTOがありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0078 {
            get {
                return ResourceManager.GetString("DWSR0078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値に数字以外の異常な値があります。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0079 {
            get {
                return ResourceManager.GetString("DWSR0079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値が実数の最大長を超えています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0080 {
            get {
                return ResourceManager.GetString("DWSR0080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値に小数点が含まれていません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0081 {
            get {
                return ResourceManager.GetString("DWSR0081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がint型の最大値を超えています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0082 {
            get {
                return ResourceManager.GetString("DWSR0082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がfloat型の最大値を超えています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0083 {
            get {
                return ResourceManager.GetString("DWSR0083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}存在しない書込みデータの取得を試みました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0084 {
            get {
                return ResourceManager.GetString("DWSR0084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}内部情報テーブルが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0085 {
            get {
                return ResourceManager.GetString("DWSR0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単位コードが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0086 {
            get {
                return ResourceManager.GetString("DWSR0086", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHのキーワードに該当するものが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0087 {
            get {
                return ResourceManager.GetString("DWSR0087", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHのキーワードが重複しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0088 {
            get {
                return ResourceManager.GetString("DWSR0088", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}XPATHのキーワードが見つかりませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0089 {
            get {
                return ResourceManager.GetString("DWSR0089", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がint型最小値未満です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0090 {
            get {
                return ResourceManager.GetString("DWSR0090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がfloat型最大値を超えています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0091 {
            get {
                return ResourceManager.GetString("DWSR0091", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がfloat型最小値未満です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0092 {
            get {
                return ResourceManager.GetString("DWSR0092", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}指定値がbool型ではありません。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0093 {
            get {
                return ResourceManager.GetString("DWSR0093", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がノンポートでリーダーではないため、生放射データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0094 {
            get {
                return ResourceManager.GetString("DWSR0094", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録するファイルのパスが見つからない。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0095 {
            get {
                return ResourceManager.GetString("DWSR0095", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}列挙型の変換に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0096 {
            get {
                return ResourceManager.GetString("DWSR0096", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}スレッド生成に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0097 {
            get {
                return ResourceManager.GetString("DWSR0097", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}放射管理結果の値不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0098 {
            get {
                return ResourceManager.GetString("DWSR0098", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}浸漬管理結果の値不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0099 {
            get {
                return ResourceManager.GetString("DWSR0099", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}万年試験結果の値不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0100 {
            get {
                return ResourceManager.GetString("DWSR0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}中発光結果の値不正です。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0101 {
            get {
                return ResourceManager.GetString("DWSR0101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録ファイルの書き込みに失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0102 {
            get {
                return ResourceManager.GetString("DWSR0102", resourceCulture);
            }
        }
        
        public static string DWSR0103 {
            get {
                return ResourceManager.GetString("DWSR0103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録ステートを変更しました。継続処理を実行します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0104 {
            get {
                return ResourceManager.GetString("DWSR0104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録した結果定数に該当しませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0105 {
            get {
                return ResourceManager.GetString("DWSR0105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}報知監視処理実行中にエラーが発生しました。処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0106 {
            get {
                return ResourceManager.GetString("DWSR0106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0107 {
            get {
                return ResourceManager.GetString("DWSR0107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0108 {
            get {
                return ResourceManager.GetString("DWSR0108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0109 {
            get {
                return ResourceManager.GetString("DWSR0109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0110 {
            get {
                return ResourceManager.GetString("DWSR0110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0111 {
            get {
                return ResourceManager.GetString("DWSR0111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0112 {
            get {
                return ResourceManager.GetString("DWSR0112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0113 {
            get {
                return ResourceManager.GetString("DWSR0113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0114 {
            get {
                return ResourceManager.GetString("DWSR0114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0115 {
            get {
                return ResourceManager.GetString("DWSR0115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0116 {
            get {
                return ResourceManager.GetString("DWSR0116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0117 {
            get {
                return ResourceManager.GetString("DWSR0117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0118 {
            get {
                return ResourceManager.GetString("DWSR0118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0119 {
            get {
                return ResourceManager.GetString("DWSR0119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0120 {
            get {
                return ResourceManager.GetString("DWSR0120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0121 {
            get {
                return ResourceManager.GetString("DWSR0121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0122 {
            get {
                return ResourceManager.GetString("DWSR0122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0123 {
            get {
                return ResourceManager.GetString("DWSR0123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0124 {
            get {
                return ResourceManager.GetString("DWSR0124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0125 {
            get {
                return ResourceManager.GetString("DWSR0125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0126 {
            get {
                return ResourceManager.GetString("DWSR0126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0127 {
            get {
                return ResourceManager.GetString("DWSR0127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0128 {
            get {
                return ResourceManager.GetString("DWSR0128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0129 {
            get {
                return ResourceManager.GetString("DWSR0129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0130 {
            get {
                return ResourceManager.GetString("DWSR0130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0131 {
            get {
                return ResourceManager.GetString("DWSR0131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0132 {
            get {
                return ResourceManager.GetString("DWSR0132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0133 {
            get {
                return ResourceManager.GetString("DWSR0133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0134 {
            get {
                return ResourceManager.GetString("DWSR0134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0135 {
            get {
                return ResourceManager.GetString("DWSR0135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}バージョン値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0136 {
            get {
                return ResourceManager.GetString("DWSR0136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}通信モードビットの値取得に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0137 {
            get {
                return ResourceManager.GetString("DWSR0137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がポートを所有しないため、生浸漬データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0138 {
            get {
                return ResourceManager.GetString("DWSR0138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がリーダーではないため、生浸漬データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0139 {
            get {
                return ResourceManager.GetString("DWSR0139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がリーダーではないため、生放射データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0140 {
            get {
                return ResourceManager.GetString("DWSR0140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がリーダーではないため、生万年試験データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0141 {
            get {
                return ResourceManager.GetString("DWSR0141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がリーダーではないため、生万年試験データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0142 {
            get {
                return ResourceManager.GetString("DWSR0142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}該当機器がリーダーではないため、生中発光データを取得しないで処理を終了します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0143 {
            get {
                return ResourceManager.GetString("DWSR0143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録履歴ステートを変更しました。継続処理を実行します。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0144 {
            get {
                return ResourceManager.GetString("DWSR0144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}記録履歴した結果定数に該当しませんでした。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR0145 {
            get {
                return ResourceManager.GetString("DWSR0145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}パラメータが不正です。(項目：{1}、値：{2})と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5001 {
            get {
                return ResourceManager.GetString("DWSR5001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}保存先フォルダ情報が不正です。指定先:テーブルと類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5002 {
            get {
                return ResourceManager.GetString("DWSR5002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}途中で終了したバッチファイルのファイル名を変更しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5003 {
            get {
                return ResourceManager.GetString("DWSR5003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ユーザー指定エラーフォルダの数が超えています。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5004 {
            get {
                return ResourceManager.GetString("DWSR5004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}{1}の記録開始処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5005 {
            get {
                return ResourceManager.GetString("DWSR5005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}{1}の記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5006 {
            get {
                return ResourceManager.GetString("DWSR5006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}生{1}データp記録処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5007 {
            get {
                return ResourceManager.GetString("DWSR5007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}新規追加時にエラーが発生しました。 (id:{1}){2}と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5008 {
            get {
                return ResourceManager.GetString("DWSR5008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}{1}データ保存処理に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5009 {
            get {
                return ResourceManager.GetString("DWSR5009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ファイル読み込みで異常を検出しました。 引数名:{1}と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5010 {
            get {
                return ResourceManager.GetString("DWSR5010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}ファイルの読み込みエラーを検出しました。(ファイル名：{1})と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5011 {
            get {
                return ResourceManager.GetString("DWSR5011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}スプレッドシートへの書き込み開始に失敗しました。と類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DWSR5012 {
            get {
                return ResourceManager.GetString("DWSR5012", resourceCulture);
            }
        }
    }
}
