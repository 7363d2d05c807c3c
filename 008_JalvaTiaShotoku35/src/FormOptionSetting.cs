/*
 * Income-tax settings screen that inherits the shared base form and adds nothing of its own in the
 * constructor.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 設定画面（所得税）：共通の設定画面（一般・表示・ログ）をそのまま使用します
    /// </summary>
    public class FormOptionSetting : FormOptionSettingBase
    {
        public FormOptionSetting()
        {
        }
    }
}
