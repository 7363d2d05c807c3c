/*
 * Sets up a form derived from FormMDIBase whose controls are built by InitializeComponent, with
 * one constructor for plain use and one that hands a DataManager to the base first.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 表用MDI
	/// </summary>
	public partial class Table_KOA250 : JalvaTia.Lambda.FormMDIBase
	{
		#region コンストラクタ、デストラクタ
		public Table_KOA250()
		{
			InitializeComponent();
		}
		public Table_KOA250(DataManager D) : base(D)
		{
			InitializeComponent();
		}
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and when it exists;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
