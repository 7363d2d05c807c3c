/*
 * Serves as the base of the program's forms and holds a tooltip manager, two message managers and
 * the window-size settings. On load it can prefix the title with the product name, then calls the
 * BeforeLoadFormSetting hook, then restores the saved size and position. On close it saves them.
 * SetTooltip records each control it touches, so SetTooltipEnable can later switch them all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダのフォームの基底クラス。
	/// プログラムの設定(ConfigManager)、メッセージ管理、ツールチップを持ち、
	/// 開く時に BeforeLoadFormSetting の後で保存された大きさを戻し、閉じる時に保存します。
	/// </summary>
	public class FormBase : Form
	{
		/// <summary>ツールチップ</summary>
		protected UltraToolTipManager ultraToolTipManagerBase;

		private IContainer components;
		private MessageManager messageMan;
		private MessageManager messageManKobetu;
		/// <summary>
		/// Controls given a tooltip through SetTooltip, each at most once, so SetTooltipEnable
		/// toggles every one of them a single time.
		/// </summary>
		private List<Control> tooltipControls = new List<Control>();
		private bool isAddProductNameInTitle;
		private bool isLocationMemory = true;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormBase()
		{
			// The container owns the tooltip manager and is disposed in Dispose, which releases
			// the manager too.
			this.components = new Container();
			this.ultraToolTipManagerBase = new UltraToolTipManager(this.components);
			this.ultraToolTipManagerBase.ContainingControl = this;
		}

		/// <summary>プログラムの設定</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ConfigManager ConfigManager
		{
			get { return ConfigManager.GetInstance(); }
		}

		/// <summary>ラムダ共通メッセージ管理</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MessageManager MessageMan
		{
			get { return this.messageMan; }
			set
			{
				this.messageMan = value;
				// Every assignment, null included, calls the MessageManagerSet hook so derived
				// forms can pass the manager on.
				this.MessageManagerSet();
			}
		}

		/// <summary>個別メッセージ管理</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MessageManager MessageManKobetu
		{
			get { return this.messageManKobetu; }
			set { this.messageManKobetu = value; }
		}

		/// <summary>開く時に題名の前へ製品名を付ける</summary>
		[DefaultValue(false)]
		public bool IsAddProductNameInTitle
		{
			get { return this.isAddProductNameInTitle; }
			set { this.isAddProductNameInTitle = value; }
		}

		/// <summary>保存された位置を戻す(偽なら大きさだけ)</summary>
		[DefaultValue(true)]
		public bool IsLocationMemory
		{
			get { return this.isLocationMemory; }
			set { this.isLocationMemory = value; }
		}

		/// <summary>
		/// MessageMan が設定された時に呼ばれます(子コントロールへ渡す時に上書きします)。
		/// </summary>
		protected virtual void MessageManagerSet()
		{
		}

		/// <summary>
		/// 保存された大きさ・位置を戻す前に呼ばれます(既定の大きさはここで決めます)。
		/// </summary>
		protected virtual void BeforeLoadFormSetting()
		{
		}

		/// <summary>
		/// コントロールにツールチップを設定します(設定の IsTooltipShow に従って表示します)。
		/// </summary>
		protected void SetTooltip(Control control_, string text_, string title_)
		{
			CommonUtility.SetTooltip(this.ultraToolTipManagerBase, control_, text_, title_);
			if (!this.tooltipControls.Contains(control_))
			{
				this.tooltipControls.Add(control_);
			}
			// The new tooltip starts enabled or disabled according to the current IsTooltipShow
			// setting.
			CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, control_, this.ConfigManager.Setting.IsTooltipShow);
		}

		/// <summary>
		/// コントロールにツールチップ(見出しなし)を設定します。
		/// </summary>
		protected void SetTooltip(Control control_, string text_)
		{
			this.SetTooltip(control_, text_, string.Empty);
		}

		/// <summary>
		/// SetTooltip で設定したツールチップの表示・非表示を切り替えます。
		/// </summary>
		public void SetTooltipEnable(bool enable_)
		{
			foreach (Control control in this.tooltipControls)
			{
				CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, control, enable_);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			if (!this.DesignMode)
			{
				if (this.isAddProductNameInTitle)
				{
					this.Text = "魔法陣 " + LambdaMainProperty.ProductName + " - " + this.Text;
				}
				// BeforeLoadFormSetting runs before LoadFormSetting, so a derived form can set
				// defaults and limits before the saved setting is applied. Both run before
				// base.OnLoad, so Load handlers see the restored size; the designer skips all of
				// this.
				this.BeforeLoadFormSetting();
				this.ConfigManager.Setting.LoadFormSetting(this, this.isLocationMemory);
			}
			base.OnLoad(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (!this.DesignMode)
			{
				// Saved before base.OnFormClosed raises FormClosed, so handlers of that event run
				// after the size is stored.
				this.ConfigManager.Setting.SaveFormSetting(this);
			}
			base.OnFormClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
