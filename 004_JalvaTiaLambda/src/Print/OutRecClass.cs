/*
 * Holds one line of a report layout: a loop marker, a comment, a text-like field (文字列, 数値, 金額,
 * マイナンバー) or a drawn shape. It converts between that record and a comma-separated line. The
 * default constructor gives every field a usable default. The parsing constructors chain to it,
 * split the line with SplitCSV, map column 0 to a DrawCode with drawCode, and read the columns
 * that code uses through the ConvertTo overloads, which fall back to a default on unparseable
 * text. An exception while reading columns turns the record into a comment, shows the raw line in
 * a message box and leaves IsPrint false. ToString writes the fields back in the column positions
 * the single-argument constructor reads.
 */
namespace JalvaTia.Lambda.Print {
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Collections;

	using JalvaTia;

	/// <summary>
	/// 帳票レイアウトクラスで使用される１レコード（１行）の情報を提供する。
	/// </summary>
	public class OutRecClass {
		#region メンバ変数の宣言

		/// <summary>
		/// カラー／モノクロ設定
		/// </summary>
		private bool _IsColor;

		/// <summary>
		/// 出力の可否
		/// </summary>
		private bool _IsPrint;

		/// <summary>
		/// 帳票コード
		/// </summary>
		private DrawCode _Code;

		/// <summary>
		/// 帳票フィールド名
		/// </summary>
		private FieldNameClass _FieldName;

		/// <summary>
		/// 条件付き出力の読み替え先対象
		/// </summary>
		private TargetClass _Target;

		/// <summary>
		/// 条件付き出力の出力条件
		/// </summary>
		private JyokenClass _Jyoken;

		/// <summary>
		/// 座標範囲
		/// </summary>
		private RectangleF _Range;

		/// <summary>
		/// 文字色
		/// </summary>
		private System.Drawing.Color _Color;

		/// <summary>
		/// 繰り返し回数
		/// </summary>
		private int _Repeat;

		/// <summary>
		/// 移動方向
		/// </summary>
		private bool _IsMoveV;

		/// <summary>
		/// 負号前置
		/// </summary>
		private bool _IsMinus;

		/// <summary>
		/// OCRB 端末障害作成時使用 OCRBフォントで、負号前置時に数値にマイナスのサインをつけて表示する。※ＯＣＲＢ負号
		/// </summary>
		private bool _IsOCRFont;

		/// <summary>
		/// 文字列のカウント
		/// </summary>
		private int _Count;

		/// <summary>
		/// フォント
		/// </summary>
		private Font _Font;

		/// <summary>
		/// フォント伸縮比
		/// </summary>
		private float _Stretch;

		/// <summary>
		/// 文字列揃え位置
		/// </summary>
		private StringFormat _Position;

		/// <summary> 
		/// 文字列均等配置フラグ
		/// </summary>
		private bool[] _IsJustify;

		/// <summary>
		/// 縦書き
		/// </summary>
		private bool _IsVert;

		/// <summary>
		/// 回転
		/// </summary>
		private int _Rotate;

		/// <summary>
		/// 文字列出力の出力條件
		/// </summary>
		private FormatClass _OutFormat;

		/// <summary>
		/// 出力文字列
		/// </summary>
		private string[]  _Text;

		/// <summary>
		/// ペン設定
		/// </summary>
		private PenClass _Pen;

		/// <summary>
		/// ブラシ設定
		/// </summary>
		private bool _IsBrush;

		/// <summary>
		/// 罫線か背景色を印刷するか
		/// </summary>
		private bool _IsEdge;

		/// <summary>
		/// サイズ
		/// </summary>
		private SizeF _Size;

		/// <summary>
		/// 三角座標
		/// </summary>
		private PointF[] _Pos;

		/// <summary>
		/// 図形の角度
		/// </summary>
		private RectangleF _Angle;

		#endregion

		#region プロパティの宣言

		/// <summary>
		/// カラー／モノクロ設定
		/// </summary>
		public bool IsColor {
			get { return _IsColor; }
			set { _IsColor = value; }
		}
		
		/// <summary>
		/// 出力の可否
		/// </summary>
		public bool IsPrint {
			get { return _IsPrint; }
			set { _IsPrint = value; }
		}

		/// <summary>
		/// 帳票コード
		/// </summary>
		public DrawCode Code {
			get { return _Code; }
			set { _Code = value; }
		}

