/*
 * Sets up the license base class with this program's product ID, edition and display name, taken
 * from Program constants at construction.
 */
using JalvaTia.Lambda.License;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得税のライセンス管理（体験版）
    /// 体験版にはライセンスキーが無いため、ライセンスの認証は通らない
    /// </summary>
    public class LicenseDataManager : LicenseDataManagerBase
    {
        public LicenseDataManager()
        {
            productCD = Program.PRODUCT_ID;
            edition = Program.CHRISTIAN_ERA;
            editionDisplayName = Program.DISPLAYNAME;
        }
    }
}
