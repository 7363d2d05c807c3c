using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda {
    public partial class FormMainBase : System.Windows.Forms.Form {
        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart3() {
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ファイル");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新規作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("開く");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("保存");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("別名で保存する");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データを閉じる");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ管理");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ繰越");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ変換");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("予定申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("テキストファイルの出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データ連動");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("テキストファイルの読込・出力");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("翌年度準備処理");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("準確定申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("魔法陣会計からデータ読込");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷(減価)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印刷プレビュー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士情報マスター");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("最近開いたデータ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("終了");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("開く");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新規作成");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("保存");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印刷プレビュー");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("終了");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ管理");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バックアップ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("リストア");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ステータス変更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士基本情報一括変更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バックアップ");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("リストア");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("削除");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ステータス変更");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("白紙印刷");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("印刷");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("白紙印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("白紙A5印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書B4印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("申告書印刷");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("青色決算書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住宅借入金計算書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（相続税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（贈与税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("遺産分割協議書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書合計表印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書合計表印刷");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("切り取り");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("コピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("貼り付け");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("行の編集");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("列の編集");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("上書き", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("項目の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("耐用年数表の編集");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ処理");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ選択");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("オプション");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("処理選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("小計の設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印字設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票名の編集");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("氏名一覧", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書伝送ファイル作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算(減価)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("メモ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("設定");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ウィンドウ");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("タブ表示", "OptionSet1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("閉じる");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("すべて閉じる");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("ウィンドウリスト");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ヘルプ");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("目次");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("魔法陣ホームページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バージョン情報");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("列の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("行の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("魔法陣ホームページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("トップページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("切り取り");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("コピー");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("貼り付け");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の挿入");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の削除");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行のコピー");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の挿入");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の削除");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列のコピー");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書伝送ファイル作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("設定");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("トップページ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QA");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("目次");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("バージョン情報");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票メニューの設定");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("タブ表示", "OptionSet1");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人名");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("法人No");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("区分");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("事業年度");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("上書き", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("上へ移動");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("下へ移動");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("右へ移動");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("左へ移動");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("パスワードの設定");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("処理選択");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("ウィンドウリスト");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("閉じる");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("項目の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越Old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("データ繰越");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越Old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("デバッグ");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("非圧縮", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ログ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SystemInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MessageTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppStylist");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowDataMonitor");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("繰越変換モード", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ＤＢデータ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データウォッチャー");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("所得税デバッグ画面");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("フィールド番号表示", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データインポート");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("会計データ連動");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("非圧縮", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("行の貼付け");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("列の貼付け");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("最近開いたデータ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ログ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SystemInfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MessageTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppStylist");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool138 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowDataMonitor");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("読み取り専用モード");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool139 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ変換");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("テキストファイルの読込・出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("読込");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("読込2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142 = new Infragistics.Win.UltraWinToolbars.ButtonTool("読込");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143 = new Infragistics.Win.UltraWinToolbars.ButtonTool("出力");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("繰越変換モード", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool144 = new Infragistics.Win.UltraWinToolbars.ButtonTool("帳票名の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool145 = new Infragistics.Win.UltraWinToolbars.ButtonTool("印字設定");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool146 = new Infragistics.Win.UltraWinToolbars.ButtonTool("小計の設定");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("すべて閉じる");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("予定申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool149 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool150 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool152 = new Infragistics.Win.UltraWinToolbars.ButtonTool("別名で保存する");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBPrev");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DBNext");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("DBPageNo");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ＤＢデータ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool156 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool157 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データウォッチャー");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("所得税デバッグ画面");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool159 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_一般_三頁(KOA213)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool160 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_農業_三頁(KOA243)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool161 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_不動産_三頁(KOA223)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool162 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_一般_二頁(KOA112)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool163 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_農業_二頁(KOA122)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool164 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_不動産_二頁(KOA132)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool165 = new Infragistics.Win.UltraWinToolbars.ButtonTool("損益通算のワークシート(KODE01)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool166 = new Infragistics.Win.UltraWinToolbars.ButtonTool("繰越損失控除(KODE02)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool167 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得の内訳書(KODE03)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第二表(KODE04)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool169 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第三表(KODE05)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool170 = new Infragistics.Win.UltraWinToolbars.ButtonTool("事業専従者(KODE06)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool171 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成(KODE08)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool172 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住民税(KODE09)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool173 = new Infragistics.Win.UltraWinToolbars.ButtonTool("E_tax用特殊番号(KODE91)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool174 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得税申告税額等比較表(KOF030)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool175 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書(HSZ901)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool176 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書合計表(HSZ900)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool177 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書(HSZ911)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool178 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書合計表(HSZ910)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool179 = new Infragistics.Win.UltraWinToolbars.ButtonTool("分配時調整控除(KOB975)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool180 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_一般_三頁(KOA213)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool181 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_農業_三頁(KOA243)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool182 = new Infragistics.Win.UltraWinToolbars.ButtonTool("青色決算書_不動産_三頁(KOA223)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool183 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_一般_二頁(KOA112)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool184 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_農業_二頁(KOA122)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool185 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書_不動産_二頁(KOA132)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool186 = new Infragistics.Win.UltraWinToolbars.ButtonTool("損益通算のワークシート(KODE01)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool187 = new Infragistics.Win.UltraWinToolbars.ButtonTool("繰越損失控除(KODE02)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool188 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得の内訳書(KODE03)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool189 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第二表(KODE04)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool190 = new Infragistics.Win.UltraWinToolbars.ButtonTool("第三表(KODE05)");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("翌年度準備処理");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool191 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool192 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備入力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool193 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool194 = new Infragistics.Win.UltraWinToolbars.ButtonTool("準備入力");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("申告の種類");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool8 = new Infragistics.Win.UltraWinToolbars.LabelTool("青白区分");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool195 = new Infragistics.Win.UltraWinToolbars.ButtonTool("事業専従者(KODE06)");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool9 = new Infragistics.Win.UltraWinToolbars.LabelTool("翌年度準備");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool196 = new Infragistics.Win.UltraWinToolbars.ButtonTool("送信票(KODE07)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool197 = new Infragistics.Win.UltraWinToolbars.ButtonTool("申告書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool198 = new Infragistics.Win.UltraWinToolbars.ButtonTool("収支内訳書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool199 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住宅借入金計算書印刷");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("青色決算書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool200 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A3印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool201 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A4印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool202 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A3印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool203 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A4印刷");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("フィールド番号表示", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool204 = new Infragistics.Win.UltraWinToolbars.ButtonTool("E_tax用特殊番号(KODE91)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool205 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データ繰越B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool206 = new Infragistics.Win.UltraWinToolbars.ButtonTool("テキストファイルの出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool207 = new Infragistics.Win.UltraWinToolbars.ButtonTool("予定申告データ作成B");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool208 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データインポート");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("氏名一覧", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool209 = new Infragistics.Win.UltraWinToolbars.ButtonTool("修正申告データ作成(KODE08)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("耐用年数表の編集");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("再計算(減価)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("あて名印刷(減価)");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool213 = new Infragistics.Win.UltraWinToolbars.ButtonTool("減価償却データ連動");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool214 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士基本情報一括変更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("税理士情報マスター");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool216 = new Infragistics.Win.UltraWinToolbars.ButtonTool("住民税(KODE09)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool217 = new Infragistics.Win.UltraWinToolbars.ButtonTool("データを閉じる");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool218 = new Infragistics.Win.UltraWinToolbars.ButtonTool("メモ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool219 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool220 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tテキスト出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool221 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool222 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool223 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool224 = new Infragistics.Win.UltraWinToolbars.ButtonTool("T最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool225 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tデータ一覧");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ処理");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool226 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool227 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mテキスト出力");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mデータ選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ一覧");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool229 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool230 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool232 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool233 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ受入");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool234 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mテキスト出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool235 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最初");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool236 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M前へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool237 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M次へ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool238 = new Infragistics.Win.UltraWinToolbars.ButtonTool("M最後");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool239 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mデータ一覧");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool240 = new Infragistics.Win.UltraWinToolbars.ButtonTool("所得税申告税額等比較表(KOF030)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool241 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（相続税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool242 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OCR印刷（贈与税）");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool243 = new Infragistics.Win.UltraWinToolbars.ButtonTool("遺産分割協議書印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool244 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書合計表(HSZ900)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool245 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書合計表_印刷結果(KODE10)");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("読込2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool246 = new Infragistics.Win.UltraWinToolbars.ButtonTool("市町村情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool247 = new Infragistics.Win.UltraWinToolbars.ButtonTool("社員情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248 = new Infragistics.Win.UltraWinToolbars.ButtonTool("受給者(報酬料金等)情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249 = new Infragistics.Win.UltraWinToolbars.ButtonTool("受給者(不動産)情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250 = new Infragistics.Win.UltraWinToolbars.ButtonTool("給与データ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251 = new Infragistics.Win.UltraWinToolbars.ButtonTool("賞与データ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252 = new Infragistics.Win.UltraWinToolbars.ButtonTool("市町村情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253 = new Infragistics.Win.UltraWinToolbars.ButtonTool("社員情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool254 = new Infragistics.Win.UltraWinToolbars.ButtonTool("受給者(報酬料金等)情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool255 = new Infragistics.Win.UltraWinToolbars.ButtonTool("給与データ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool256 = new Infragistics.Win.UltraWinToolbars.ButtonTool("賞与データ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool257 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書合計表印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool258 = new Infragistics.Win.UltraWinToolbars.ButtonTool("会計データ連動");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool10 = new Infragistics.Win.UltraWinToolbars.LabelTool("マイナンバー状態");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool259 = new Infragistics.Win.UltraWinToolbars.ButtonTool("国外財産調書(HSZ901)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool260 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書(HSZ911)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool261 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書合計表(HSZ910)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool262 = new Infragistics.Win.UltraWinToolbars.ButtonTool("財産債務調書合計表印刷");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263 = new Infragistics.Win.UltraWinToolbars.ButtonTool("白紙A5印刷");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool264 = new Infragistics.Win.UltraWinToolbars.ButtonTool("受給者(不動産)情報");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool265 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Logout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool266 = new Infragistics.Win.UltraWinToolbars.ButtonTool("魔法陣会計からデータ読込");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("準確定申告データ作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool267 = new Infragistics.Win.UltraWinToolbars.ButtonTool("前年度版データから作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool268 = new Infragistics.Win.UltraWinToolbars.ButtonTool("当年度版データから作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool269 = new Infragistics.Win.UltraWinToolbars.ButtonTool("確定データを準確定に変換");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool270 = new Infragistics.Win.UltraWinToolbars.ButtonTool("前年度版データから作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool271 = new Infragistics.Win.UltraWinToolbars.ButtonTool("当年度版データから作成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool272 = new Infragistics.Win.UltraWinToolbars.ButtonTool("確定データを準確定に変換");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273 = new Infragistics.Win.UltraWinToolbars.ButtonTool("分配時調整控除(KOB975)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool274 = new Infragistics.Win.UltraWinToolbars.ButtonTool("納付書B4印刷");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            popupMenuTool1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool1.SharedPropsInternal.Caption = "ファイル(&F)";
            popupMenuTool1.SharedPropsInternal.Category = "ファイル";
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.InstanceProps.IsFirstInGroup = true;
            buttonTool30.InstanceProps.IsFirstInGroup = true;
            popupControlContainerTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool31.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool21,
            buttonTool22,
            popupMenuTool4,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool27,
            popupMenuTool8,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            popupControlContainerTool1,
            buttonTool31});
            appearance8.Image = 2;
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool32.SharedPropsInternal.Caption = "開く(&O)";
            buttonTool32.SharedPropsInternal.Category = "ファイル";
            buttonTool32.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            buttonTool32.SharedPropsInternal.ToolTipText = "データを開きます";
            appearance2.Image = 1;
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool33.SharedPropsInternal.Caption = "新規作成(&N)";
            buttonTool33.SharedPropsInternal.Category = "ファイル";
            buttonTool33.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            buttonTool33.SharedPropsInternal.ToolTipText = "データを新規作成します";
            appearance3.Image = 0;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool34.SharedPropsInternal.Caption = "保存(&S)";
            buttonTool34.SharedPropsInternal.Category = "ファイル";
            buttonTool34.SharedPropsInternal.Enabled = false;
            buttonTool34.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            buttonTool34.SharedPropsInternal.ToolTipText = "データを上書保存します";
            buttonTool35.SharedPropsInternal.Caption = "修正申告データ作成(&G)";
            buttonTool35.SharedPropsInternal.Category = "ファイル";
            buttonTool35.SharedPropsInternal.ToolTipText = "修正申告データを作成します";
            appearance4.Image = 3;
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool36.SharedPropsInternal.Caption = "印刷プレビュー(&V)";
            buttonTool36.SharedPropsInternal.Category = "ファイル";
            buttonTool36.SharedPropsInternal.Enabled = false;
            buttonTool36.SharedPropsInternal.ToolTipText = "印刷プレビューを表示します";
            appearance5.Image = 5;
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool37.SharedPropsInternal.Caption = "魔法陣の終了(&X)";
            buttonTool37.SharedPropsInternal.Category = "ファイル";
            buttonTool37.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool37.SharedPropsInternal.ToolTipText = "魔法陣を終了します";
            popupMenuTool9.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance6.Image = 9;
            popupMenuTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            popupMenuTool9.SharedPropsInternal.Caption = "データ管理(&J)";
            popupMenuTool9.SharedPropsInternal.Category = "ファイル";
            buttonTool41.InstanceProps.IsFirstInGroup = true;
            buttonTool42.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42});
            appearance7.Image = 7;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool43.SharedPropsInternal.Caption = "バックアップ(&B)";
            buttonTool43.SharedPropsInternal.Category = "ファイル";
            buttonTool43.SharedPropsInternal.ToolTipText = "データをバックアップします";
            appearance9.Image = 8;
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool44.SharedPropsInternal.Caption = "リストア(&R)";
            buttonTool44.SharedPropsInternal.Category = "ファイル";
            buttonTool44.SharedPropsInternal.ToolTipText = "データをリストアします";
            appearance10.Image = 10;
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool45.SharedPropsInternal.Caption = "削除(&D)";
            buttonTool45.SharedPropsInternal.Category = "ファイル";
            buttonTool45.SharedPropsInternal.ToolTipText = "データを削除します";
            appearance11.Image = 6;
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool46.SharedPropsInternal.Caption = "ステータス変更(&S)";
            buttonTool46.SharedPropsInternal.Category = "ファイル";
            buttonTool46.SharedPropsInternal.ToolTipText = "データのステータスを変更します";
            appearance12.Image = 15;
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool47.SharedPropsInternal.Caption = "白紙印刷(&P)";
            buttonTool47.SharedPropsInternal.Category = "ファイル";
            buttonTool47.SharedPropsInternal.Enabled = false;
            buttonTool47.SharedPropsInternal.ToolTipText = "白紙印刷をします";
            appearance13.Image = 11;
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool48.SharedPropsInternal.Caption = "OCR印刷(&O)";
            buttonTool48.SharedPropsInternal.Category = "ファイル";
            buttonTool48.SharedPropsInternal.Enabled = false;
            buttonTool48.SharedPropsInternal.ToolTipText = "OCR印刷をします";
            appearance14.Image = 12;
            buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool49.SharedPropsInternal.Caption = "あて名印刷(&A)";
            buttonTool49.SharedPropsInternal.Category = "ファイル";
            buttonTool49.SharedPropsInternal.Enabled = false;
            buttonTool49.SharedPropsInternal.ToolTipText = "あて名印刷をします";
            popupMenuTool10.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance15.Image = 13;
            popupMenuTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            popupMenuTool10.SharedPropsInternal.Caption = "印刷(&P)";
            popupMenuTool10.SharedPropsInternal.Category = "ファイル";
            popupMenuTool10.SharedPropsInternal.Enabled = false;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            popupMenuTool11,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62});
            popupMenuTool12.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool12.SharedPropsInternal.Caption = "編集(&E)";
            popupMenuTool12.SharedPropsInternal.Category = "編集";
            popupMenuTool13.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool66.InstanceProps.IsFirstInGroup = true;
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool63,
            buttonTool64,
            buttonTool65,
            popupMenuTool13,
            popupMenuTool14,
            stateButtonTool1,
            buttonTool66,
            buttonTool67,
            popupMenuTool15,
            popupMenuTool16});
            popupMenuTool17.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool17.SharedPropsInternal.Caption = "オプション(&G)";
            popupMenuTool17.SharedPropsInternal.Category = "オプション";
            stateButtonTool2.Checked = true;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool74.InstanceProps.IsFirstInGroup = true;
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool68,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            stateButtonTool2,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75});
            popupMenuTool18.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool18.SharedPropsInternal.Caption = "ウィンドウ(&W)";
            popupMenuTool18.SharedPropsInternal.Category = "ウィンドウ";
            stateButtonTool3.Checked = true;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool76.InstanceProps.IsFirstInGroup = true;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            buttonTool76,
            buttonTool77,
            mdiWindowListTool1});
            popupMenuTool19.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance16.Image = 35;
            popupMenuTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            popupMenuTool19.SharedPropsInternal.Caption = "ヘルプ(&H)";
            popupMenuTool19.SharedPropsInternal.Category = "ヘルプ";
            popupMenuTool20.InstanceProps.IsFirstInGroup = true;
            buttonTool80.InstanceProps.IsFirstInGroup = true;
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool78,
            popupMenuTool20,
            buttonTool79,
            buttonTool80});
            popupMenuTool21.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool21.SharedPropsInternal.Caption = "列の編集(&R)";
            popupMenuTool21.SharedPropsInternal.Category = "編集";
            popupMenuTool21.SharedPropsInternal.Enabled = false;
            popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86});
            popupMenuTool22.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool22.SharedPropsInternal.Caption = "行の編集(&G)";
            popupMenuTool22.SharedPropsInternal.Category = "編集";
            popupMenuTool22.SharedPropsInternal.Enabled = false;
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92});
            popupMenuTool23.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool23.SharedPropsInternal.Caption = "魔法陣ホームページ(&H)";
            popupMenuTool23.SharedPropsInternal.Category = "ヘルプ";
            popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool93,
            buttonTool94});
            appearance17.Image = 17;
            buttonTool95.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool95.SharedPropsInternal.Caption = "切り取り(&X)";
            buttonTool95.SharedPropsInternal.Category = "編集";
            buttonTool95.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool95.SharedPropsInternal.ToolTipText = "選択内容を切り取り、クリップボードにコピーします";
            appearance18.Image = 16;
            buttonTool96.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool96.SharedPropsInternal.Caption = "コピー(&C)";
            buttonTool96.SharedPropsInternal.Category = "編集";
            buttonTool96.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool96.SharedPropsInternal.ToolTipText = "選択内容をクリップボードにコピーします";
            appearance19.Image = 18;
            buttonTool97.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool97.SharedPropsInternal.Caption = "貼り付け(&P)";
            buttonTool97.SharedPropsInternal.Category = "編集";
            buttonTool97.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool97.SharedPropsInternal.ToolTipText = "クリップボードの内容を貼り付けます";
            appearance20.Image = 20;
            buttonTool98.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool98.SharedPropsInternal.Caption = "行の挿入(&I)";
            buttonTool98.SharedPropsInternal.Category = "編集";
            buttonTool98.SharedPropsInternal.Enabled = false;
            buttonTool98.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空行を挿入します";
            appearance21.Image = 21;
            buttonTool99.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool99.SharedPropsInternal.Caption = "行の削除(&D)";
            buttonTool99.SharedPropsInternal.Category = "編集";
            buttonTool99.SharedPropsInternal.Enabled = false;
            buttonTool99.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を削除します";
            appearance22.Image = 22;
            buttonTool100.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool100.SharedPropsInternal.Caption = "行のコピー(&C)";
            buttonTool100.SharedPropsInternal.Category = "編集";
            buttonTool100.SharedPropsInternal.Enabled = false;
            buttonTool100.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行をコピーします";
            appearance23.Image = 26;
            buttonTool101.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool101.SharedPropsInternal.Caption = "列の挿入(&I)";
            buttonTool101.SharedPropsInternal.Category = "編集";
            buttonTool101.SharedPropsInternal.Enabled = false;
            buttonTool101.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空列を挿入します";
            appearance24.Image = 27;
            buttonTool102.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool102.SharedPropsInternal.Caption = "列の削除(&D)";
            buttonTool102.SharedPropsInternal.Category = "編集";
            buttonTool102.SharedPropsInternal.Enabled = false;
            buttonTool102.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を削除します";
            appearance25.Image = 28;
            buttonTool103.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool103.SharedPropsInternal.Caption = "列のコピー(&C)";
            buttonTool103.SharedPropsInternal.Category = "編集";
            buttonTool103.SharedPropsInternal.Enabled = false;
            buttonTool103.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列をコピーします";
            buttonTool104.SharedPropsInternal.Caption = "納付書伝送ファイル作成(&N)";
            buttonTool104.SharedPropsInternal.Category = "オプション";
            buttonTool104.SharedPropsInternal.ToolTipText = "納付書伝送ファイルを作成します";
            appearance26.Image = 37;
            buttonTool105.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool105.SharedPropsInternal.Caption = "設定(&Z)";
            buttonTool105.SharedPropsInternal.Category = "オプション";
            buttonTool105.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool105.SharedPropsInternal.ToolTipText = "魔法陣の各種設定を行います";
            buttonTool106.SharedPropsInternal.Caption = "トップページ(&P)";
            buttonTool106.SharedPropsInternal.Category = "ヘルプ";
            buttonTool106.SharedPropsInternal.ToolTipText = "魔法陣ホームページのトップページを表示します";
            buttonTool107.SharedPropsInternal.Caption = "Q＆A(&Q)";
            buttonTool107.SharedPropsInternal.Category = "ヘルプ";
            buttonTool107.SharedPropsInternal.ToolTipText = "魔法陣ホームページのQ＆Aのページを表示します";
            appearance27.Image = 44;
            buttonTool108.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = 44;
            buttonTool108.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool108.SharedPropsInternal.Caption = "目次(&C)";
            buttonTool108.SharedPropsInternal.Category = "ヘルプ";
            buttonTool108.SharedPropsInternal.ToolTipText = "ヘルプの目次を表示します";
            appearance29.Image = 34;
            buttonTool109.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool109.SharedPropsInternal.Caption = "バージョン情報(&A)";
            buttonTool109.SharedPropsInternal.Category = "ヘルプ";
            buttonTool109.SharedPropsInternal.ToolTipText = "バージョン情報を表示します";
            appearance30.Image = 33;
            buttonTool110.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool110.SharedPropsInternal.Caption = "帳票メニューの設定(&T)";
            buttonTool110.SharedPropsInternal.Category = "帳票メニューの設定";
            buttonTool110.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool110.SharedPropsInternal.Enabled = false;
            buttonTool110.SharedPropsInternal.ToolTipText = "帳票メニューの並び替え、表示ON/OFFの設定をします";
            buttonTool110.SharedPropsInternal.Visible = false;
            stateButtonTool4.Checked = true;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool4.OptionSetKey = "OptionSet1";
            appearance31.Image = 40;
            stateButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            stateButtonTool4.SharedPropsInternal.Caption = "タブ表示(&T)";
            stateButtonTool4.SharedPropsInternal.Category = "ウィンドウ";
            stateButtonTool4.SharedPropsInternal.ToolTipText = "表示方式の切り替えをします";
            labelTool1.SharedPropsInternal.Caption = "法人名";
            labelTool1.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool2.SharedPropsInternal.Caption = "法人No.";
            labelTool2.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool3.SharedPropsInternal.Caption = "区分";
            labelTool3.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool4.SharedPropsInternal.Caption = "事業年度";
            labelTool4.SharedPropsInternal.Category = "法人情報ツールバー";
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool5.SharedPropsInternal.Caption = "上書き(&K)";
            stateButtonTool5.SharedPropsInternal.Category = "編集";
            stateButtonTool5.SharedPropsInternal.Enabled = false;
            stateButtonTool5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F9;
            stateButtonTool5.SharedPropsInternal.ToolTipText = "上書き属性【計算（水色）⇔入力（緑）】を切り替えます";
            appearance32.Image = 24;
            buttonTool111.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool111.SharedPropsInternal.Caption = "上へ移動(&U)";
            buttonTool111.SharedPropsInternal.Category = "編集";
            buttonTool111.SharedPropsInternal.Enabled = false;
            buttonTool111.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ上に移動します";
            appearance33.Image = 25;
            buttonTool112.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool112.SharedPropsInternal.Caption = "下へ移動(&B)";
            buttonTool112.SharedPropsInternal.Category = "編集";
            buttonTool112.SharedPropsInternal.Enabled = false;
            buttonTool112.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ下に移動します";
            appearance34.Image = 31;
            buttonTool113.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool113.SharedPropsInternal.Caption = "右へ移動(&R)";
            buttonTool113.SharedPropsInternal.Category = "編集";
            buttonTool113.SharedPropsInternal.Enabled = false;
            buttonTool113.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ右に移動します";
            appearance35.Image = 30;
            buttonTool114.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool114.SharedPropsInternal.Caption = "左へ移動(&L)";
            buttonTool114.SharedPropsInternal.Category = "編集";
            buttonTool114.SharedPropsInternal.Enabled = false;
            buttonTool114.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ左に移動します";
            buttonTool115.SharedPropsInternal.Caption = "パスワードの設定(&P)";
            buttonTool115.SharedPropsInternal.Category = "オプション";
            buttonTool115.SharedPropsInternal.ToolTipText = "起動パスワードの設定を行います";
            appearance36.Image = 38;
            buttonTool116.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool116.SharedPropsInternal.Caption = "処理選択(&X)";
            buttonTool116.SharedPropsInternal.Category = "オプション";
            buttonTool116.SharedPropsInternal.Enabled = false;
            buttonTool116.SharedPropsInternal.ToolTipText = "処理方法の選択をします";
            mdiWindowListTool2.DisplayArrangeIconsCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Hide;
            mdiWindowListTool2.DisplayCloseWindowsCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Hide;
            mdiWindowListTool2.DisplayMinimizeCommand = Infragistics.Win.UltraWinToolbars.MdiWindowListCommandDisplayStyle.Hide;
            mdiWindowListTool2.SharedPropsInternal.Category = "ウィンドウ";
            appearance37.Image = 39;
            buttonTool117.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool117.SharedPropsInternal.Caption = "閉じる(&Q)";
            buttonTool117.SharedPropsInternal.Category = "ウィンドウ";
            buttonTool117.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F6;
            buttonTool117.SharedPropsInternal.ToolTipText = "現在アクティブなウィンドウを閉じます";
            buttonTool118.SharedPropsInternal.Caption = "項目の編集(&M)";
            buttonTool118.SharedPropsInternal.Category = "編集";
            buttonTool118.SharedPropsInternal.Enabled = false;
            buttonTool118.SharedPropsInternal.ToolTipText = "項目の編集をします";
            buttonTool119.SharedPropsInternal.Caption = "データ繰越(平成19年度版データ)";
            buttonTool119.SharedPropsInternal.Category = "ファイル";
            buttonTool119.SharedPropsInternal.ToolTipText = "平成19年度版データを繰越します";
            buttonTool120.SharedPropsInternal.Caption = "データ繰越(平成20年度版データ)";
            buttonTool120.SharedPropsInternal.Category = "ファイル";
            buttonTool120.SharedPropsInternal.ToolTipText = "データを繰越します";
            popupMenuTool24.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool24.SharedPropsInternal.Caption = "データ繰越(&W)";
            popupMenuTool24.SharedPropsInternal.Category = "ファイル";
            popupMenuTool24.SharedPropsInternal.ToolTipText = "データを繰越します";
            popupMenuTool24.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool121,
            buttonTool122});
            popupMenuTool25.SharedPropsInternal.Caption = "デバッグ";
            popupMenuTool25.SharedPropsInternal.Category = "デバッグ";
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool6,
            buttonTool123,
            buttonTool124,
            buttonTool125,
            buttonTool126,
            comboBoxTool1,
            buttonTool127,
            stateButtonTool7,
            buttonTool128,
            buttonTool129,
            popupMenuTool26,
            stateButtonTool8,
            buttonTool130,
            buttonTool131});
            stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool9.SharedPropsInternal.Caption = "非圧縮";
            stateButtonTool9.SharedPropsInternal.Category = "デバッグ";
            appearance38.Image = 23;
            buttonTool132.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool132.SharedPropsInternal.Caption = "行の貼付け(&Y)";
            buttonTool132.SharedPropsInternal.Category = "編集";
            buttonTool132.SharedPropsInternal.Enabled = false;
            buttonTool132.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
            appearance39.Image = 29;
            buttonTool133.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            buttonTool133.SharedPropsInternal.Caption = "列の貼付け(&Y)";
            buttonTool133.SharedPropsInternal.Category = "編集";
            buttonTool133.SharedPropsInternal.Enabled = false;
            buttonTool133.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupControlContainerTool2.SharedPropsInternal.Caption = "最近開いたデータ(&R)";
            popupControlContainerTool2.SharedPropsInternal.Category = "ファイル";
            buttonTool134.SharedPropsInternal.Caption = "ログ";
            buttonTool134.SharedPropsInternal.Category = "デバッグ";
            buttonTool135.SharedPropsInternal.Caption = "システム情報";
            buttonTool135.SharedPropsInternal.Category = "デバッグ";
            buttonTool136.SharedPropsInternal.Caption = "メッセージテスト";
            buttonTool136.SharedPropsInternal.Category = "デバッグ";
            buttonTool137.SharedPropsInternal.Caption = "デバッグ画面";
            buttonTool137.SharedPropsInternal.Category = "デバッグ";
            comboBoxTool2.SharedPropsInternal.Caption = "AppStylist";
            comboBoxTool2.SharedPropsInternal.Category = "デバッグ";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool2.ValueList = valueList1;
            buttonTool138.SharedPropsInternal.Caption = "RowDataMonitor";
            buttonTool138.SharedPropsInternal.Category = "デバッグ";
            appearance40.BackColor = System.Drawing.Color.DarkSalmon;
            appearance40.BackColor2 = System.Drawing.Color.MistyRose;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            labelTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            labelTool5.SharedPropsInternal.Caption = "読み取り専用モード";
            labelTool5.SharedPropsInternal.ToolTipText = "現在データは読み取り専用モードで開いています";
            labelTool5.SharedPropsInternal.Visible = false;
            buttonTool139.SharedPropsInternal.Caption = "データ変換(&C)";
            buttonTool139.SharedPropsInternal.Category = "ファイル";
            buttonTool139.SharedPropsInternal.ToolTipText = "データを変換します";
            buttonTool139.SharedPropsInternal.Visible = false;
            popupMenuTool27.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool27.SharedPropsInternal.Caption = "テキストファイルの読込・出力(&Z)";
            popupMenuTool27.SharedPropsInternal.Category = "ファイル";
            popupMenuTool27.SharedPropsInternal.ToolTipText = "テキストファイルの読込・出力をします";
            popupMenuTool27.SharedPropsInternal.Visible = false;
            popupMenuTool27.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool140,
            popupMenuTool28,
            buttonTool141});
            buttonTool142.SharedPropsInternal.Caption = "読込(&R)";
            buttonTool142.SharedPropsInternal.Category = "ファイル";
            buttonTool142.SharedPropsInternal.ToolTipText = "テキストファイルの読込をします";
            buttonTool143.SharedPropsInternal.Caption = "出力(&S)";
            buttonTool143.SharedPropsInternal.Category = "ファイル";
            buttonTool143.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
            stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool10.SharedPropsInternal.Caption = "繰越変換モード";
            stateButtonTool10.SharedPropsInternal.Category = "デバッグ";
            buttonTool144.SharedPropsInternal.Caption = "帳票名の編集(&T)";
            buttonTool144.SharedPropsInternal.Category = "オプション";
            buttonTool144.SharedPropsInternal.Enabled = false;
            buttonTool144.SharedPropsInternal.ToolTipText = "帳票名の編集をします";
            buttonTool144.SharedPropsInternal.Visible = false;
            appearance41.Image = "ページ設定.png";
            buttonTool145.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            appearance42.Image = "ページ設定.png";
            buttonTool145.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool145.SharedPropsInternal.Caption = "印字設定(&Q)";
            buttonTool145.SharedPropsInternal.Category = "オプション";
            buttonTool145.SharedPropsInternal.Enabled = false;
            buttonTool145.SharedPropsInternal.ToolTipText = "印字設定をします";
            appearance43.Image = "処理の選択.png";
            buttonTool146.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool146.SharedPropsInternal.Caption = "小計の設定(&A)";
            buttonTool146.SharedPropsInternal.Category = "オプション";
            buttonTool146.SharedPropsInternal.Enabled = false;
            buttonTool146.SharedPropsInternal.ToolTipText = "小計の設定をします";
            buttonTool146.SharedPropsInternal.Visible = false;
            buttonTool147.SharedPropsInternal.Caption = "すべて閉じる(&A)";
            buttonTool147.SharedPropsInternal.Category = "ウィンドウ";
            buttonTool147.SharedPropsInternal.ToolTipText = "すべての帳票を閉じます";
            popupMenuTool29.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool29.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
            popupMenuTool29.SharedPropsInternal.Category = "ファイル";
            popupMenuTool29.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            popupMenuTool29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool148,
            buttonTool149});
            buttonTool150.SharedPropsInternal.Caption = "予定申告データ作成(平成19年度版データ)";
            buttonTool150.SharedPropsInternal.Category = "ファイル";
            buttonTool150.SharedPropsInternal.ToolTipText = "平成19年度版データから予定申告データを作成します";
            buttonTool151.SharedPropsInternal.Caption = "予定申告データ作成(平成20年度版データ)";
            buttonTool151.SharedPropsInternal.Category = "ファイル";
            buttonTool151.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            buttonTool152.SharedPropsInternal.Caption = "別名で保存する(&A)";
            buttonTool152.SharedPropsInternal.Category = "ファイル";
            buttonTool152.SharedPropsInternal.Enabled = false;
            buttonTool152.SharedPropsInternal.ToolTipText = "データを別名で保存します";
            appearance44.FontData.BoldAsString = "True";
            appearance44.Image = 43;
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Right;
            buttonTool153.SharedPropsInternal.AppearancesLarge.Appearance = appearance44;
            appearance45.FontData.BoldAsString = "True";
            appearance45.Image = 43;
            buttonTool153.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool153.SharedPropsInternal.Caption = "前の1000件";
            appearance46.FontData.BoldAsString = "True";
            appearance46.Image = 42;
            buttonTool154.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
            appearance47.FontData.BoldAsString = "True";
            appearance47.Image = 42;
            buttonTool154.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            buttonTool154.SharedPropsInternal.Caption = "次の1000件";
            appearance48.FontData.BoldAsString = "True";
            appearance48.TextHAlignAsString = "Center";
            labelTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance48;
            appearance49.FontData.BoldAsString = "True";
            appearance49.TextHAlignAsString = "Center";
            labelTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            labelTool6.SharedPropsInternal.Caption = "1/2";
            labelTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool155.SharedPropsInternal.Caption = "ＤＢデータ作成";
            buttonTool155.SharedPropsInternal.Category = "デバッグ";
            appearance50.FontData.BoldAsString = "True";
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            buttonTool156.SharedPropsInternal.AppearancesLarge.Appearance = appearance50;
            appearance51.FontData.BoldAsString = "True";
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            buttonTool156.SharedPropsInternal.AppearancesSmall.Appearance = appearance51;
            buttonTool156.SharedPropsInternal.Caption = "再計算";
            buttonTool157.SharedPropsInternal.Caption = "データウォッチャー";
            buttonTool157.SharedPropsInternal.Category = "デバッグ";
            buttonTool158.SharedPropsInternal.Caption = "更新プログラムのチェック(&U)";
            buttonTool158.SharedPropsInternal.Category = "ヘルプ";
            buttonTool158.SharedPropsInternal.ToolTipText = "最新の更新プログラムをインターネットでチェックします";
            popupMenuTool30.SharedPropsInternal.Caption = "所得税デバッグ画面";
            popupMenuTool30.SharedPropsInternal.Category = "デバッグ";
            popupMenuTool30.SharedPropsInternal.Visible = false;
            buttonTool162.InstanceProps.IsFirstInGroup = true;
            buttonTool165.InstanceProps.IsFirstInGroup = true;
            buttonTool174.InstanceProps.IsFirstInGroup = true;
            buttonTool175.InstanceProps.IsFirstInGroup = true;
            buttonTool179.InstanceProps.IsFirstInGroup = true;
            popupMenuTool30.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool159,
            buttonTool160,
            buttonTool161,
            buttonTool162,
            buttonTool163,
            buttonTool164,
            buttonTool165,
            buttonTool166,
            buttonTool167,
            buttonTool168,
            buttonTool169,
            buttonTool170,
            buttonTool171,
            buttonTool172,
            buttonTool173,
            buttonTool174,
            buttonTool175,
            buttonTool176,
            buttonTool177,
            buttonTool178,
            buttonTool179});
            buttonTool180.SharedPropsInternal.Caption = "青色決算書_一般_三頁(KOA213)";
            buttonTool180.SharedPropsInternal.Category = "デバッグ";
            buttonTool181.SharedPropsInternal.Caption = "青色決算書_農業_三頁(KOA243)";
            buttonTool181.SharedPropsInternal.Category = "デバッグ";
            buttonTool182.SharedPropsInternal.Caption = "青色決算書_不動産_三頁(KOA223)";
            buttonTool182.SharedPropsInternal.Category = "デバッグ";
            buttonTool183.SharedPropsInternal.Caption = "収支内訳書_一般_二頁(KOA112)";
            buttonTool183.SharedPropsInternal.Category = "デバッグ";
            buttonTool184.SharedPropsInternal.Caption = "収支内訳書_農業_二頁(KOA122)";
            buttonTool184.SharedPropsInternal.Category = "デバッグ";
            buttonTool185.SharedPropsInternal.Caption = "収支内訳書_不動産_二頁(KOA132)";
            buttonTool185.SharedPropsInternal.Category = "デバッグ";
            buttonTool186.SharedPropsInternal.Caption = "損益通算のワークシート(KODE01)";
            buttonTool186.SharedPropsInternal.Category = "デバッグ";
            buttonTool187.SharedPropsInternal.Caption = "繰越損失控除(KODE02)";
            buttonTool187.SharedPropsInternal.Category = "デバッグ";
            buttonTool188.SharedPropsInternal.Caption = "所得の内訳書(KODE03)";
            buttonTool188.SharedPropsInternal.Category = "デバッグ";
            buttonTool189.SharedPropsInternal.Caption = "第二表(KODE04)";
            buttonTool189.SharedPropsInternal.Category = "デバッグ";
            buttonTool190.SharedPropsInternal.Caption = "第三表(KODE05)";
            buttonTool190.SharedPropsInternal.Category = "デバッグ";
            popupMenuTool31.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool31.SharedPropsInternal.Caption = "翌年度準備処理(&Y)";
            popupMenuTool31.SharedPropsInternal.Category = "ファイル";
            popupMenuTool31.SharedPropsInternal.Visible = false;
            popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool191,
            buttonTool192});
            buttonTool193.SharedPropsInternal.Caption = "準備データ作成(&T)";
            buttonTool193.SharedPropsInternal.Category = "ファイル";
            buttonTool193.SharedPropsInternal.ToolTipText = "翌年度準備データを作成します";
            buttonTool194.SharedPropsInternal.Caption = "準備入力(&P)";
            buttonTool194.SharedPropsInternal.Category = "ファイル";
            buttonTool194.SharedPropsInternal.ToolTipText = "翌年度準備データの入力を行います";
            labelTool7.SharedPropsInternal.Caption = "申告の種類";
            labelTool7.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool7.SharedPropsInternal.Visible = false;
            labelTool8.SharedPropsInternal.Caption = "青色･白色区分";
            labelTool8.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool8.SharedPropsInternal.Visible = false;
            buttonTool195.SharedPropsInternal.Caption = "事業専従者(KODE06)";
            buttonTool195.SharedPropsInternal.Category = "デバッグ";
            labelTool9.SharedPropsInternal.Caption = "翌年度準備";
            labelTool9.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool9.SharedPropsInternal.Visible = false;
            buttonTool196.SharedPropsInternal.Caption = "送信票(KODE07)";
            buttonTool196.SharedPropsInternal.Category = "デバッグ";
            buttonTool197.SharedPropsInternal.Caption = "申告書印刷(&S)";
            buttonTool197.SharedPropsInternal.Category = "ファイル";
            buttonTool197.SharedPropsInternal.ToolTipText = "申告書のOCR印刷をします";
            buttonTool197.SharedPropsInternal.Visible = false;
            buttonTool198.SharedPropsInternal.Caption = "決算書・収支内訳書印刷(&U)";
            buttonTool198.SharedPropsInternal.Category = "ファイル";
            buttonTool198.SharedPropsInternal.ToolTipText = "決算書・収支内訳書のOCR印刷をします";
            buttonTool198.SharedPropsInternal.Visible = false;
            buttonTool199.SharedPropsInternal.Caption = "住宅借入金計算書印刷(&J)";
            buttonTool199.SharedPropsInternal.Category = "ファイル";
            buttonTool199.SharedPropsInternal.ToolTipText = "住宅借入金計算書のOCR印刷をします";
            buttonTool199.SharedPropsInternal.Visible = false;
            popupMenuTool32.SharedPropsInternal.Caption = "決算書・収支内訳書印刷(&K)";
            popupMenuTool32.SharedPropsInternal.Category = "ファイル";
            popupMenuTool32.SharedPropsInternal.ToolTipText = "決算書・収支内訳書のOCR印刷をします";
            popupMenuTool32.SharedPropsInternal.Visible = false;
            popupMenuTool32.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool200,
            buttonTool201});
            buttonTool202.SharedPropsInternal.Caption = "A3印刷(&3)";
            buttonTool202.SharedPropsInternal.Category = "ファイル";
            buttonTool202.SharedPropsInternal.ToolTipText = "決算書・収支内訳書のOCR印刷をA3用紙にします";
            buttonTool203.SharedPropsInternal.Caption = "A4印刷(&4)";
            buttonTool203.SharedPropsInternal.Category = "ファイル";
            buttonTool203.SharedPropsInternal.ToolTipText = "決算書・収支内訳書のOCR印刷をA4用紙にします";
            stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool11.SharedPropsInternal.Caption = "フィールド番号表示";
            stateButtonTool11.SharedPropsInternal.Category = "デバッグ";
            buttonTool204.SharedPropsInternal.Caption = "E_tax用特殊番号(KODE91)";
            buttonTool204.SharedPropsInternal.Category = "デバッグ";
            buttonTool205.SharedPropsInternal.Caption = "データ繰越(&W)";
            buttonTool205.SharedPropsInternal.Category = "ファイル";
            buttonTool205.SharedPropsInternal.ToolTipText = "データを繰越します";
            buttonTool205.SharedPropsInternal.Visible = false;
            buttonTool206.SharedPropsInternal.Caption = "テキストファイルの出力(&Z)";
            buttonTool206.SharedPropsInternal.Category = "ファイル";
            buttonTool206.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
            buttonTool206.SharedPropsInternal.Visible = false;
            buttonTool207.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
            buttonTool207.SharedPropsInternal.Category = "ファイル";
            buttonTool207.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
            buttonTool207.SharedPropsInternal.Visible = false;
            buttonTool208.SharedPropsInternal.Caption = "減価償却データインポート";
            buttonTool208.SharedPropsInternal.Category = "デバッグ";
            buttonTool208.SharedPropsInternal.Visible = false;
            stateButtonTool12.Checked = true;
            stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool12.SharedPropsInternal.Caption = "氏名一覧(&I)";
            stateButtonTool12.SharedPropsInternal.Category = "オプション";
            stateButtonTool12.SharedPropsInternal.ToolTipText = "氏名一覧を表示します";
            stateButtonTool12.SharedPropsInternal.Visible = false;
            buttonTool209.SharedPropsInternal.Caption = "修正申告データ作成(KODE08)";
            buttonTool209.SharedPropsInternal.Category = "デバッグ";
            buttonTool210.SharedPropsInternal.Caption = "耐用年数表の編集(&Y)";
            buttonTool210.SharedPropsInternal.Category = "編集";
            buttonTool210.SharedPropsInternal.ToolTipText = "耐用年数表の編集をします";
            buttonTool210.SharedPropsInternal.Visible = false;
            buttonTool211.SharedPropsInternal.Caption = "再計算(&R)";
            buttonTool211.SharedPropsInternal.Category = "オプション";
            buttonTool211.SharedPropsInternal.Enabled = false;
            buttonTool211.SharedPropsInternal.ToolTipText = "再計算を行います";
            buttonTool211.SharedPropsInternal.Visible = false;
            appearance52.Image = 12;
            buttonTool212.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            buttonTool212.SharedPropsInternal.Caption = "あて名印刷(&T)";
            buttonTool212.SharedPropsInternal.Category = "ファイル";
            buttonTool212.SharedPropsInternal.Enabled = false;
            buttonTool212.SharedPropsInternal.ToolTipText = "あて名印刷をします";
            buttonTool212.SharedPropsInternal.Visible = false;
            buttonTool213.SharedPropsInternal.Caption = "減価償却データ連動(&D)";
            buttonTool213.SharedPropsInternal.Category = "ファイル";
            buttonTool213.SharedPropsInternal.ToolTipText = "減価償却データを連動します";
            buttonTool213.SharedPropsInternal.Visible = false;
            buttonTool214.SharedPropsInternal.Caption = "税理士基本情報一括変更(&Z)";
            buttonTool214.SharedPropsInternal.Category = "ファイル";
            buttonTool214.SharedPropsInternal.ToolTipText = "税理士基本情報の一括変更を行います";
            buttonTool215.SharedPropsInternal.Caption = "税理士情報マスター(&M)";
            buttonTool215.SharedPropsInternal.Category = "ファイル";
            buttonTool215.SharedPropsInternal.ToolTipText = "税理士情報マスターの管理を行います";
            buttonTool216.SharedPropsInternal.Caption = "住民税(KODE09)";
            buttonTool216.SharedPropsInternal.Category = "デバッグ";
            buttonTool217.SharedPropsInternal.Caption = "データを閉じる(&Q)";
            buttonTool217.SharedPropsInternal.Category = "ファイル";
            buttonTool217.SharedPropsInternal.Enabled = false;
            buttonTool217.SharedPropsInternal.ToolTipText = "現在開いているデータを閉じます";
            buttonTool218.SharedPropsInternal.Caption = "メモ(&M)";
            buttonTool218.SharedPropsInternal.Category = "オプション";
            buttonTool218.SharedPropsInternal.Enabled = false;
            buttonTool218.SharedPropsInternal.ToolTipText = "メモの編集を行います";
            buttonTool219.SharedPropsInternal.Caption = "データ受入(&T)";
            buttonTool220.SharedPropsInternal.Caption = "テキスト出力(&X)";
            buttonTool221.SharedPropsInternal.Caption = "最初(Ctrl+K)";
            buttonTool221.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            buttonTool221.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
            buttonTool222.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
            buttonTool222.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            buttonTool222.SharedPropsInternal.ToolTipText = "前のデータを表示します";
            buttonTool223.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
            buttonTool223.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            buttonTool223.SharedPropsInternal.ToolTipText = "次のデータを表示します";
            buttonTool224.SharedPropsInternal.Caption = "最後(Ctrl+R)";
            buttonTool224.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            buttonTool224.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
            buttonTool225.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
            buttonTool225.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            buttonTool225.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
            popupMenuTool33.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool33.SharedPropsInternal.Caption = "相続税個別処理(&E)";
            popupMenuTool33.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool226,
            buttonTool227});
            popupMenuTool34.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool34.SharedPropsInternal.Caption = "レコード選択(&S)";
            popupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool228,
            buttonTool229,
            buttonTool230,
            buttonTool231,
            buttonTool232});
            buttonTool233.SharedPropsInternal.Caption = "データ受入(&T)";
            buttonTool234.SharedPropsInternal.Caption = "テキスト出力(&X)";
            buttonTool235.SharedPropsInternal.Caption = "最初(Ctrl+K)";
            buttonTool235.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            buttonTool235.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
            buttonTool236.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
            buttonTool236.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            buttonTool236.SharedPropsInternal.ToolTipText = "前のデータを表示します";
            buttonTool237.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
            buttonTool237.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            buttonTool237.SharedPropsInternal.ToolTipText = "次のデータを表示します";
            buttonTool238.SharedPropsInternal.Caption = "最後(Ctrl+R)";
            buttonTool238.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            buttonTool238.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
            buttonTool239.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
            buttonTool239.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            buttonTool239.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
            buttonTool240.SharedPropsInternal.Caption = "所得税申告税額等比較表(KOF030)";
            buttonTool240.SharedPropsInternal.Category = "デバッグ";
            buttonTool241.SharedPropsInternal.Caption = "OCR印刷（相続税）(&O)";
            buttonTool241.SharedPropsInternal.Category = "ファイル";
            buttonTool241.SharedPropsInternal.ToolTipText = "相続税のOCR印刷をします";
            buttonTool241.SharedPropsInternal.Visible = false;
            buttonTool242.SharedPropsInternal.Caption = "OCR印刷（贈与税）(&C)";
            buttonTool242.SharedPropsInternal.Category = "ファイル";
            buttonTool242.SharedPropsInternal.ToolTipText = "贈与税のOCR印刷をします";
            buttonTool242.SharedPropsInternal.Visible = false;
            buttonTool243.SharedPropsInternal.Caption = "遺産分割協議書印刷(&I)";
            buttonTool243.SharedPropsInternal.Category = "ファイル";
            buttonTool243.SharedPropsInternal.ToolTipText = "遺産分割協議書を印刷します";
            buttonTool243.SharedPropsInternal.Visible = false;
            buttonTool244.SharedPropsInternal.Caption = "国外財産調書合計表(HSZ900)";
            buttonTool244.SharedPropsInternal.Category = "デバッグ";
            popupMenuTool35.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool35.SharedPropsInternal.Caption = "読込(&R)";
            popupMenuTool35.SharedPropsInternal.Category = "ファイル";
            popupMenuTool35.SharedPropsInternal.Visible = false;
            popupMenuTool35.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool246,
            buttonTool247,
            buttonTool248,
            buttonTool249,
            buttonTool250,
            buttonTool251});
            buttonTool252.SharedPropsInternal.Caption = "市町村情報(&C)";
            buttonTool252.SharedPropsInternal.Category = "ファイル";
            buttonTool252.SharedPropsInternal.ToolTipText = "市町村情報の読込をします";
            buttonTool253.SharedPropsInternal.Caption = "社員情報(&E)";
            buttonTool253.SharedPropsInternal.Category = "ファイル";
            buttonTool253.SharedPropsInternal.ToolTipText = "社員情報の読込をします";
            buttonTool254.SharedPropsInternal.Caption = "受給者(報酬料金等)情報(&J)";
            buttonTool254.SharedPropsInternal.Category = "ファイル";
            buttonTool254.SharedPropsInternal.ToolTipText = "受給者(報酬料金等)情報の読込をします";
            buttonTool255.SharedPropsInternal.Caption = "給与データ(&K)";
            buttonTool255.SharedPropsInternal.Category = "ファイル";
            buttonTool255.SharedPropsInternal.ToolTipText = "給与データの読込をします";
            buttonTool256.SharedPropsInternal.Caption = "賞与データ(&S)";
            buttonTool256.SharedPropsInternal.Category = "ファイル";
            buttonTool256.SharedPropsInternal.ToolTipText = "賞与データの読込をします";
            buttonTool257.SharedPropsInternal.Caption = "国外財産調書合計表印刷(&Z)";
            buttonTool257.SharedPropsInternal.Category = "ファイル";
            buttonTool257.SharedPropsInternal.ToolTipText = "国外財産調書合計表のOCR印刷をします";
            buttonTool257.SharedPropsInternal.Visible = false;
            buttonTool258.SharedPropsInternal.Caption = "会計データ連動";
            buttonTool258.SharedPropsInternal.Category = "デバッグ";
            buttonTool258.SharedPropsInternal.Visible = false;
            labelTool10.SharedPropsInternal.Caption = "マイナンバー";
            labelTool10.SharedPropsInternal.Category = "法人情報ツールバー";
            labelTool10.SharedPropsInternal.Visible = false;
            buttonTool259.SharedPropsInternal.Caption = "国外財産調書(HSZ901)";
            buttonTool259.SharedPropsInternal.Category = "デバッグ";
            buttonTool260.SharedPropsInternal.Caption = "財産債務調書(HSZ911)";
            buttonTool260.SharedPropsInternal.Category = "デバッグ";
            buttonTool261.SharedPropsInternal.Caption = "財産債務調書合計表(HSZ910)";
            buttonTool261.SharedPropsInternal.Category = "デバッグ";
            buttonTool262.SharedPropsInternal.Caption = "財産債務調書合計表印刷(&G)";
            buttonTool262.SharedPropsInternal.Category = "ファイル";
            buttonTool262.SharedPropsInternal.ToolTipText = "財産債務調書合計表のOCR印刷をします";
            buttonTool262.SharedPropsInternal.Visible = false;
            appearance53.Image = "白紙印刷.png";
            buttonTool263.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
            buttonTool263.SharedPropsInternal.Caption = "源泉徴収票／総括表・A5印刷(&F)";
            buttonTool263.SharedPropsInternal.Category = "ファイル";
            buttonTool263.SharedPropsInternal.Enabled = false;
            buttonTool263.SharedPropsInternal.ToolTipText = "源泉徴収票／総括表のA5印刷をします";
            buttonTool263.SharedPropsInternal.Visible = false;
            buttonTool264.SharedPropsInternal.Caption = "受給者(不動産)情報(&F)";
            buttonTool264.SharedPropsInternal.Category = "ファイル";
            buttonTool264.SharedPropsInternal.ToolTipText = "受給者(不動産)情報の読込をします";
            buttonTool265.SharedPropsInternal.Caption = "ログアウト";
            buttonTool266.SharedPropsInternal.Caption = "魔法陣会計からデータ読込(&H)";
            buttonTool266.SharedPropsInternal.Category = "ファイル";
            buttonTool266.SharedPropsInternal.ToolTipText = "魔法陣会計からデータを読込みます";
            buttonTool266.SharedPropsInternal.Visible = false;
            popupMenuTool36.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            popupMenuTool36.SharedPropsInternal.Caption = "準確定申告データ作成(&E)";
            popupMenuTool36.SharedPropsInternal.Category = "ファイル";
            popupMenuTool36.SharedPropsInternal.Visible = false;
            popupMenuTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool267,
            buttonTool268,
            buttonTool269});
            buttonTool270.SharedPropsInternal.Caption = "前年度版データから作成(&L)";
            buttonTool270.SharedPropsInternal.Category = "ファイル";
            buttonTool270.SharedPropsInternal.ToolTipText = "前年度版データから作成します";
            buttonTool271.SharedPropsInternal.Caption = "当年度版データから作成(&T)";
            buttonTool271.SharedPropsInternal.Category = "ファイル";
            buttonTool271.SharedPropsInternal.ToolTipText = "当年度版データから作成します";
            buttonTool272.SharedPropsInternal.Caption = "確定データを準確定に変換(&C)";
            buttonTool272.SharedPropsInternal.Category = "ファイル";
            buttonTool272.SharedPropsInternal.ToolTipText = "確定データを準確定に変換します";
            buttonTool273.SharedPropsInternal.Caption = "分配時調整控除(KOB975)";
            buttonTool273.SharedPropsInternal.Category = "デバッグ";
            appearance54.Image = "白紙印刷.png";
            buttonTool274.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            buttonTool274.SharedPropsInternal.Caption = "納付書B4印刷(&N)";
            buttonTool274.SharedPropsInternal.Category = "ファイル";
            buttonTool274.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool274.SharedPropsInternal.Enabled = false;
            buttonTool274.SharedPropsInternal.ToolTipText = "納付書のB4印刷をします";
            buttonTool274.SharedPropsInternal.Visible = false;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            popupMenuTool9,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            popupMenuTool10,
            popupMenuTool12,
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool21,
            popupMenuTool22,
            popupMenuTool23,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101,
            buttonTool102,
            buttonTool103,
            buttonTool104,
            buttonTool105,
            buttonTool106,
            buttonTool107,
            buttonTool108,
            buttonTool109,
            buttonTool110,
            stateButtonTool4,
            labelTool1,
            labelTool2,
            labelTool3,
            labelTool4,
            stateButtonTool5,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            buttonTool114,
            buttonTool115,
            buttonTool116,
            mdiWindowListTool2,
            buttonTool117,
            buttonTool118,
            buttonTool119,
            buttonTool120,
            popupMenuTool24,
            popupMenuTool25,
            stateButtonTool9,
            buttonTool132,
            buttonTool133,
            popupControlContainerTool2,
            buttonTool134,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            comboBoxTool2,
            buttonTool138,
            labelTool5,
            buttonTool139,
            popupMenuTool27,
            buttonTool142,
            buttonTool143,
            stateButtonTool10,
            buttonTool144,
            buttonTool145,
            buttonTool146,
            buttonTool147,
            popupMenuTool29,
            buttonTool150,
            buttonTool151,
            buttonTool152,
            buttonTool153,
            buttonTool154,
            labelTool6,
            buttonTool155,
            buttonTool156,
            buttonTool157,
            buttonTool158,
            popupMenuTool30,
            buttonTool180,
            buttonTool181,
            buttonTool182,
            buttonTool183,
            buttonTool184,
            buttonTool185,
            buttonTool186,
            buttonTool187,
            buttonTool188,
            buttonTool189,
            buttonTool190,
            popupMenuTool31,
            buttonTool193,
            buttonTool194,
            labelTool7,
            labelTool8,
            buttonTool195,
            labelTool9,
            buttonTool196,
            buttonTool197,
            buttonTool198,
            buttonTool199,
            popupMenuTool32,
            buttonTool202,
            buttonTool203,
            stateButtonTool11,
            buttonTool204,
            buttonTool205,
            buttonTool206,
            buttonTool207,
            buttonTool208,
            stateButtonTool12,
            buttonTool209,
            buttonTool210,
            buttonTool211,
            buttonTool212,
            buttonTool213,
            buttonTool214,
            buttonTool215,
            buttonTool216,
            buttonTool217,
            buttonTool218,
            buttonTool219,
            buttonTool220,
            buttonTool221,
            buttonTool222,
            buttonTool223,
            buttonTool224,
            buttonTool225,
            popupMenuTool33,
            popupMenuTool34,
            buttonTool233,
            buttonTool234,
            buttonTool235,
            buttonTool236,
            buttonTool237,
            buttonTool238,
            buttonTool239,
            buttonTool240,
            buttonTool241,
            buttonTool242,
            buttonTool243,
            buttonTool244,
            buttonTool245,
            popupMenuTool35,
            buttonTool252,
            buttonTool253,
            buttonTool254,
            buttonTool255,
            buttonTool256,
            buttonTool257,
            buttonTool258,
            labelTool10,
            buttonTool259,
            buttonTool260,
            buttonTool261,
            buttonTool262,
            buttonTool263,
            buttonTool264,
            buttonTool265,
            buttonTool266,
            popupMenuTool36,
            buttonTool270,
            buttonTool271,
            buttonTool272,
            buttonTool273,
            buttonTool274});
        }
        #endregion
    }
}
