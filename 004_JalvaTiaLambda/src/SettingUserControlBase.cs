/*
 * Base class for the option-setting pages, giving them a message manager field and one tooltip
 * manager owned by the control. Derived pages register tooltips through SetTooltip, which also
 * records each control's tooltip info so SetTooltipEnable can turn all registered tooltips on or
 * off together. Tooltips set on the manager directly are not recorded and are not switched.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// オプション設定画面の各ページ（UCSetting*）の基底。メッセージ管理とツールチップを持ちます。
    /// </summary>
    public class SettingUserControlBase : UserControl
    {
        /// <summary>
        /// メッセージ管理
        /// </summary>
        protected MessageManager messageManager;

        /// <summary>
        /// ツールチップの表示切替に含める情報
        /// </summary>
        protected List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();

        protected UltraToolTipManager ultraToolTipManagerBase;

        public SettingUserControlBase()
        {
            this.ultraToolTipManagerBase = new UltraToolTipManager();
            this.ultraToolTipManagerBase.ContainingControl = this;
        }

        /// <summary>
        /// ツールチップを設定します。
        /// </summary>
        protected void SetTooltip(Control control_, string text_)
        {
            SetTooltip(control_, text_, "");
        }

        /// <summary>
        /// ツールチップを設定します。
        /// </summary>
        protected void SetTooltip(Control control_, string text_, string title_)
        {
            CommonUtility.SetTooltip(this.ultraToolTipManagerBase, control_, text_, title_);
            // Records the info object for later switching; registering the same control twice adds
            // a second entry.
            this.tooltipInfoList.Add(this.ultraToolTipManagerBase.GetUltraToolTip(control_));
        }

        /// <summary>
        /// ツールチップの表示・非表示を切り替えます。
        /// </summary>
        public void SetTooltipEnable(bool enable_)
        {
            // Only entries recorded by SetTooltip are switched.
            foreach (UltraToolTipInfo info in this.tooltipInfoList)
            {
                info.Enabled = enable_ ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip manager is created in this class, so it is disposed here when the
            // control is disposed.
            if (disposing && this.ultraToolTipManagerBase != null)
            {
                this.ultraToolTipManagerBase.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
