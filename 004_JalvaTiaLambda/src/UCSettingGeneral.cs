/*
 * A settings panel for the work folder, the old data folder, an optional startup password, a
 * real-time calculation switch and a text character code, each exposed as a property for the
 * caller to read and write. The constructor shows, hides and relabels the calculation and
 * character code groups according to LambdaMainProperty.ProductType, and registers the tooltips.
 * It leaves the folder, password and character code groups disabled. Both folder buttons store
 * their result through the WorkDirectory and OldWorkDirectory setters, so each label and its
 * tooltip stay in step with the stored path. The password check box turns the input group on or
 * off to match its state, and unchecking it clears both password boxes.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda {
	public partial class UCSettingGeneral : SettingUserControlBase {
		/// <summary>
		/// This is a bit mask over the FolderCheck result: any of bits 1, 4 or 8 rejects the
		/// folder, while a result of 2 alone passes (2 &amp; 13 = 0).
		/// </summary>
		private const int FolderCheckDenyMask = 13;
		/// <summary>
		/// This is the longest work folder path accepted. A 181-character path gets M60, and the
		/// dialog opens again.
		/// </summary>
		private const int MaxDirectoryLength = 180;

		private UltraToolTipInfo workDirToolTipInfo;
		private UltraToolTipInfo oldWorkDirToolTipInfo;
		private string _workDirectory;
		private string oldWorkDirectory;
		/// <summary>
		/// It defaults to true, so the old folder group stays visible until a caller sets
		/// IsUseOldDirectory to false.
		/// </summary>
		private bool isUseOldDirectory = true;
		/// <summary>
		/// While this is true, the work folder button shows M68 and opens no dialog.
		/// </summary>
		private bool workDirectoryLock;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UCSettingGeneral( MessageManager messageManager_ )
			: base() {
			// This must run first, because every line below uses controls it creates.
			InitializeComponent();

            messageManager = messageManager_;

            ultraGroupBoxRealTimeCalc.Visible = LambdaMainProperty.ProductType == ProductType.Biz;

            ultraGroupBoxEncoding.Visible = LambdaMainProperty.ProductType == ProductType.Biz ||
                                            LambdaMainProperty.ProductType == ProductType.Generalist ||
											LambdaMainProperty.ProductType == ProductType.BizPlus ||
                                            LambdaMainProperty.ProductType == ProductType.CAR ||
                                            LambdaMainProperty.ProductType == ProductType.Lite ||
                                            LambdaMainProperty.ProductType == ProductType.Inter;

            // Product types not matched here keep the group heading set in the designer.
            if (LambdaMainProperty.ProductType == ProductType.Biz)
            {
                ultraGroupBoxEncoding.Text = "財務諸表データのインポートの文字コード";
                SetTooltip(ucCharacterCode1, "財務諸表データの文字コードを選択します");
            }
            else if(LambdaMainProperty.ProductType == ProductType.CAR ||
                    LambdaMainProperty.ProductType == ProductType.Generalist ||
					LambdaMainProperty.ProductType == ProductType.BizPlus ||
                    LambdaMainProperty.ProductType == ProductType.Inter)
            {
                ultraGroupBoxEncoding.Text = "テキストファイルの読込・出力の文字コード";
                SetTooltip(ucCharacterCode1, "テキストファイルの読込・出力の際の文字コードを選択します");
            }else if(LambdaMainProperty.ProductType == ProductType.Lite)
            {
                ultraGroupBoxEncoding.Text = "テキストファイルの出力の文字コード";
                SetTooltip(ucCharacterCode1, "テキストファイルの出力の際の文字コードを選択します");
            }

            // The tooltip text starts empty here and is filled in by the WorkDirectory setter; the
            // OldWorkDirectory setter does the same for the second tooltip below.
            workDirToolTipInfo = new UltraToolTipInfo();
			ultraToolTipManagerBase.SetUltraToolTip( labelWorkDirectory, workDirToolTipInfo );
			CommonUtility.SetTooltipEnable( ultraToolTipManagerBase, labelWorkDirectory, ConfigManager.GetInstance().Setting.IsTooltipShow );
			tooltipInfoList.Add( workDirToolTipInfo );

			oldWorkDirToolTipInfo = new UltraToolTipInfo();
			ultraToolTipManagerBase.SetUltraToolTip( labelOldWorkDirectory, oldWorkDirToolTipInfo );
			CommonUtility.SetTooltipEnable( ultraToolTipManagerBase, labelOldWorkDirectory, ConfigManager.GetInstance().Setting.IsTooltipShow );
			tooltipInfoList.Add( oldWorkDirToolTipInfo );

			SetTooltip( buttonFolderSelect, "作業フォルダを変更します" );
			SetTooltip( buttonOldFolderSelect, "旧データフォルダを変更します" );
			SetTooltip( textBoxConfirm, "パスワードの文字\r\nとして使用できるのは\r\nアルファベットと数字のみです\r\n・a～z\r\n・A～Z\r\n・0～9", "パスワードの入力" );
			SetTooltip( textBoxNewPass, "パスワードの文字\r\nとして使用できるのは\r\nアルファベットと数字のみです\r\n・a～z\r\n・A～Z\r\n・0～9", "パスワードの入力" );
			SetTooltip( ultraCheckRealTimeCalc, "常に自動計算を行う場合は\r\nチェックを入れます\r\n\r\nデータ量が多く計算に\r\n非常に時間がかかる\r\n場合などはチェックを\r\nはずしてください", "リアルタイム計算" );

			SetTooltipEnable( ConfigManager.GetInstance().Setting.IsTooltipShow );

			ultraGroupBoxWorkDirectory.Enabled = false;
			ultraGroupBoxOldWorkDirectory.Enabled = false;
			ultraGroupBoxPassword.Enabled = false;
            ultraGroupBoxEncoding.Enabled = false;
        }

		/// <summary>
		/// The setter uses workDirToolTipInfo, so it works only after the constructor has run.
		/// </summary>
		public string WorkDirectory {
			get {
				return _workDirectory;
			}
			set {
				_workDirectory = value;
				labelWorkDirectory.Text = _workDirectory;
				workDirToolTipInfo.ToolTipTitle = "作業フォルダ";
				workDirToolTipInfo.ToolTipText =_workDirectory + Environment.NewLine + "データの保存場所です" +
																	Environment.NewLine + "作業フォルダはあまり頻繁に変更しないでください" +
																	Environment.NewLine + Environment.NewLine + "・別の場所のデータを開く場合は、リストアでデータを作業フォルダにコピーする" +
																	Environment.NewLine + "・別の場所にデータを保存したい場合は、バックアップでデータをコピーする";
			}
		}

		public bool IsUseOldDirectory {
			get {
				return isUseOldDirectory;
			}
			set {
				isUseOldDirectory = value;
				ultraGroupBoxOldWorkDirectory.Visible = IsUseOldDirectory;
			}
		}

		public string OldWorkDirectory {
			get {
				return oldWorkDirectory;
			}
			set {
				oldWorkDirectory = value;
				labelOldWorkDirectory.Text = oldWorkDirectory;
				oldWorkDirToolTipInfo.ToolTipText = oldWorkDirectory + Environment.NewLine + "旧魔法陣のデータ格納フォルダです";
			}
		}

		/// <summary>
		/// Setting this to false clears both password boxes. A change in the check state also fires
		/// ultraCheckPassword_CheckedChanged, which enables or disables the input group.
		/// </summary>
		public bool UsePassword {
			get {
				return ultraCheckPassword.Checked;
			}
			set {
				ultraCheckPassword.Checked = value;
				if ( !ultraCheckPassword.Checked ) {
					textBoxNewPass.Text = "";
					textBoxConfirm.Text = "";
				}
			}
		}

		/// <summary>
		/// This returns an empty string whenever the box is unchecked, even if the new password box
		/// still holds text.
		/// </summary>
		public String Pass {
			get {
				if ( ultraCheckPassword.Checked ) {
					return textBoxNewPass.Text;
				} else {
					return "";
				}
			}
		}

		/// <summary>
		/// Unlike Pass, this ignores the check box.
		/// </summary>
		public String ConfirmPass {
			get {
				return textBoxConfirm.Text;
			}
		}

		public bool WorkDirectoryLock {
			get {
				return workDirectoryLock;
			}
			set {
				workDirectoryLock = value;
			}
		}

		public bool IsRealTimeCalc {
			get {
				return ultraCheckRealTimeCalc.Checked;
			}
			set {
				ultraCheckRealTimeCalc.Checked = value;
			}
		}

		/// <summary>
		/// This is the selected index in ucCharacterCode1, which the designer sets to 1.
		/// </summary>
		public int TextEncoding {
			get {
				return ucCharacterCode1.CheckedIndex;
			}
			set {
				ucCharacterCode1.CheckedIndex = value;
			}
		}


		/// <summary>
		/// The dialog reopens at the current work folder until a path passes every check or the
		/// user cancels. A path that fails CheckFavoriteDirectory throws, shows M14 and loops.
		/// CheckDirectory may replace the path before the mask and length checks, and a failure in
		/// either shows M60 and loops.
		/// </summary>
		private void buttonFolderSelect_Click( object sender, EventArgs e ) {
			if ( workDirectoryLock ) {
				messageManager.MessageShow( "M68" );
				return;
			}

			bool loopFlag = false;

			while ( !loopFlag ) {
				folderBrowserDialog1.SelectedPath = _workDirectory;
				if ( folderBrowserDialog1.ShowDialog() == DialogResult.OK ) {
					try {
						string filepath = folderBrowserDialog1.SelectedPath;

						if ( !ConfigSerializeClass.CheckFavoriteDirectory( filepath ) ) {
							throw new Exception();
						}

						filepath = WorkDirectorySetting.CheckDirectory( filepath, WorkDirectory );

						if ( ((int)FSManager.FolderCheck( filepath ) & FolderCheckDenyMask) != 0 ) {
							messageManager.MessageShow( "M60" );
							continue;
						}

						if ( filepath.Length > MaxDirectoryLength ) {
							messageManager.MessageShow( "M60" );
							continue;
						}

						WorkDirectory = filepath;
						loopFlag = true;

					} catch ( Exception ) {
						messageManager.MessageShow( "M14" );
					}
				} else {
					loopFlag = true;
				}
			}
		}

		/// <summary>
		/// This runs once, with no loop and no length check. A rejected folder returns after M60,
		/// and any exception is swallowed, so the old folder stays unchanged.
		/// </summary>
		private void buttonOldFolderSelect_Click( object sender, EventArgs e ) {
			folderBrowserDialog1.SelectedPath = oldWorkDirectory;
			if ( folderBrowserDialog1.ShowDialog() == DialogResult.OK ) {
				try {
					string filepath = folderBrowserDialog1.SelectedPath;

					if ( ((int)FSManager.FolderCheck( filepath ) & FolderCheckDenyMask) != 0 ) {
						messageManager.MessageShow( "M60" );
						return;
					}

					OldWorkDirectory = filepath;
				} catch ( Exception ) {
				}
			}
		}

		/// <summary>
		/// UsePassword writes back the same Checked value, so no second event fires; it only clears
		/// the boxes when the box is unchecked.
		/// </summary>
		private void ultraCheckPassword_CheckedChanged( object sender, EventArgs e ) {
			ultraGroupBoxPasswordInput.Enabled = ultraCheckPassword.Checked;
			UsePassword = ultraCheckPassword.Checked;
		}
	}
}