		/// <summary>
		/// 帳票フィールド名
		/// </summary>
		public FieldNameClass FieldName {
			get { return _FieldName; }
			set { _FieldName = value; }
		}

		/// <summary>
		/// 条件付き出力の読み替え先対象
		/// </summary>
		public TargetClass Target {
			get { return _Target; }
			set { _Target = value; }
		}

		/// <summary>
		/// 条件付き出力の出力条件
		/// </summary>
		public JyokenClass Jyoken {
			get { return _Jyoken; }
			set { _Jyoken = value; }
		}

		/// <summary>
		/// 座標範囲
		/// </summary>
		public RectangleF Range {
			get { return _Range; }
			set { _Range = value; }
		}

		/// <summary>
		/// 文字色
		/// </summary>
		public System.Drawing.Color Color {
			get { return _Color; }
			set { _Color = value; }
		}

		/// <summary>
		/// 繰り返し回数
		/// </summary>
		public int Repeat {
			get { return _Repeat; }
			set { _Repeat = value; }
		}

		/// <summary>
		/// 移動方向
		/// </summary>
		public bool IsMoveV {
			get { return _IsMoveV; }
			set { _IsMoveV = value; }
		}

		/// <summary> 
		/// 負号前置
		/// </summary> 
		public bool IsMinus {
			get { return _IsMinus; }
			set { _IsMinus = value; }
		}

		/// <summary>
		/// OCRB 端末障害作成時使用 OCRBフォントで、負号前置時に数値にマイナスのサインをつけて表示する。※ＯＣＲＢ負号
		/// </summary>
		public bool IsOCRFont {
			get { return _IsOCRFont; }
			set { _IsOCRFont = value; }
		}

		/// <summary>
		/// 文字列のカウント
		/// </summary>
		public int Count {
			// Read-only: the parsing constructors set it to the character length of Text[0] for
			// text-like codes, and every other record keeps 0.
			get { return _Count; }
		}

		/// <summary>
		/// フォント
		/// </summary>
		public Font Font {
			get { return _Font; }
			set { _Font = value; }
		}

		/// <summary>
		/// フォント伸縮比
		/// </summary>
		public float Stretch {
			get { return _Stretch; }
			set { _Stretch = value; }
		}

		/// <summary>
		/// 文字列揃え位置
		/// </summary>
		public StringFormat Position {
			// The parsing constructors OR alignment values and the vertical flag into the instance
			// made by the default constructor rather than replacing it. ToString reads Alignment
			// and LineAlignment from whichever instance is held when it runs.
			get { return _Position; }
			set { _Position = value; }
		}

		/// <summary>
		/// 文字列均等配置フラグ
		/// </summary>
		public bool[] IsJustify {
			// Index 0 is set when the horizontal alignment column reads "K" and index 1 when the
			// vertical one does. StringAlignment has no justify value, so these flags are what let
			// ToString write "K" back instead of "L" or "T".
			get { return _IsJustify; }
			set { _IsJustify = value; }
		}

		/// <summary>
		/// 縦書き
		/// </summary>
		public bool IsVert {
			get { return _IsVert; }
			set { _IsVert = value; }
		}

		/// <summary>
		/// 回転
		/// </summary>
		public int Rotate {
			// Loop-start records read this from column 4 and text-like records from column 25
			// (column 24 in the two-argument constructor); shapes keep 0.
			get { return _Rotate; }
			set { _Rotate = value; }
		}

		/// <summary>
		/// 文字列出力の出力條件
		/// </summary>
		public FormatClass OutFormat {
			get { return _OutFormat; }
			set { _OutFormat = value; }
		}

		/// <summary>
		/// 出力文字列
		/// </summary>
		public string[] Text {
			// Text-like records hold one entry per column from 27 onward (26 in the two-argument
			// constructor), with at least one slot. Comments put column 1 in Text[0] and drop any
			// later columns.
			get { return _Text; }
			set { _Text = value; }
		}

		/// <summary>
		/// ペン設定
		/// </summary>
		public PenClass Pen {
			get { return _Pen; }
			set { _Pen = value; }
		}

		/// <summary>
		/// ブラシ設定
		/// </summary>
		public bool IsBrush {
			get { return _IsBrush; }
			set { _IsBrush = value; }
		}

		/// <summary>
		/// 罫線か背景色を印刷するか
		/// </summary>
		public bool IsEdge {
			get { return _IsEdge; }
			set { _IsEdge = value; }
		}

