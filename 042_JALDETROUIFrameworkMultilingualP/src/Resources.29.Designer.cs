namespace JALDETRO.UIFramework.Multilingual.Properties {
    public partial class Resources {
        
        public static string UnhandledException_ENCRYPTED_BY_LGCNSDRM {
            get {
                return ResourceManager.GetString("UnhandledException_ENCRYPTED_BY_LGCNSDRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string XBCB0006.
        /// </summary>
        public static string XBCB0006 {
            get {
                return ResourceManager.GetString("XBCB0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string XBCB0011.
        /// </summary>
        public static string XBCB0011 {
            get {
                return ResourceManager.GetString("XBCB0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定できない状態です。
        /// </summary>
        public static string XBCS4016 {
            get {
                return ResourceManager.GetString("XBCS4016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タイムアウトが発生しました。
        /// </summary>
        public static string XBCS4017 {
            get {
                return ResourceManager.GetString("XBCS4017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}コードが未登録です。新規登録して{1}情報を入力して下さい。未登録{2}で登録しますか？
        /// </summary>
        public static string XBIM0001 {
            get {
                return ResourceManager.GetString("XBIM0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴が存在しません。
        /// </summary>
        public static string XBIM0002 {
            get {
                return ResourceManager.GetString("XBIM0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象データが存在しません。
        /// </summary>
        public static string XBIM0003 {
            get {
                return ResourceManager.GetString("XBIM0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索情報を入力して下さい。
        /// </summary>
        public static string XBIM0004 {
            get {
                return ResourceManager.GetString("XBIM0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付が逆転しています。
        /// </summary>
        public static string XBIM0005 {
            get {
                return ResourceManager.GetString("XBIM0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された検索条件に該当するデータが見つかりません。
        /// </summary>
        public static string XBIM0006 {
            get {
                return ResourceManager.GetString("XBIM0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が不正です。{0}以上を入力して下さい。
        /// </summary>
        public static string XBIM0007 {
            get {
                return ResourceManager.GetString("XBIM0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が不正です。{0}以下を入力して下さい。
        /// </summary>
        public static string XBIM0008 {
            get {
                return ResourceManager.GetString("XBIM0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字数をオーバーしています。
        /// </summary>
        public static string XBIM0009 {
            get {
                return ResourceManager.GetString("XBIM0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が未完了です。{0}を入力して下さい。
        /// </summary>
        public static string XBIM0010 {
            get {
                return ResourceManager.GetString("XBIM0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除してよろしいですか？
        /// </summary>
        public static string XBIM0012 {
            get {
                return ResourceManager.GetString("XBIM0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消しを行うと入力したデータは失われます。取消しますか？
        /// </summary>
        public static string XBIM0013 {
            get {
                return ResourceManager.GetString("XBIM0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存に失敗しました。
        /// </summary>
        public static string XBIM0014 {
            get {
                return ResourceManager.GetString("XBIM0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が正常に終了しました。
        /// </summary>
        public static string XBIM0015 {
            get {
                return ResourceManager.GetString("XBIM0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   権限がありません。
        /// </summary>
        public static string XBIM0019 {
            get {
                return ResourceManager.GetString("XBIM0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された{0}は他で使用されている為、削除が行えません。
        /// </summary>
        public static string XBIM0020 {
            get {
                return ResourceManager.GetString("XBIM0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アカウントが見つかりませんでした。
        /// </summary>
        public static string XBIM0021 {
            get {
                return ResourceManager.GetString("XBIM0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードが一致しません。
        /// </summary>
        public static string XBIM0022 {
            get {
                return ResourceManager.GetString("XBIM0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   仮パスワードの有効期限が切れています。
        /// </summary>
        public static string XBIM0023 {
            get {
                return ResourceManager.GetString("XBIM0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードに英数字以外の文字が含まれています。
        /// </summary>
        public static string XBIM0024 {
            get {
                return ResourceManager.GetString("XBIM0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在ログイン中のアカウントを閉じてよろしいですか？
        /// </summary>
        public static string XBIM0025 {
            get {
                return ResourceManager.GetString("XBIM0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新しいパスワードが以前のパスワードと同じものになっています。
        /// </summary>
        public static string XBIM0026 {
            get {
                return ResourceManager.GetString("XBIM0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードの更新に失敗しました。
        /// </summary>
        public static string XBIM0027 {
            get {
                return ResourceManager.GetString("XBIM0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された指示書を対象とした作業開始の登録処理に失敗しました。
        /// </summary>
        public static string XBIM0028 {
            get {
                return ResourceManager.GetString("XBIM0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象の指示書の進捗状況を、作業開始（実績ランク）に変更してよろしいですか？
        /// </summary>
        public static string XBIM0030 {
            get {
                return ResourceManager.GetString("XBIM0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業開始を登録しましたが、対象の指示書を「作業開始（実績ランク）」に変更する事が出来ませんでした。
        /// </summary>
        public static string XBIM0031 {
            get {
                return ResourceManager.GetString("XBIM0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業開始を登録しましたが、対象の指示書を既に「作業開始（実績ランク）」に進捗状況を変更したアカウントがある為、再度変更する事が出来ませんでした。
        /// </summary>
        public static string XBIM0032 {
            get {
                return ResourceManager.GetString("XBIM0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業開始情報を生成中です。この作業が完了するまで他の作業(実績入力等)は行えなくなります。
        ///現在実行中の作業が無い事を確認してから、ログインして下さい。
        /// </summary>
        public static string XBIM0033 {
            get {
                return ResourceManager.GetString("XBIM0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メモを入力して下さい。
        /// </summary>
        public static string XBIM0034 {
            get {
                return ResourceManager.GetString("XBIM0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業停止の理由を入力して下さい。
        /// </summary>
        public static string XBIM0035 {
            get {
                return ResourceManager.GetString("XBIM0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業の停止処理に失敗しました。
        /// </summary>
        public static string XBIM0036 {
            get {
                return ResourceManager.GetString("XBIM0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Excel出力が終了しました。
        /// </summary>
        public static string XBIM0037 {
            get {
                return ResourceManager.GetString("XBIM0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Shift-JISで使用出来ない文字が使われているため、
        ///スキャン日時から書き出しを開始する事が出来ませんでした。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBIM0038 {
            get {
                return ResourceManager.GetString("XBIM0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した実績が他で使用されているため変更できません。
        /// </summary>
        public static string XBIM0039 {
            get {
                return ResourceManager.GetString("XBIM0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した実績を修正できませんでした。
        /// </summary>
        public static string XBIM0040 {
            get {
                return ResourceManager.GetString("XBIM0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した実績は他で使用されているため削除できません。
        /// </summary>
        public static string XBIM0041 {
            get {
                return ResourceManager.GetString("XBIM0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された実績は削除されているため機器展開が行えませんでした。再度検索してから、機器展開を行って下さい。
        /// </summary>
        public static string XBIM0042 {
            get {
                return ResourceManager.GetString("XBIM0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した実績は他で展開（登録）されているため機器展開ができません。
        /// </summary>
        public static string XBIM0043 {
            get {
                return ResourceManager.GetString("XBIM0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   比較する実績がありません。
        /// </summary>
        public static string XBIM0044 {
            get {
                return ResourceManager.GetString("XBIM0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器展開に失敗しました。
        /// </summary>
        public static string XBIM0045 {
            get {
                return ResourceManager.GetString("XBIM0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象情報に{0}が指定されていません。
        /// </summary>
        public static string XBIM0046 {
            get {
                return ResourceManager.GetString("XBIM0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象情報に印刷対象パッケージがありません。
        /// </summary>
        public static string XBIM0047 {
            get {
                return ResourceManager.GetString("XBIM0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「{0}」のIPアドレス取得に失敗しました。
        /// </summary>
        public static string XBIM0048 {
            get {
                return ResourceManager.GetString("XBIM0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定のサーバに接続できません。[接続先:{0}]
        /// </summary>
        public static string XBIM0049 {
            get {
                return ResourceManager.GetString("XBIM0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク処理に失敗しました。接続の確認をお願いします。
        /// </summary>
        public static string XBIM0050 {
            get {
                return ResourceManager.GetString("XBIM0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「{0}」の共有フォルダパス取得に失敗しました
        /// </summary>
        public static string XBIM0051 {
            get {
                return ResourceManager.GetString("XBIM0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在起動しているプログラムが最新のバージョンでは無い為、印刷が出来ません。
        ///再起動してプログラムを更新して下さい。
        /// </summary>
        public static string XBIM0052 {
            get {
                return ResourceManager.GetString("XBIM0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   予期せぬエラーが発生しました。
        /// </summary>
        public static string XBIM0053 {
            get {
                return ResourceManager.GetString("XBIM0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した{0}は他で使用されているため削除できません
        /// </summary>
        public static string XBIM0054 {
            get {
                return ResourceManager.GetString("XBIM0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}を入力して下さい。
        /// </summary>
        public static string XBIM0055 {
            get {
                return ResourceManager.GetString("XBIM0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既にKanBanアプリケーションは起動しています。
        /// </summary>
        public static string XBIM0060 {
            get {
                return ResourceManager.GetString("XBIM0060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク接続の確認をお願いします。また、インストール作業で会社LAN内のサーバの
        ///登録をされている場合は、登録を行って下さい。
        /// </summary>
        public static string XBIM0061 {
            get {
                return ResourceManager.GetString("XBIM0061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version情報ファイルの取得に失敗しました。
        ///ネットワーク接続の確認をお願いします。
        /// </summary>
        public static string XBIM0062 {
            get {
                return ResourceManager.GetString("XBIM0062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プログラムバージョンが最新な為、最新プログラムのダウンロードは不要です。
        /// </summary>
        public static string XBIM0063 {
            get {
                return ResourceManager.GetString("XBIM0063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プログラム更新ファイルの取得に失敗しました。
        ///ネットワーク接続の確認をお願いします。
        /// </summary>
        public static string XBIM0064 {
            get {
                return ResourceManager.GetString("XBIM0064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プログラムの最新版が見つかりましたが、ダウンロードしますか？
        /// </summary>
        public static string XBIM0065 {
            get {
                return ResourceManager.GetString("XBIM0065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プログラム更新用のセットアッププログラム起動に失敗しました。
        ///再起動後に行われる、共有フォルダ内のアップデートプログラムの起動にも失敗している可能性があります。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBIM0066 {
            get {
                return ResourceManager.GetString("XBIM0066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プログラム更新用のセットアップファイルコピーに失敗しました。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBIM0067 {
            get {
                return ResourceManager.GetString("XBIM0067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップデート用プログラムが正常に動作しなかった場合は、再起動後に手動でプログラムの再インストールを行って下さい。
        ///アップデート用プログラム自体のアップデートも自動では行われませんので、ご注意下さい。
        ///
        ///アップデート用プログラムは、会社LAN内の共通フォルダに格納されているセットアッププログラムです。
        /// </summary>
        public static string XBIM0068 {
            get {
                return ResourceManager.GetString("XBIM0068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セット出来るのは{0}までです。
        /// </summary>
        public static string XBIM0069 {
            get {
                return ResourceManager.GetString("XBIM0069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダ名またはファイル名の先頭、最後には半角スペースを入力することはできません。
        /// </summary>
        public static string XBIM0070 {
            get {
                return ResourceManager.GetString("XBIM0070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0以上の数字で入力して下さい。
        /// </summary>
        public static string XBIM0071 {
            get {
                return ResourceManager.GetString("XBIM0071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0以上の半角数字で入力して下さい。
        /// </summary>
        public static string XBIM0072 {
            get {
                return ResourceManager.GetString("XBIM0072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0から9の半角数字で入力して下さい。
        /// </summary>
        public static string XBIM0073 {
            get {
                return ResourceManager.GetString("XBIM0073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すでに登録されているコードが入力されています。
        ///コードを変更して登録して下さい。
        /// </summary>
        public static string XBIS0001 {
            get {
                return ResourceManager.GetString("XBIS0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した{0}は登録されていません。
        /// </summary>
        public static string XBIS0002 {
            get {
                return ResourceManager.GetString("XBIS0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   開始日時を入力して下さい。
        /// </summary>
        public static string XBIS0003 {
            get {
                return ResourceManager.GetString("XBIS0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了日時が開始日時より過去になっています。
        /// </summary>
        public static string XBIS0004 {
            get {
                return ResourceManager.GetString("XBIS0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査者または届出者が登録されていません。
        /// </summary>
        public static string XBIS0005 {
            get {
                return ResourceManager.GetString("XBIS0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力されたアカウントは、終了日が過去になっています。
        /// </summary>
        public static string XBIS0006 {
            get {
                return ResourceManager.GetString("XBIS0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された届出者は既に登録されています。
        ///届出者コードを変更して再度登録をお願いします。
        /// </summary>
        public static string XBIS0007 {
            get {
                return ResourceManager.GetString("XBIS0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   届出者が登録されていません。
        ///届出者を登録して下さい。
        /// </summary>
        public static string XBIS0008 {
            get {
                return ResourceManager.GetString("XBIS0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力されたアカウントでは、今日日付を有効期限内には出来ません。
        ///(鍵管理者ロールの場合は、有効期限が空のものは選択出来ません。)
        ///アカウント管理者へお問い合わせ下さい。
        /// </summary>
        public static string XBIS0009 {
            get {
                return ResourceManager.GetString("XBIS0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログインアカウントが管理者である為、有効期限は無期限に出来ません。
        /// </summary>
        public static string XBIS0010 {
            get {
                return ResourceManager.GetString("XBIS0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アカウントやロールの権限規制情報の一覧表示に失敗しました。
        ///すべての権限規制が無効になっています。
        ///アカウント管理者へお問い合わせ下さい。
        /// </summary>
        public static string XBIS0011 {
            get {
                return ResourceManager.GetString("XBIS0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された使用都道府県情報は、他のコードから参照しているため削除できません。
        /// </summary>
        public static string XBIS0012 {
            get {
                return ResourceManager.GetString("XBIS0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   運搬者を新規登録して{0}を編集して下さい。新規登録に失敗しました。
        /// </summary>
        public static string XBIS0013 {
            get {
                return ResourceManager.GetString("XBIS0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   問合先IDが選択されていません。
        /// </summary>
        public static string XBIS0014 {
            get {
                return ResourceManager.GetString("XBIS0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指示書情報が選択されていません。
        /// </summary>
        public static string XBIS0015 {
            get {
                return ResourceManager.GetString("XBIS0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指示書印刷が未実施です。
        /// </summary>
        public static string XBIS0016 {
            get {
                return ResourceManager.GetString("XBIS0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した指示書は、進捗が{0}以上の為、情報変更は行いません。
        /// </summary>
        public static string XBIS0017 {
            get {
                return ResourceManager.GetString("XBIS0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付を入力して下さい。
        /// </summary>
        public static string XBIS0018 {
            get {
                return ResourceManager.GetString("XBIS0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入荷日を指示書の登録日以前にはできません。
        /// </summary>
        public static string XBIS0019 {
            get {
                return ResourceManager.GetString("XBIS0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   届出者の選択に失敗しました。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBIS0020 {
            get {
                return ResourceManager.GetString("XBIS0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器展開の登録を開始しますか？
        /// </summary>
        public static string XBIS0021 {
            get {
                return ResourceManager.GetString("XBIS0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードが一致しません。
        /// </summary>
        public static string XBIS0022 {
            get {
                return ResourceManager.GetString("XBIS0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードは指定バイト以上で設定して下さい。
        /// </summary>
        public static string XBIS0023 {
            get {
                return ResourceManager.GetString("XBIS0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードはすべて使用可能文字を使用して下さい。
        /// </summary>
        public static string XBIS0024 {
            get {
                return ResourceManager.GetString("XBIS0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器展開登録処理を開始しました。処理中のため、画面操作できません。
        /// </summary>
        public static string XBIS0025 {
            get {
                return ResourceManager.GetString("XBIS0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器IDを入力して下さい。
        /// </summary>
        public static string XBIS0026 {
            get {
                return ResourceManager.GetString("XBIS0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した製品で製作開始された指示書があるため、品番区分に残し区分は変更できません。
        /// </summary>
        public static string XBIS0027 {
            get {
                return ResourceManager.GetString("XBIS0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   親数量を超えての子数量の入力は不可です。入力を見直して下さい。
        /// </summary>
        public static string XBIS0028 {
            get {
                return ResourceManager.GetString("XBIS0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JOBコード情報が選択されていません。
        /// </summary>
        public static string XBIS0029 {
            get {
                return ResourceManager.GetString("XBIS0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   追加情報を入力して下さい。
        /// </summary>
        public static string XBIS0030 {
            get {
                return ResourceManager.GetString("XBIS0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された日付範囲内のアカウント情報がありません。
        /// </summary>
        public static string XBIS0031 {
            get {
                return ResourceManager.GetString("XBIS0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検収品質区分を変更して下さい。
        /// </summary>
        public static string XBIS0032 {
            get {
                return ResourceManager.GetString("XBIS0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検収品質区分を変更していません。
        ///（未設定品但し実績により増減があり、明細変更した場合は変更して下さい。変更しない場合は再度手配担当に指示書変更依頼を行って下さい。）
        /// </summary>
        public static string XBIS0033 {
            get {
                return ResourceManager.GetString("XBIS0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色指していません。
        /// </summary>
        public static string XBIS0034 {
            get {
                return ResourceManager.GetString("XBIS0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指示書情報に属性反映に必要な情報が足りません。
        ///「{0}」
        /// </summary>
        public static string XBIS0035 {
            get {
                return ResourceManager.GetString("XBIS0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}の取得に失敗しました。
        ///設定情報（{1}、{2}、{3}、{4}）がポストと一致しているか再度ご確認いただき、
        ///問題無い場合は、次のご連絡先に連絡をお願いします。
        ///{5}
        /// </summary>
        public static string XBIS0036 {
            get {
                return ResourceManager.GetString("XBIS0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された指示書情報の進捗が{0}より前の物はポストに送信できません。
        /// </summary>
        public static string XBIS0037 {
            get {
                return ResourceManager.GetString("XBIS0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   このIDで既に置場管理票を出力されています。
        ///管理システム内で未発行の管理票であるか再度ご確認いただき、
        ///問題が無い場合は、次のご連絡先に連絡をお願いします。
        ///{0}
        /// </summary>
        public static string XBIS0038 {
            get {
                return ResourceManager.GetString("XBIS0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製品IDの作成に失敗しました。
        /// </summary>
        public static string XBIS4001 {
            get {
                return ResourceManager.GetString("XBIS4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   置場IDの作成に失敗しました。
        /// </summary>
        public static string XBIS4002 {
            get {
                return ResourceManager.GetString("XBIS4002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   このIDで既に搬送品出荷を登録されています。
        ///管理システム内で未発行の明細票であるか再度ご確認いただき、
        ///問題が無い場合は、次のご連絡先に連絡をお願いします。
        ///{0}
        /// </summary>
        public static string XBIS4003 {
            get {
                return ResourceManager.GetString("XBIS4003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   品質保証書の登録に失敗しました。
        ///再度やり直しても、正常に登録が行えない時は、次のご連絡先に連絡をお願いします。
        ///{0}
        /// </summary>
        public static string XBIS4004 {
            get {
                return ResourceManager.GetString("XBIS4004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   このIDで既に品質保証書を発行されています。
        ///管理システム内で未発行の品質保証書であるか再度ご確認いただき、
        ///問題が無い場合は、次のご連絡先に連絡をお願いします。
        ///{0}
        /// </summary>
        public static string XBIS4005 {
            get {
                return ResourceManager.GetString("XBIS4005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スキャンした範囲が実績の総数量を満たしていない為、指示書の作業を完了させる事が出来ませんでした。
        ///実績の量を調整するか、展開する指示書の量を調整して、再度「作業開始」「作業完了」を行って下さい。
        /// </summary>
        public static string XBSA0001 {
            get {
                return ResourceManager.GetString("XBSA0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}が空いているリードスキャナーの作業を停止します。
        ///必要な場合は、リードスキャナー番号を変更してから「作業開始」を行って下さい。
        /// </summary>
        public static string XBSA0002 {
            get {
                return ResourceManager.GetString("XBSA0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パッケージを検出出来ませんでした。
        /// </summary>
        public static string XBSA0003 {
            get {
                return ResourceManager.GetString("XBSA0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   展開対象の指示書を検出出来ませんでした。
        /// </summary>
        public static string XBSA0004 {
            get {
                return ResourceManager.GetString("XBSA0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読込ログ情報が不完全です管理者にご確認お願いします。
        /// </summary>
        public static string XBSA0005 {
            get {
                return ResourceManager.GetString("XBSA0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーを入力して下さい。
        /// </summary>
        public static string XBSR0001 {
            get {
                return ResourceManager.GetString("XBSR0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーを削除及び再登録することは出来ません。
        /// </summary>
        public static string XBSR0002 {
            get {
                return ResourceManager.GetString("XBSR0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーは半角英数記号で入力してください。
        /// </summary>
        public static string XBSR0003 {
            get {
                return ResourceManager.GetString("XBSR0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーは後方一致しません。
        /// </summary>
        public static string XBSR0004 {
            get {
                return ResourceManager.GetString("XBSR0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   共通の規制項目と区分が完全に一致した場合、最小のライセンス数が一致するキーが適用されます。
        /// </summary>
        public static string XBSR0005 {
            get {
                return ResourceManager.GetString("XBSR0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   規制項目が登録されていません。
        /// </summary>
        public static string XBSR0006 {
            get {
                return ResourceManager.GetString("XBSR0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アカウントの規制項目が登録されていません。
        ///ロールの規制項目が優先され、ロールに登録が無い場合に初めてアカウントの規制項目が有効になります。
        /// </summary>
        public static string XBSR0007 {
            get {
                return ResourceManager.GetString("XBSR0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   規制項目は指定バイト以内で入力してください。
        /// </summary>
        public static string XBSR0008 {
            get {
                return ResourceManager.GetString("XBSR0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ情報が登録されていません。
        /// </summary>
        public static string XBSR0009 {
            get {
                return ResourceManager.GetString("XBSR0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業したいサーバを選択してください。
        /// </summary>
        public static string XBSR0010 {
            get {
                return ResourceManager.GetString("XBSR0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーの更新に失敗しました。
        /// </summary>
        public static string XBSR0011 {
            get {
                return ResourceManager.GetString("XBSR0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーファイルサイズが指定バイト数を超えています。
        ///キー取得先が、登録済のキー取得先と同じになっているか再度ご確認ください。
        /// </summary>
        public static string XBSR0012 {
            get {
                return ResourceManager.GetString("XBSR0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在使用中のキーが見つかりません。
        ///キー取得先が、登録済のキー取得先と同じになっているか再度ご確認ください。
        /// </summary>
        public static string XBSR0013 {
            get {
                return ResourceManager.GetString("XBSR0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本画面情報ファイルの読込に失敗しました。
        ///ネットワーク接続、ファイルの存在等を確認して下さい。
        /// </summary>
        public static string XBSR0014 {
            get {
                return ResourceManager.GetString("XBSR0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キーの取込に失敗しました。
        ///キー取得先ネットワーク接続、ファイルの存在等を確認して下さい。
        /// </summary>
        public static string XBSR0015 {
            get {
                return ResourceManager.GetString("XBSR0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効期限切れのキーが見つかりました。
        /// </summary>
        public static string XBSR0016 {
            get {
                return ResourceManager.GetString("XBSR0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効期限が一致するキーが見つからなかった為、クライアント共通の最大ライセンス数のもので処理を行いました。
        /// </summary>
        public static string XBSR0017 {
            get {
                return ResourceManager.GetString("XBSR0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効範囲日付が一致するキーが見つからなかった為、クライアント共通の最大ライセンス数のもので処理を行いました。
        /// </summary>
        public static string XBSR0018 {
            get {
                return ResourceManager.GetString("XBSR0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ名に63バイト以下の空文字以外を入力してください。
        /// </summary>
        public static string XBSR0019 {
            get {
                return ResourceManager.GetString("XBSR0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ名が63バイトを超えてます。
        /// </summary>
        public static string XBSR0020 {
            get {
                return ResourceManager.GetString("XBSR0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ用プログラム起動に失敗しました。
        /// </summary>
        public static string XBSR0021 {
            get {
                return ResourceManager.GetString("XBSR0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同じ名前のサーバ名が既に存在しています。
        /// </summary>
        public static string XBSR0022 {
            get {
                return ResourceManager.GetString("XBSR0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   規制項目に文字型での記入をして下さい。
        /// </summary>
        public static string XBSR0023 {
            get {
                return ResourceManager.GetString("XBSR0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューファイルの読込に失敗しました。
        /// </summary>
        public static string XBSR0024 {
            get {
                return ResourceManager.GetString("XBSR0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作中の画面を全て閉じてアプリケーションを終了しますか？
        /// </summary>
        public static string XBSS0001 {
            get {
                return ResourceManager.GetString("XBSS0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作中の画面を全て閉じてアプリケーションを終了しますか？
        /// </summary>
        public static string XBSS0002 {
            get {
                return ResourceManager.GetString("XBSS0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作中の画面を全て閉じてログイン画面に戻りますか？
        /// </summary>
        public static string XBSS0003 {
            get {
                return ResourceManager.GetString("XBSS0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重複した画面名が存在する為、画面遷移が出来ません。
        ///新規画面ウィンドウを閉じて、アプリケーション起動から取り直して下さい。
        /// </summary>
        public static string XBSS0004 {
            get {
                return ResourceManager.GetString("XBSS0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画面化IDが指定されていない為、画面遷移が出来ません。
        ///新規画面ウィンドウを閉じて、アプリケーション起動から取り直して下さい。
        /// </summary>
        public static string XBSS0005 {
            get {
                return ResourceManager.GetString("XBSS0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示画面の種類が指定されていない為、画面遷移が出来ません。
        ///新規画面ウィンドウを閉じて、アプリケーション起動から取り直して下さい。
        /// </summary>
        public static string XBSS0006 {
            get {
                return ResourceManager.GetString("XBSS0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された画面が開けない為、画面遷移が出来ません。
        ///新規画面ウィンドウを閉じて、アプリケーション起動から取り直して下さい。
        /// </summary>
        public static string XBSS0007 {
            get {
                return ResourceManager.GetString("XBSS0007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   理由を選択して下さい。
        /// </summary>
        public static string XBSS0008 {
            get {
                return ResourceManager.GetString("XBSS0008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」を入力して下さい。
        /// </summary>
        public static string XBSS0009 {
            get {
                return ResourceManager.GetString("XBSS0009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」の入力を確認して下さい
        /// </summary>
        public static string XBSS0010 {
            get {
                return ResourceManager.GetString("XBSS0010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」は{1}項目を選択して下さい。
        /// </summary>
        public static string XBSS0011 {
            get {
                return ResourceManager.GetString("XBSS0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」を{1}以内で入力して下さい。
        /// </summary>
        public static string XBSS0012 {
            get {
                return ResourceManager.GetString("XBSS0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」は{1}項目同様の値を入力出来ません。
        /// </summary>
        public static string XBSS0013 {
            get {
                return ResourceManager.GetString("XBSS0013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」は大きさ指定されている文字の大きい順に入力して下さい。
        /// </summary>
        public static string XBSS0014 {
            get {
                return ResourceManager.GetString("XBSS0014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューファイルに「再表示画面化ID」「再表示画面名」の項目情報が無い為に
        ///画面再表示が出来ませんでした。管理者にお問合せ下さい。
        /// </summary>
        public static string XBSS0015 {
            get {
                return ResourceManager.GetString("XBSS0015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューバーから指定されている機能を立ち上げる事が出来ません。管理者にお問合せ下さい。
        /// </summary>
        public static string XBSS0016 {
            get {
                return ResourceManager.GetString("XBSS0016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在編集中の画面を閉じて操作中の画面を全て閉じてアプリケーションを終了しますか？
        /// </summary>
        public static string XBSS0017 {
            get {
                return ResourceManager.GetString("XBSS0017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目「{0}」の日付が{1}に対して{2}になっています。
        /// </summary>
        public static string XBSS0018 {
            get {
                return ResourceManager.GetString("XBSS0018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   磨き指示書情報画面は検索処理を防ぐか指示書印刷情報画面が操作中である可能性があります。指示書印刷情報画面の情報更新完了や入力フォームの取消などの終了処理を行った上で再検索行って下さい。
        /// </summary>
        public static string XBSS0019 {
            get {
                return ResourceManager.GetString("XBSS0019", resourceCulture);
            }
        }
        
        /// <summary>
        ///    {0}は情報登録時に番号を入力して下さい。
        /// </summary>
        public static string XBSS0020 {
            get {
                return ResourceManager.GetString("XBSS0020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択されている{0}の情報が取得出来ず機能登録が行えません。
        /// </summary>
        public static string XBSS0021 {
            get {
                return ResourceManager.GetString("XBSS0021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新しいパスワードと確認用パスワードが一致しません。
        /// </summary>
        public static string XBSS0022 {
            get {
                return ResourceManager.GetString("XBSS0022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   かんばん基本情報ファイルの読込に失敗しました。
        ///ファイルの存在や権限などを確認して下さい。
        /// </summary>
        public static string XBSS0023 {
            get {
                return ResourceManager.GetString("XBSS0023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   かんばん情報ファイルの一覧にかんばん情報が存在しません。
        ///ファイルが誤っている、権限に問題があるなど確認して下さい。
        /// </summary>
        public static string XBSS0024 {
            get {
                return ResourceManager.GetString("XBSS0024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本情報ファイルのかんばん情報が、かんばん情報の存在を確認出来ませんでした。
        ///ファイルが誤っている、権限に問題があるなど確認して下さい。
        /// </summary>
        public static string XBSS0025 {
            get {
                return ResourceManager.GetString("XBSS0025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択項目一覧ファイルの読込に失敗 or ファイルが入っていません。
        ///ファイルの存在や権限などを確認して下さい。
        /// </summary>
        public static string XBSS0026 {
            get {
                return ResourceManager.GetString("XBSS0026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを上書き書き込みすると、ファイル内情報が複数存在する為処理を中断します（{0}）。
        ///ファイルの確認をして下さい。
        /// </summary>
        public static string XBSS0027 {
            get {
                return ResourceManager.GetString("XBSS0027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名に日本語が使われている可能性がある為、他の言語で入力して下さい。
        /// </summary>
        public static string XBSS0028 {
            get {
                return ResourceManager.GetString("XBSS0028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスキーが見つからない為、システムの起動を中止します。
        /// </summary>
        public static string XBSS0029 {
            get {
                return ResourceManager.GetString("XBSS0029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスキーが見つからない為、このアプリケーションを終了します。
        /// </summary>
        public static string XBSS0030 {
            get {
                return ResourceManager.GetString("XBSS0030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスキーの有効期限が切れています。
        ///管理者にご連絡して新しいキーを取込んで下さい。
        /// </summary>
        public static string XBSS0031 {
            get {
                return ResourceManager.GetString("XBSS0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続情報が正しくないか、NetWorkにつながっていない可能性があります。
        ///setting.xmlファイル、もしくはNetWork接続を確認して下さい。
        /// </summary>
        public static string XBSS0032 {
            get {
                return ResourceManager.GetString("XBSS0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   共有フォルダのパス取得に失敗しました。
        ///ファイル、フォルダの存在確認及び接続を確認して下さい。
        /// </summary>
        public static string XBSS0033 {
            get {
                return ResourceManager.GetString("XBSS0033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   共有フォルダのパス取得に失敗しました。
        ///ファイル、フォルダの存在確認及び接続を確認して下さい。
        /// </summary>
        public static string XBSS0034 {
            get {
                return ResourceManager.GetString("XBSS0034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスキーがアプリケーション管理に接続出来ず終了します。
        ///管理者にご連絡して下さい。
        /// </summary>
        public static string XBSS0035 {
            get {
                return ResourceManager.GetString("XBSS0035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   共有フォルダが見つかりませんでした。
        ///ネットワーク接続の確認をお願いします。
        /// </summary>
        public static string XBSS0036 {
            get {
                return ResourceManager.GetString("XBSS0036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログへの出力に失敗しました。
        /// </summary>
        public static string XBSS0037 {
            get {
                return ResourceManager.GetString("XBSS0037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスキーの情報が不完全なため起動に失敗しました。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBSS0038 {
            get {
                return ResourceManager.GetString("XBSS0038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用可能な文字が入力されていません。
        /// 
        ///使用可能な文字のみ入力して下さい。
        /// </summary>
        public static string XBSS0039 {
            get {
                return ResourceManager.GetString("XBSS0039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードを伏せて表記しています。
        /// </summary>
        public static string XBSS0040 {
            get {
                return ResourceManager.GetString("XBSS0040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}を入力して下さい。
        /// </summary>
        public static string XBSS0041 {
            get {
                return ResourceManager.GetString("XBSS0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作はありません。
        /// </summary>
        public static string XBSS0042 {
            get {
                return ResourceManager.GetString("XBSS0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロールフォルダの下に主キーとなるフォルダが有りません。
        ///フォルダを作成してください。
        /// </summary>
        public static string XBSS0043 {
            get {
                return ResourceManager.GetString("XBSS0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの取得に失敗しました。
        ///ファイルの存在、権限や排他などが行われていない事を確認して下さい。
        /// </summary>
        public static string XBSS0044 {
            get {
                return ResourceManager.GetString("XBSS0044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択して下さい。
        /// </summary>
        public static string XBSS0045 {
            get {
                return ResourceManager.GetString("XBSS0045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した項目に「ヘッダー」「カナ」が含まれています。
        ///検索に反映されない事が有ります。
        /// </summary>
        public static string XBSS0046 {
            get {
                return ResourceManager.GetString("XBSS0046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}時点のデータを対象に更新中にエラーが発生しました。
        ///改めて検索をやり直して下さい。
        /// </summary>
        public static string XBSS0047 {
            get {
                return ResourceManager.GetString("XBSS0047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}項目を選択して下さい。
        /// </summary>
        public static string XBSS0048 {
            get {
                return ResourceManager.GetString("XBSS0048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}は{1}で入力して下さい。
        /// </summary>
        public static string XBSS0049 {
            get {
                return ResourceManager.GetString("XBSS0049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}は{1}より{2}の値を「{3}」に入力して下さい。
        /// </summary>
        public static string XBSS0050 {
            get {
                return ResourceManager.GetString("XBSS0050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}は{1}で入力して下さい。
        /// </summary>
        public static string XBSS0051 {
            get {
                return ResourceManager.GetString("XBSS0051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}「{1}」を入力して下さい。
        /// </summary>
        public static string XBSS0052 {
            get {
                return ResourceManager.GetString("XBSS0052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}項目に破棄以外の入力はありません。
        /// </summary>
        public static string XBSS0053 {
            get {
                return ResourceManager.GetString("XBSS0053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}になっているものを選択して下さい
        /// </summary>
        public static string XBSS0054 {
            get {
                return ResourceManager.GetString("XBSS0054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動するアプリケーション情報が登録されていません。
        ///メンテナンス処理を行ってからアプリケーションを立ち上げて下さい。
        /// </summary>
        public static string XBSS0055 {
            get {
                return ResourceManager.GetString("XBSS0055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アプリケーション起動情報が登録されているロールを選択して下さい。
        /// </summary>
        public static string XBSS0056 {
            get {
                return ResourceManager.GetString("XBSS0056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択された起動アプリケーションが見つかりません。管理者にお問合せ下さい
        /// </summary>
        public static string XBSS0057 {
            get {
                return ResourceManager.GetString("XBSS0057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した起動アプリケーションが見つかりません。管理者にお問合せ下さい。
        /// </summary>
        public static string XBSS0058 {
            get {
                return ResourceManager.GetString("XBSS0058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した起動アプリケーションが見つかりませんでした。
        ///メンテナンス処理を行ってからアプリケーションを立ち上げて下さい。
        /// </summary>
        public static string XBSS0059 {
            get {
                return ResourceManager.GetString("XBSS0059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択した起動アプリケーションの情報を取得出来ませんでした。
        ///管理者にお問い合わせ下さい。
        /// </summary>
        public static string XBSS0060 {
            get {
                return ResourceManager.GetString("XBSS0060", resourceCulture);
            }
        }
    }
}
