/*
 * Runs the main form's startup and shutdown. The constructor wires DataManager callbacks,
 * subscribes to session-ending, reads update results, a server URL and a test-mode flag from the
 * command line, and fixes the UI thread culture to ja-JP. MainForm_Load starts ThreadProc on a
 * background thread, loads settings, runs the resolution, drive and login checks, and builds data
 * integration, toolbars, lists and menus. FormMainBase_Shown then attaches storage, closes the
 * splash, loads the dock layout, checks the password, sets up the personal-ID access log and
 * schema map, runs data recovery and waits for the background thread. FormClosing asks to save or
 * refuses during shutdown, and FormClosed saves toolbar, form, config and list settings before
 * closing the data manager.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;
using System.Threading;

using JalvaTia.Lambda.Controls;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda.Athena;

using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;



namespace JalvaTia.Lambda
{
   /// <summary>
   /// メインフォーム
   /// </summary>
   public partial class FormMainBase : Form
   {
       /// <summary>
       /// Created with the form, so derived forms can use it without a null check.
       /// </summary>
       protected MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();

       /// <summary>
       /// Starts true and is overwritten by each startup check in MainForm_Load and
       /// FormMainBase_Shown. It also becomes false when the Shown stage throws, and nothing here
       /// sets it back to true.
       /// </summary>
       protected bool _isStartCheckOK = true;

       /// <summary>
       /// ツールバーマネージャー
       /// </summary>
       [System.ComponentModel.Browsable(false)]
       public UltraToolbarsManager Toolbars
       {
           // Returns the field that the constructor points at ultraToolbarsManager1, the same
           // manager this file configures directly.
           get { return this.toolbars; }
       }

       /// <summary>
       /// The tree tyohyo.
       /// </summary>
       [System.ComponentModel.Browsable(false)]
       public MahoujinTree TreeTyohyo
       {
           get { return this.treeTyohyo; }
       }

       /// <summary>
       /// Holds a Type rather than an instance; because the field is protected and not readonly,
       /// derived forms can point it at a subclass of LicenseDataManagerBase.
       /// </summary>
       protected Type licenseDataManagerType = typeof(JalvaTia.Lambda.License.LicenseDataManagerBase);

       private string schemaCheckFileName = "";
       /// <summary>
       /// Text after the first '=' of an argument containing UPDATEFAILED; stays empty when that
       /// argument has no '='.
       /// </summary>
       private string updateErrorMessage = "";
       /// <summary>
       /// Taken from a ServerURL=... argument and handed to FormDownload in DownloadPageShow; empty
       /// when no such argument was passed.
       /// </summary>
       private string serverURL = "";

       /// <summary>
       /// Filled in FormMainBase_Shown when the schema map fails to load: the exception message, a
       /// newline, then the inner exception's message if there is one.
       /// </summary>
       protected string schemaCheckLoadErrorMessage = "";//【MODIFY_2】

       private List<string[]> ConvertDetail = new List<string[]>();
       private Dictionary<string, string[]> mynumberIDList = new Dictionary<string, string[]>();
       private Dictionary<string, string> mynumberIDListCloud = new Dictionary<string, string>();
       private Dictionary<string, string> modificationCheckListLocal = new Dictionary<string, string>();
       public List<string> cautionIDList = new List<string>();
       private string dataSendOtherErr = "";

       public FormMainBase()
       {
           InitializeComponent();
           // HandJapaneseCalendarFormat.FormatInfo
           var wkFormat = HandJapaneseCalendarFormat.FormatInfo;

           // Created and wired in the constructor, before Load and Shown run; its load and save
           // storage is attached later in FormMainBase_Shown.
           _dataManager = new DataManager();
           _dataManager.HandleAutoSaveExceptions += new DataManager.AutoSaveExceptionsHandler(this.ExceptionProcAtAutoSave);
           _dataManager.MessageMan = messageManagerLambda;
           _dataManager.ChangeSaveState += new DataManager.InvokeChangeSaveState(this.ChangeSaveState);
           _dataManager.ChangeRecalcState += new DataManager.InvokeChangeRecalcState(this.ChangeRecalcState);

           // Toolbars and TreeTyohyo return these fields, so they expose the designer-created
           // controls themselves.
           this.toolbars = this.ultraToolbarsManager1;
           this.treeTyohyo = this.ultraTreeTyohyoMenu;

           // SystemEvents is static and keeps this form referenced until MainForm_FormClosed
           // removes the handler again.
           Microsoft.Win32.SystemEvents.SessionEnding //
               += new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);

           //【2017/03/24】 update_exe.exeが実行後に再起動してきた場合、
           //引数にコマンドラインオプションが付けられて再起動するようにしたので対応。
           foreach (string str in Environment.GetCommandLineArgs())
           {
               // The first element of GetCommandLineArgs is the executable path, and it also
               // passes through these tests. Only an argument exactly equal to UPDATEFINISH sets
               // success; for example, UPDATEFAILED=disk full sets isUpdateSuccess false and
               // updateErrorMessage to "disk full". Both cases set isNoUpdate.
               switch (str)
               {
                   case "UPDATEFINISH": //【2014/06/17】 変更。
                       isNoUpdate = true;
                       isUpdateSuccess = true;
                       break;

                   default:
                       // A substring match, so any argument containing UPDATEFAILED counts,
                       // whether or not it has an '=' part.
                       if (str.IndexOf("UPDATEFAILED") >= 0)
                       {
                           isNoUpdate = true;
                           isUpdateSuccess = false;

                           // Split cuts at every '=', so only the text between the first and
                           // second '=' is kept: UPDATEFAILED=a=b gives "a".
                           string[] wkMessage = str.Split('=');
                           if (wkMessage.Length > 1)
                           {
                               updateErrorMessage = wkMessage[1];
                           }
                       }
                       break;
               }
               // This test and the next sit outside the switch, so one argument can match several
               // of them. Split('=')[1] throws when there is no '=', and the empty catch then
               // leaves serverURL unchanged.
               if (str.IndexOf("ServerURL") >= 0)
               {
                   try
                   {
                       serverURL = str.Split('=')[1];
                   }
                   catch { }
               }
               if (str.IndexOf("UpdateTestMode") >= 0)
               {
                   updateTestMode = true;
               }

           }

           // Passing false ignores the user's regional overrides, so formatting follows the stock
           // ja-JP settings. Only the current UI thread is changed; the thread started in
           // MainForm_Load does not get this culture from here.
           System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ja-JP", false);
       }


       /// <summary>
       /// 初期化処理を行うスレッドの処理
       /// </summary>
       protected virtual void ThreadProc()
       {
       }


       /// <summary>
       /// 起動時の処理
       /// </summary>
       /// <param name="sender">送信元</param>
       /// <param name="e">イベントデータ</param>
       private void MainForm_Load(object sender, EventArgs e)
       {
           // In the designer the form is created without the program running, so all startup work
           // is skipped.
           if (this.DesignMode)
               return;

           // Cleared in the outer finally, so isStarting is true only while Load runs, even when a
           // check returns early or a step throws.
           isStarting = true;
           try
           {
               //起動時の応答速度が改善するように、重い初期化処理はスレッドで実行する
               initializeThread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
               // ThreadProc runs alongside the rest of Load and Shown, and FormMainBase_Shown
               // blocks the UI thread on Join. An override that touches controls must marshal to
               // the UI thread, and one that waits for the UI thread (for example with
               // Control.Invoke) would stall against that Join.
               initializeThread.Start();


               //---------------------
               //　設定ファイル読み込み
               //---------------------
               configManager = ConfigManager.GetInstance();
               // Settings are loaded first because the tooltip flag, the move flags, debug mode
               // and the form placement below all read configManager.Setting.
               configManager.Load();
               MessageManager.IsTooltipShow = configManager.Setting.IsTooltipShow;
               MahoujinCommonConfigManager.GetInstance().Load();
               //iniファイルの場所移動
               if (!configManager.Setting.IsIniMoveDone)
               {
                   // The flag is set only after IniFileMove returns. If the move throws, the flag
                   // stays false, and the move is tried again on the next start once
                   // MainForm_FormClosed saves the config.
                   IniFileMove();
                   configManager.Setting.IsIniMoveDone = true;
               }

               iniMappingsStream = null;

               //---------------------
               //　外観設定ファイル読み込み
               //---------------------
               AppStyleLoad();

               //---------------------
               //　起動時チェック
               //---------------------     
               //解像度チェック&画面サイズ調整
               if ((_isStartCheckOK = ResolutionCheck()) == false) { return; }
               //ドライブチェック
               if ((_isStartCheckOK = DriveCheck()) == false) { return; }
               //ログイン認証
               if ((_isStartCheckOK = LoginUserCheck()) == false) { return; }

               // Reached only when the resolution, drive and login checks all returned true. A
               // false from any of them returns with _isStartCheckOK false, skips everything
               // below, and still clears isStarting.
               Utility.FormMinimumSizeChange(this);
               //起動時のサイズを規定値に設定
               Utility.FormDefaultSizeSet(this);


               //DI搭載
               diManager = new JalvaTia.Lambda.DataIntegration.DataIntegrationManager(
                   _dataManager.Product, configManager.Setting.IsDebugMode, this.messageManagerLambda, this.ultraToolbarsManager1);
               // The back-reference to this form is set before LoadAssembly runs.
               diManager.MainFormBase = this;
               diManager.LoadAssembly();

               //【2014/07/31】 Begin～EndUpdateで囲んで、ユーザー操作不可にして配置のチラつきを解消
               this.ultraToolbarsManager1.BeginUpdate();
               // EndUpdate is in finally, so the toolbar manager is released even when a step
               // below throws and the outer catch shows M85.
               try
               {
                   //ツールバーの設定(ツールバーリストの生成)
                   ToolbarSettingLoad();
                   // Runs after ToolbarSettingLoad, so it works on whichever layout that method
                   // chose, saved XML or designer defaults.
                   ToolBarVersionUp();
                   this.Icon = LambdaMainProperty.ProgramIcon;

                   //サイズ変更完了後に行う処理
                   this.OnResizeEnd(e);


                   // Assigned before ListManager.Load and RecentDataListInitialize, which come
                   // later in this block.
                   this.UCDataListRecentOpen.DataManager = _dataManager;

                   //使用する一覧をクリアして、最新ファイルを取得
                   ListManager.Load();
                   // Same one-time pattern as the ini move: the flag is set only after OldListMove
                   // returns and is saved on close.
                   if (!configManager.Setting.IsListMoveDone)
                   {
                       OldListMove();
                       configManager.Setting.IsListMoveDone = true;
                   }

                   listMappingsStream = null;

                   // Restores the saved form settings. A window left in the Normal state is then
                   // centred, so its saved position gives way to the centre of the screen;
                   // maximized or minimized states are left alone.
                   configManager.Setting.LoadFormSetting(this, true);
                   if (this.WindowState == FormWindowState.Normal)
                   {
                       CenterToScreen(); //【2014/07/03】 追加         
                   }

                   // Called after the list and form settings are loaded, and before the tree
                   // tooltips and menu state that follow.
                   this.DataInfomationToolbarInitialize();        //データ情報ツールバーの初期化処理
                   this.RecentDataListInitialize();               //最近開いたデータ一覧の初期化処理


                   //ツリーのツールチップ初期化処理(目次を読んだ後で)
                   this.TreeTooltipInitialize();

                   //オプションチェック後処理
                   this.AfterOptionSetProc();


                   //メニューの使用可能/不可を設定
                   this.MenuEnableSet();

                   //セル編集状態初期化
                   this.ChangeCellEditState(new CellEditState());

                   //他のツールバーを初期化した後で、デバッグツールバーのみ表示/非表示を切り替える
                   this.ultraToolbarsManager1.Tools["デバッグ"].SharedProps.Visible = configManager.Setting.IsDebugMode;
                   // These flags are read only in debug mode, from state buttons that
                   // ToolbarSettingLoad has already restored. A checked 非圧縮 button turns
                   // compression off. Outside debug mode both properties are not set here.
                   if (configManager.Setting.IsDebugMode)
                   {
                       _dataManager.IsCompress = !((Infragistics.Win.UltraWinToolbars.StateButtonTool)
                           this.ultraToolbarsManager1.Tools["非圧縮"]).Checked;
                       _dataManager.IsHenkanMode = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)
                           this.ultraToolbarsManager1.Tools["繰越変換モード"]).Checked;
                   }

                   //プレビュー等でページ変更不可
                   this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = false;

                   //一時ディレクトリの削除
                   try
                   {
                       // Removing UpdateTemp is best effort: a locked file or denied access is
                       // swallowed and does not stop startup.
                       String wkDirPath = Path.Combine(Application.StartupPath, "UpdateTemp");
                       if (Directory.Exists(wkDirPath))
                           Directory.Delete(wkDirPath, true);
                   }
                   catch { }

                   //デモデータを移動(必要なら)
                   DemoDataMove();


               }
               finally
               {
                   this.ultraToolbarsManager1.EndUpdate();
               }
               //--------
               //　終了
               //--------
           }
           catch (Exception ex)
           {
               // Any exception thrown by a step above shows M85 with its message and closes the
               // form, which raises the closing events as usual.
               if (!this.DesignMode)
               {
                   //エラーメッセージ表示
                   this.messageManagerLambda.MessageShow("M85", new string[] { ex.Message });
                   Close();
               }
           }
           finally
           {
               // Runs on every exit path, including the early returns from the startup checks.
               isStarting = false;
           }
       }

       //更新のバージョンチェック処理
       protected virtual String DLLVersionCheck()
       {
           // The base form returns an empty string; derived forms supply the real check.
           return "";
       }

       //更新ファイルを取得
       private String SearchUpdateFile(ProgramFiles programFiles_)
       {
           // Returns the names of files in the Update folder that match a program file name, each
           // followed by '|'. For example, a.dll and b.exe both listed and present give
           // "a.dll|b.exe|". Null input or a failure before any match gives an empty string.
           if (null == programFiles_)
           {
               return string.Empty;
           }

           //戻り値
           string retUpdateFile = string.Empty;
           //プログラムファイル名の一覧
           List<String> programFileList = new List<String>();

           try
           {
               foreach (ProgramFile pf in programFiles_.Programs)
               {
                   programFileList.Add(pf.FileName);
               }

               //更新フォルダ内のファイルを調べる
               foreach (string updatefilePath in Directory.GetFiles("." + "\\Update"))
               {
                   // List.IndexOf uses ordinal string equality, so names must match exactly,
                   // including case.
                   if (programFileList.IndexOf(Path.GetFileName(updatefilePath)) != -1)
                   {
                       retUpdateFile += Path.GetFileName(updatefilePath) + '|';
                   }
               }
           }
           catch (Exception)
           {
           }

           return retUpdateFile;
       }

       //一覧の列設定ファイルの内容をクリアする
       protected virtual void UserControlDataListColumSizeChange()
       {
           //セッティングファイルがある時(一回でも一覧使用していたら)
           try
           {
               // The file is truncated, not deleted: opening with append set to false empties it,
               // so the file still exists but holds no column settings. Any IO error is swallowed.
               if (File.Exists(Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME)))
               {
                   StreamWriter w = new StreamWriter(Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME), false);
                   try
                   {
                       w.Write("");
                   }
                   finally
                   {
                       w.Close();
                   }
               }
           }
           catch
           {
           }
       }


       /// <summary>
       /// 起動後に行う処理
       /// </summary>
       /// <param name="sender">送信元</param>
       /// <param name="e">イベントデータ</param>
       private void FormMainBase_Shown(object sender, EventArgs e)
       {
           // The same designer guard as in MainForm_Load.
           if (this.DesignMode)
               return;

           // ResumeLayout is in finally, so layout resumes on the early returns below as well.
           this.SuspendLayout();
           try
           {
               // Exists is tested first so the indexer is used only for a node that is present.
               if (this.TreeTyohyo.Nodes.Exists("マイナンバー"))
                   this.TreeTyohyo.Nodes["マイナンバー"].Visible = false;

               // One storage object serves both loading and saving.
               this._dataManager.StorageForLoad = lambdaStorage;
               this._dataManager.StorageForSave = lambdaStorage;

               MakeDefaultSettingXml();

               //スプラッシュの終了
               SplashClose();

               //ドッキングファイル設定
               DockSettingLoad(DOCKSETTING_MAIN);

               // Failures in this block are fatal: they clear _isStartCheckOK, show M85 and close.
               // A schema map failure is handled inside and only reported, and startup continues.
               try
               {
                   //パスワードチェック
                   if ((_isStartCheckOK = PasswordCheck()) == false) { return; }


                   //マイナンバーログの初期設定
                   if (!MyNumberLogFirstSetting())
                   {
                       // A false result means the user declined M164 and Close was already called.
                       // This return, like the password return, skips data recovery, menu
                       // enabling, showing the panes and the Join.
                       return;
                   }

                   //スキーマ準備
                   try
                   {
                       // A false result is turned into an exception with an empty message, so both
                       // kinds of failure share one handler. In that case the shown text is just a
                       // newline, because the message and the missing inner message are both
                       // empty.
                       if (!this.SchemaMapFileLoad())
                       {
                           throw new LambdaException("");
                       }
                   }
                   catch (Exception ex)
                   {
                       //エラーメッセージ表示
                       this.schemaCheckLoadErrorMessage = ex.Message + Environment.NewLine + (ex.InnerException == null ? "" : ex.InnerException.Message);


                       this.messageManagerLambda.MessageShow("M126", new string[] { this.schemaCheckLoadErrorMessage });
                   }

                   this.configManager.Setting.OpenFileLogDataListControl = this.UCDataListRecentOpen;

               }
               catch (Exception ex)
               {
                   _isStartCheckOK = false;
                   //エラーメッセージ表示
                   this.messageManagerLambda.MessageShow("M85", new string[] { ex.Message });
                   Close();
                   return;
               }

               // Runs only after the password and personal-ID log steps passed; a schema map
               // failure does not prevent it.
               this.DataRecoveryProc();        //データ復旧

               //メニューの使用可能/不可を設定
               this.MenuEnableSet();

               // The dock panes and the tree are made visible only after the layout and menus are
               // ready.
               this.ultraDockManager1.Visible = true;
               this.ultraTreeTyohyoMenu.Visible = true;


               //初期化スレッドの処理が終わるまで待つ
               if (initializeThread != null)
                   initializeThread.Join();
           }
           finally
           {
               // Paired with SuspendLayout at the top of the method.
               this.ResumeLayout();
           }
       }


#region マイナンバーログ
       /// <summary>
       /// Returns false only when the log control constructor throws LambdaException and the user
       /// answers M164 with anything other than M01OK. When the user accepts, the method returns
       /// true with log writing turned off. Other exception types reach FormMainBase_Shown, which
       /// shows M85 and closes.
       /// </summary>
       protected bool MyNumberLogFirstSetting()
       {
           // Products 1 and 2 skip the personal-ID access log entirely and return true, so
           // FendevioLogControl.IsFendevioLogControl is never created for them; code that reaches it
           // for those products must allow for that.
           if ((int)_dataManager.Product == 1 || (int)_dataManager.Product == 2)
           {
               return true;
           }

           // The personal-ID config is loaded first because its file name and log directory are
           // passed to the log control below.
           MynumberConfigManager wkConfig = MynumberConfigManager.GetInstance();
           wkConfig.Load();

           try
           {
               // A static field, so the instance is shared and is replaced on each call.
               FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)_dataManager.Product, _dataManager.Ban);
               FendevioLogControl.IsFendevioLogControl.IsDebug = configManager.Setting.IsDebugMode;
               FendevioLogControl.IsFendevioLogControl.ExecAcsessMessage += new FendevioLogControl.onAcsessMessage(IsFendevioLogControl_ExecAcsessMessage);
               // Before writing, the log control asks IsCloudCheck whether the current data uses
               // the cloud.
               FendevioLogControl.IsFendevioLogControl.WriteBeforeCloudCheck += new FendevioLogControl.onWriteBeforeCloudCheck(this.IsCloudCheck);

               FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = wkConfig.GetfileName;
               FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = wkConfig.Setting.LogDirectory;
           }
           catch (LambdaException)
           {
               if (this.messageManagerLambda.MessageShow("M164") != "M01OK")
               {
                   Close();
                   return false;
               }
               // When the constructor itself threw and no instance exists, there is nothing to
               // turn off.
               if (FendevioLogControl.IsFendevioLogControl != null)
                   FendevioLogControl.IsFendevioLogControl.IsLogWrite = false;
           }

           return true;
       }


       protected bool IsCloudCheck()
       {
           // Only an X_Cloud value of 1 counts as cloud; 0 and any other value, such as 2, return
           // false.
           switch (this._dataManager["X_Cloud"].I)
           {
               case 1:
                   return true;

               case 0:
               default:
                   //クラウド接続しない
                   return false;
           }
       }


       protected virtual void IsFendevioLogControl_ExecAcsessMessage(string[] Message_, int ErrorType_)
       {
           // Type 0 shows M170 when there is no message and M166 with the message otherwise. Type
           // 1 shows M186, and any other type shows nothing.
           switch (ErrorType_)
           {
               case 0:
                   if (Message_ == null)
                   {
                       this.messageManagerLambda.MessageShow("M170");
                       return;
                   }
                   this.messageManagerLambda.MessageShow("M166", Message_);
                   return;

               case 1:
                   this.messageManagerLambda.MessageShow("M186", Message_);
                   return;
           }            
       }

#endregion マイナンバーログ



       /// <summary>
       /// All steps share one try block, so the first step that throws ends the sequence silently
       /// and the later saves do not run; keep this in mind when reordering or adding steps.
       /// </summary>
       private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
       {
           try
           {
               SplashClose();

               Microsoft.Win32.SystemEvents.SessionEnding //
                   -= new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);

               //DI：ログアウト
               this.diManager.Logout(this.ultraToolbarsManager1);
               //DI:展開しているDLLの削除
               this.diManager.Dispose();

               //ツールバー設定保存
               ToolbarSettingSave();
               configManager.Setting.SaveFormSetting(this);
               configManager.Save();

               // Clears the open file path and saves, so the personal-ID config on disk no longer
               // names a file once the form has closed.
               MynumberConfigManager.GetInstance().Setting.OpenFilePath = "";
               MynumberConfigManager.GetInstance().Save(true);

               ListManager.Save();
               //---------------------
               //　後片付け
               //---------------------
               _dataManager.CloseProcess();
           }
           catch (Exception)
           {
               //何もしない
           }
       }

       /// <summary>
       /// A false return makes FormClosing return at once without setting Cancel, so the close goes
       /// ahead with no save prompt.
       /// </summary>
       protected virtual bool ValidatingFormClosing()
       {
           return true;
       }
       private void FormMainBase_FormClosing(object sender, FormClosingEventArgs e)
       {
           if (!ValidatingFormClosing()) { return; }
           // A close that another handler already cancelled is left alone and no save prompt is
           // shown.
           if (e.Cancel) { return; }

           // Closing during a Windows shutdown is refused with M94 rather than going through the
           // save dialog.
           if (e.CloseReason == CloseReason.WindowsShutDown)
           {
               this.messageManagerLambda.MessageShow("M94", this);
               e.Cancel = true;
               return;
           }

           // Any result other than true from the save confirmation keeps the form open.
           if (!SaveWithConfirm("03", "プログラムを終了する"))
           {
               e.Cancel = true;
           }
       }

       private void SystemEvents_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
       {
           // The same refusal as the WindowsShutDown case in FormClosing, applied to system
           // shutdown and logoff.
           if (e.Reason == Microsoft.Win32.SessionEndReasons.SystemShutdown ||
               e.Reason == Microsoft.Win32.SessionEndReasons.Logoff)
           {
               this.messageManagerLambda.MessageShow("M94");
               e.Cancel = true;
               return;
           }

           if (!SaveWithConfirm("03", "プログラムを終了する"))
           {
               e.Cancel = true;
           }
       }

       /// <summary>
       /// ツールバーの設定を読み込みます
       /// </summary>
       private void ToolbarSettingLoad()
       {
           // A file shorter than 100 bytes is treated as unusable, so an empty or truncated file
           // falls back to the designer defaults. A load that throws is swallowed and leaves the
           // current layout.
           string filename = Path.Combine(Application.StartupPath, TOOLBARSETTING);

           try
           {
               FileInfo fi = new FileInfo(filename);
               if (!fi.Exists || fi.Length < 100)
               {
                   // ファイルが存在しないまたはファイルサイズがほぼゼロの時
                   //デフォルト設定
                   this.ultraToolbarsManager1.LoadComponentSettings();
               }
               else
               {
                   //xmlから読み込み
                   this.ultraToolbarsManager1.LoadFromXml(filename);
               }
           }
           catch (Exception)
           {
           }
       }

       /// <summary>
       /// ドッキング設定ファイルを読み込みます
       /// </summary>
       /// <param name="fileName_">ドッキング設定ファイル名</param>
       private void DockSettingLoad(string fileName_)
       {
           // Size of the schema check pane: its height is set to a quarter of the form height
           // before loading, so an 800-pixel form gives 200.
           string filename = Path.Combine(Application.StartupPath, fileName_);

           try
           {
               //メニューボタンのサイズ
               this.ultraButtonMenuSet.Size = Utility.SizeAdjustDPI(this, new Size(120, 30));
               //物件状態、作業ツールボタンのサイズ
               this.ultraGroupBox1.Size = Utility.SizeAdjustDPI(this, new Size(200, 49));

               var aSchemaCheckDockAreaPane = UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1);
               aSchemaCheckDockAreaPane.Size = new Size(aSchemaCheckDockAreaPane.Size.Width, this.Height / 4);

               FileInfo fi = new FileInfo(filename);
               if (!fi.Exists || fi.Length < 100)
               {
                   // ファイルが存在しないまたはファイルサイズがほぼゼロの時
                   //デフォルト設定
                   this.ultraDockManager1.LoadComponentSettings();
               }
               else
               {
                   //xmlから読み込み
                   this.ultraDockManager1.LoadFromXML(filename);


                   // After loading this particular file the quarter-height size is applied again.
                   // The width comes from the pane object fetched before the load.
                   if (fileName_ == "ultraDockManagerDefault.xml")
                   {
                       var aSchemaCheckDockAreaPane1 = UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1);
                       aSchemaCheckDockAreaPane1.Size = new Size(aSchemaCheckDockAreaPane.Size.Width, this.Height / 4);
                   }
               }

               // The derived-form hook runs only for the main dock settings file.
               if (fileName_ == DOCKSETTING_MAIN)
               {
                   DockSettingLoad_After();

               }
               UtilityDockMan.DockPaneLimitSizeSet(this, UtilityDockMan.GetTyohyoTreePane(this.ultraDockManager1));
               UtilityDockMan.DockPaneLimitSizeSet(this, UtilityDockMan.GetSchemaCheckPane(this.ultraDockManager1));

               // Passing false closes the schema check pane after the layout is loaded, whatever
               // state the file stored.
               UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);


               //帳票メニューのタブ名の修正
               foreach (DockableGroupPane group in this.ultraDockManager1.DockAreas)
               {
                   foreach (DockablePaneBase cPane in group.Panes)
                   {
                       if (cPane.TextTab != null)
                       {
                           // The whole tab text is replaced, not only the matching part, so any
                           // text containing 帳票メニュー(&Y) becomes exactly 帳票メニュー(&A).
                           if (cPane.TextTab.IndexOf("帳票メニュー(&Y)") >= 0)
                           {
                               //修正
                               cPane.TextTab = "帳票メニュー(&A)";
                           }
                       }
                   }
               }

           }
           catch (Exception)
           {
           }
       }

       /// <summary>
       /// ドッキング設定ファイル読み込み後の処理
       /// </summary>
       protected virtual void DockSettingLoad_After()
       {
       }


       /// <summary>
       /// ツールバー設定を保存します
       /// </summary>
       protected virtual void ToolbarSettingSave()
       {
           // Both saves share one try block, so if the toolbar save throws, the dock layout is not
           // saved; errors are swallowed.
           try
           {
               this.ultraToolbarsManager1.SaveAsXml( //ツールバーの設定を保存する
                   Path.Combine(Application.StartupPath, TOOLBARSETTING), true);

               //ドッキングの設定を保存する
               this.ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_MAIN));

           }
           catch (Exception)
           {
           }
       }

       /// <summary>
       /// 規定値テンプレート作成関数
       /// </summary>
       private void MakeDefaultSettingXml()
       {
       }

       /// <summary>
       /// スプラッシュ処理
       /// </summary>
       private void SplashClose()
       {
           try
           {
               // Targets every running process named exactly Splash. CloseMainWindow is tried
               // first, and Kill is used when it returns false. It is called from both Shown and
               // FormClosed, and errors are swallowed.
               Process[] pses = Process.GetProcesses();
               foreach (Process ps in pses)
               {
                   if (ps.ProcessName == "Splash")
                   {
                       //普通にスプラッシュを閉じる処理
                       if (!ps.CloseMainWindow())
                       {
                           //ダメだった場合は強制終了
                           ps.Kill();
                       }
                   }
               }
           }
           catch (Exception)
           {
               //何もしない
           }
       }

       /// <summary>
       /// ダウンロード情報表示
       /// </summary>
       /// <returns>ダウンロード情報</returns>
       private ProgramFiles DownloadPageShow()
       {
           try
           {
               //ダウンロード情報を表示
               using (FormDownload dialog = new FormDownload(serverURL, LambdaMainProperty.ProductType, configManager.Setting.IsTooltipShow, configManager.Setting.IsUseProxyServer))
               {
                   configManager.Setting.LoadFormSetting(dialog, false);
                   // The version file name is the executable's name with an .xml extension, so
                   // App.exe gives App.xml.
                   string vname = Path.ChangeExtension(Path.GetFileName(Application.ExecutablePath), ".xml");
                   //バージョン情報ファイル名
                   dialog.VersionXMLFileName = vname;
                   dialog.Icon = LambdaMainProperty.ProgramIcon;
                   dialog.GetVersion = new FormDownload.InvokeGetVersion(GetVersion);
                   dialog.ShowDialog();

                   configManager.Setting.SaveFormSetting(dialog);

                   // Returns the dialog's result after the modal dialog closes. Any exception,
                   // including one thrown by the dialog, gives null.
                   return dialog.ProgramFiles;
               }
           }
           catch (Exception)
           {
               return null;
           }
       }


       /// <summary>
       /// メニューの作成
       /// </summary>
       protected virtual void MenuInitialize()
       {
       }

       /// <summary>
       /// メニューを読み込みます
       /// </summary>
       protected virtual void LoadMenu()
       {
           // The handler is called directly with null sender and arguments, so overrides of
           // JohoBarChange must accept nulls.
           JohoBarChange(null, null);
       }

       /// <summary>
       /// メニューを再読み込みします
       /// </summary>
       public void ReloadMenu()
       {
           LoadMenu();
       }

       protected virtual void MakeMdiChild(string id_, string kubun_, string text_)
       {
       }


       /// <summary>
       /// 計算処理クラスのインスタンスを設定します
       /// </summary>
       protected CalcManager InstanceOfCalcManager
       {
           set
           {
               // Each assignment adds both handlers again, so assigning twice makes every
               // DataChange call ReDraw and JohoBarChange twice.
               _calcManager = value;
               //再描画する処理
               _dataManager.DataChange += new EventHandler<EventArgs>(ReDraw);
               _dataManager.DataChange += new EventHandler<EventArgs>(this.JohoBarChange);
               _calcManager.MessageMan = messageManagerLambda;
           }
       }

       /// <summary>
       /// コントロールのイベント発生を中断させます
       /// </summary>
       protected void StopControlEvnet()
       {
           // Delegates compare equal by target and method, so these new instances remove one
           // earlier subscription each. Pair each call with ReStartControlEvnet, or the handlers
           // stay detached.
           _dataManager.DataChange -= new EventHandler<EventArgs>(ReDraw);
           _dataManager.DataChange -= new EventHandler<EventArgs>(JohoBarChange);
       }

       /// <summary>
       /// コントロールのイベント中断を解除します
       /// </summary>
       protected void ReStartControlEvnet()
       {
           // Adds one subscription each; calling this without an earlier StopControlEvnet doubles
           // the handlers.
           _dataManager.DataChange += new EventHandler<EventArgs>(ReDraw);
           _dataManager.DataChange += new EventHandler<EventArgs>(JohoBarChange);
       }

       /// <summary>
       /// すべて再描画しようとした時に使う
       /// </summary>
       /// <param name="sender_">送信元</param>
       /// <param name="eventArgs_">イベントデータ</param>
       protected virtual void ReDraw(object sender_, EventArgs eventArgs_)
       {
       }

       /// <summary>
       /// サイズ変更時に処理
       /// </summary>
       /// <param name="sender">送信元</param>
       /// <param name="e">イベントデータ</param>
       private void MainForm_ResizeEnd(object sender, EventArgs e)
       {
           // MDIList takes the form width minus StatusText and a 20-pixel margin: a 1000-pixel
           // form with a 300-pixel StatusText gives 680. When the result would be zero or less,
           // the width is left as it is.
           if ((this.Width - this.ultraStatusBar1.Panels["StatusText"].Width - 20) > 0)
               this.ultraStatusBar1.Panels["MDIList"].Width = this.Width - this.ultraStatusBar1.Panels["StatusText"].Width - 20;
           JalvaTia.VelsaLia.CommonUtility.FormSizeAdjust(this);

           // The limit passed on is the form width together with the height of the left toolbar
           // dock area.
           Size formSize = new Size(this.Width, this.ultraToolbarsManager1.GetDockHeight(DockedPosition.Left));
           UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, formSize);
       }



   }
}