		/// <summary>
		/// サイズ
		/// </summary>
		public SizeF Size {
			// Read from columns 5 and 6 for loop starts and from columns 23 and 24 for shapes; for
			// 三角形 the same two columns also become Pos[0].
			get { return _Size; }
			set { _Size = value; }
		}

		/// <summary>
		/// 三角座標
		/// </summary>
		public PointF[] Pos {
			// Filled only for 三角形, from columns 23 to 28 as three X,Y pairs; the default
			// constructor always provides the three points.
			get { return _Pos; }
			set { _Pos = value; }
		}

		/// <summary>
		/// 図形の角度
		/// </summary>
		public RectangleF Angle {
			// For 弧 only X and Y come from columns 25 and 26, and Width and Height stay 0; for 矩形
			// all four come from columns 25 to 28.
			get { return _Angle; }
			set { _Angle = value; }
		}

		#endregion

		#region コンストラクタの宣言

		/// <summary>
		/// 空のオブジェクトを作成する。
		/// </summary>
		public OutRecClass() {
			// IsPrint starts true here, but the parsing constructors overwrite it from the code.
			// Only records built with this constructor alone stay printable while coded as コメント.
			_IsPrint = true;
			_Code = DrawCode.コメント;
			_FieldName = new FieldNameClass();
			_Target = new TargetClass();
			_Jyoken = new JyokenClass();
			_Range = new RectangleF();
			// Opaque black; the parsing constructors use the same values (alpha 255, RGB 0) as
			// defaults for empty colour columns.
			_Color = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			_Repeat = 1;
			_IsMoveV = false;
			_IsMinus = false;
			_IsOCRFont = false;
			// Fallback font 3 mm tall; text-like lines that give no size get 1.5 mm instead, from
			// the parsing default.
			_Font = new Font("ＭＳ Ｐ明朝", 3F, FontStyle.Regular, GraphicsUnit.Millimeter);
			_Stretch = 1F;
			_Position = new StringFormat();
			// Near has the value 0, so the OR in the parsing constructors leaves exactly the
			// parsed alignment.
			_Position.Alignment = StringAlignment.Near;
			_Position.LineAlignment = StringAlignment.Near;
			// Two flags: horizontal justify, then vertical justify.
			_IsJustify = new bool[2];
			_IsVert = false;
			_Rotate = 0;
			_OutFormat = new FormatClass();
			// One slot holding null, so Text[0] exists before anything is parsed.
			_Text = new string[1];
			_Pen = new PenClass(System.Drawing.Drawing2D.DashStyle.Solid, 0.1F);
			_IsBrush = false;
			_IsEdge = true;
			_Size = new SizeF();
			// Three zeroed points, ready for the triangle columns.
			_Pos = new PointF[3];
			_Angle = new RectangleF();
		}
		
