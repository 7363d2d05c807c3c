/*
 * Income-tax version of the account-data import page that chooses which forms to read. It adds
 * only three entries through AddTyohyo, each a key plus a display label, after the base
 * constructor has run.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.KaikeiImport;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 会計データ読込「取込む帳票の選択」画面（所得税）：一般・不動産・農業の決算書から選びます
    /// </summary>
    public class UserControlKaikeiImport2Shotoku : UserControlKaikeiImport2
    {
        public UserControlKaikeiImport2Shotoku()
        {
        }

        public UserControlKaikeiImport2Shotoku(FormKaikeiImportBase formKaikeiImportBase_, DataManager dataManager_)
            : base(formKaikeiImportBase_, dataManager_)
        {
            // 取込項目の名前は会計データの <shotok> の下の要素名
            AddTyohyo("general", "青色決算書（一般用）・収支内訳書（一般用）");
            AddTyohyo("estate", "青色決算書（不動産所得用）・収支内訳書（不動産所得用）");
            AddTyohyo("agriculture", "青色決算書（農業所得用）・収支内訳書（農業所得用）");
        }
    }
}
