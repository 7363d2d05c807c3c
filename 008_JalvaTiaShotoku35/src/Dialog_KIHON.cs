/*
 * Reuses the return print-setting dialog as it is. Name and Text are replaced only after the base
 * constructor has run, so the new values win over the inherited ones.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 基本情報の印字設定ダイアログ（準確申告の基本情報から印刷する申告書の印字設定：申告書の印字設定と同じ）
    /// </summary>
    public class Dialog_KIHON : Dialog_SINKOKU
    {
        public Dialog_KIHON(DataManager dataManager_)
            : base(dataManager_)
        {
            this.Name = "Dialog_KIHON";
            this.Text = "基本情報";
        }
    }
}