		/// <summary>
		/// 記録を作成する。
		/// </summary>
		public OutRecClass(string csv_):this() {
			// SplitCSV strips quotes and yields one entry per column. If trailing columns are
			// missing, later indexing throws, and the catch below turns the record into a comment.
			string[] array = SplitCSV(csv_);
			try {
				// Unknown or empty code text, such as "*" or "", maps to コメント.
				Code = drawCode(array[0]);
				switch (Code) {
					// Loop markers and comments share the fixed Target value. Only a loop start
					// reads further columns: repeat, tag, element, rotation, width, height.
					case DrawCode.LOOP開始:
					case DrawCode.LOOP終了:
					case DrawCode.コメント:
						if (Code == DrawCode.LOOP開始) {
							Repeat = ConvertTo(array[1], 0);
							FieldName.タグ名 = array[2];
							FieldName.要素１ = array[3];
							Rotate = ConvertTo(array[4], 0);
							Size = new SizeF(ConvertTo(array[5], 0F), ConvertTo(array[6], 0F));
						} else {
							// A bare "*" line has only one column, so Text[0] becomes empty rather
							// than reading past the array.
							if (array.Length > 1) {
								Text[0] = array[1];
							} else {
								Text[0] = "";
							}
							Repeat = 1;
						}
						// Not read from the line: these records always get Target 15.
						Target.Target = 15;
						break;
					default:
						// Column 1 is handed whole to FieldNameClass. Columns 2 to 4 are target,
						// condition and its individual element, 5 to 8 the range rectangle, and 9
						// to 12 alpha, red, green, blue. Columns 13 to 17 are not read.
						FieldName = new FieldNameClass(array[1]);
						Target.Target = ConvertTo(array[2], 0);
						Jyoken.Jyoken = ConvertTo(array[3], 0);
						Jyoken.個別判定要素 = array[4];
						Range = new RectangleF(ConvertTo(array[5], 0F), ConvertTo(array[6], 0F), ConvertTo(array[7], 0F), ConvertTo(array[8], 0F));
						// Each channel must parse to 0 to 255, or Color.FromArgb throws
						// ArgumentException and the record goes to the catch; empty columns give
						// opaque black.
						Color = System.Drawing.Color.FromArgb(ConvertTo(array[9], 255), ConvertTo(array[10], 0), ConvertTo(array[11], 0), ConvertTo(array[12], 0));
						if(Code==DrawCode.文字列||Code==DrawCode.数値||Code==DrawCode.金額||Code==DrawCode.マイナンバー){
							// Example: column 18 "C" gives Center (1), which OR-ed into Near (0)
							// yields Center. "K" is not recognised by alignLR and yields Near; the
							// justify flag below records it.
							Position.Alignment |= alignLR(array[18]);
							Position.LineAlignment |= alignUD(array[19]);
							
							IsJustify[0] = array[18] == "K";
							IsJustify[1] = array[19] == "K";

							// bool.TryParse accepts "True" or "False" in any case, matching what
							// ToString writes; anything else leaves the text horizontal.
							IsVert = ConvertTo(array[20], false);
							if (IsVert) {
								Position.FormatFlags |= StringFormatFlags.DirectionVertical;
							}

							// An empty font column gets the same family as the default
							// constructor. This happens before the OCRB check, so an empty column
							// never counts as OCRB.
							if (array[21].Length == 0) {
								array[21] = "ＭＳ Ｐ明朝";
							}
							IsOCRFont = array[21] == "OCRB";
							// Size defaults to 1.5 mm. The style column is an integer cast
							// straight to FontStyle flags, e.g. 1 is Bold and 3 is Bold with
							// Italic.
							Font = new Font(array[21], ConvertTo(array[22], 1.5F), (FontStyle)ConvertTo(array[23], 0), GraphicsUnit.Millimeter);
							Stretch = ConvertTo(array[24], 1F);
							Rotate = ConvertTo(array[25], 0);
							OutFormat = new FormatClass(array[26],Code);
							// Example: 30 columns give Text of length 3, taken from columns 27 to
							// 29; fewer text columns still give one slot.
							Text = new string[array.Length - 27 > 0 ? array.Length - 27 : 1];
							for (int	i = 27; i < array.Length; i++) {
								Text[i - 27] = array[i];
							}

							// Text-like records never repeat, whatever the other columns hold.
							Repeat = 1;
							_Count = Text[0].Length;
						} else {
							// Shape columns: 18 is pen width, 19 dash style as an integer cast to
							// DashStyle, 20 a flag whose meaning depends on the code, 21 repeat
							// count, 22 move direction, and 23 to 24 size.
							Pen.太さ = ConvertTo(array[18], 0F);
							Pen.線種 = (System.Drawing.Drawing2D.DashStyle)ConvertTo(array[19], 0);
							if(Code.Equals(DrawCode.直線)){
								// For 直線 column 20 is IsEdge, defaulting to true; for every other
								// shape it is IsBrush, defaulting to false.
								IsEdge = ConvertTo(array[20], true);
							} else {
								IsBrush = ConvertTo(array[20], false);
							}
							Repeat = ConvertTo(array[21], 1);
							Size = new SizeF(ConvertTo(array[23], 0F), ConvertTo(array[24], 0F));
							// Only the exact text "P" sets vertical movement; anything else,
							// including empty, counts as the "L" that ToString writes.
							IsMoveV = (array[22] == "P");
							// 円 and 直線 need nothing beyond the common shape columns, so they have
							// no case here.
							switch (Code) {
								case DrawCode.弧:
									Angle = new RectangleF(ConvertTo(array[25], 0F), ConvertTo(array[26], 0F), 0F, 0F);
									break;
								case DrawCode.矩形:
									Angle = new RectangleF(ConvertTo(array[25], 0F), ConvertTo(array[26], 0F), ConvertTo(array[27], 0F), ConvertTo(array[28], 0F));
									break;
								case DrawCode.三角形:
									Pos[0].X = ConvertTo(array[23], 0F);
									Pos[0].Y = ConvertTo(array[24], 0F);
									Pos[1].X = ConvertTo(array[25], 0F);
									Pos[1].Y = ConvertTo(array[26], 0F);
									Pos[2].X = ConvertTo(array[27], 0F);
									Pos[2].Y = ConvertTo(array[28], 0F);
									break;
							}
						}
						break;
				}
			} catch (Exception) {
				// A failure such as too few columns or an invalid colour turns the record into a
				// comment. Fields assigned before the failure keep their parsed values.
				Code = DrawCode.コメント;
				System.Windows.Forms.MessageBox.Show(csv_);
			}
			// Evaluated after the try, so both real comments and failed lines end up not
			// printable, while loop markers stay printable.
			IsPrint = (Code != DrawCode.コメント);
		}
		#endregion

