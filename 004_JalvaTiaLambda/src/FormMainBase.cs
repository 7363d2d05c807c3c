/*
 * Declares the fields and constants of the Windows Forms base class for the main window, plus two
 * Win32 entry points imported from shell32.dll and USER32.DLL. The state falls into a few groups:
 * managers for data, calculation, storage, configuration, licensing and the DataIntegration API;
 * bool flags for update handling and startup continuation; file names for the toolbar and docking
 * layouts; Infragistics toolbar, docking, tabbed MDI and tooltip components; a context menu strip
 * of list editing items; and long runs of message buttons and message settings. No method bodies
 * appear here, so this code fixes no call order. Fields marked protected or public are shared
 * state that derived forms and outside code read and assign directly. Reference fields declared
 * without an initializer stay null until something assigns them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.DataIntegration;
using JalvaTia.Lambda.License;
using JalvaTia.MyNumberAPI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.VisualBasic;
using JalvaTia.VelsaLia;
using System.ComponentModel;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 電子申請メインの基底クラスです。主に2.0からの空プロジェクト生成時に使用されます。
	/// </summary>
	public partial class FormMainBase : System.Windows.Forms.Form
	{
		/// <summary>
		/// This field is protected and has no initializer, so it is null until a derived form or
		/// other code in this class assigns it. Any member that reads it before that point must
		/// handle null.
		/// </summary>
		protected DataManager _dataManager;
		/// <summary>
		/// Nothing in these declarations links this field to _dataManager, so each must be assigned
		/// and null-checked separately.
		/// </summary>
		protected CalcManager _calcManager;

		/// <summary>
		/// _storageを排除してlambdaStorageに統一しました。
		/// ローカルではiDataIntegrationも内包しています。
		/// </summary>
		protected LambdaStorage lambdaStorage;

		/// <summary>
		/// config3.ini設定データの入出力を司るクラスです。
		/// </summary>
		public ConfigManager configManager;

		/// <summary>
		/// Both mapping fields are System.IO.Stream references that start as null. A Stream keeps a
		/// read position, so a reader that consumes one fully must seek back before reading it
		/// again, and only a seekable stream allows that.
		/// </summary>
		protected Stream iniMappingsStream;
		/// <summary>
		/// This field is separate from iniMappingsStream, so it can be set, replaced or left null
		/// on its own. Code that uses both streams has to check each one.
		/// </summary>
		protected Stream listMappingsStream;

		// ツールバー制御
		private UltraToolbarsManager toolbars;
		// --------------
		// ツリーの制御
		private Controls.MahoujinTree treeTyohyo;
		// ツリー固有ツールチップの制御
		protected UltraToolTipInfo treeToolTipInfo;
		// --------------
		// DataIntegration APIのデータ制御クラス
		protected DataIntegrationManager diManager;

		/// <summary>
		/// The field is typed as LicenseDataManagerBase, so it can hold an instance of that type or
		/// of any type derived from it. Protected access lets a derived form assign its own
		/// concrete manager here.
		/// </summary>
		protected LicenseDataManagerBase licenseDataManager;

		#region ClickOnceアップデートクリティカルチェック処理
		/// <summary>
		/// アップデートの重要度:通常アップデートの有無
		/// True:アップデート必須、False:アップデートしたいかどうか任意
		/// </summary>
		private bool isNoUpdate = true;
		/// <summary>
		/// アップデートの重要度:アップデートにより更新があるか
		/// </summary>
		private bool isUpdateSuccess = false;
		/// <summary>
		/// UpdateTestMode用にグローバル変数として保持
		/// </summary>
		bool updateTestMode = false;
		#endregion

		/// <summary>
		/// 1.5:VBから継続実行用
		/// </summary>
		protected bool isStarting = false;
		
		/// <summary>
		/// 非同期データ取得用
		/// </summary>
		private System.Threading.Thread initializeThread;
		// --------------
		// 平文ファイルの定数
		// ツールバー
		protected const string TOOLBARSETTING = "ToolbarSetting.xml";
		// ドッキング
		private const string DOCKSETTING_MAIN = "DockSetting_Main.xml";
		// --------------
		// 全角チェックに使用
		bool containMeiryo = false;
		// --------------
		// 2013/02/05 非表示サブ画面情報提供
		// 閉じる時及び再オープン時の、ツールバーボタンの有効無効
		private const string DATACLOSE_SUBID = "12";
		/// <summary>
		/// Like DATACLOSE_SUBID above, this constant is a string and not a number, so a comparison
		/// with it must use string equality: "77" does not equal the int 77. Because it is private
		/// const, only code inside this class can read it.
		/// </summary>
		private const string DATACLOSE_SAIKIN_OPEN = "77";

		// --------------
		public System.Windows.Forms.Form ForceActiveForm = null;

		/// <summary>
		/// This field is private and has no initializer, so it holds the default value of menuType
		/// until assigned. Only code inside this class can change it.
		/// </summary>
		private menuType _menuType;
		
		/// <summary>
		/// 2021/08/30 MyNumberAPI連携
		/// </summary>
		public JalvaTia.MyNumberAPI.MyNumberLink myNumberL;

		/// <summary>
		/// An IContainer lets components registered in it be disposed together when the container
		/// itself is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The status bar field is private, so derived forms cannot reach it through this name.
		/// They have to go through members of this class.
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		/// <summary>
		/// よく使う項目
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		/// <summary>
		/// The numbers in these menu item names do not follow declaration order (7, then 9, then
		/// 8), so the numbers are no guide to which items belong together.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		/// <summary>
		/// panel1 is private, while panel2 further down is protected. Only panel2 can be reached
		/// from derived forms.
		/// </summary>
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// This context menu is public, so code outside the class can attach it to other controls
		/// or add and remove items in it.
		/// </summary>
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
		/// <summary>
		/// Despite its name, toolStripMenuItem1 is a ToolStripSeparator, not a ToolStripMenuItem.
		/// It has no menu item behaviour such as a check state or a dropdown. toolStripMenuItem2
		/// below is also a separator.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 行の編集ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		/// <summary>
		/// This is the only item in this group declared public, so outside code can change its
		/// Enabled, Visible or Checked state directly. Its neighbours are private and can only be
		/// changed from inside this class.
		/// </summary>
		public  System.Windows.Forms.ToolStripMenuItem 上書きToolStripMenuItem;
		/// <summary>
		/// This name and 項目の編集toolStripMenuItem end in a lowercase toolStripMenuItem, while the
		/// others end in ToolStripMenuItem. A case-sensitive search by suffix will miss these two.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 列の編集toolStripMenuItem;
		/// <summary>
		/// _FormMainBase10.csからの移植
		/// リストの右クリックで行列の編集を行う
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 行の挿入IToolStripMenuItem;
		/// <summary>
		/// For 挿入, 削除, コピー, 貼付け and 編集, each 行 item has a 列 item with the same wording. When one of
		/// these row items changes, check its column counterpart as well.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 行の削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行のコピーCToolStripMenuItem;
		/// <summary>
		/// 上へ移動U and 左へ移動U1 share the trailing U, while 下へ移動B and 右へ移動R end in different letters.
		/// Matching movement items by their last letter does not pair them up.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 上へ移動UToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 下へ移動BToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の挿入IToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列のコピーCToolStripMenuItem;
		/// <summary>
		/// This is another ToolStripSeparator, named with the toolStripSeparator prefix, unlike
		/// toolStripMenuItem1 and toolStripMenuItem2, which are also separators.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 項目の編集toolStripMenuItem;
		/// <summary>
		/// This is the only item whose name carries an extra 1 after ToolStripMenuItem. Refer to it
		/// by its full name.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 左へ移動UToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 右へ移動RToolStripMenuItem;

		/// <summary>
		/// 2013/02/05 オリジナルサブ画面のタブ非表示情報を、メインクラスが保持する必要が出てきたので追加
		/// </summary>
		protected UserControlDataList UCDataListRecentOpen;

		/// <summary>
		/// There are four toolbar dock areas, one for each form edge: left, right, top and bottom.
		/// All four are private, so derived forms cannot reach them through these fields.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMainBase_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// These two paste items are declared apart from the other row and column items. Field
		/// declaration order has no effect on the order of items in a menu; that order comes from
		/// the menu's Items collection.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 行の貼付けVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 列の貼付けVToolStripMenuItem;
		/// <summary>
		/// The group box is protected, so derived forms can place controls in it or change its
		/// layout.
		/// </summary>
		protected UltraGroupBox ultraGroupBox1;

		/// <summary>
		/// MessageManagerへのハブです。常在です。
		/// </summary>
		public MessageManager messageManagerKobetu;

		/// <summary>
		/// MessageManagerへのハブです。稼働中アプリ側でリサイズに使います。
		/// </summary>
		protected MessageManager messageManagerLambda;

		/// <summary>
		/// This button is protected, so derived forms can wire their own handlers to it.
		/// </summary>
		protected UltraButton ultraButtonMenuSet;
		/// <summary>
		/// The tabbed MDI manager is public, so code outside the form can reach the tabs of MDI
		/// child windows through it.
		/// </summary>
		public UltraTabbedMdiManager ultraTabbedMdiManager1;
		/// <summary>
		/// This tooltip manager is separate from treeToolTipInfo declared earlier. That field holds
		/// an UltraToolTipInfo, not a manager.
		/// </summary>
		protected UltraToolTipManager ultraToolTipManager1;
		/// <summary>
		/// This protected tree and the private treeTyohyo field have the same MahoujinTree type.
		/// Nothing here shows whether they refer to one control or to two.
		/// </summary>
		protected Controls.MahoujinTree ultraTreeTyohyoMenu;

		/// <summary>
		/// The dock manager and the auto-hide and unpinned tab area fields after it are all
		/// protected, so derived forms can reach the docking layout directly.
		/// </summary>
		protected UltraDockManager ultraDockManager1;
		/// <summary>
		/// There is one AutoHideControl field, alongside four UnpinnedTabArea fields.
		/// </summary>
		protected AutoHideControl _FormMainBaseAutoHideControl;
		/// <summary>
		/// There are four unpinned tab areas, one each for top, bottom, right and left.
		/// </summary>
		protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop;
		protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom;
		protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight;
		protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft;
		/// <summary>
		/// Of the four WindowDockingArea fields, only windowDockingArea2 is protected.
		/// windowDockingArea1, 3 and 4 are private.
		/// </summary>
		protected WindowDockingArea windowDockingArea2;
		/// <summary>
		/// dockableWindow2 is declared before dockableWindow1, and both are protected, so the
		/// numbers do not reflect declaration order.
		/// </summary>
		protected DockableWindow dockableWindow2;
		/// <summary>
		/// This is a second UltraToolbarsManager field next to the private toolbars field. It is
		/// protected, while toolbars is private, and nothing here shows whether the two refer to
		/// the same manager.
		/// </summary>
		protected UltraToolbarsManager ultraToolbarsManager1;
		/// <summary>
		/// This panel is protected, unlike panel1, so derived forms can add controls to it.
		/// </summary>
		protected System.Windows.Forms.Panel panel2;
		/// <summary>
		/// These docking areas are private, so only code inside this class can reach them through
		/// these fields.
		/// </summary>
		private WindowDockingArea windowDockingArea3;
		private WindowDockingArea windowDockingArea1;
		private WindowDockingArea windowDockingArea4;
		/// <summary>
		/// dockableWindow1 is protected like dockableWindow2, so derived forms can reach both
		/// dockable windows.
		/// </summary>
		protected DockableWindow dockableWindow1;

		/// <summary>
		/// Both image lists are protected, so derived forms can add images to them or read images
		/// from them.
		/// </summary>
		protected System.Windows.Forms.ImageList imageList1;
		protected System.Windows.Forms.ImageList imageList2;
		/// <summary>
		/// messageButton1 through messageButton86 are 86 separate private fields, not an array.
		/// Code that must treat every button alike has to name each one.
		/// </summary>
		private JalvaTia.VelsaLia.MessageButton messageButton1;
		private JalvaTia.VelsaLia.MessageButton messageButton2;
		private JalvaTia.VelsaLia.MessageButton messageButton3;
		private JalvaTia.VelsaLia.MessageButton messageButton4;
		private JalvaTia.VelsaLia.MessageButton messageButton5;
		private JalvaTia.VelsaLia.MessageButton messageButton6;
		private JalvaTia.VelsaLia.MessageButton messageButton7;
		private JalvaTia.VelsaLia.MessageButton messageButton8;
		private JalvaTia.VelsaLia.MessageButton messageButton9;
		/// <summary>
		/// From messageButton10 onward the suffix has two digits, so a plain text sort puts
		/// messageButton10 before messageButton2. Sort by the numeric suffix when listing the
		/// buttons in order.
		/// </summary>
		private JalvaTia.VelsaLia.MessageButton messageButton10;
		private JalvaTia.VelsaLia.MessageButton messageButton11;
		private JalvaTia.VelsaLia.MessageButton messageButton12;
		private JalvaTia.VelsaLia.MessageButton messageButton13;
		private JalvaTia.VelsaLia.MessageButton messageButton14;
		private JalvaTia.VelsaLia.MessageButton messageButton15;
		private JalvaTia.VelsaLia.MessageButton messageButton16;
		private JalvaTia.VelsaLia.MessageButton messageButton17;
		private JalvaTia.VelsaLia.MessageButton messageButton18;
		private JalvaTia.VelsaLia.MessageButton messageButton19;
		private JalvaTia.VelsaLia.MessageButton messageButton20;
		private JalvaTia.VelsaLia.MessageButton messageButton21;
		private JalvaTia.VelsaLia.MessageButton messageButton22;
		private JalvaTia.VelsaLia.MessageButton messageButton23;
		private JalvaTia.VelsaLia.MessageButton messageButton24;
		private JalvaTia.VelsaLia.MessageButton messageButton25;
		private JalvaTia.VelsaLia.MessageButton messageButton26;
		private JalvaTia.VelsaLia.MessageButton messageButton27;
		private JalvaTia.VelsaLia.MessageButton messageButton28;
		private JalvaTia.VelsaLia.MessageButton messageButton29;
		private JalvaTia.VelsaLia.MessageButton messageButton30;
		private JalvaTia.VelsaLia.MessageButton messageButton31;
		private JalvaTia.VelsaLia.MessageButton messageButton32;
		private JalvaTia.VelsaLia.MessageButton messageButton33;
		private JalvaTia.VelsaLia.MessageButton messageButton34;
		private JalvaTia.VelsaLia.MessageButton messageButton35;
		private JalvaTia.VelsaLia.MessageButton messageButton36;
		private JalvaTia.VelsaLia.MessageButton messageButton37;
		private JalvaTia.VelsaLia.MessageButton messageButton38;
		private JalvaTia.VelsaLia.MessageButton messageButton39;
		private JalvaTia.VelsaLia.MessageButton messageButton40;
		private JalvaTia.VelsaLia.MessageButton messageButton41;
		private JalvaTia.VelsaLia.MessageButton messageButton42;
		private JalvaTia.VelsaLia.MessageButton messageButton43;
		/// <summary>
		/// The button numbering runs without gaps, so the field for button n is always named
		/// messageButton followed by n.
		/// </summary>
		private JalvaTia.VelsaLia.MessageButton messageButton44;
		private JalvaTia.VelsaLia.MessageButton messageButton45;
		private JalvaTia.VelsaLia.MessageButton messageButton46;
		private JalvaTia.VelsaLia.MessageButton messageButton47;
		private JalvaTia.VelsaLia.MessageButton messageButton48;
		private JalvaTia.VelsaLia.MessageButton messageButton49;
		private JalvaTia.VelsaLia.MessageButton messageButton50;
		private JalvaTia.VelsaLia.MessageButton messageButton51;
		private JalvaTia.VelsaLia.MessageButton messageButton52;
		private JalvaTia.VelsaLia.MessageButton messageButton53;
		private JalvaTia.VelsaLia.MessageButton messageButton54;
		private JalvaTia.VelsaLia.MessageButton messageButton55;
		private JalvaTia.VelsaLia.MessageButton messageButton56;
		private JalvaTia.VelsaLia.MessageButton messageButton57;
		private JalvaTia.VelsaLia.MessageButton messageButton58;
		private JalvaTia.VelsaLia.MessageButton messageButton59;
		private JalvaTia.VelsaLia.MessageButton messageButton60;
		private JalvaTia.VelsaLia.MessageButton messageButton61;
		private JalvaTia.VelsaLia.MessageButton messageButton62;
		private JalvaTia.VelsaLia.MessageButton messageButton63;
		private JalvaTia.VelsaLia.MessageButton messageButton64;
		private JalvaTia.VelsaLia.MessageButton messageButton65;
		private JalvaTia.VelsaLia.MessageButton messageButton66;
		private JalvaTia.VelsaLia.MessageButton messageButton67;
		private JalvaTia.VelsaLia.MessageButton messageButton68;
		private JalvaTia.VelsaLia.MessageButton messageButton69;
		private JalvaTia.VelsaLia.MessageButton messageButton70;
		private JalvaTia.VelsaLia.MessageButton messageButton71;
		private JalvaTia.VelsaLia.MessageButton messageButton72;
		private JalvaTia.VelsaLia.MessageButton messageButton73;
		private JalvaTia.VelsaLia.MessageButton messageButton74;
		private JalvaTia.VelsaLia.MessageButton messageButton75;
		private JalvaTia.VelsaLia.MessageButton messageButton76;
		private JalvaTia.VelsaLia.MessageButton messageButton77;
		private JalvaTia.VelsaLia.MessageButton messageButton78;
		private JalvaTia.VelsaLia.MessageButton messageButton79;
		private JalvaTia.VelsaLia.MessageButton messageButton80;
		private JalvaTia.VelsaLia.MessageButton messageButton81;
		private JalvaTia.VelsaLia.MessageButton messageButton82;
		private JalvaTia.VelsaLia.MessageButton messageButton83;
		private JalvaTia.VelsaLia.MessageButton messageButton84;
		private JalvaTia.VelsaLia.MessageButton messageButton85;
		/// <summary>
		/// This is the last message button. There is no messageButton87 or higher.
		/// </summary>
		private JalvaTia.VelsaLia.MessageButton messageButton86;
		/// <summary>
		/// messageSetting1 through messageSetting251 are 251 separate private fields of type
		/// MessageSetting. As with the buttons, there is no array, so code that handles every
		/// setting has to name each one.
		/// </summary>
		private JalvaTia.VelsaLia.MessageSetting messageSetting1;
		private JalvaTia.VelsaLia.MessageSetting messageSetting2;
		private JalvaTia.VelsaLia.MessageSetting messageSetting3;
		private JalvaTia.VelsaLia.MessageSetting messageSetting4;
		private JalvaTia.VelsaLia.MessageSetting messageSetting5;
		private JalvaTia.VelsaLia.MessageSetting messageSetting6;
		private JalvaTia.VelsaLia.MessageSetting messageSetting7;
		private JalvaTia.VelsaLia.MessageSetting messageSetting8;
		private JalvaTia.VelsaLia.MessageSetting messageSetting9;
		/// <summary>
		/// From messageSetting10 the suffix has two digits, and a text sort places messageSetting10
		/// before messageSetting2.
		/// </summary>
		private JalvaTia.VelsaLia.MessageSetting messageSetting10;
		private JalvaTia.VelsaLia.MessageSetting messageSetting11;
		private JalvaTia.VelsaLia.MessageSetting messageSetting12;
		private JalvaTia.VelsaLia.MessageSetting messageSetting13;
		private JalvaTia.VelsaLia.MessageSetting messageSetting14;
		private JalvaTia.VelsaLia.MessageSetting messageSetting15;
		private JalvaTia.VelsaLia.MessageSetting messageSetting16;
		private JalvaTia.VelsaLia.MessageSetting messageSetting17;
		private JalvaTia.VelsaLia.MessageSetting messageSetting18;
		private JalvaTia.VelsaLia.MessageSetting messageSetting19;
		private JalvaTia.VelsaLia.MessageSetting messageSetting20;
		private JalvaTia.VelsaLia.MessageSetting messageSetting21;
		private JalvaTia.VelsaLia.MessageSetting messageSetting22;
		private JalvaTia.VelsaLia.MessageSetting messageSetting23;
		private JalvaTia.VelsaLia.MessageSetting messageSetting24;
		private JalvaTia.VelsaLia.MessageSetting messageSetting25;
		private JalvaTia.VelsaLia.MessageSetting messageSetting26;
		private JalvaTia.VelsaLia.MessageSetting messageSetting27;
		private JalvaTia.VelsaLia.MessageSetting messageSetting28;
		private JalvaTia.VelsaLia.MessageSetting messageSetting29;
		private JalvaTia.VelsaLia.MessageSetting messageSetting30;
		private JalvaTia.VelsaLia.MessageSetting messageSetting31;
		private JalvaTia.VelsaLia.MessageSetting messageSetting32;
		private JalvaTia.VelsaLia.MessageSetting messageSetting33;
		private JalvaTia.VelsaLia.MessageSetting messageSetting34;
		private JalvaTia.VelsaLia.MessageSetting messageSetting35;
		private JalvaTia.VelsaLia.MessageSetting messageSetting36;
		private JalvaTia.VelsaLia.MessageSetting messageSetting37;
		private JalvaTia.VelsaLia.MessageSetting messageSetting38;
		private JalvaTia.VelsaLia.MessageSetting messageSetting39;
		private JalvaTia.VelsaLia.MessageSetting messageSetting40;
		private JalvaTia.VelsaLia.MessageSetting messageSetting41;
		private JalvaTia.VelsaLia.MessageSetting messageSetting42;
		private JalvaTia.VelsaLia.MessageSetting messageSetting43;
		private JalvaTia.VelsaLia.MessageSetting messageSetting44;
		private JalvaTia.VelsaLia.MessageSetting messageSetting45;
		private JalvaTia.VelsaLia.MessageSetting messageSetting46;
		private JalvaTia.VelsaLia.MessageSetting messageSetting47;
		private JalvaTia.VelsaLia.MessageSetting messageSetting48;
		private JalvaTia.VelsaLia.MessageSetting messageSetting49;
		private JalvaTia.VelsaLia.MessageSetting messageSetting50;
		private JalvaTia.VelsaLia.MessageSetting messageSetting51;
		private JalvaTia.VelsaLia.MessageSetting messageSetting52;
		private JalvaTia.VelsaLia.MessageSetting messageSetting53;
		private JalvaTia.VelsaLia.MessageSetting messageSetting54;
		private JalvaTia.VelsaLia.MessageSetting messageSetting55;
		private JalvaTia.VelsaLia.MessageSetting messageSetting56;
		private JalvaTia.VelsaLia.MessageSetting messageSetting57;
		private JalvaTia.VelsaLia.MessageSetting messageSetting58;
		private JalvaTia.VelsaLia.MessageSetting messageSetting59;
		private JalvaTia.VelsaLia.MessageSetting messageSetting60;
		private JalvaTia.VelsaLia.MessageSetting messageSetting61;
		private JalvaTia.VelsaLia.MessageSetting messageSetting62;
		private JalvaTia.VelsaLia.MessageSetting messageSetting63;
		private JalvaTia.VelsaLia.MessageSetting messageSetting64;
		private JalvaTia.VelsaLia.MessageSetting messageSetting65;
		private JalvaTia.VelsaLia.MessageSetting messageSetting66;
		private JalvaTia.VelsaLia.MessageSetting messageSetting67;
		private JalvaTia.VelsaLia.MessageSetting messageSetting68;
		private JalvaTia.VelsaLia.MessageSetting messageSetting69;
		private JalvaTia.VelsaLia.MessageSetting messageSetting70;
		private JalvaTia.VelsaLia.MessageSetting messageSetting71;
		private JalvaTia.VelsaLia.MessageSetting messageSetting72;
		private JalvaTia.VelsaLia.MessageSetting messageSetting73;
		private JalvaTia.VelsaLia.MessageSetting messageSetting74;
		private JalvaTia.VelsaLia.MessageSetting messageSetting75;
		private JalvaTia.VelsaLia.MessageSetting messageSetting76;
		private JalvaTia.VelsaLia.MessageSetting messageSetting77;
		private JalvaTia.VelsaLia.MessageSetting messageSetting78;
		private JalvaTia.VelsaLia.MessageSetting messageSetting79;
		private JalvaTia.VelsaLia.MessageSetting messageSetting80;
		private JalvaTia.VelsaLia.MessageSetting messageSetting81;
		private JalvaTia.VelsaLia.MessageSetting messageSetting82;
		private JalvaTia.VelsaLia.MessageSetting messageSetting83;
		private JalvaTia.VelsaLia.MessageSetting messageSetting84;
		private JalvaTia.VelsaLia.MessageSetting messageSetting85;
		private JalvaTia.VelsaLia.MessageSetting messageSetting86;
		private JalvaTia.VelsaLia.MessageSetting messageSetting87;
		private JalvaTia.VelsaLia.MessageSetting messageSetting88;
		private JalvaTia.VelsaLia.MessageSetting messageSetting89;
		private JalvaTia.VelsaLia.MessageSetting messageSetting90;
		private JalvaTia.VelsaLia.MessageSetting messageSetting91;
		private JalvaTia.VelsaLia.MessageSetting messageSetting92;
		private JalvaTia.VelsaLia.MessageSetting messageSetting93;
		private JalvaTia.VelsaLia.MessageSetting messageSetting94;
		private JalvaTia.VelsaLia.MessageSetting messageSetting95;
		private JalvaTia.VelsaLia.MessageSetting messageSetting96;
		private JalvaTia.VelsaLia.MessageSetting messageSetting97;
		private JalvaTia.VelsaLia.MessageSetting messageSetting98;
		private JalvaTia.VelsaLia.MessageSetting messageSetting99;
		/// <summary>
		/// From messageSetting100 the suffix grows to three digits. A text sort then puts
		/// messageSetting100 before messageSetting11 and messageSetting2, so order the settings by
		/// their numeric suffix.
		/// </summary>
		private JalvaTia.VelsaLia.MessageSetting messageSetting100;
		private JalvaTia.VelsaLia.MessageSetting messageSetting101;
		private JalvaTia.VelsaLia.MessageSetting messageSetting102;
		private JalvaTia.VelsaLia.MessageSetting messageSetting103;
		private JalvaTia.VelsaLia.MessageSetting messageSetting104;
		private JalvaTia.VelsaLia.MessageSetting messageSetting105;
		private JalvaTia.VelsaLia.MessageSetting messageSetting106;
		private JalvaTia.VelsaLia.MessageSetting messageSetting107;
		private JalvaTia.VelsaLia.MessageSetting messageSetting108;
		private JalvaTia.VelsaLia.MessageSetting messageSetting109;
		private JalvaTia.VelsaLia.MessageSetting messageSetting110;
		private JalvaTia.VelsaLia.MessageSetting messageSetting111;
		private JalvaTia.VelsaLia.MessageSetting messageSetting112;
		private JalvaTia.VelsaLia.MessageSetting messageSetting113;
		private JalvaTia.VelsaLia.MessageSetting messageSetting114;
		private JalvaTia.VelsaLia.MessageSetting messageSetting115;
		private JalvaTia.VelsaLia.MessageSetting messageSetting116;
		private JalvaTia.VelsaLia.MessageSetting messageSetting117;
		private JalvaTia.VelsaLia.MessageSetting messageSetting118;
		private JalvaTia.VelsaLia.MessageSetting messageSetting119;
		private JalvaTia.VelsaLia.MessageSetting messageSetting120;
		private JalvaTia.VelsaLia.MessageSetting messageSetting121;
		private JalvaTia.VelsaLia.MessageSetting messageSetting122;
		private JalvaTia.VelsaLia.MessageSetting messageSetting123;
		private JalvaTia.VelsaLia.MessageSetting messageSetting124;
		private JalvaTia.VelsaLia.MessageSetting messageSetting125;
		private JalvaTia.VelsaLia.MessageSetting messageSetting126;
		private JalvaTia.VelsaLia.MessageSetting messageSetting127;
		private JalvaTia.VelsaLia.MessageSetting messageSetting128;
		private JalvaTia.VelsaLia.MessageSetting messageSetting129;
		private JalvaTia.VelsaLia.MessageSetting messageSetting130;
		private JalvaTia.VelsaLia.MessageSetting messageSetting131;
		private JalvaTia.VelsaLia.MessageSetting messageSetting132;
		private JalvaTia.VelsaLia.MessageSetting messageSetting133;
		private JalvaTia.VelsaLia.MessageSetting messageSetting134;
		private JalvaTia.VelsaLia.MessageSetting messageSetting135;
		private JalvaTia.VelsaLia.MessageSetting messageSetting136;
		private JalvaTia.VelsaLia.MessageSetting messageSetting137;
		private JalvaTia.VelsaLia.MessageSetting messageSetting138;
		private JalvaTia.VelsaLia.MessageSetting messageSetting139;
		private JalvaTia.VelsaLia.MessageSetting messageSetting140;
		private JalvaTia.VelsaLia.MessageSetting messageSetting141;
		private JalvaTia.VelsaLia.MessageSetting messageSetting142;
		private JalvaTia.VelsaLia.MessageSetting messageSetting143;
		private JalvaTia.VelsaLia.MessageSetting messageSetting144;
		private JalvaTia.VelsaLia.MessageSetting messageSetting145;
		private JalvaTia.VelsaLia.MessageSetting messageSetting146;
		private JalvaTia.VelsaLia.MessageSetting messageSetting147;
		private JalvaTia.VelsaLia.MessageSetting messageSetting148;
		private JalvaTia.VelsaLia.MessageSetting messageSetting149;
		private JalvaTia.VelsaLia.MessageSetting messageSetting150;
		private JalvaTia.VelsaLia.MessageSetting messageSetting151;
		private JalvaTia.VelsaLia.MessageSetting messageSetting152;
		private JalvaTia.VelsaLia.MessageSetting messageSetting153;
		private JalvaTia.VelsaLia.MessageSetting messageSetting154;
		private JalvaTia.VelsaLia.MessageSetting messageSetting155;
		private JalvaTia.VelsaLia.MessageSetting messageSetting156;
		private JalvaTia.VelsaLia.MessageSetting messageSetting157;
		/// <summary>
		/// The setting numbering runs without gaps from 1 to 251, so the field for setting n is
		/// always named messageSetting followed by n.
		/// </summary>
		private JalvaTia.VelsaLia.MessageSetting messageSetting158;
		private JalvaTia.VelsaLia.MessageSetting messageSetting159;
		private JalvaTia.VelsaLia.MessageSetting messageSetting160;
		private JalvaTia.VelsaLia.MessageSetting messageSetting161;
		private JalvaTia.VelsaLia.MessageSetting messageSetting162;
		private JalvaTia.VelsaLia.MessageSetting messageSetting163;
		private JalvaTia.VelsaLia.MessageSetting messageSetting164;
		private JalvaTia.VelsaLia.MessageSetting messageSetting165;
		private JalvaTia.VelsaLia.MessageSetting messageSetting166;
		private JalvaTia.VelsaLia.MessageSetting messageSetting167;
		private JalvaTia.VelsaLia.MessageSetting messageSetting168;
		private JalvaTia.VelsaLia.MessageSetting messageSetting169;
		private JalvaTia.VelsaLia.MessageSetting messageSetting170;
		private JalvaTia.VelsaLia.MessageSetting messageSetting171;
		private JalvaTia.VelsaLia.MessageSetting messageSetting172;
		private JalvaTia.VelsaLia.MessageSetting messageSetting173;
		private JalvaTia.VelsaLia.MessageSetting messageSetting174;
		private JalvaTia.VelsaLia.MessageSetting messageSetting175;
		private JalvaTia.VelsaLia.MessageSetting messageSetting176;
		private JalvaTia.VelsaLia.MessageSetting messageSetting177;
		private JalvaTia.VelsaLia.MessageSetting messageSetting178;
		private JalvaTia.VelsaLia.MessageSetting messageSetting179;
		private JalvaTia.VelsaLia.MessageSetting messageSetting180;
		private JalvaTia.VelsaLia.MessageSetting messageSetting181;
		private JalvaTia.VelsaLia.MessageSetting messageSetting182;
		private JalvaTia.VelsaLia.MessageSetting messageSetting183;
		private JalvaTia.VelsaLia.MessageSetting messageSetting184;
		private JalvaTia.VelsaLia.MessageSetting messageSetting185;
		private JalvaTia.VelsaLia.MessageSetting messageSetting186;
		private JalvaTia.VelsaLia.MessageSetting messageSetting187;
		private JalvaTia.VelsaLia.MessageSetting messageSetting188;
		private JalvaTia.VelsaLia.MessageSetting messageSetting189;
		private JalvaTia.VelsaLia.MessageSetting messageSetting190;
		private JalvaTia.VelsaLia.MessageSetting messageSetting191;
		private JalvaTia.VelsaLia.MessageSetting messageSetting192;
		private JalvaTia.VelsaLia.MessageSetting messageSetting193;
		private JalvaTia.VelsaLia.MessageSetting messageSetting194;
		private JalvaTia.VelsaLia.MessageSetting messageSetting195;
		private JalvaTia.VelsaLia.MessageSetting messageSetting196;
		private JalvaTia.VelsaLia.MessageSetting messageSetting197;
		private JalvaTia.VelsaLia.MessageSetting messageSetting198;
		private JalvaTia.VelsaLia.MessageSetting messageSetting199;
		private JalvaTia.VelsaLia.MessageSetting messageSetting200;
		private JalvaTia.VelsaLia.MessageSetting messageSetting201;
		private JalvaTia.VelsaLia.MessageSetting messageSetting202;
		private JalvaTia.VelsaLia.MessageSetting messageSetting203;
		private JalvaTia.VelsaLia.MessageSetting messageSetting204;
		private JalvaTia.VelsaLia.MessageSetting messageSetting205;
		private JalvaTia.VelsaLia.MessageSetting messageSetting206;
		private JalvaTia.VelsaLia.MessageSetting messageSetting207;
		private JalvaTia.VelsaLia.MessageSetting messageSetting208;
		private JalvaTia.VelsaLia.MessageSetting messageSetting209;
		private JalvaTia.VelsaLia.MessageSetting messageSetting210;
		private JalvaTia.VelsaLia.MessageSetting messageSetting211;
		private JalvaTia.VelsaLia.MessageSetting messageSetting212;
		private JalvaTia.VelsaLia.MessageSetting messageSetting213;
		private JalvaTia.VelsaLia.MessageSetting messageSetting214;
		private JalvaTia.VelsaLia.MessageSetting messageSetting215;
		private JalvaTia.VelsaLia.MessageSetting messageSetting216;
		private JalvaTia.VelsaLia.MessageSetting messageSetting217;
		private JalvaTia.VelsaLia.MessageSetting messageSetting218;
		private JalvaTia.VelsaLia.MessageSetting messageSetting219;
		private JalvaTia.VelsaLia.MessageSetting messageSetting220;
		private JalvaTia.VelsaLia.MessageSetting messageSetting221;
		private JalvaTia.VelsaLia.MessageSetting messageSetting222;
		private JalvaTia.VelsaLia.MessageSetting messageSetting223;
		private JalvaTia.VelsaLia.MessageSetting messageSetting224;
		private JalvaTia.VelsaLia.MessageSetting messageSetting225;
		private JalvaTia.VelsaLia.MessageSetting messageSetting226;
		private JalvaTia.VelsaLia.MessageSetting messageSetting227;
		private JalvaTia.VelsaLia.MessageSetting messageSetting228;
		private JalvaTia.VelsaLia.MessageSetting messageSetting229;
		private JalvaTia.VelsaLia.MessageSetting messageSetting230;
		private JalvaTia.VelsaLia.MessageSetting messageSetting231;
		private JalvaTia.VelsaLia.MessageSetting messageSetting232;
		private JalvaTia.VelsaLia.MessageSetting messageSetting233;
		private JalvaTia.VelsaLia.MessageSetting messageSetting234;
		private JalvaTia.VelsaLia.MessageSetting messageSetting235;
		private JalvaTia.VelsaLia.MessageSetting messageSetting236;
		private JalvaTia.VelsaLia.MessageSetting messageSetting237;
		private JalvaTia.VelsaLia.MessageSetting messageSetting238;
		private JalvaTia.VelsaLia.MessageSetting messageSetting239;
		private JalvaTia.VelsaLia.MessageSetting messageSetting240;
		private JalvaTia.VelsaLia.MessageSetting messageSetting241;
		private JalvaTia.VelsaLia.MessageSetting messageSetting242;
		private JalvaTia.VelsaLia.MessageSetting messageSetting243;
		private JalvaTia.VelsaLia.MessageSetting messageSetting244;
		private JalvaTia.VelsaLia.MessageSetting messageSetting245;
		private JalvaTia.VelsaLia.MessageSetting messageSetting246;
		private JalvaTia.VelsaLia.MessageSetting messageSetting247;
		private JalvaTia.VelsaLia.MessageSetting messageSetting248;
		private JalvaTia.VelsaLia.MessageSetting messageSetting249;
		private JalvaTia.VelsaLia.MessageSetting messageSetting250;
		/// <summary>
		/// This is the last message setting. There are 251 settings against 86 buttons, so the two
		/// runs cannot be paired one to one by number: messageSetting87 through messageSetting251
		/// have no button with the same number.
		/// </summary>
		private JalvaTia.VelsaLia.MessageSetting messageSetting251;

		/// <summary>
		/// 窓口ファイル取得
		/// </summary>
		[System.Runtime.InteropServices.DllImport("shell32.dll")]
		private static extern IntPtr ShellExecute(IntPtr hWnd, String lpVerb, String lpFile, String lpParameters, String lpDirectory, Int32 nShowCmd);

		// メッセージ送信
		[System.Runtime.InteropServices.DllImport("USER32.DLL")]
		protected static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
	}
}
