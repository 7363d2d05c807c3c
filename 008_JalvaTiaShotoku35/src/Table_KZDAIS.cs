/*
 * Defines an MDI child form that lays out one resource-loaded grid row, a text box, a combo box
 * and eleven check boxes in fixed positions. The parameterised constructor first builds every
 * control through the parameterless one, then stores the supplied DataManager in D.
 */
namespace JalvaTia.Shotoku35
{
  #region using

  using System.Drawing;
  using System.Drawing.Text;
  using System.Collections;
  using System.Windows.Forms;

  using JalvaTia;

  using JalvaTia.Lambda;
  using JalvaTia.Lambda.Controls;

  #endregion
  #region Class

  /// <summary>
  /// 税理士法第30条及び第31条に規定する書面KZ01 に関する処理を行います。
  /// </summary>
  public class Table_KZDAIS: FormMDIBase
  {
    /// <summary>
    /// 必須のデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Grid whose cells and fixed cells are all deserialised from this form's resources; its
    /// DataManager, Editor and MDI are set to null at design time.
    /// </summary>
    private JalvaTia.Lambda.Controls.Row row1;
    private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
    private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
    /// <summary>
    /// laCheckBox1, laCheckBox2 and laCheckBox11 are the only check boxes given label text.
    /// </summary>
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
    /// <summary>
    /// laCheckBox3 through laCheckBox10 carry no text and sit in one column at x 229, stacked from
    /// y 566 to 786.
    /// </summary>
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
    private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;

    #region コンストラクタ・デストラクタ

    /// <summary>
    /// 税理士法第30条及び第31条に規定する書面KZ01 のコンストラクタです。
    /// </summary>
    public Table_KZDAIS()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    /// <summary>
    /// 税理士法第30条及び第31条に規定する書面KZ01 のコンストラクタです。<br />
    /// このフォームの基底フォームが税理士法第30条及び第31条に規定する書面KZ01 である場合に使用します。
    /// </summary>
    /// <param name="dataManager_">このフォームの基底フォームが持っているデータを引き継ぐための DataManager</param>
    public Table_KZDAIS( DataManager dataManager_ ): this()
    {
      // Runs after this() has called InitializeComponent, so every control already exists when D
      // is assigned.
      D = dataManager_;
    }

