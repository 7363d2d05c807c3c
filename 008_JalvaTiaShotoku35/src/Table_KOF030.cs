/*
 * Both constructors build the form's controls through InitializeComponent; the second then also
 * keeps the passed data manager.
 */
namespace JalvaTia.Shotoku35 {
  public partial class Table_KOF030 : Lambda.FormMDIBase{

    #region ●コンストラクタ

    public Table_KOF030()
    {
      this.InitializeComponent();
    }

    public Table_KOF030(Lambda.DataManager dataManager_)
    {
      this.InitializeComponent();

      this.D = dataManager_;
    }

		#endregion

  }
}
