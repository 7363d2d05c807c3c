#region using

using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection.Emit;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;


#endregion // using

#region Lambda
namespace JalvaTia.Lambda
{
    /// <summary>
    /// MainMenuFormクラス
    /// </summary>
    public partial class FormMainBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// メッセージ定義
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));

            messageSetting65.MessageDetail = "以下のデータはエラーにより<0>に失敗しました。" + "\r\n\r\n" +
                                             "<1>" + "\r\n\r\n\r\n" +
                                             "なお、他のユーザーや前年度版プログラムなどで開いているデータは<0>はできません。いったんデータを閉じてから行って下さい。" + "\r\n" +
                                             "また、「<2>」の入力されていないデータは<0>できません。入力してから<0>を行って下さい。" + "\r\n\r\n" +
                                             "<3>";
            messageSetting65.MessageMain = "エラー発生により<0>は失敗しました";
            messageSetting65.Title = "<0>エラー";

            // メッセージID　M70
            messageSetting66.AcceptButton = "M70OK";
            messageSetting66.Button = (List<string>)resources.GetObject("messageSetting66.Button");
            messageSetting66.CancelButton = "M70Cancel";
            messageSetting66.CheckBoxText = "";
            messageSetting66.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting66.ID = "M70";
            messageSetting66.MessageDetail = "現在開いている帳票を全て閉じてよろしいですか？" + "\r\n\r\n" +
                                          "　「はい」・・・全ての帳票を閉じます" + "\r\n" +
                                          "　「いいえ」・・・帳票を閉じずに入力画面に戻ります";
            messageSetting66.MessageMain = "<0>個の帳票が開かれています" + "\r\n" +
                                            "全て閉じてよろしいですか？";
            messageSetting66.Title = "確認";

            // メッセージID　M71
            messageSetting67.AcceptButton = "M01OK";
            messageSetting67.Button = (List<string>)resources.GetObject("messageSetting67.Button");
            messageSetting67.CancelButton = "";
            messageSetting67.CheckBoxText = "";
            messageSetting67.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting67.ID = "M71";
            messageSetting67.MessageDetail = "データベースエラーが発生しました。" + "\r\n" +
                                             "プログラムをすべて終了し、データベースエンジンの削除を行い、再度プログラムをインストールして下さい。" + "\r\n\r\n" +
                                             "データベースエンジンを削除するには過年度版プログラムがインストールされているフォルダ内にある「DBInit.exe」というファイルを実行します。";
            messageSetting67.MessageMain = "データベースエラー" + "\r\n" +
                                            "初期化に失敗しました";
            messageSetting67.Title = "データベースエラー";

            // メッセージID　M72
            messageSetting68.AcceptButton = "M01OK";
            messageSetting68.Button = (List<string>)resources.GetObject("messageSetting68.Button");
            messageSetting68.CancelButton = "";
            messageSetting68.CheckBoxText = "";
            messageSetting68.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting68.ID = "M72";
            messageSetting68.MessageDetail = "旧魔法陣のデータの変換に必要なデータベースエンジンが見つかりません。" + "\r\n" +
                                             "過年度版のプログラムをインストールして下さい。" + "\r\n" +
                                             "過年度版のプログラムは製品CDの中に収録されています。";
            messageSetting68.MessageMain = "データベースエンジンが見つかりません" + "\r\n" +
                                            "過年度版のプログラムをインストールして下さい";
            messageSetting68.Title = "データベースエラー";

            // メッセージID　M73
            messageSetting69.AcceptButton = "M01OK";
            messageSetting69.Button = (List<string>)resources.GetObject("messageSetting69.Button");
            messageSetting69.CancelButton = "";
            messageSetting69.CheckBoxText = "";
            messageSetting69.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting69.ID = "M73";
            messageSetting69.MessageDetail = resources.GetString("messageSetting69.MessageDetail");
            messageSetting69.MessageMain = "プリンタ設定の保存時にエラーが発生しました";
            messageSetting69.Title = "プリンタ設定エラー";

            // メッセージID　M74
            messageSetting70.AcceptButton = "M01OK";
            messageSetting70.Button = (List<string>)resources.GetObject("messageSetting70.Button");
            messageSetting70.CancelButton = "";
            messageSetting70.CheckBoxText = "";
            messageSetting70.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting70.ID = "M74";
            messageSetting70.MessageDetail = resources.GetString("messageSetting70.MessageDetail");
            messageSetting70.MessageMain = "プリンタの印刷設定でエラーが発生しました";
            messageSetting70.Title = "プリンタエラー";

            // メッセージID　M75
            messageSetting71.AcceptButton = "M01OK";
            messageSetting71.Button = (List<string>)resources.GetObject("messageSetting71.Button");
            messageSetting71.CancelButton = "";
            messageSetting71.CheckBoxText = "";
            messageSetting71.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting71.ID = "M75";
            messageSetting71.MessageDetail = resources.GetString("messageSetting71.MessageDetail");
            messageSetting71.MessageMain = "印刷時にエラーが発生しました";
            messageSetting71.Title = "印刷エラー";

            // メッセージID　M76
            messageSetting72.AcceptButton = "M01OK";
            messageSetting72.Button = (List<string>)resources.GetObject("messageSetting72.Button");
            messageSetting72.CancelButton = "";
            messageSetting72.CheckBoxText = "";
            messageSetting72.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting72.ID = "M76";
            messageSetting72.MessageDetail = "<0>は同一フォルダにはできません。" + "\r\n" +
                                             "別のフォルダを選択して下さい。" + "\r\n\r\n" +
                                             "同一フォルダ内でデータのコピーを取りたい場合は、該当データを開いた状態でメニューより[ファイル]－[別名で保存する]を選択して下さい。";
            messageSetting72.MessageMain = "同一フォルダへの<0>はできません";
            messageSetting72.Title = "<0>先の確認";

            // メッセージID　M77
            messageSetting73.AcceptButton = "M01OK";
            messageSetting73.Button = (List<string>)resources.GetObject("messageSetting73.Button");
            messageSetting73.CancelButton = "";
            messageSetting73.CheckBoxText = "";
            messageSetting73.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting73.ID = "M77";
            messageSetting73.MessageDetail = "バックアップ・リストアログのCSVファイルを保存しました。" + "\r\n\r\n" +
                                             "ファイル名：<0>" + "\r\n" +
                                             "パス名：<1>";
            messageSetting73.MessageMain = "バックアップ・リストアログのCSVファイルを保存しました" + "\r\n" +
                                            "ファイル名：<0>";
            messageSetting73.Title = "CSV保存完了";

            // メッセージID　M78
            messageSetting74.AcceptButton = "M01OK";
            messageSetting74.Button = (List<string>)resources.GetObject("messageSetting74.Button");
            messageSetting74.CancelButton = "";
            messageSetting74.CheckBoxText = "";
            messageSetting74.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting74.ID = "M78";
            messageSetting74.MessageDetail = "「全ての設定を出荷状態に戻す」には[ファイル]－[データを閉じる]でデータを閉じてから行って下さい。";
            messageSetting74.MessageMain = "データの編集中には「全ての設定を出荷状態に戻す」ことはできません";
            messageSetting74.Title = "データ編集中";

            // メッセージID　M79
            messageSetting75.AcceptButton = "M01OK";
            messageSetting75.Button = (List<string>)resources.GetObject("messageSetting75.Button");
            messageSetting75.CancelButton = "";
            messageSetting75.CheckBoxText = "";
            messageSetting75.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting75.ID = "M79";
            messageSetting75.MessageDetail = "計算中に重大なエラーが発生しました。" + "\r\n" +
                                             "このエラーが発生した場合は、何らかの原因でデータが破損している可能性があります。パソコンが異常な状態にある、システムが異常な状態にある、などの可能性もありますので、" + "\r\n" +
                                             "　　・パソコンを再起動" + "\r\n" +
                                             "　　・魔法陣をアンインストール後、再度インストール" + "\r\n" +
                                             "してみて下さい。" + "\r\n\r\n" +
                                             "なおこのデータは保存しないで下さい。" + "\r\n\r\n" +
                                             "<0>" + "\r\n\r\n" +
                                             "<1>";
            messageSetting75.MessageMain = "計算中に重大なエラーが発生しました" + "\r\n" +
                                            "データが破損している可能性があります";
            messageSetting75.Title = "計算エラー";

            // メッセージID　M80
            messageSetting76.AcceptButton = "M80OK";
            messageSetting76.Button = (List<string>)resources.GetObject("messageSetting76.Button");
            messageSetting76.CancelButton = "";
            messageSetting76.CheckBoxText = "";
            messageSetting76.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting76.ID = "M80";
            messageSetting76.MessageDetail = "旧データフォルダ" + "\r\n\r\n" +
                                             "「 <0> 」の" + "\r\n" +
                                             "<1>" + "\r\n\r\n" +
                                             "準備ができたら「再試行」ボタンを押して下さい。" + "\r\n" +
                                             "「OK」ボタンを押すと旧データフォルダをデフォルトに戻します。";
            messageSetting76.MessageMain = "旧データフォルダエラーです";
            messageSetting76.Title = "旧データフォルダエラー";

            // メッセージID　M81
            messageSetting77.AcceptButton = "M01OK";
            messageSetting77.Button = (List<string>)resources.GetObject("messageSetting77.Button");
            messageSetting77.CancelButton = "";
            messageSetting77.CheckBoxText = "";
            messageSetting77.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting77.ID = "M81";
            messageSetting77.MessageDetail = "旧データフォルダ" + "\r\n\r\n" +
                                             "「 <0> 」" + "\r\n\r\n" +
                                             "はアクセス権により読込みできません。" + "\r\n" +
                                             "旧データフォルダをデフォルトに戻します。";
            messageSetting77.MessageMain = "旧データフォルダエラーです";
            messageSetting77.Title = "旧データフォルダエラー";

            // メッセージID　M83
            messageSetting78.AcceptButton = "M01OK";
            messageSetting78.Button = (List<string>)resources.GetObject("messageSetting78.Button");
            messageSetting78.CancelButton = "";
            messageSetting78.CheckBoxText = "";
            messageSetting78.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting78.ID = "M83";
            messageSetting78.MessageDetail = "魔法陣はゲストアカウントでは使用できません。" + "\r\n" +
                                             "ゲストアカウント以外のユーザーでログインして使用して下さい。";
            messageSetting78.MessageMain = "ゲストアカウントでは使用できません";
            messageSetting78.Title = "ユーザー制限";

            // メッセージID　M84
            messageSetting79.AcceptButton = "M01OK";
            messageSetting79.Button = (List<string>)resources.GetObject("messageSetting79.Button");
            messageSetting79.CancelButton = "";
            messageSetting79.CheckBoxText = "";
            messageSetting79.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting79.ID = "M84";
            messageSetting79.MessageDetail = "フィルタの名前には以下のような制限があります。" + "\r\n\r\n" +
                                             "　・すでに使用している名称はつけられません" + "\r\n" +
                                             "　・「フィルタなし」という名前はつけられません" + "\r\n" +
                                             "　・名前なしにはできません";
            messageSetting79.MessageMain = "フィルタの名前が不正です";
            messageSetting79.Title = "フィルタ設定エラー";

            // メッセージID　M85
            messageSetting80.AcceptButton = "M01OK";
            messageSetting80.Button = (List<string>)resources.GetObject("messageSetting80.Button");
            messageSetting80.CancelButton = "";
            messageSetting80.CheckBoxText = "";
            messageSetting80.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting80.ID = "M85";
            messageSetting80.MessageDetail = "魔法陣の起動中に重大なエラーが発生しました。" + "\r\n" +
                                             "以下の方法を試してみて下さい。" + "\r\n\r\n" +
                                             "・魔法陣を再起動してみる" + "\r\n" +
                                             "・パソコンを再起動してみる" + "\r\n" +
                                             "・魔法陣をアンインストール後、再度インストールしてみる" + "\r\n\r\n" +
                                             "<0>";
            messageSetting80.MessageMain = "魔法陣起動中にエラーが発生しました";
            messageSetting80.Title = "起動エラー";

            // メッセージID　M86
            messageSetting81.AcceptButton = "M01OK";
            messageSetting81.Button = (List<string>)resources.GetObject("messageSetting81.Button");
            messageSetting81.CancelButton = "";
            messageSetting81.CheckBoxText = "";
            messageSetting81.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting81.ID = "M86";
            messageSetting81.MessageDetail = "バージョンアップが正常に完了しているかどうか必ず[ヘルプ]－[バージョン情報]でバージョンをご確認ください。" + "\r\n\r\n" +
                                             "なお、バージョンアップ中に[キャンセル]を押すなどして、正常にアップデートが完了していなかった場合は再度自動バージョンUPを行ってください。メニューより[ヘルプ]－[更新プログラムのチェック]で自動バージョンアップを行うことができます。";
            messageSetting81.MessageMain = "魔法陣のアップデートが終了しました";
            messageSetting81.Title = "アップデート終了";

            // メッセージID　M87
            messageSetting82.AcceptButton = "M01OK";
            messageSetting82.Button = (List<string>)resources.GetObject("messageSetting82.Button");
            messageSetting82.CancelButton = "";
            messageSetting82.CheckBoxText = "";
            messageSetting82.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting82.ID = "M87";
            messageSetting82.MessageDetail = "<0>の設定エラー" + "\r\n" +
                                             "下記範囲内で設定して下さい。" + "\r\n\r\n" +
                                             "設定できる範囲　：　<1>";
            messageSetting82.MessageMain = "<0>は<1>の範囲で設定して下さい";
            messageSetting82.Title = "設定エラー";

            // メッセージID　M88
            messageSetting83.AcceptButton = "M01OK";
            messageSetting83.Button = (List<string>)resources.GetObject("messageSetting83.Button");
            messageSetting83.CancelButton = "";
            messageSetting83.CheckBoxText = "";
            messageSetting83.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting83.ID = "M88";
            messageSetting83.MessageDetail = "新しいプログラムで作成したデータを、古いバージョンのプログラムで開くことはできません。" + "\r\n" +
                                             "最新のプログラムをインストールしてください。" + "\r\n\r\n" +
                                             "（例：バージョン２．０で作成したデータはバージョン１．０のプログラムでは開くことができません）";
            messageSetting83.MessageMain = "選択したデータに読み込みできないバージョンのデータが含まれています";
            messageSetting83.Title = "バージョンチェックエラー";

            // メッセージID　M89
            messageSetting84.AcceptButton = "M89Yes";
            messageSetting84.Button = (List<string>)resources.GetObject("messageSetting84.Button");
            messageSetting84.CancelButton = "";
            messageSetting84.CheckBoxText = "";
            messageSetting84.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting84.ID = "M89";
            messageSetting84.MessageDetail = "<0>変更前のデータを残しますか？" + "\r\n\r\n" +
                                             "　「はい」・・・変更前のデータを残して、別名保存します" + "\r\n" +
                                             "　「いいえ」・・・変更前のデータに上書き保存します";
            messageSetting84.MessageMain = "<0>が変更されています" + "\r\n" +
                                            "変更前のデータを残しますか？";
            messageSetting84.Title = "<0>変更の確認";

            // メッセージID　M90
            messageSetting85.AcceptButton = "M01OK";
            messageSetting85.Button = (List<string>)resources.GetObject("messageSetting85.Button");
            messageSetting85.CancelButton = "";
            messageSetting85.CheckBoxText = "";
            messageSetting85.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting85.ID = "M90";
            messageSetting85.MessageDetail = "アップデート中にエラーが発生しました。" + "\r\n" +
                                             "正常にアップデートを完了できませんでしたので、魔法陣をアンインストールし、再度インストールを行ってください。";
            messageSetting85.MessageMain = "アップデート中にエラーが発生しました";
            messageSetting85.Title = "アップデートエラー";

            // メッセージID　M91
            messageSetting86.AcceptButton = "M01OK";
            messageSetting86.Button = (List<string>)resources.GetObject("messageSetting86.Button");
            messageSetting86.CancelButton = "";
            messageSetting86.CheckBoxText = "";
            messageSetting86.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting86.ID = "M91";
            messageSetting86.MessageDetail = "";
            messageSetting86.MessageMain = "印刷を中止しました";
            messageSetting86.Title = "印刷中止";

            // メッセージID　M92
            messageSetting87.AcceptButton = "M01OK";
            messageSetting87.Button = (List<string>)resources.GetObject("messageSetting87.Button");
            messageSetting87.CancelButton = "";
            messageSetting87.CheckBoxText = "";
            messageSetting87.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting87.ID = "M92";
            messageSetting87.MessageDetail = "印刷対象を選択してから「印刷」ボタンを押してください。";
            messageSetting87.MessageMain = "印刷対象が選択されていません";
            messageSetting87.Title = "印刷";

            // メッセージID　M93
            messageSetting88.AcceptButton = "M01OK";
            messageSetting88.Button = (List<string>)resources.GetObject("messageSetting88.Button");
            messageSetting88.CancelButton = "";
            messageSetting88.CheckBoxText = "";
            messageSetting88.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting88.ID = "M93";
            messageSetting88.MessageDetail = "テスト印刷で印刷されたものを正確に測定して入力してください。";
            messageSetting88.MessageMain = "測定した値を正しく入力してください";
            messageSetting88.Title = "入力値不正";

            // メッセージID　M94
            messageSetting89.AcceptButton = "M01OK";
            messageSetting89.Button = (List<string>)resources.GetObject("messageSetting89.Button");
            messageSetting89.CancelButton = "";
            messageSetting89.CheckBoxText = "";
            messageSetting89.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting89.ID = "M94";
            messageSetting89.MessageDetail = "Windowsのシャットダウン、ログオフは魔法陣を終了してから行ってください。";
            messageSetting89.MessageMain = "魔法陣起動中にWindowsのシャットダウン、ログオフを行わないで下さい";
            messageSetting89.Title = "魔法陣起動中";

            // メッセージID　M95
            messageSetting90.AcceptButton = "M01OK";
            messageSetting90.Button = (List<string>)resources.GetObject("messageSetting90.Button");
            messageSetting90.CancelButton = "";
            messageSetting90.CheckBoxText = "";
            messageSetting90.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting90.ID = "M95";
            messageSetting90.MessageDetail = "体験版ではデータの新規作成、データ管理など一部の機能を制限しています。";
            messageSetting90.MessageMain = "体験版ではこの操作はできません";
            messageSetting90.Title = "魔法陣体験版";

            // メッセージID　M96
            messageSetting91.AcceptButton = "M01OK";
            messageSetting91.Button = (List<string>)resources.GetObject("messageSetting91.Button");
            messageSetting91.CancelButton = "";
            messageSetting91.CheckBoxText = "";
            messageSetting91.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting91.ID = "M96";
            messageSetting91.MessageDetail = "「<0>」欄が入力されていないデータは" + "\r\n" +
                                             "「<1>」はできません。" + "\r\n\r\n" +
                                             "前バージョンでデータを開いて「<0>」欄を入力してから「<1>」を行ってください。";
            messageSetting91.MessageMain = "「<0>」欄が入力されていないデータは" + "\r\n" +
                                            "「<1>」はできません";
            messageSetting91.Title = "データエラー";

            // メッセージID　M97
            messageSetting92.AcceptButton = "M01OK";
            messageSetting92.Button = (List<string>)resources.GetObject("messageSetting92.Button");
            messageSetting92.CancelButton = "";
            messageSetting92.CheckBoxText = "";
            messageSetting92.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting92.ID = "M97";
            messageSetting92.MessageDetail = "「回復用データ保存」に関する設定を変更するには[ファイル]－[データを閉じる]でデータを閉じてから行って下さい。";
            messageSetting92.MessageMain = "データの編集中には「回復用データ保存」の設定は変更できません";
            messageSetting92.Title = "データ編集中";

            // メッセージID　M98
            messageSetting93.AcceptButton = "M01OK";
            messageSetting93.Button = (List<string>)resources.GetObject("messageSetting93.Button");
            messageSetting93.CancelButton = "";
            messageSetting93.CheckBoxText = "";
            messageSetting93.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting93.ID = "M98";
            messageSetting93.MessageDetail = resources.GetString("messageSetting93.MessageDetail");
            messageSetting93.MessageMain = "正常にアップデートできませんでした";
            messageSetting93.Title = "アップデートエラー";

            // メッセージID　M99
            messageSetting94.AcceptButton = "M01OK";
            messageSetting94.Button = (List<string>)resources.GetObject("messageSetting94.Button");
            messageSetting94.CancelButton = "";
            messageSetting94.CheckBoxText = "";
            messageSetting94.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting94.ID = "M99";
            messageSetting94.MessageDetail = "魔法陣のインストールまたはアップデートに失敗している可能性があります。" + "\r\n" +
                                             "大変お手数ですが、魔法陣を一度アンインストールし、再度インストールを行ってください。" + "\r\n\r\n" +
                                             "<0>";
            messageSetting94.MessageMain = "魔法陣起動エラー";
            messageSetting94.Title = "起動エラー";

            // メッセージID　M100
            messageSetting95.AcceptButton = "M01OK";
            messageSetting95.Button = (List<string>)resources.GetObject("messageSetting95.Button");
            messageSetting95.CancelButton = "";
            messageSetting95.CheckBoxText = "";
            messageSetting95.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting95.ID = "M100";
            messageSetting95.MessageDetail = resources.GetString("messageSetting95.MessageDetail");
            messageSetting95.MessageMain = "ログファイルの書き込みに失敗しました";
            messageSetting95.Title = "<0>エラー";

            // メッセージID　M101
            messageSetting96.AcceptButton = "M01OK";
            messageSetting96.Button = (List<string>)resources.GetObject("messageSetting96.Button");
            messageSetting96.CancelButton = "";
            messageSetting96.CheckBoxText = "";
            messageSetting96.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting96.ID = "M101";
            messageSetting96.MessageDetail = "<0>中に何らかのエラーが発生したため、<0>できませんでした。";
            messageSetting96.MessageMain = "<0>中にエラーが発生しました";
            messageSetting96.Title = "<0>エラー";

            // メッセージID　M102
            messageSetting97.AcceptButton = "M102Yes";
            messageSetting97.Button = (List<string>)resources.GetObject("messageSetting97.Button");
            messageSetting97.CancelButton = "";
            messageSetting97.CheckBoxText = "";
            messageSetting97.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting97.ID = "M102";
            messageSetting97.MessageDetail = "変換前のデータを残す場合、「はい」を選択してください。「いいえ」を選択した場合、" +
                                             "変換前のデータは全て当年度版のゴミ箱に移動されます。";
            messageSetting97.MessageMain = "変換前のデータを残しますか？";
            messageSetting97.Title = "<0>";

            // メッセージID　SM82
            messageSetting98.AcceptButton = "M01OK";
            messageSetting98.Button = (List<string>)resources.GetObject("messageSetting98.Button");
            messageSetting98.CancelButton = "";
            messageSetting98.CheckBoxText = "";
            messageSetting98.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting98.ID = "SM82";
            messageSetting98.MessageDetail = "バックアップ先やリストア元として" + "\r\n" +
                                             "　・システムドライブのルートディレクトリ" + "\r\n" +
                                             "　・Windowsフォルダの下" + "\r\n" +
                                             "　・Program Filesフォルダの下" + "\r\n" +
                                             "　・ProgramDataフォルダの下" + "\r\n" +
                                             "などは指定できません。別のフォルダを指定してください。";
            messageSetting98.MessageMain = "指定したフォルダに問題があります";
            messageSetting98.Title = "フォルダエラー";

            // メッセージID　M103
            messageSetting99.AcceptButton = "M103Yes";
            messageSetting99.Button = (List<string>)resources.GetObject("messageSetting99.Button");
            messageSetting99.CancelButton = "CANCEL";
            messageSetting99.CheckBoxText = "";
            messageSetting99.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting99.ID = "M103";
            messageSetting99.MessageDetail = "選択された税理士情報マスターを削除します。" + "\r\n" +
                                             "削除したものはもとに戻すことはできません。";
            messageSetting99.MessageMain = "選択された税理士情報マスターを削除します。よろしいですか？";
            messageSetting99.Title = "税理士情報マスター";

            // メッセージID　M104
            messageSetting100.AcceptButton = "M01OK";
            messageSetting100.Button = (List<string>)resources.GetObject("messageSetting100.Button");
            messageSetting100.CancelButton = "";
            messageSetting100.CheckBoxText = "";
            messageSetting100.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting100.ID = "M104";
            messageSetting100.MessageDetail = "インポートする税理士情報登録ファイルを指定してください。";
            messageSetting100.MessageMain = "ファイルが指定されていません";
            messageSetting100.Title = "税理士情報ファイルインポート";

            // メッセージID　M105
            messageSetting101.AcceptButton = "M01OK";
            messageSetting101.Button = (List<string>)resources.GetObject("messageSetting101.Button");
            messageSetting101.CancelButton = "";
            messageSetting101.CheckBoxText = "";
            messageSetting101.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting101.ID = "M105";
            messageSetting101.MessageDetail = "指定されたファイルは読込できません。" + "\r\n" +
                                              "ファイルが存在しない、ドライブの準備ができていない等を確認してください。";
            messageSetting101.MessageMain = "指定されたファイルを読込できません" + "\r\n" +
                                             "ファイルパス名：<0>";
            messageSetting101.Title = "税理士情報ファイルインポート";

            // メッセージID　M106
            messageSetting102.AcceptButton = "M01OK";
            messageSetting102.Button = (List<string>)resources.GetObject("messageSetting102.Button");
            messageSetting102.CancelButton = "";
            messageSetting102.CheckBoxText = "";
            messageSetting102.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting102.ID = "M106";
            messageSetting102.MessageDetail = "指定されたファイルは読込できません。" + "\r\n" +
                                              "ファイルの中身が不正である、ファイルが壊れているなどの原因が考えられます。" + "\r\n" +
                                              "再度、税理士情報登録ファイルをエクスポートしなおすなどしてください。";
            messageSetting102.MessageMain = "指定されたファイルはインポートできません" + "\r\n" +
                                             "ファイルパス名：<0>";
            messageSetting102.Title = "税理士情報ファイルインポート";

            // メッセージID　M107
            messageSetting103.AcceptButton = "M01OK";
            messageSetting103.Button = (List<string>)resources.GetObject("messageSetting103.Button");
            messageSetting103.CancelButton = "";
            messageSetting103.CheckBoxText = "";
            messageSetting103.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting103.ID = "M107";
            messageSetting103.MessageDetail = "インポートしたい税理士情報にチェックを入れてください。";
            messageSetting103.MessageMain = "インポートする税理士情報が選択されていません";
            messageSetting103.Title = "税理士情報ファイルインポート";

            // メッセージID　M108
            messageSetting104.AcceptButton = "M01OK";
            messageSetting104.Button = (List<string>)resources.GetObject("messageSetting104.Button");
            messageSetting104.CancelButton = "";
            messageSetting104.CheckBoxText = "";
            messageSetting104.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting104.ID = "M108";
            messageSetting104.MessageDetail = "<0>";
            messageSetting104.MessageMain = "税理士情報インポート中にエラーが発生しました";
            messageSetting104.Title = "税理士情報ファイルインポート";

            // メッセージID　M109
            messageSetting105.AcceptButton = "M53Yes";
            messageSetting105.Button = (List<string>)resources.GetObject("messageSetting105.Button");
            messageSetting105.CancelButton = "M53No";
            messageSetting105.CheckBoxText = "";
            messageSetting105.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting105.ID = "M109";
            messageSetting105.MessageDetail = "「はい」・・・ファイルを上書きします" + "\r\n" +
                                              "「いいえ」・・・ファイルを上書きせずにエクスポート画面に戻ります";
            messageSetting105.MessageMain = "このフォルダにはすでに「税理士情報マスター.xml」が存在します" + "\r\n" +
                                              "上書きしますか？";
            messageSetting105.Title = "上書き確認";

            // メッセージID　M110
            messageSetting106.AcceptButton = "M01OK";
            messageSetting106.Button = (List<string>)resources.GetObject("messageSetting106.Button");
            messageSetting106.CancelButton = "";
            messageSetting106.CheckBoxText = "";
            messageSetting106.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting106.ID = "M110";
            messageSetting106.MessageDetail = "ファイルの出力が完了しました" + "\r\n\r\n" +
                                              "ファイルパス名：<0>";
            messageSetting106.MessageMain = "「税理士情報マスター.xml」ファイルの出力が完了しました";
            messageSetting106.Title = "税理士情報登録ファイルのエクスポート";

            // メッセージID　M111
            messageSetting107.AcceptButton = "M111Yes";
            messageSetting107.Button = (List<string>)resources.GetObject("messageSetting107.Button");
            messageSetting107.CancelButton = "M111No";
            messageSetting107.CheckBoxText = "";
            messageSetting107.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting107.ID = "M111";
            messageSetting107.MessageDetail = "「はい」・・・税理士情報マスター登録画面を開きます" + "\r\n" +
                                              "「いいえ」・・・画面を閉じます";
            messageSetting107.MessageMain = "税理士情報マスターがありません" + "\r\n" +
                                              "税理士情報マスターを新規に登録しますか？";
            messageSetting107.Title = "税理士基本情報一括変更";

            // メッセージID　M112
            messageSetting108.AcceptButton = "M01OK";
            messageSetting108.Button = (List<string>)resources.GetObject("messageSetting108.Button");
            messageSetting108.CancelButton = "";
            messageSetting108.CheckBoxText = "";
            messageSetting108.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting108.ID = "M112";
            messageSetting108.MessageDetail = "データを１つ以上選択して下さい。";
            messageSetting108.MessageMain = "変更するデータが選択されていません";
            messageSetting108.Title = "税理士基本情報一括変更";

            // メッセージID　M113
            messageSetting109.AcceptButton = "M01OK";
            messageSetting109.Button = (List<string>)resources.GetObject("messageSetting109.Button");
            messageSetting109.CancelButton = "";
            messageSetting109.CheckBoxText = "";
            messageSetting109.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting109.ID = "M113";
            messageSetting109.MessageDetail = "ステータスが「編集不可」となっているデータの税理士基本情報は変更できません。" + "\r\n" +
                                              "「編集不可」でないデータのみ選択してください。" + "\r\n" +
                                              "ステータスを変更するには「ステータス変更」画面で行なってください。";
            messageSetting109.MessageMain = "ステータスが「編集不可」のデータは変更できません";
            messageSetting109.Title = "税理士基本情報一括変更";

            // メッセージID　M114
            messageSetting110.AcceptButton = "M01OK";
            messageSetting110.Button = (List<string>)resources.GetObject("messageSetting110.Button");
            messageSetting110.CancelButton = "";
            messageSetting110.CheckBoxText = "";
            messageSetting110.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting110.ID = "M114";
            messageSetting110.MessageDetail = "税理士情報マスターに１件も登録がありません。";
            messageSetting110.MessageMain = "税理士情報マスターがありません";
            messageSetting110.Title = "税理士情報マスター";

            // メッセージID　M115
            messageSetting111.AcceptButton = "M01OK";
            messageSetting111.Button = (List<string>)resources.GetObject("messageSetting111.Button");
            messageSetting111.CancelButton = "CANCEL";
            messageSetting111.CheckBoxText = "";
            messageSetting111.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting111.ID = "M115";
            messageSetting111.MessageDetail = "税理士基本情報に入力されている内容を、税理士情報マスターに新規で追加登録します。";
            messageSetting111.MessageMain = "税理士基本情報の入力内容を税理士情報マスターに登録します" + "\r\n" +
                                            "よろしいですか？";
            messageSetting111.Title = "税理士情報マスターへ登録";

            // メッセージID　M116
            messageSetting112.AcceptButton = "M116Yes";
            messageSetting112.Button = (List<string>)resources.GetObject("messageSetting112.Button");
            messageSetting112.CancelButton = "M116No";
            messageSetting112.CheckBoxText = "";
            messageSetting112.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting112.ID = "M116";
            messageSetting112.MessageDetail = "「はい」・・・この登録内容を、データの新規作成時に税理士基本情報に転記されるようにする。" + "\r\n" +
                                              "「いいえ」・・・税理士情報マスターの登録のみを行う。";
            messageSetting112.MessageMain = "登録した税理士情報マスターを、新規作成した税理士基本情報に" + "\r\n" +
                                            "自動的に転記されるようにしますか？";
            messageSetting112.Title = "税理士情報マスターへ登録";

            // メッセージID　M117
            messageSetting113.AcceptButton = "M01OK";
            messageSetting113.Button = (List<string>)resources.GetObject("messageSetting113.Button");
            messageSetting113.CancelButton = "";
            messageSetting113.CheckBoxText = "";
            messageSetting113.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting113.ID = "M117";
            messageSetting113.MessageDetail = "税理士基本情報の一括変更中にエラーが発生しました。" + "\r\n" +
                                              "以下のような原因が考えられます。" + "\r\n\r\n" +
                                              "・属性が読み取り専用である" + "\r\n" +
                                              "・フォルダに書き込み権限がない" + "\r\n" +
                                              "・他のユーザーが開いている" + "\r\n\r\n" +
                                              "また作業フォルダがネットワークドライブやリムーバブルディスク等に設定している場合は、ネットワークの接続やドライブの準備ができているかどうか確認してください。"+"\r\n\r\n" +
                                              "<0>";
            messageSetting113.MessageMain = "税理士基本情報の一括変更中にエラーが発生しました" + "\r\n" +
                                            "一括変更を途中で中断しました";
            messageSetting113.Title = "税理士基本情報一括変更";

            // メッセージID　M118
            messageSetting114.AcceptButton = "M01OK";
            messageSetting114.Button = (List<string>)resources.GetObject("messageSetting114.Button");
            messageSetting114.CancelButton = "";
            messageSetting114.CheckBoxText = "";
            messageSetting114.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting114.ID = "M118";
            messageSetting114.MessageDetail = "選択されたフォルダに問題があります。" + "\r\n" +
                                              "以下の点を確認し、再度選択しなおして下さい。" + "\r\n\r\n" +
                                              "・ドライブの準備ができていない" + "\r\n" +
                                              "・フォルダにアクセス権がない" + "\r\n" +
                                              "・パス名が長すぎる" + "\r\n\r\n\r\n" +
                                              "※フォルダのフルパス名は180文字以下のフォルダにして下さい。";
            messageSetting114.MessageMain = "選択されたフォルダに問題があります";
            messageSetting114.Title = "フォルダエラー";

            // メッセージID　M119
            messageSetting115.AcceptButton = "M119OK";
            messageSetting115.Button = (List<string>)resources.GetObject("messageSetting115.Button");
            messageSetting115.CancelButton = "M01No";
            messageSetting115.CheckBoxText = "";
            messageSetting115.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting115.ID = "M119";
            messageSetting115.MessageDetail = "";
            messageSetting115.MessageMain = "表示順序を指定中はこの処理は行えません" + "\r\n" +
                                            "表示順序の指定を解除しますか？";
            messageSetting115.Title = "指定解除";

            // メッセージID　M120
            messageSetting116.AcceptButton = "M120OK";
            messageSetting116.Button = (List<string>)resources.GetObject("messageSetting116.Button");
            messageSetting116.CancelButton = "M120Cancel";
            messageSetting116.CheckBoxText = "";
            messageSetting116.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting116.ID = "M120";
            messageSetting116.MessageDetail = 
                "現在、No.<0>のデータを開いています。" + "\r\n" +
                "閉じてもよろしいですか？" + "\r\n\r\n" +
                "各ボタンを押した時の動作は以下の通りです。" + "\r\n\r\n" +
                "　「はい」・・・開いているデータを閉じる" + "\r\n" +
                "　「キャンセル」・・・データを閉じるのを中断しデータの編集に戻る";
            messageSetting116.MessageMain = "現在開いているデータを閉じます";
            messageSetting116.Title = "データを閉じる";

            // メッセージID　M121
            messageSetting117.AcceptButton = "M121Yes";
            messageSetting117.Button = (List<string>)resources.GetObject("messageSetting117.Button");
            messageSetting117.CancelButton = "M121Cancel";
            messageSetting117.CheckBoxText = "";
            messageSetting117.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting117.ID = "M121";
            messageSetting117.MessageDetail = 
                "現在、データを編集中です。" + "\r\n" +
                "各ボタンを押した時の動作は以下の通りです。" + "\r\n\r\n" +
                "　「はい」・・・編集中のデータを保存してデータを閉じる" + "\r\n" +
                "　「いいえ」・・・編集中の内容を破棄してデータを閉じる" + "\r\n" +
                "　「キャンセル」・・・データを閉じるのを中断しデータの編集に戻る";
            messageSetting117.MessageMain = "データを保存しますか？";
            messageSetting117.Title = "データ保存の確認";

            // メッセージID　M122
            messageSetting118.AcceptButton = "M01OK";
            messageSetting118.Button = (List<string>)resources.GetObject("messageSetting118.Button");
            messageSetting118.CancelButton = "";
            messageSetting118.CheckBoxText = "";
            messageSetting118.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting118.ID = "M122";
            messageSetting118.MessageDetail = "";
            messageSetting118.MessageMain = "税理士情報マスターに登録完了しました";
            messageSetting118.Title = "税理士情報マスターへ登録";

            // メッセージID　M123
            messageSetting119.AcceptButton = "M01OK";
            messageSetting119.Button = (List<string>)resources.GetObject("messageSetting119.Button");
            messageSetting119.CancelButton = "";
            messageSetting119.CheckBoxText = "";
            messageSetting119.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting119.ID = "M123";
            messageSetting119.MessageDetail = "税理士情報マスターを<1>際にエラーが発生しました。" + "\r\n\r\n" +
                "税理士情報マスターファイル" + "\r\n" +
                "　＝<2>" + "\r\n\r\n" +
                "以下を確認してください。" + "\r\n" +
                "・税理士情報マスターファイルのアクセス権" + "\r\n" +
                "・税理士情報マスターファイルを開いていないか" + "\r\n" +
                "・税理士情報マスターファイルが壊れていないか" + "\r\n\r\n" +
                "上記を確認してもエラーが出る場合は、税理士情報マスターファイルを削除してみて下さい" + "\r\n\r\n" +
                "エラー詳細：" + "\r\n" +
                "　<3>";
            messageSetting119.MessageMain = "税理士情報マスターの<0>に失敗しました";
            messageSetting119.Title = "税理士情報マスター";

            // メッセージID　M124
            messageSetting120.AcceptButton = "M124OK";
            messageSetting120.Button = (List<string>)resources.GetObject("messageSetting120.Button");
            messageSetting120.CancelButton = "M23Cancel";
            messageSetting120.CheckBoxText = "";
            messageSetting120.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting120.ID = "M124";
            messageSetting120.MessageDetail = "ごみ箱にあるデータを削除します。" + "\r\n" +
                                              "削除したデータは元に戻すことはできません。" + "\r\n\r\n" +
                                              "　「はい」・・・ごみ箱にあるデータを全て削除します" + "\r\n" +
                                              "　「キャンセル」・・・削除を中止します";
            messageSetting120.MessageMain = "ごみ箱を空にします" + "\r\n" +
                                            "よろしいですか？";
            messageSetting120.Title = "ごみ箱を空にする";

            // メッセージID　M125
            messageSetting121.AcceptButton = "M01OK";
            messageSetting121.Button = (List<string>)resources.GetObject("messageSetting121.Button");
            messageSetting121.CancelButton = "";
            messageSetting121.CheckBoxText = "";
            messageSetting121.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting121.ID = "M125";
            messageSetting121.MessageDetail = "印刷範囲を選択してから「印刷」ボタンを押してください。";
            messageSetting121.MessageMain = "印刷範囲が選択されていません";
            messageSetting121.Title = "印刷";

            // メッセージID　M126
            messageSetting122.AcceptButton = "M01OK";
            messageSetting122.Button = (List<string>)resources.GetObject("messageSetting122.Button");
            messageSetting122.CancelButton = "";
            messageSetting122.CheckBoxText = "";
            messageSetting122.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting122.ID = "M126";
            messageSetting122.MessageDetail = resources.GetString("messageSetting122.MessageDetail");
            messageSetting122.MessageMain = "電子申告データエラーチェック用ファイルの読み込みに失敗しました";
            messageSetting122.Title = "電子申告データチェックエラー";

            // メッセージID　M127
            messageSetting123.AcceptButton = "M01OK";
            messageSetting123.Button = (List<string>)resources.GetObject("messageSetting123.Button");
            messageSetting123.CancelButton = "";
            messageSetting123.CheckBoxText = "";
            messageSetting123.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting123.ID = "M127";
            messageSetting123.MessageDetail = "<0>";
            messageSetting123.MessageMain = "電子申告の送信でエラーの生じる入力があります" + "\r\n" +
                                            "エラー内容は詳細を御参照ください";
            messageSetting123.Title = "電子申告データエラーチェック";

            // メッセージID　M128
            messageSetting124.AcceptButton = "M01OK";
            messageSetting124.Button = (List<string>)resources.GetObject("messageSetting124.Button");
            messageSetting124.CancelButton = "";
            messageSetting124.CheckBoxText = "";
            messageSetting124.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting124.ID = "M128";
            messageSetting124.MessageDetail = "電子申告データエラーチェックのエラー一覧のCSVファイルを保存しました。" + "\r\n\r\n" +
                                              "ファイル名：<0>" + "\r\n" +
                                              "パス名：<1>";
            messageSetting124.MessageMain = "電子申告データエラーチェックのエラー一覧のCSVファイルを保存しました" + "\r\n" +
                                            "ファイル名：<0>";
            messageSetting124.Title = "CSV保存完了";

            // メッセージID M129
            messageSetting125.AcceptButton = "M01OK";
            messageSetting125.Button = (List<string>)resources.GetObject("messageSetting125.Button");
            messageSetting125.CancelButton = "";
            messageSetting125.CheckBoxText = "";
            messageSetting125.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting125.ID = "M129";
            messageSetting125.MessageDetail = "";
            messageSetting125.MessageMain = "電子申告データエラーチェックが完了しました" + "\r\n" +
                                            "エラーは見つかりませんでした" + "\r\n\r\n" +
                                            "今回エラーが見つからなかった場合にも、電子申告読込時に" + "\r\n" +
                                            "エラーが発生する可能性があります";
            messageSetting125.Title = "電子申告データエラーチェック";

            // メッセージID M130
            messageSetting126.AcceptButton = "M01OK";
            messageSetting126.Button = (List<string>)resources.GetObject("messageSetting126.Button");
            messageSetting126.CancelButton = "";
            messageSetting126.CheckBoxText = "";
            messageSetting126.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting126.ID = "M130";
            messageSetting126.MessageDetail = 
                "【Message】" + "\r\n" +
                "<0>" + "\r\n\r\n" +
                "【StackTrace】" + "\r\n" +
                "<1>";
            messageSetting126.MessageMain = "予期しないエラーが発生したため、一括チェックを中止します";
            messageSetting126.Title = "電子申告データエラーチェック" + "\r\n";

            // メッセージID M131
            messageSetting127.AcceptButton = "M01OK";
            messageSetting127.Button = (List<string>)resources.GetObject("messageSetting127.Button");
            messageSetting127.CancelButton = "";
            messageSetting127.CheckBoxText = "";
            messageSetting127.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting127.ID = "M131";
            messageSetting127.MessageDetail = "";
            messageSetting127.MessageMain = "電子申告データエラーチェックにてエラーが発見されました" + "\r\n" +
                                            "エラー一覧を表示します" + "\r\n\r\n" +
                                            "※エラー内容をダブルクリックすると該当フィールドに移動します";
            messageSetting127.Title = "電子申告データエラーチェック";

            // メッセージID M132
            messageSetting128.AcceptButton = "M132Yes";
            messageSetting128.Button = (List<string>)resources.GetObject("messageSetting128.Button");
            messageSetting128.CancelButton = "M132No";
            messageSetting128.CheckBoxText = "";
            messageSetting128.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting128.ID = "M132";
            messageSetting128.MessageDetail = 
                "帳票ツリーパネル、およびデータ読込、バックアップ、リストア等々の画面のフォルダパネルを元の位置に戻します。ただし電子申告データエラー一覧パネルは閉じます。" + "\r\n\r\n" +
                "　「はい」・・・元の位置に戻します" + "\r\n" +
                "　「いいえ」・・・元の位置に戻すのを中断します";
            messageSetting128.MessageMain = "帳票ツリーパネル等の位置を元の位置に戻します" + "\r\n" +
                                            "よろしいですか？";
            messageSetting128.Title = "設定リセットの確認";

            // メッセージID M133
            messageSetting129.AcceptButton = "M01OK";
            messageSetting129.Button = (List<string>)resources.GetObject("messageSetting129.Button");
            messageSetting129.CancelButton = "";
            messageSetting129.CheckBoxText = "";
            messageSetting129.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting129.ID = "M133";
            messageSetting129.MessageDetail = "<0>";
            messageSetting129.MessageMain = "電子申告データエラーチェックにてエラーが発見されました" + "\r\n" +
                                            "エラー一覧を表示します" + "\r\n\r\n" +
                                            "※エラー内容をダブルクリックすると該当フィールドに移動します";
            messageSetting129.Title = "電子申告データエラーチェック" + "\r\n";

            // メッセージID M134
            messageSetting130.AcceptButton = "M01Yes";
            messageSetting130.Button = (List<string>)resources.GetObject("messageSetting130.Button");
            messageSetting130.CancelButton = "M01No";
            messageSetting130.CheckBoxText = "";
            messageSetting130.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            messageSetting130.ID = "M134";
            messageSetting130.MessageDetail = "変更前のマイナンバーログは移動されませんので、別途マイナンバーのバックアップ、リストアの処理を行ってください。";
            messageSetting130.MessageMain = "マイナンバーログの保存先を変更しますか？";
            messageSetting130.Title = "マイナンバーログフォルダ変更の確認";

            // メッセージID M135
            messageSetting131.AcceptButton = "M01OK";
            messageSetting131.Button = (List<string>)resources.GetObject("messageSetting131.Button");
            messageSetting131.CancelButton = "";
            messageSetting131.CheckBoxText = "";
            messageSetting131.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting131.ID = "M135";
            messageSetting131.MessageDetail = "";
            messageSetting131.MessageMain = "誤った個人番号又は法人番号が入力されています" + "\r\n" +
                                            "入力された番号の確認を行ってください";
            messageSetting131.Title = "マイナンバー入力エラー（番号誤り）";

            // メッセージID M136
            messageSetting132.AcceptButton = "M01OK";
            messageSetting132.Button = (List<string>)resources.GetObject("messageSetting132.Button");
            messageSetting132.CancelButton = "";
            messageSetting132.CheckBoxText = "";
            messageSetting132.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting132.ID = "M136";
            messageSetting132.MessageDetail = "";
            messageSetting132.MessageMain = "この番号は<0>既に登録されています。" + "\r\n" +
                                            "入力された番号の確認を行ってください。";
            messageSetting132.Title = "確認";

            // メッセージID M137
            messageSetting133.AcceptButton = "M01OK";
            messageSetting133.Button = (List<string>)resources.GetObject("messageSetting133.Button");
            messageSetting133.CancelButton = "";
            messageSetting133.CheckBoxText = "";
            messageSetting133.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting133.ID = "M137";
            messageSetting133.MessageDetail = "";
            messageSetting133.MessageMain = "マイナンバーが未入力のデータはありません。";
            messageSetting133.Title = "未入力データ無し";

            // メッセージID M138
            messageSetting134.AcceptButton = "M138Yes";
            messageSetting134.Button = (List<string>)resources.GetObject("messageSetting134.Button");
            messageSetting134.CancelButton = "M138No";
            messageSetting134.CheckBoxText = "";
            messageSetting134.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting134.ID = "M138";
            messageSetting134.MessageDetail =
                "現在、データを編集中です。" + "\r\n" +
                "データを保存しない場合はマイナンバーの入力画面を開くことができません。" + "\r\n\r\n" +
                "　「はい」・・・編集中のデータを保存して入力画面を開く" + "\r\n" +
                "　「いいえ」・・・入力画面を開くのを中断しデータの編集に戻る";
            messageSetting134.MessageMain = "マイナンバーの入力を行うためには、一旦データを保存する必要があります" + "\r\n" +
                                            "データを保存しますか？";
            messageSetting134.Title = "データ保存の確認";

            // メッセージID M139
            messageSetting135.AcceptButton = "M01OK";
            messageSetting135.Button = (List<string>)resources.GetObject("messageSetting135.Button");
            messageSetting135.CancelButton = "";
            messageSetting135.CheckBoxText = "";
            messageSetting135.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            messageSetting135.ID = "M139";
            messageSetting135.MessageDetail = "基本情報の「<0>」は、マイナンバー管理プログラムのデータ一覧を表示する際に必要です。";
            messageSetting135.MessageMain = "マイナンバーに関する処理を行う場合には、" + "\r\n" +
                                            "「<0>」を必ず入力してください";
            messageSetting135.Title = "必須項目";

            // メッセージID M140
            messageSetting136.AcceptButton = "M01OK";
            messageSetting136.Button = (List<string>)resources.GetObject("messageSetting136.Button");
            messageSetting136.CancelButton = "";
            messageSetting136.CheckBoxText = "";
            messageSetting136.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting136.ID = "M140";
            messageSetting136.MessageDetail = "<0>保存先フォルダ" + "\r\n\r\n" +
                                              "「 <1> 」" + "\r\n\r\n" +
                                              "はアクセス権により読込みできません。";
            messageSetting136.MessageMain = "<0>保存先フォルダエラーです";
            messageSetting136.Title = "<0>保存先フォルダエラー";

            // メッセージID M141
            messageSetting137.AcceptButton = "M01OK";
            messageSetting137.Button = (List<string>)resources.GetObject("messageSetting137.Button");
            messageSetting137.CancelButton = "";
            messageSetting137.CheckBoxText = "";
            messageSetting137.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting137.ID = "M141";
            messageSetting137.MessageDetail = "該当のマイナンバーデータが見つかりませんでした。" + "\r\n" +
                                              "データ保存先フォルダが正しいか確認して下さい。";
            messageSetting137.MessageMain = "該当のマイナンバーデータが見つかりません";
            messageSetting137.Title = "データ検索エラー";

            // メッセージID M142
            messageSetting138.AcceptButton = "M01OK";
            messageSetting138.Button = (List<string>)resources.GetObject("messageSetting138.Button");
            messageSetting138.CancelButton = "";
            messageSetting138.CheckBoxText = "";
            messageSetting138.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting138.ID = "M142";
            messageSetting138.MessageDetail = "";
            messageSetting138.MessageMain = "パスワードは既に認証済みです";
            messageSetting138.Title = "確認";

            // メッセージID M143
            messageSetting139.AcceptButton = "M01OK";
            messageSetting139.Button = (List<string>)resources.GetObject("messageSetting139.Button");
            messageSetting139.CancelButton = "";
            messageSetting139.CheckBoxText = "";
            messageSetting139.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting139.ID = "M143";
            messageSetting139.MessageDetail = "";
            messageSetting139.MessageMain = "パスワードが変更されています" + "\r\n" +
                                            "新しいパスワードを入力してください";
            messageSetting139.Title = "確認";

            // メッセージID M144
            messageSetting140.AcceptButton = "M144OK";
            messageSetting140.Button = (List<string>)resources.GetObject("messageSetting140.Button");
            messageSetting140.CancelButton = "";
            messageSetting140.CheckBoxText = "";
            messageSetting140.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting140.ID = "M144";
            messageSetting140.MessageDetail = "<0>保存先フォルダ" + "\r\n\r\n" +
                                              "「 <1> 」の" + "\r\n" +
                                              "<2>" + "\r\n\r\n" +
                                              "準備ができたら「再試行」ボタンを押して下さい。" + "\r\n" +
                                              "<3>";
            messageSetting140.MessageMain = "<0>保存先フォルダエラーです";
            messageSetting140.Title = "<0>保存先フォルダエラー";

            // メッセージID M145
            messageSetting141.AcceptButton = "M01OK";
            messageSetting141.Button = (List<string>)resources.GetObject("messageSetting141.Button");
            messageSetting141.CancelButton = "";
            messageSetting141.CheckBoxText = "";
            messageSetting141.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting141.ID = "M145";
            messageSetting141.MessageDetail = "";
            messageSetting141.MessageMain = "誤った個人番号が入力されています" + "\r\n" +
                                            "入力された番号の確認を行ってください" + "\r\n";
            messageSetting141.Title = "マイナンバー入力エラー（番号誤り）";

            // メッセージID M146
            messageSetting142.AcceptButton = "M01OK";
            messageSetting142.Button = (List<string>)resources.GetObject("messageSetting142.Button");
            messageSetting142.CancelButton = "";
            messageSetting142.CheckBoxText = "";
            messageSetting142.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting142.ID = "M146";
            messageSetting142.MessageDetail = "";
            messageSetting142.MessageMain = "一度登録したマイナンバーは、この画面で削除することができません" + "\r\n" +
                                            "マイナンバーの削除を行う場合には、マイナンバー管理プログラムより処理を行ってください";
            messageSetting142.Title = "マイナンバーデータ削除";

            // メッセージID M147
            messageSetting143.AcceptButton = "M01OK";
            messageSetting143.Button = (List<string>)resources.GetObject("messageSetting143.Button");
            messageSetting143.CancelButton = "";
            messageSetting143.CheckBoxText = "";
            messageSetting143.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting143.ID = "M147";
            messageSetting143.MessageDetail = "";
            messageSetting143.MessageMain = "マイナンバーが1件も入力されていないため" + "\r\n" +
                                            "保存の必要はありません";
            messageSetting143.Title = "確認";

            // メッセージID M148
            messageSetting144.AcceptButton = "M01OK";
            messageSetting144.Button = (List<string>)resources.GetObject("messageSetting144.Button");
            messageSetting144.CancelButton = "";
            messageSetting144.CheckBoxText = "";
            messageSetting144.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting144.ID = "M148";
            messageSetting144.MessageDetail = "";
            messageSetting144.MessageMain = "マイナンバーデータとの紐付けを解除しました" + "\r\n" + 
                                            "マイナンバーを再度登録してください";
            messageSetting144.Title = "確認";

            // メッセージID　M149
            messageSetting145.AcceptButton = "M149Close";
            messageSetting145.Button = (List<string>)resources.GetObject("messageSetting145.Button");
            messageSetting145.CancelButton = "";
            messageSetting145.CheckBoxText = "";
            messageSetting145.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting145.ID = "M149";
            messageSetting145.MessageDetail = "【対象となるマイナンバーデータ】" + "\r\n" +
                                              "　ファイル名 ： <0>";
            messageSetting145.MessageMain = "参照先に対象となるマイナンバーデータがありません" + "\r\n" +
                                            "マイナンバーの入力や印刷を行うにはデータの保存先の" + "\r\n" +
                                            "確認を行ってください";
            messageSetting145.Title = "確認";

            // メッセージID M150
            messageSetting146.AcceptButton = "M150No";
            messageSetting146.Button = (List<string>)resources.GetObject("messageSetting146.Button");
            messageSetting146.CancelButton = "";
            messageSetting146.CheckBoxText = "";
            messageSetting146.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting146.ID = "M150";
            messageSetting146.MessageDetail = "";
            messageSetting146.MessageMain = "マイナンバーの再登録を行うと、これまでのマイナンバーデータとの" + "\r\n" +
                                            "紐付けが一切解除されます" + "\r\n" +
                                            "本当に再登録を行いますか？";
            messageSetting146.Title = "確認";

            // メッセージID M151
            messageSetting147.AcceptButton = "M151Yes";
            messageSetting147.Button = (List<string>)resources.GetObject("messageSetting147.Button");
            messageSetting147.CancelButton = "M151No";
            messageSetting147.CheckBoxText = "";
            messageSetting147.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting147.ID = "M151";
            messageSetting147.MessageDetail = "";
            messageSetting147.MessageMain = "サインインしました" + "\r\n" +
                                            "マイナンバー入力画面を開きますか？";
            messageSetting147.Title = "確認";

            // メッセージID M152
            messageSetting148.AcceptButton = "";
            messageSetting148.Button = (List<string>)resources.GetObject("messageSetting148.Button");
            messageSetting148.CancelButton = "";
            messageSetting148.CheckBoxText = "";
            messageSetting148.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting148.ID = "M152";
            messageSetting148.MessageDetail = "";
            messageSetting148.MessageMain = "サインアウトしました";
            messageSetting148.Title = "確認";

            // メッセージID M153
            messageSetting149.AcceptButton = "M01OK";
            messageSetting149.Button = (List<string>)resources.GetObject("messageSetting149.Button");
            messageSetting149.CancelButton = "";
            messageSetting149.CheckBoxText = "";
            messageSetting149.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting149.ID = "M153";
            messageSetting149.MessageDetail = "【対象となるマイナンバーデータ】" + "\r\n" +
                                              "　ファイル名 ： <0>";
            messageSetting149.MessageMain = "参照先に対象となるマイナンバーデータがありません" + "\r\n" +
                                            "マイナンバーの入力や印刷を行うにはデータの保存先の" + "\r\n" +
                                            "確認を行ってください";
            messageSetting149.Title = "確認";

            // メッセージID M154
            messageSetting150.AcceptButton = "M01OK";
            messageSetting150.Button = (List<string>)resources.GetObject("messageSetting150.Button");
            messageSetting150.CancelButton = "";
            messageSetting150.CheckBoxText = "";
            messageSetting150.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting150.ID = "M154";
            messageSetting150.MessageDetail = "";
            messageSetting150.MessageMain = "魔法陣データが「読み取り専用モード」の場合には" + "\r\n" +
                                            "マイナンバーデータを作成することができません";
            messageSetting150.Title = "確認";

            // メッセージID M155
            messageSetting151.AcceptButton = "M01OK";
            messageSetting151.Button = (List<string>)resources.GetObject("messageSetting151.Button");
            messageSetting151.CancelButton = "";
            messageSetting151.CheckBoxText = "";
            messageSetting151.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting151.ID = "M155";
            messageSetting151.MessageDetail = "";
            messageSetting151.MessageMain = "11桁以下の番号が入力されています" + "\r\n" +
                                            "番号の確認を行ってください";
            messageSetting151.Title = "確認";

            // メッセージID M156
            messageSetting152.AcceptButton = "M01OK";
            messageSetting152.Button = (List<string>)resources.GetObject("messageSetting152.Button");
            messageSetting152.CancelButton = "";
            messageSetting152.CheckBoxText = "";
            messageSetting152.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting152.ID = "M156";
            messageSetting152.MessageDetail = "";
            messageSetting152.MessageMain = "一度登録したマイナンバーは、この画面で削除することができません。" + "\r\n" +
                                            "マイナンバーの削除を行う場合には、マイナンバー管理プログラムより処理を行ってください。";
            messageSetting152.Title = "マイナンバーデータ削除";

            // メッセージID M157
            messageSetting153.AcceptButton = "M01OK";
            messageSetting153.Button = (List<string>)resources.GetObject("messageSetting153.Button");
            messageSetting153.CancelButton = "";
            messageSetting153.CheckBoxText = "";
            messageSetting153.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            messageSetting153.ID = "M157";
            messageSetting153.MessageDetail = "<0>";
            messageSetting153.MessageMain = "マイナンバーデータは「読み取り専用モード」で開きます";
            messageSetting153.Title = "確認";

            // メッセージID M158
            messageSetting154.AcceptButton = "M01OK";
            messageSetting154.Button = (List<string>)resources.GetObject("messageSetting154.Button");
            messageSetting154.CancelButton = "";
            messageSetting154.CheckBoxText = "";
            messageSetting154.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            messageSetting154.ID = "M158";
            messageSetting154.MessageDetail = "";
        }
    }
}
#endregion // Lambda