    /// <summary>
    /// 使用しているすべてのリソースを破棄します。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose( bool disposing )
    {
      // Components are released only on an explicit dispose, while base.Dispose runs in both
      // cases.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #endregion

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAIS));
      this.row1 = new JalvaTia.Lambda.Controls.Row();
      this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
      this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
      this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
      this.SuspendLayout();
      // 
      // row1
      // 
      this.row1.BackColor = System.Drawing.Color.LightGray;
      this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))));
      this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))));
      this.row1.DataManager = null;
      this.row1.Editor = null;
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
      this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
      this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.row1.IsAtrCalc = false;
      this.row1.IsMoveControl = true;
      this.row1.IsScrollEx = false;
      this.row1.IsStopPaint = false;
      this.row1.Location = new System.Drawing.Point(3, 3);
      this.row1.MDI = null;
      this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
      this.row1.Name = "row1";
      this.row1.Size = new System.Drawing.Size(756, 930);
      this.row1.TabIndex = 1;
      this.row1.TabStop = false;
      this.row1.Text = "row1";
      // 
      // laTextBox1
      // 
      this.laTextBox1.Cell = null;
      this.laTextBox1.CurrentRecordNum = 0;
      this.laTextBox1.DataItem = null;
      this.laTextBox1.IsInput = false;
      this.laTextBox1.Location = new System.Drawing.Point(631, 12);
      this.laTextBox1.Name = "laTextBox1";
      this.laTextBox1.Size = new System.Drawing.Size(100, 20);
      this.laTextBox1.TabIndex = 2;
      // 
      // laComboBox1
      // 
      this.laComboBox1.Cell = null;
      this.laComboBox1.CurrentRecordNum = 0;
      this.laComboBox1.DataItem = null;
      this.laComboBox1.FormattingEnabled = true;
      this.laComboBox1.IsInput = false;
      this.laComboBox1.IsNoChangeBeforeCalc = false;
      this.laComboBox1.Location = new System.Drawing.Point(610, 38);
      this.laComboBox1.Name = "laComboBox1";
      this.laComboBox1.Size = new System.Drawing.Size(121, 21);
      this.laComboBox1.TabIndex = 3;
      // 
      // laCheckBox2
      // 
      this.laCheckBox2.AutoSize = true;
      this.laCheckBox2.Cell = null;
      this.laCheckBox2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.laCheckBox2.CurrentRecordNum = 0;
      this.laCheckBox2.DataItem = null;
      this.laCheckBox2.Location = new System.Drawing.Point(22, 366);
      this.laCheckBox2.Name = "laCheckBox2";
      this.laCheckBox2.Size = new System.Drawing.Size(712, 30);
      this.laCheckBox2.TabIndex = 17;
      this.laCheckBox2.Text = "上記の代理人に税務代理を委任した事項に関して調査が行われる場合には、私（当法人）への調査の通知は、\r\n当該代理人に対して行われることに同意します。";
      this.laCheckBox2.UseVisualStyleBackColor = true;
      // 
      // laCheckBox1
      // 
      this.laCheckBox1.AutoSize = true;
      this.laCheckBox1.Cell = null;
      this.laCheckBox1.CurrentRecordNum = 0;
      this.laCheckBox1.DataItem = null;
      this.laCheckBox1.Location = new System.Drawing.Point(23, 325);
      this.laCheckBox1.Name = "laCheckBox1";
      this.laCheckBox1.Size = new System.Drawing.Size(586, 17);
      this.laCheckBox1.TabIndex = 16;
      this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
      this.laCheckBox1.UseVisualStyleBackColor = true;
      // 
      // laCheckBox10
      // 
      this.laCheckBox10.Cell = null;
      this.laCheckBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox10.CurrentRecordNum = 0;
      this.laCheckBox10.DataItem = null;
      this.laCheckBox10.Location = new System.Drawing.Point(229, 786);
      this.laCheckBox10.Name = "laCheckBox10";
      this.laCheckBox10.Size = new System.Drawing.Size(22, 16);
      this.laCheckBox10.TabIndex = 31;
      this.laCheckBox10.UseVisualStyleBackColor = true;
      // 
      // laCheckBox9
      // 
      this.laCheckBox9.Cell = null;
      this.laCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox9.CurrentRecordNum = 0;
      this.laCheckBox9.DataItem = null;
      this.laCheckBox9.Location = new System.Drawing.Point(229, 766);
      this.laCheckBox9.Name = "laCheckBox9";
      this.laCheckBox9.Size = new System.Drawing.Size(22, 16);
      this.laCheckBox9.TabIndex = 30;
      this.laCheckBox9.UseVisualStyleBackColor = true;
      // 
      // laCheckBox8
      // 
      this.laCheckBox8.Cell = null;
      this.laCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox8.CurrentRecordNum = 0;
      this.laCheckBox8.DataItem = null;
      this.laCheckBox8.Location = new System.Drawing.Point(229, 746);
      this.laCheckBox8.Name = "laCheckBox8";
      this.laCheckBox8.Size = new System.Drawing.Size(22, 16);
      this.laCheckBox8.TabIndex = 29;
      this.laCheckBox8.UseVisualStyleBackColor = true;
      // 
      // laCheckBox7
      // 
      this.laCheckBox7.Cell = null;
      this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox7.CurrentRecordNum = 0;
      this.laCheckBox7.DataItem = null;
      this.laCheckBox7.Location = new System.Drawing.Point(229, 726);
      this.laCheckBox7.Name = "laCheckBox7";
      this.laCheckBox7.Size = new System.Drawing.Size(22, 16);
      this.laCheckBox7.TabIndex = 28;
      this.laCheckBox7.UseVisualStyleBackColor = true;
      // 
      // laCheckBox6
      // 
      this.laCheckBox6.Cell = null;
      this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox6.CurrentRecordNum = 0;
      this.laCheckBox6.DataItem = null;
      this.laCheckBox6.Location = new System.Drawing.Point(229, 686);
      this.laCheckBox6.Name = "laCheckBox6";
      this.laCheckBox6.Size = new System.Drawing.Size(22, 37);
      this.laCheckBox6.TabIndex = 27;
      this.laCheckBox6.UseVisualStyleBackColor = true;
      // 
      // laCheckBox5
      // 
      this.laCheckBox5.Cell = null;
      this.laCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox5.CurrentRecordNum = 0;
      this.laCheckBox5.DataItem = null;
      this.laCheckBox5.Location = new System.Drawing.Point(229, 646);
      this.laCheckBox5.Name = "laCheckBox5";
      this.laCheckBox5.Size = new System.Drawing.Size(22, 37);
      this.laCheckBox5.TabIndex = 26;
      this.laCheckBox5.UseVisualStyleBackColor = true;
      // 
      // laCheckBox4
      // 
      this.laCheckBox4.Cell = null;
      this.laCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox4.CurrentRecordNum = 0;
      this.laCheckBox4.DataItem = null;
      this.laCheckBox4.Location = new System.Drawing.Point(229, 606);
      this.laCheckBox4.Name = "laCheckBox4";
      this.laCheckBox4.Size = new System.Drawing.Size(22, 37);
      this.laCheckBox4.TabIndex = 25;
      this.laCheckBox4.UseVisualStyleBackColor = true;
      // 
      // laCheckBox3
      // 
      this.laCheckBox3.Cell = null;
      this.laCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.laCheckBox3.CurrentRecordNum = 0;
      this.laCheckBox3.DataItem = null;
      this.laCheckBox3.Location = new System.Drawing.Point(229, 566);
      this.laCheckBox3.Name = "laCheckBox3";
      this.laCheckBox3.Size = new System.Drawing.Size(22, 37);
      this.laCheckBox3.TabIndex = 24;
      this.laCheckBox3.UseVisualStyleBackColor = true;
      // 
      // laCheckBox11
      // 
      this.laCheckBox11.AutoSize = true;
      this.laCheckBox11.Cell = null;
      this.laCheckBox11.CurrentRecordNum = 0;
      this.laCheckBox11.DataItem = null;
      this.laCheckBox11.Location = new System.Drawing.Point(23, 425);
      this.laCheckBox11.Name = "laCheckBox11";
      this.laCheckBox11.Size = new System.Drawing.Size(698, 17);
      this.laCheckBox11.TabIndex = 32;
      this.laCheckBox11.Text = "上記の代理人に税務代理を委任した事項に関しては、上記の代理人をその代表する代理人として定めます。";
      this.laCheckBox11.UseVisualStyleBackColor = true;
      // 
      // Table_KZDAIS
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.ClientSize = new System.Drawing.Size(772, 941);
      this.Controls.Add(this.laCheckBox11);
      this.Controls.Add(this.laCheckBox10);
      this.Controls.Add(this.laCheckBox9);
      this.Controls.Add(this.laCheckBox8);
      this.Controls.Add(this.laCheckBox7);
      this.Controls.Add(this.laCheckBox6);
      this.Controls.Add(this.laCheckBox5);
      this.Controls.Add(this.laCheckBox4);
      this.Controls.Add(this.laCheckBox3);
      this.Controls.Add(this.laCheckBox2);
      this.Controls.Add(this.laCheckBox1);
      this.Controls.Add(this.laComboBox1);
      this.Controls.Add(this.laTextBox1);
      this.Controls.Add(this.row1);
      this.Name = "Table_KZDAIS";
      this.Controls.SetChildIndex(this.DummyScrollControl, 0);
      this.Controls.SetChildIndex(this.row1, 0);
      this.Controls.SetChildIndex(this.laTextBox1, 0);
      this.Controls.SetChildIndex(this.laComboBox1, 0);
      this.Controls.SetChildIndex(this.laCheckBox1, 0);
      this.Controls.SetChildIndex(this.laCheckBox2, 0);
      this.Controls.SetChildIndex(this.laCheckBox3, 0);
      this.Controls.SetChildIndex(this.laCheckBox4, 0);
      this.Controls.SetChildIndex(this.laCheckBox5, 0);
      this.Controls.SetChildIndex(this.laCheckBox6, 0);
      this.Controls.SetChildIndex(this.laCheckBox7, 0);
      this.Controls.SetChildIndex(this.laCheckBox8, 0);
      this.Controls.SetChildIndex(this.laCheckBox9, 0);
      this.Controls.SetChildIndex(this.laCheckBox10, 0);
      this.Controls.SetChildIndex(this.laCheckBox11, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }

  #endregion
}