		#region メソッドの実装

		/// <summary>
		/// 記録を CSV 形式の文字列で出力する。
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			string result = "";

			// Each branch writes its columns in the positions the single-argument constructor
			// reads them from.
			switch (Code)
			{
				case DrawCode.LOOP開始:
					result = String.Format("{0},{1},{2},{3},{4},{5},{6}", drawCode(Code), Repeat, FieldName.タグ名, FieldName.要素１,Rotate,Size.Width,Size.Height);
					break;
				case DrawCode.LOOP終了:
					// Loop end needs no further columns.
					result = "#LE";
					break;
				case DrawCode.コメント:
					// drawCode maps コメント to "*", which parses back to コメント; Text[0] is written
					// unquoted.
					result = String.Format("{0},{1}", drawCode(Code), Text[0]);
					break;
				default:
					// Writes columns 0 to 12, then five empty columns 13 to 17; the last comma
					// opens column 18, where the code-specific part starts.
					result = String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},,,,,,",
						drawCode(Code),
						FieldName.ToString(),
						Target.Target,
						Jyoken.Jyoken,
						Jyoken.個別判定要素,
						Range.X,
						Range.Y,
						Range.Width,
						Range.Height,
						Color.A,
						Color.R,
						Color.G,
						Color.B
					);
					switch (Code) {
							case DrawCode.文字列:
							case DrawCode.金額:
							case DrawCode.数値:
							case DrawCode.マイナンバー:
							// Writes columns 18 to 26: alignments (with "K" for justify), vertical
							// flag, quoted font name, size, style as integer, Stretch, Rotate and
							// format. Stretch is always written, so a record read by the
							// two-argument constructor comes out in the single-argument layout.
							result += String.Format("{0},{1},{2},\"{3}\",{4},{5},{6},{7},{8}",
								alignLR(Position.Alignment, IsJustify[0]),
								alignUD(Position.LineAlignment, IsJustify[1]),
								IsVert.ToString(),
								Font.Name,
								Font.Size,
								(int)Font.Style,
								Stretch, 
								Rotate,
								OutFormat.ToString()
								);
							// Guarantees at least one quoted text column; a null entry formats as
							// an empty string.
							if(Text.Length==0){
								Text = new string[1];
							}
							for (int	i = 0; i < Text.Length; i++)
							{
								// Each text is wrapped in double quotes so SplitCSV keeps embedded
								// commas inside the field.
								result += String.Format(",\"{0}\"", Text[i]);
							}
							break;
						case DrawCode.直線:
							// IsEdge goes in column 20, and bool values are written as True or
							// False, which ConvertTo reads back.
							result += String.Format("{0},{1},{2},{3},{4},{5},{6}",
								Pen.太さ,
								(int)Pen.線種,
								IsEdge,
								Repeat,
								IsMoveV ? "P" : "L",
								Size.Width,
								Size.Height
								);
							break;
						case DrawCode.円:
							// 円 writes IsBrush in column 20 and no angle columns.
							result += String.Format("{0},{1},{2},{3},{4},{5},{6}",
								Pen.太さ,
								(int)Pen.線種,
								IsBrush,
								Repeat,
								IsMoveV ? "P" : "L",
								Size.Width,
								Size.Height
								);
							break;
						case DrawCode.矩形:
							// Adds the four Angle values as columns 25 to 28.
							result += String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
								Pen.太さ,
								(int)Pen.線種,
								IsBrush,
								Repeat,
								IsMoveV ? "P" : "L",
								Size.Width,
								Size.Height,
								Angle.X,
								Angle.Y,
								Angle.Width,
								Angle.Height
								);
							break;
						case DrawCode.弧:
							// Column 20 is left empty for 弧, so reading the line back leaves
							// IsBrush at false.
							result += String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
								Pen.太さ,
								(int)Pen.線種,
								"",
								Repeat,
								IsMoveV ? "P" : "L",
								Size.Width,
								Size.Height,
								Angle.X,
								Angle.Y
								);
							break;
						case DrawCode.三角形:
							// Writes the three points into columns 23 to 28 in place of Size; read
							// back, Size takes the first point.
							result += String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
								Pen.太さ,
								(int)Pen.線種,
								IsBrush,
								Repeat,
								IsMoveV ? "P" : "L",
								Pos[0].X,
								Pos[0].Y,
								Pos[1].X,
								Pos[1].Y,
								Pos[2].X,
								Pos[2].Y
								);
							break;
						default:
							result += String.Format("{0},{1}", drawCode(DrawCode.コメント), Text);
							break;
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Inverse of the string overload; コメント and any code not listed become "*", which maps back
		/// to コメント.
		/// </summary>
		private string drawCode(DrawCode code_) {
			switch (code_) {
				case DrawCode.LOOP開始:
					return "#LS";
				case DrawCode.LOOP終了:
					return "#LE";
				case DrawCode.文字列:
					return "S";
				case DrawCode.数値:
					return "N";
				case DrawCode.金額:
					return "$";
				case DrawCode.直線:
					return "L";
				case DrawCode.矩形:
					return "R";
				case DrawCode.円:
					return "O";
				case DrawCode.弧:
					return "A";
				case DrawCode.三角形:
					return "T";
				case DrawCode.マイナンバー:
					return "M";
				default:
					return "*";
			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so "s" or " S" becomes a comment.
		/// </summary>
		private DrawCode drawCode(string code_) {
			switch (code_) {
				case "#LS":
					return DrawCode.LOOP開始;
				case "#LE":
					return DrawCode.LOOP終了;
				case "S":
					return DrawCode.文字列;
				case "N":
					return DrawCode.数値;
				case "$":
					return DrawCode.金額;
				case "L":
					return DrawCode.直線;
				case "R":
					return DrawCode.矩形;
				case "O":
					return DrawCode.円;
				case "A":
					return DrawCode.弧;
				case "T":
					return DrawCode.三角形;
				case "M":
					return DrawCode.マイナンバー;
				default:
					return DrawCode.コメント;
			}
		}

		/// <summary>
		/// Anything but L, C or R, including "K" and empty, gives Near.
		/// </summary>
		private StringAlignment alignLR(string alignment_) {
			switch (alignment_) {
				case "L":
					return System.Drawing.StringAlignment.Near;
				case "C":
					return System.Drawing.StringAlignment.Center;
				case "R":
					return System.Drawing.StringAlignment.Far;
				default:
					return System.Drawing.StringAlignment.Near;
			}
		}

		/// <summary>
		/// Near with the justify flag is written as "K"; justify is ignored for Center and Far.
		/// </summary>
		private string alignLR(StringAlignment alignment_, bool justify_) {
			switch(alignment_){
				case StringAlignment.Near:
					if (justify_) {
						return "K";
					} else {
						return "L";
					}
				case StringAlignment.Center:
					return "C";
				case StringAlignment.Far:
					return "R";
				default:
					return "L";
			}
		}

		/// <summary>
		/// T, C and B map to Near, Center and Far; anything else, including "K", gives Near.
		/// </summary>
		private System.Drawing.StringAlignment alignUD(string alignment_) {
			switch (alignment_) {
				case "T":
					return System.Drawing.StringAlignment.Near;
				case "C":
					return System.Drawing.StringAlignment.Center;
				case "B":
					return System.Drawing.StringAlignment.Far;
				default:
					return System.Drawing.StringAlignment.Near;
			}
		}

		/// <summary>
		/// Same rule vertically: Near with justify gives "K", otherwise "T".
		/// </summary>
		private string alignUD(StringAlignment alignment_, bool justify_) {
			switch (alignment_) {
				case StringAlignment.Near:
					if (justify_) {
						return "K";
					} else {
						return "T";
					}
				case StringAlignment.Center:
					return "C";
				case StringAlignment.Far:
					return "B";
				default:
					return "B";
			}
		}

		/// <summary>
		/// Splits on commas outside quotes. comma remembers the quote character that opened the
		/// current field, and cnt counts that character; a comma ends the field only when cnt is
		/// even. For a quoted field the opening quote is skipped through ptr and the character
		/// before the comma is dropped. Example: S,"a,b",x gives S, a,b and x. A doubled quote
		/// inside stays as two characters.
		/// </summary>
		private string[] SplitCSV(string strcsv_) {
			char? comma = null;
			int cnt = 0;
			// Leading and trailing CR/LF are removed and a comma appended, so the last field is
			// emitted by the same comma rule; an empty line yields one empty field.
			string csv = strcsv_.Trim(new char[] { '\r', '\n' }) + ",";
			int ptr, idx;
			ArrayList ar = new ArrayList();

			ptr = idx = 0;
			try {
				for (; idx < csv.Length; idx++) {
					switch (csv[idx]) {
						case '\'':
							// Only the first quote seen in a field opens quoting, and text before
							// it is dropped because ptr moves past the quote.
							if (!comma.HasValue) {
								comma = '\'';
								ptr = idx + 1;
							}
							// A quote of the other kind inside a quoted field is neither counted
							// nor special.
							if (comma == '\'') {
								cnt++;
							}
							break;
						case '\"':
							if (!comma.HasValue) {
								comma = '\"';
								ptr = idx + 1;
							}
							if (comma == '\"') {
								cnt++;
							}
							break;
						case ',':
							// An odd count means the scan is inside quotes, so the comma belongs
							// to the field. A quote never closed keeps the count odd, and the rest
							// of the line is never added.
							if (cnt % 2 == 0) {
								if (comma == '\'' || comma == '\"') {
									ar.Add(csv.Substring(ptr, idx - ptr - 1));
								} else {
									ar.Add(csv.Substring(ptr, idx - ptr));
								}
								comma = null;
								cnt = 0;
								ptr = idx + 1;
							}
							break;
					}
				}
			} catch (Exception) {
				// Shows a generic message box, and the fields gathered so far are still returned.
				System.Windows.Forms.MessageBox.Show("error");
			}
			return (string[])ar.ToArray(typeof(string));
		}

	/// <summary>
	/// All ConvertTo overloads return the given default for null, empty or unparseable text. The
	/// type of the default literal picks the overload, so 0 reads an int, 0F a float and false a
	/// bool.
	/// </summary>
	private int ConvertTo(string strval_, int def_) {
		int result;
		if (!int.TryParse(strval_, out result)) {
				return def_;
		} 

		return result;
	}

	private uint ConvertTo(string strval_, uint def_) {
		uint result;
		if (!uint.TryParse(strval_, out result)) {
			return def_;
		} 

		return result;
	}

	private decimal ConvertTo(string strval_, decimal def_) {
		decimal result;
		if (!decimal.TryParse(strval_, out result)) {
			return def_;
		} 

		return result;
	}

	/// <summary>
	/// float.TryParse uses the current culture, so decimal separators follow the machine's
	/// settings.
	/// </summary>
	private float ConvertTo(string strval_, float def_) {
		float result;
		if (!float.TryParse(strval_, out result)) {
			return def_;
		} 

		return result;
	}

	/// <summary>
	/// Accepts True or False in any case, with surrounding whitespace; numbers such as 1 fall back
	/// to the default.
	/// </summary>
	private bool ConvertTo(string strval_, bool def_) {
		bool result;
		if (!bool.TryParse(strval_, out result)) {
			return def_;
		} 

		return result;
	}

	/// <summary>
	/// Only the five listed names are recognised, case-sensitively; anything else returns the
	/// default.
	/// </summary>
	private PaperKind ConvertTo(string strval_, PaperKind def_) {
		switch (strval_) {
			case "A4": return PaperKind.A4;
			case "B4": return PaperKind.B4;
			case "A3": return PaperKind.A3;
			case "B5": return PaperKind.B5;
			case "A5": return PaperKind.A5;
		}

		return def_;

	}
        /// <summary>
        /// Reads the same layout except that there is no Stretch column: rotation is column 24,
        /// format column 25 and text starts at column 26. Stretch stays at the default 1.
        /// </summary>
        public OutRecClass(string csv_, bool f_):this() {
            string[] array = SplitCSV(csv_);
            try {
                Code = drawCode(array[0]);
                switch (Code) {
                    case DrawCode.LOOP開始:
                    case DrawCode.LOOP終了:
                    case DrawCode.コメント:
                        if (Code == DrawCode.LOOP開始) {
                            Repeat = ConvertTo(array[1], 0);
                            FieldName.タグ名 = array[2];
                            FieldName.要素１ = array[3];
                            Rotate = ConvertTo(array[4], 0);
                            Size = new SizeF(ConvertTo(array[5], 0F), ConvertTo(array[6], 0F));
                        } else {
                            if (array.Length > 1) {
                                Text[0] = array[1];
                            } else {
                                Text[0] = "";
                            }
                            Repeat = 1;
                        }
                        Target.Target = 15;
                        break;
                    default:
                        FieldName = new FieldNameClass(array[1]);
                        Target.Target = ConvertTo(array[2], 0);
                        Jyoken.Jyoken = ConvertTo(array[3], 0);
                        Jyoken.個別判定要素 = array[4];
                        Range = new RectangleF(ConvertTo(array[5], 0F), ConvertTo(array[6], 0F), ConvertTo(array[7], 0F), ConvertTo(array[8], 0F));
                        Color = System.Drawing.Color.FromArgb(ConvertTo(array[9], 255), ConvertTo(array[10], 0), ConvertTo(array[11], 0), ConvertTo(array[12], 0));
                        if (Code == DrawCode.文字列 || Code == DrawCode.数値 || Code == DrawCode.金額 || Code == DrawCode.マイナンバー) {
                            Position.Alignment |= alignLR(array[18]);
                            Position.LineAlignment |= alignUD(array[19]);

                            IsJustify[0] = array[18] == "K";
                            IsJustify[1] = array[19] == "K";

                            IsVert = ConvertTo(array[20], false);
                            if (IsVert) {
                                Position.FormatFlags |= StringFormatFlags.DirectionVertical;
                            }

                            if (array[21].Length == 0) {
                                array[21] = "ＭＳ Ｐ明朝";
                            }
                            IsOCRFont = array[21] == "OCRB";
                            Font = new Font(array[21], ConvertTo(array[22], 1.5F), (FontStyle)ConvertTo(array[23], 0), GraphicsUnit.Millimeter);
                            // Column 24 here is rotation, the same column the single-argument form
                            // reads as Stretch.
                            Rotate = ConvertTo(array[24], 0);
                            OutFormat = new FormatClass(array[25], Code);
                            // As in the other constructor, the array always has at least one slot.
                            // A line with exactly 26 columns gives one null slot.
                            Text = new string[array.Length - 26 > 0 ? array.Length - 26 : 1];
                            for (int i = 26; i < array.Length; i++) {
                                Text[i - 26] = array[i];
                            }

                            Repeat = 1;
                            _Count = Text[0] == null ? 0 : Text[0].Length;
                        } else {
                            Pen.太さ = ConvertTo(array[18], 0F);
                            Pen.線種 = (System.Drawing.Drawing2D.DashStyle)ConvertTo(array[19], 0);
                            if (Code.Equals(DrawCode.直線)) {
                                IsEdge = ConvertTo(array[20], true);
                            } else {
                                IsBrush = ConvertTo(array[20], false);
                            }
                            Repeat = ConvertTo(array[21], 1);
                            Size = new SizeF(ConvertTo(array[23], 0F), ConvertTo(array[24], 0F));
                            IsMoveV = (array[22] == "P");
                            switch (Code) {
                                case DrawCode.弧:
                                    Angle = new RectangleF(ConvertTo(array[25], 0F), ConvertTo(array[26], 0F), 0F, 0F);
                                    break;
                                case DrawCode.矩形:
                                    Angle = new RectangleF(ConvertTo(array[25], 0F), ConvertTo(array[26], 0F), ConvertTo(array[27], 0F), ConvertTo(array[28], 0F));
                                    break;
                                case DrawCode.三角形:
                                    Pos[0].X = ConvertTo(array[23], 0F);
                                    Pos[0].Y = ConvertTo(array[24], 0F);
                                    Pos[1].X = ConvertTo(array[25], 0F);
                                    Pos[1].Y = ConvertTo(array[26], 0F);
                                    Pos[2].X = ConvertTo(array[27], 0F);
                                    Pos[2].Y = ConvertTo(array[28], 0F);
                                    break;
                            }
                        }
                        break;
                }
            } catch (Exception) {
                Code = DrawCode.コメント;
                System.Windows.Forms.MessageBox.Show(csv_);
            }
            IsPrint = (Code != DrawCode.コメント);
        }
		#endregion
	}
}
