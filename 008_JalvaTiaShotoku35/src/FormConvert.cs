/*
 * Implements one form with two modes, chosen by ConvertType: carrying data forward (繰越) and
 * reading preparation-input data (変換). The constructor sets the title, turns on the check column
 * and wires the grid and folder-tree events. In carry-forward mode it also adds a DPI-scaled
 * checkbox to the check panel. On Load, filter conditions are appended to the first system filter
 * item and that item is applied. In carry-forward mode, Shown and each folder change rebuild a
 * list of taxpayer names from prior-year 準備 records. The AddCheck filter callback then hides rows
 * with those names unless the checkbox is ticked. The checkbox state is saved to the shared
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// データ繰越・データ変換共通フォーム
	/// </summary>
	public class FormConvert : FormOpenBase {
    /// <summary>
    /// チェックボックス『準備入力データ在りの元データを表示』
    /// </summary>
    private CheckBox checkBoxJunbi;
    /// <summary>
    /// 準備入力データリスト
    /// </summary>
    private List<string> listJunbiName;
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 起動タイプ
    /// </summary>
    private ConvertType _type = ConvertType.変換;

		#region コンストラクタ
		/// <summary>
		/// 既定値で FormConvert クラスの新しいインスタンスを初期化します
		/// </summary>
		public FormConvert() {
			// The default constructor keeps the field's initial 変換 type together with the
			// designer's Name and title.
			InitializeComponent();        
		}

		/// <summary>
		/// 指定した画面タイプで FormConvert クラスの新しいインスタンスを初期化します
		/// </summary>
		/// <param name="type_">画面タイプ</param>
		public FormConvert(ConvertType type_) {
			InitializeComponent();
      // The type is stored after InitializeComponent, so the switch below overrides the designer's
      // Name and Text for each mode.
      this._type = type_;

      switch (this._type) {
        case ConvertType.繰越:
          this.Name = "FormConvert0";
          this.Text = "データの繰越";
          this.IsOldWorkDirectory = false;
          break;
        case ConvertType.変換:
          this.Name = "FormConvert1";
          this.Text = "準備入力データの読込";
          this.IsOldWorkDirectory = false;
          break;
      }

      this.userControlDataList1.Check.IsUse = true;
      FormOpen.DataColumnInitialize(this.userControlDataList1, false);
      // Check-cell edits are routed to the folder-selected handler so that the Open tool's enabled
      // state follows the selection.
      this.userControlDataList1.ultraGridDataList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGridDataList_AfterCellUpdate);
      this.userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
      // The checkbox exists only in carry-forward mode; in 変換 mode checkBoxJunbi stays null, and
      // AddCheck reads it only after confirming the mode is 繰越.
      if (this._type == ConvertType.繰越) {
        float dpi = Graphics.FromHwnd(this.Handle).DpiX;
        this.checkBoxJunbi = new CheckBox();
        this.checkBoxJunbi.Name = "checkBoxJunbi";
        this.checkBoxJunbi.Text = "準備データ作成済の元データも表示";
        this.checkBoxJunbi.TabIndex = this.userControlDataList1.buttonSelectCheck.TabIndex + 1;
        // The size is scaled from a 96 dpi design: at 144 dpi the width is 144/96*223 = 334.5,
        // truncated to 334, and the height is 33.
        this.checkBoxJunbi.Size = new System.Drawing.Size((int)(dpi / 96.0 * 223.0), (int)(dpi / 96.0 * 22.0));
        // Placed 27 px to the right of the select button and centred vertically; for example, a 30
        // px panel with a 22 px box gives y = 4.
        this.checkBoxJunbi.Location = new System.Drawing.Point(
            this.userControlDataList1.buttonSelectCheck.Location.X + this.userControlDataList1.buttonSelectCheck.Width + 27,
            (this.userControlDataList1.panelCheck.Height - this.checkBoxJunbi.Height) / 2);
        this.checkBoxJunbi.UseVisualStyleBackColor = true;
        // The saved state is restored before CheckedChanged is attached, so restoring it neither
        // redraws nor writes the setting back.
        this.checkBoxJunbi.Checked = ConfigManager.GetInstance().Setting.ShotokuSetting.IsKurikoshiJunbi;
        this.checkBoxJunbi.CheckedChanged += new EventHandler(this.checkBoxJunbi_CheckedChanged);
        this.userControlDataList1.panelCheck.Controls.Add(this.checkBoxJunbi);

        // The panel is widened by the checkbox width plus a 10 px margin so the new control is not
        // clipped.
        this.userControlDataList1.panelCheck.Size = new System.Drawing.Size(
            this.userControlDataList1.panelCheck.Width + this.checkBoxJunbi.Width + 10,
            this.userControlDataList1.panelCheck.Height);
      }
    }
    #endregion

    #region メソッド
    /// <summary>
    /// 選択フォルダー変更時のイベント処理です。
    /// </summary>
    /// <param name="sender">object型</param>
    private void userControlFolderTree_AfterFolderSelected(object sender) {
      // Open is enabled while at least one row is selected.
      this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
      // Only tree-originated calls rebuild the name list; grid cell edits arrive with the grid as
      // sender and only refresh the Open tool.
      if (this._type == ConvertType.繰越 && sender is Infragistics.Win.UltraWinTree.UltraTree) {
        this.SetListJunbiName(true);
      }
    }

    /// <summary>
    /// チェックセルの選択セットが変更された時のイベント処理です。
    /// </summary>
    /// <param name="sender">object型</param>
    /// <param name="e">選択セルイベントの引数</param>
    void ultraGridDataList_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
      this.userControlFolderTree_AfterFolderSelected(sender);
    }

    // フォームのロード
    private void FormConvert_Load(object sender, EventArgs e) {
			// Any exception is swallowed, leaving the default caption and unfiltered list.
			try {
				this.userControlDataList1.MultiSelect = true;
				this.userControlDataList1.PropertyPanelVisible = true;
				switch (this._type) {
					case ConvertType.繰越:
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを繰越します";
            // 「データ繰越」ではお土産を非表示にして、
            // 経由フラグが29[マイナンバーお土産]か28[記載に関するお土産]経由のもののみ表示し、経由は必須
            if (0 < this.userControlDataList1.SystemFilter.FilterItems.Count) {
              // 準備
              FilterDetail fd = new FilterDetail();
              // This condition requires X_JUNBI to equal 準備 exactly.
              fd.Enabled = true;
              fd.DataType = FilterDataType.String;
              fd.FilterType = StringFilterType.次の値に一致する;
              fd.ITTagName = "X_JUNBI";
              fd.CheckString = "準備";
              this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd);

              // 経由
              fd = new FilterDetail();
              fd.Enabled = true;
              fd.DataType = FilterDataType.String;
              fd.FilterType = StringFilterType.次の値に一致する;
              fd.ITTagName = "X_SHINKOKUKBNkubunCD";
              // The check string is the two filing-category numbers joined with a pipe.
              fd.CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.記載に関するお土産).ToString()
                + "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.マイナンバーお土産).ToString();
              this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd);

              // Re-selecting the modified filter item applies the added conditions to the list.
              this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
            }
            break;

          case ConvertType.変換:
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ読込開始(&O)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備入力データを読込みます";
            // 「データ変換」では『準備』のみ表示
            if (0 < this.userControlDataList1.SystemFilter.FilterItems.Count) {
              FilterDetail fd = new FilterDetail();
              fd.Enabled = true;
              fd.DataType = FilterDataType.String;
              // 変換 mode uses a contains match on X_JUNBI rather than the exact match used for
              // carry-forward.
              fd.FilterType = StringFilterType.次の値を含む;
              fd.ITTagName = "X_JUNBI";
              fd.CheckString = "準備";
              this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd);
              this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
            }
            break;
        }
			} catch (Exception) {
			}
		}

    /// <summary>
    /// 表示イベントの発生するタイミングである、Form.Shown イベント後に発生します
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormConvert_Shown(object sender, EventArgs e) {
      // Shown fires after Load has set up the filter, so building the list and redrawing here
      // makes AddCheck take effect on the first display.
      if (this._type == ConvertType.繰越) {
        this.SetListJunbiName(true);
      }
    }

    /// <summary>
    /// 選択年度・フォルダーの中身を参照し、準備入力データ在りの申告者氏名リストを作る
    /// </summary>
    /// <param name="isRedraw_">一覧画面の再描画を行う場合は true</param>
    private void SetListJunbiName(bool isRedraw_) {
      // The list is rebuilt from scratch on every call, so names from a previously selected folder
      // do not carry over.
      this.listJunbiName = new List<string>();
      foreach (string guid in this.userControlDataList1.Datas) {
        MahoujinData md = this.userControlDataList1.GetMahoujinData(guid);
        // 前年度データのみ
        if (md.ItItem("X_JUNBI") == "準備"
          && md.ItItem("X_Ban")==Utility.GetBeforeBanString(this.DataManager.Ban)) {
          this.listJunbiName.Add(md.ItItem("X_NOZEISHANM"));
        }
      }

      // The handler is always removed before being re-added, so repeated calls never attach it
      // twice; with an empty list it stays detached and no rows are excluded.
      this.userControlDataList1.SystemFilter.FilterItems[0].AddCheck -= new FilterItem.InvokeAddCheck(AddCheck);
      if (0 < this.listJunbiName.Count) {
        this.userControlDataList1.SystemFilter.FilterItems[0].AddCheck += new FilterItem.InvokeAddCheck(AddCheck);
      }

      // Redraw re-runs the filter, which calls AddCheck for each row.
      if (isRedraw_) {
        this.userControlDataList1.Redraw();
      }

    }

    /// <summary>
    /// フィルタのオリジナル登録チェックイベントメソッド
    /// </summary>
    /// <param name="mahoujinData_">対象データ</param>
    /// <returns>true: データ OK</returns>
    private bool AddCheck(MahoujinData mahoujinData_) {
      // Rows pass by default, so in 変換 mode, or with the checkbox ticked, nothing is excluded.
      bool result = true;
      // 繰越で「準備入力データ在りの元データを表示しない」をチェックした場合
      if (this._type == ConvertType.繰越 && !this.checkBoxJunbi.Checked) {
        // 対象データの申告者氏名
        string sinkokuNo = Utility.RemoveAttentionString(mahoujinData_.ItItem("X_NOZEISHANM")).Replace(" ", "").Replace("\u3000", "");

        // 準備入力データ在りの申告者氏名とマッチングする場合は NG
        foreach (string item in this.listJunbiName) {
          string name = Utility.RemoveAttentionString(item).Replace(" ", "").Replace("\u3000", "");
          // The first match rejects the row and stops the scan.
          if (sinkokuNo == name) {
            result = false;
            break;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// 『準備入力データ在りの元データを表示』チェックボックスのチェック状態が変わった時の処理
    /// </summary>
    /// <param name="sender">object型</param>
    /// <param name="e">イベントの引数</param>
    void checkBoxJunbi_CheckedChanged(object sender, EventArgs e) {
      try {
        // The redraw re-filters the list with the new checkbox state, which can drop selected
        // rows, so the Open state is recalculated afterwards.
        this.userControlDataList1.Redraw();
        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;

        // 環境設定に保存
        ConfigManager.GetInstance().Setting.ShotokuSetting.IsKurikoshiJunbi = this.checkBoxJunbi.Checked;
      } catch {
      }
    }

    /// <summary>
    /// ツールクリックイベントメソッド
    /// </summary>
    /// <param name="sender">object型</param>
    /// <param name="e">イベントの引数</param>
    private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			// Tools are dispatched by key, and keys not listed are ignored.
			switch (e.Tool.Key) {
				// 検索
				case "Search":
					// Each dialog is disposed when its using block ends.
					using (FormSearch form = new FormSearch()) {
						this.SearchFormShowProc(form);
					}
					break;
        // 設定
        case "Option":
          using (FormOptionSetting form = new FormOptionSetting()) {
            this.OptionFormShowProc(form);
          }
          break;
        // ヘルプ
        case "ヘルプ":
          // The help page depends on the form's mode.
          switch (this._type) {
            case ConvertType.繰越:
              ShowHelp.ShowPDFHelp((int)MahoujinMenuHelp.DataKurikoshi);
              break;
            case ConvertType.変換:
              ShowHelp.ShowPDFHelp((int)MahoujinMenuHelp.DataDataHenkan);
              break;
          }
          break;
      }
    }

    /// <summary>
    /// データリストを印刷プレビューします。
    /// </summary>
    /// <param name="_dataSet">表示するデータ</param>
    protected override void DataListPreview(DataSet _dataSet) {
      try {
        // Preview failures are reported in a message box instead of being propagated.
        new PrintShotoku(_dataSet, this.MessageMan).Preview("DATLST", -1);
      } catch (Exception ex) {
        MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// キー押下イベントメソッド
    /// </summary>
    /// <param name="sender">object型</param>
    /// <param name="e">イベントの引数</param>
    private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e) {
      // F1 opens the same mode-specific help as the ヘルプ tool.
      if (e.KeyCode == Keys.F1) {
        switch (this._type) {
          case ConvertType.繰越:
            ShowHelp.ShowPDFHelp((int)MahoujinMenuHelp.DataKurikoshi);
            break;
          case ConvertType.変換:
            ShowHelp.ShowPDFHelp((int)MahoujinMenuHelp.DataDataHenkan);
            break;
        }
      }
    }
    #endregion

    #region デザイナー
    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing) {
      // Designer components are disposed only on explicit disposal, not during finalization.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent() {
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
      this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
      this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
      // 
      // userControlDataList1
      // 
      this.userControlDataList1.MultiSelect = true;
      this.userControlDataList1.Size = new System.Drawing.Size(756, 611);
      // 
      // userControlFolderTree
      // 
      this.userControlFolderTree.Size = new System.Drawing.Size(223, 577);
      // 
      // FormConvert
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(984, 672);
      this.IsShowNewData = false;
      this.IsShowOldBanData = true;
      this.Name = "FormConvert";
      this.Text = "データの繰越";
      this.Load += new System.EventHandler(this.FormConvert_Load);
      this.Shown += new System.EventHandler(this.FormConvert_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKurikoshi_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
