/*
 * Holds the nine text fields of one license, which the reader and writer fill from a decrypted
 * license file entry or a license key.
 */
namespace JalvaTia.Lambda.License
{
	public class LicenseInfoItem
	{
		public string KeyVersion { get; set; }
		public string Product { get; set; }
		public string Ban_Wareki { get; set; }
		public string Ban { get; set; }
		public string Name { get; set; }
		public string Tel { get; set; }
		public string Email { get; set; }
		public string StartDate { get; set; }
		public string LicenseNo { get; set; }
	}
}
