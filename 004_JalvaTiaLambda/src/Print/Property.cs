/*
 * Wraps one print record (OutRecClass) in editable property-grid objects, with one nested class
 * per drawing kind: strings, lines, rectangles, circles, arcs, triangles, loop start, loop end and
 * comments. Each constructor copies values out of a record, and each property setter usually
 * raises a keyin flag. GetProperty writes the values back onto a record passed in. The shape
 * classes first run Common.GetProperty for the shared fields, then write their own. With multi_
 * false they write every value. With multi_ true they write only values whose keyin flag is set,
 * so edits can be merged into records that already differ.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;



namespace JalvaTia.Lambda.Print
{
	public class Property
	{
		public Property()
		{
		}

		/// <summary>
		/// クラス共通変数をプロパティ表示するためのクラス
		/// </summary>
		[DefaultProperty("FieldName"), TypeConverter(typeof(ExpandableObjectConverter))]
		public class Common
		{
			/// <summary>
			/// Starts at 1 only for the parameterless constructor; the record constructor replaces
			/// it with Repeat.
			/// </summary>
			private int _Count = 1;
			private DrawCode _Code;
			private FieldNameClass _FieldName;
			private TargetClass _Target;
			private JyokenClass _Jyoken;	
			private System.Drawing.Color _Color;
			private RectFClass _Range;
			private string _MoveDst;

			/// <summary>
			/// These flags are set only by the setters of 色, 透明度, 領域内描画個数 and 領域内移動方向, never by the
			/// constructor, so loading a record leaves them false and only grid edits mark a value
			/// as typed in.
			/// </summary>
			private bool _keyinColor;
			private bool _keyinAlfa;
			private bool _keyinCount;
			private bool _keyinMoveDst;

			public Common()
			{
			}

			/// <summary>
			/// Assigns the fields directly rather than through the setters, so no keyin flag is
			/// raised. It builds new TargetClass, JyokenClass, FieldNameClass and RectFClass
			/// objects from the record's values and rebuilds the colour from its four ARGB
			/// components.
			/// </summary>
			public Common(OutRecClass OutRec_):this()
			{
				this._Code = OutRec_.Code;

				this._Target = new TargetClass(OutRec_.Target.Target);
				this._Jyoken = new JyokenClass(OutRec_.Jyoken.Jyoken, OutRec_.Jyoken.個別判定要素);
				this._FieldName = new FieldNameClass(OutRec_.FieldName.ToString());
				this._Color = System.Drawing.Color.FromArgb(OutRec_.Color.A, OutRec_.Color.R, OutRec_.Color.G, OutRec_.Color.B);	
				this._Range = new RectFClass(OutRec_.Range.X, OutRec_.Range.Y, OutRec_.Range.Width, OutRec_.Range.Height);		
				this._Count = OutRec_.Repeat;
				// IsMoveV is turned into text; GetProperty turns it back by comparing with "縦", so
				// any other string, "横" included, means horizontal.
				this._MoveDst = (OutRec_.IsMoveV)? "縦":"横";
			}

			/// <summary>
			/// Hidden and read-only in the grid; Common.GetProperty never writes the code back, so
			/// the record keeps its own drawing kind.
			/// </summary>
			[Category("1.全般"),		
			Description("描画種類"),
			Browsable(false), ReadOnly(true)
			]
			public DrawCode 描画コード
			{
				get{ return this._Code; }
				set{ this._Code = value; }
			}

			[Category("1.全般"),		
			 Description("フィールド名"),
			 DefaultValue("FIELDNAME")
			]
			public JalvaTia.Lambda.Print.FieldNameClass FieldName
			{
				get{ return this._FieldName; }
				set{ this._FieldName = value; }
			}

			[Category("1.全般"),		
			 Description("印刷対象を選択")
			]
			public JalvaTia.Lambda.Print.TargetClass 印刷対象 
			{
				get	{ return _Target;  }	
				set	{ this._Target = value; }	
			}

			[Category("1.全般"),		
			 Description("印刷条件の条件の設定")
			]
			public JalvaTia.Lambda.Print.JyokenClass 印刷条件
			{
				get	{ return this._Jyoken; }	
				set	{ this._Jyoken = value; }
			}
		
			[Category("2.色"),		
			 Description("色の指定")
			]
			public System.Drawing.Color 色
			{
				get{ return this._Color; }
				set
				{ 
					// Only R, G and B are taken from the new colour and the current alpha is kept,
					// so picking a colour never changes transparency. Example: current A=128, new
					// value opaque red gives A=128, R=255, G=0, B=0.
					this._Color = System.Drawing.Color.FromArgb(this._Color.A, value.R, value.G, value.B);
					this._keyinColor = true;
				}
			}

			[Category("2.色"),		
			 Description("透過モードで出力したい場合[255=不透明..0=透明]")
			]
			
			public int 透明度
			{
				get{ return this._Color.A; }
				set
				{ 
					// A value of 0 is stored as 255 and any other value is used as given. Example:
					// 0 gives A=255 and 100 gives A=100. Color.FromArgb throws ArgumentException
					// for values outside 0..255.
					int alfa = 255;

					if ( value != 0 )
					{
						alfa = value;
					}

					this._Color = System.Drawing.Color.FromArgb(alfa, this._Color.R, this._Color.G, this._Color.B);
					this._keyinAlfa = true;
				}
			}
			

			[Category("3.描画領域"),		
			 Description("描画領域の左上XY座標及び幅と高さ[0.1㎜単位]")
			]
			public JalvaTia.Lambda.Print.RectFClass 描画領域
			{
				get{ return this._Range; }
				set{ this._Range = value; }
			}

			[Category("4.領域内描画数"),
			 Description("描画領域内で繰り返し描画する場合")
			]
			public int 領域内描画個数
			{
				get{ return this._Count; }
				set{ this._Count = value; _keyinCount = true; }
			}
		
			[Category("4.領域内描画数"),		
			 Description("描画領域内で繰り返し描画する場合"),
			 TypeConverter(typeof(PaperDstConverter))
			]
			public string 領域内移動方向
			{
				get{ return this._MoveDst; }
				// Stored as free text; GetProperty treats only "縦" as vertical.
				set{ this._MoveDst = value; _keyinMoveDst = true; }
			}

			//********************************************************************************//
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				// Every block below follows the same rule: write the grid value when multi_ is
				// false, or when that item's keyin flag shows it was edited. Otherwise the record
				// keeps its own value. The FieldName, target, condition and range flags live on
				// their helper objects, not in this class.
				if ( this._FieldName.KeyinIdentifier || !multi_ )
				{
					outrec_.FieldName._データ種類 = FieldName._データ種類;
				}
				
				if ( this._FieldName.KeinGroupName || !multi_ )
				{
					outrec_.FieldName.タグ名 = FieldName.タグ名;
				}
				
				if ( this._FieldName.KeyinX || !multi_ )
				{
					outrec_.FieldName.要素１ = FieldName.要素１;
				}

				if ( this._FieldName.KeyinY || !multi_ )
				{
					outrec_.FieldName.要素２ = FieldName.要素２;
				}

				if ( this._FieldName.KeyinZ || !multi_ )
				{
					outrec_.FieldName.要素３ = FieldName.要素３;
				}

				//***** 印刷対象 *****/
				if ( this._Target.Keyin提出用 || !multi_ )
				{
					outrec_.Target.提出用 = this.印刷対象.提出用;
				}

				if ( this._Target.Keyin入力用 || !multi_ )
				{
					outrec_.Target.入力用 =  this.印刷対象.入力用;
				}
	
				if ( this._Target.Keyin控用 || !multi_ )
				{
					outrec_.Target.控用 =  this.印刷対象.控用;
				}

				if ( this._Target.KeyinOCR || !multi_ )
				{
					outrec_.Target.OCR =  this.印刷対象.OCR;
				}

				if ( this._Target.KeyinOCR2 || !multi_ )
				{
					outrec_.Target.OCR入力 =  this.印刷対象.OCR入力;
				}
			
				/***** 印刷条件 *****/
				if ( this._Jyoken.Keyinゼロ印刷 || !multi_ )
				{
					outrec_.Jyoken.ゼロ印刷 = this.印刷条件.ゼロ印刷;
				}

				if ( this._Jyoken.Keyin条件あり || !multi_ )
				{
					outrec_.Jyoken.条件あり = this.印刷条件.条件あり;
				}

				if ( this._Jyoken.Keyin税務署印字項目 || !multi_ )
				{
					outrec_.Jyoken.税務署印字項目 = this.印刷条件.税務署印字項目;
				}

				if ( this._Jyoken.Keyin実体なし || !multi_ )
				{
					outrec_.Jyoken.実体なし = this.印刷条件.実体なし;
				}

				if ( this._Jyoken.Keyin個別判定要素 || !multi_ )
				{
					outrec_.Jyoken.個別判定要素 = this.印刷条件.個別判定要素;
				}

				if ( this._Jyoken.Keyin選択項目 || !multi_ )
				{
					outrec_.Jyoken.選択項目 = this.印刷条件.選択項目;
				}		
	
				if ( this._Jyoken.Keyin最初頁のみ || !multi_ )
				{
					outrec_.Jyoken.最初頁のみ = this.印刷条件.最初頁のみ;
				}

				if ( this._Jyoken.Keyin最終頁のみ || !multi_ )
				{
					outrec_.Jyoken.最終頁のみ = this.印刷条件.最終頁のみ;
				}

				if ( this._Jyoken.Keyin丸括弧 || !multi_ )
				{
					outrec_.Jyoken.丸括弧 = this.印刷条件.丸括弧;
				}

				// Starts from the record's current range, so components that are not written keep
				// the record's values.
				RectangleF range = new RectangleF( outrec_.Range.X, outrec_.Range.Y, 
					outrec_.Range.Width, outrec_.Range.Height );
	
				if ( this.描画領域.KeyinX || !multi_ )
				{
					range.X = this.描画領域.X座標;
				}
				// The offset is added after the optional replacement and whatever the flags say,
				// so X always shifts by add_.X. Converting each float to decimal rounds it to
				// about seven significant digits before adding, so tenth-millimetre values add as
				// their decimal forms.
				range.X = (float)((decimal)range.X + (decimal)add_.X);

				if ( this.描画領域.KeyinY || !multi_ )
				{
					range.Y = this.描画領域.Y座標;
				}
				// Same as X: replace if allowed, then always shift by add_.Y.
				range.Y = (float)((decimal)range.Y + (decimal)add_.Y);

				if ( this.描画領域.KeyinWidth || !multi_ )
				{
					range.Width = this.描画領域.横幅;
				}

				if ( this.描画領域.KeyinHeight || !multi_ )
				{
					range.Height = this.描画領域.縦幅;
				}

				// RectangleF is a value type, so the edited local copy has to be stored back as a
				// new rectangle for the changes to reach the record.
				outrec_.Range = new RectangleF(range.X, range.Y, range.Width, range.Height);

				// Colour goes before alpha. Here the record's alpha is kept and the RGB comes from
				// 色. If both flags are set, the next block then sets the alpha from 透明度, so the
				// result mixes both edits.
				if ( this._keyinColor || !multi_ )
				{
					outrec_.Color = Color.FromArgb(outrec_.Color.A, this.色);
				}

				if ( this._keyinAlfa || !multi_ )
				{
					// Only the alpha is replaced; the RGB written just above, or the record's own
					// RGB, is kept.
					outrec_.Color = Color.FromArgb(this.透明度, outrec_.Color.R, outrec_.Color.G, outrec_.Color.B);
				}

				if ( this._keyinMoveDst || !multi_ )
				{
					outrec_.IsMoveV = ( this.領域内移動方向 == "縦" );
				}

				if ( this._keyinCount || !multi_ )
				{
					outrec_.Repeat = this.領域内描画個数;
				}

				return outrec_;
			}
			//********************************************************************************//
		}
		//********************************************************************************//


		/// <summary>
		/// 文字列設定クラス
		/// </summary>
		[DefaultProperty("共通")]
		public class String
		{
			/// <summary>
			/// Both 左寄せ and 両端揃え map to StringAlignment.Near; justification is carried separately
			/// in IsJustify[0].
			/// </summary>
			public enum PositionLR 
			{
				左寄せ = 0,
				中央 = 1,
				右寄せ = 2,
				両端揃え = 3
			}

			/// <summary>
			/// Likewise 上寄せ and 両端揃え both map to Near, with justification in IsJustify[1].
			/// </summary>
			public enum PositionUD 
			{
				上寄せ = 0,
				中央 = 1,
				下寄せ = 2,
				両端揃え = 3
			}

			private string[] formatArray = new string[]{"", "#,###","#,##0","#,##0.0","YYYY/MM/DD"};
			private Property.Common _Common;
			/// <summary>
			/// A 3 mm default that the record constructor replaces with the record's font.
			/// </summary>
			private Font _Font = new Font("MS UI Gothic", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
			private float _Stretch = 1.0F;
			private PositionLR _PositionLR;
			private PositionUD _PositionUD;
			private bool _isVert;
			private int _Rotate;
			private FormatClass _FormatStr;
			private string[] _Text;

			/// <summary>
			/// Keyin flags for the string settings; setters raise them and GetProperty reads them
			/// only when multi_ is true.
			/// </summary>
			private bool _keyinFont;
			private bool _keyinStretch;

			private bool _keyinPositionLR;
			private bool _keyinPositionUD;
			private bool _keyinVert;
			private bool _keyinRotate;

			/// <summary>
			/// Set when the whole text array is assigned through 出力文字列.
			/// </summary>
			private bool _keinText;    
			
			/// <summary>
			/// Builds its own Common from the same record, then copies the string-specific values
			/// straight into the fields, so no keyin flag is raised.
			/// </summary>
			public String(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);

//*******************************************************************
				this._Font = OutRec_.Font;
				this._Stretch = OutRec_.Stretch;

				// Center and Far map directly. Near, or any other value, becomes 両端揃え when
				// IsJustify[0] is true, else 左寄せ. Example: Near with IsJustify[0] true gives 両端揃え.
				switch (OutRec_.Position.Alignment)
				{
					case StringAlignment.Center:
						this._PositionLR = PositionLR.中央;		break;

					case StringAlignment.Far:
						this._PositionLR = PositionLR.右寄せ;	break;

					default:
						this._PositionLR = (OutRec_.IsJustify[0])?PositionLR.両端揃え:PositionLR.左寄せ;
						break;
				}

				// Same mapping for the vertical axis, using IsJustify[1]: Near with IsJustify[1]
				// false gives 上寄せ.
				switch (OutRec_.Position.LineAlignment)
				{
					case StringAlignment.Center:
						this._PositionUD = PositionUD.中央;		break;

					case StringAlignment.Far:
						this._PositionUD = PositionUD.下寄せ;	break;

					default:
						this._PositionUD = (OutRec_.IsJustify[1])?PositionUD.両端揃え:PositionUD.上寄せ;
						break;
				}


				this._isVert = OutRec_.IsVert;
				this._Rotate = OutRec_.Rotate;
				this._FormatStr = OutRec_.OutFormat;
				// A new array of the same length is filled element by element, so the grid works
				// on its own array rather than the record's.
				this._Text = new string[OutRec_.Text.Length];

				for (int i = 0; i < this._Text.Length; i++)
				{
					this._Text[i] = OutRec_.Text[i];
				}
//*******************************************************************
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("文字列設定"),
			 Description("使用するフォント")
			]
			public System.Drawing.Font フォント
			{
				get { return this._Font; }
				set { this._Font = value; _keyinFont = true; }
			}

			[Category("文字列設定"),
			 Description("フォント高さの倍率")
			]
			public float フォント高さ比
			{
				get { return this._Stretch; }
				set { this._Stretch = value; _keyinStretch = true; }
			}

			[Category("文字列設定"),
			 Description("回転角度[0°～360°]")
			]
			public int 回転角度
			{
				get { return this._Rotate; }
				set { this._Rotate = value; this._keyinRotate = true;}
			}

			[Category("文字列設定"),
			 Description("出力文字列")
			]
			public string[] 出力文字列
			{
				get
				{ 
					return this._Text;
				}
					
				set { this._Text = value; _keinText = true; }
			}
			        	
			[Category("出力形式"),
			 Description("出力形式")
			]
			public FormatClass 出力形式
			{
				get { return this._FormatStr; }
				set { this._FormatStr = value; }
			}

			

			[Category("文字列の配置"),
			 Description("左右の配置")
			]
			public PositionLR 配置左右
			{
				get { return this._PositionLR; }
				set { this._PositionLR = value; _keyinPositionLR = true;}
			}

			[Category("文字列の配置"),
			 Description("上下の配置")
			]
			public PositionUD 配置上下
			{
				get { return this._PositionUD; }
				set { this._PositionUD = value; this._keyinPositionUD = true;}
			}

			[Category("文字列の配置"),
			 Description("縦書き文字列の場合、True")
			]
			public bool 縦書き
			{
				get { return this._isVert; }
				set { this._isVert = value; this._keyinVert = true;}
			}

			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{

				// The shared fields, including the offset shift of the range, are written first;
				// the string settings follow.
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);


				if ( this._keyinPositionLR || !multi_ )
				{
					// 両端揃え falls to the default and is written as Near, the inverse of the
					// constructor's mapping.
					switch (this.配置左右)
					{
						case PositionLR.中央:
							outrec_.Position.Alignment = StringAlignment.Center;		break;

						case PositionLR.右寄せ:
							outrec_.Position.Alignment = StringAlignment.Far;		break;

						default:
							outrec_.Position.Alignment = StringAlignment.Near;	break;

					}

					// Justify is true only for 両端揃え, so picking any other value clears it.
					outrec_.IsJustify[0] = (this.配置左右 == PositionLR.両端揃え);
				}
			
				if ( this._keyinPositionUD || !multi_ )
				{
					switch (this.配置上下)
					{
						case PositionUD.中央:
							outrec_.Position.LineAlignment = StringAlignment.Center;		break;

						case PositionUD.下寄せ:
							outrec_.Position.LineAlignment = StringAlignment.Far;		break;

						default:
							outrec_.Position.LineAlignment = StringAlignment.Near;	break;
					}

					// Same for the vertical axis through IsJustify[1].
					outrec_.IsJustify[1] = (this.配置上下 == PositionUD.両端揃え);
				}

				if ( this._keyinVert || !multi_ )
				{
					outrec_.IsVert = this.縦書き;
				}

				if ( this._keyinFont || !multi_ )
				{
					outrec_.Font = this.フォント;
				}

				if ( this._keyinStretch || !multi_ )
				{
					outrec_.Stretch = this.フォント高さ比;
				}

				if ( this._keyinRotate || !multi_ )
				{
					outrec_.Rotate = this.回転角度;
				}

				// The format's keyin flag is kept on FormatClass itself, not in this class.
				if ( this.出力形式.KeyinFormat || !multi_ )
				{
					outrec_.OutFormat = this.出力形式;
				}

				if ( this._keinText || !multi_ )
				{
					// The record gets a new array of the grid array's length, with null elements
					// written as "". Example: {"A", null} becomes {"A", ""}.
					outrec_.Text = new string[出力文字列.Length];

					for (int i = 0; i < this.出力文字列.Length; i++)
					{
						outrec_.Text[i] = (this.出力文字列[i] != null )?this.出力文字列[i]: "";
					}
				}

				return outrec_;
			}
		}
		//********************************************************************************//



		/// <summary>
		/// 線プロパティ
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class Line
		{
			private Property.Common _Common;
			/// <summary>
			/// Solid, 0.1 default pen that the record constructor replaces with one built from the
			/// record's line style and width.
			/// </summary>
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1F);
			private bool _Edge = true;
			private SizeFClass _Size;

			private bool _keyinEdge;

			/// <summary>
			/// Copies size and pen into new SizeFClass and PenClass objects, and the edge flag
			/// straight into the field, so _keyinEdge stays false until the grid sets it.
			/// </summary>
			public Line(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);
				this._Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
				this._Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				this._Edge = OutRec_.IsEdge;
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("2.直線"),
			 Description("複数行の場合、両端も印刷するかどうか")
			]
			public bool 両端
			{
				get { return this._Edge; }
				set { this._Edge = value; this._keyinEdge = true;}
			}

			[Category("2.直線"),
			 Description("使用するペン")
			]
			public JalvaTia.Lambda.Print.PenClass ペン
			{
				get { return this._Pen; }
				set { this._Pen = value; }
			}

			[Category("2.直線"),
			 Description("縦方向、横方向の長さを[0.1㎜単位]で入力")
			]
			public JalvaTia.Lambda.Print.SizeFClass サイズ
			{
				get { return this._Size; }
				set { this._Size = value; }
			}

			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{

				// Shared fields are written first, then the line-specific ones.
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);

				// Pen width and style each carry their own keyin flag on PenClass.
				if ( this.ペン.KeyinPenWidth || !multi_ )
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}

				if ( this.ペン.KeyinPenStyle || !multi_ )
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				// Width and height are written separately, each keeping the other's current value,
				// so in multi mode editing only the width leaves every record's height alone.
				if ( this.サイズ.KeyinWidth || !multi_ )
				{
					outrec_.Size = new SizeF(this.サイズ.横, outrec_.Size.Height);
				}

				if ( this.サイズ.KeyinHeight || !multi_ )
				{
					outrec_.Size = new SizeF(outrec_.Size.Width, this.サイズ.縦);
				}

				// Edge printing for multi-line output is written only when edited or in single
				// mode.
				if ( this._keyinEdge || !multi_ )
				{
					outrec_.IsEdge = this.両端;
				}

				return outrec_;
			}

		}
		//********************************************************************************//



		/// <summary>
		/// 矩形プロパティ項目
		/// </summary>
		public class Rect
		{
			private Property.Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1F);
			private bool _IsBrush = false;
			private SizeFClass _Size;
			/// <summary>
			/// Holds the four corner radii in one RectangleF: X is top-left, Y bottom-left, Width
			/// bottom-right and Height top-right. The record's Angle uses the same layout.
			/// </summary>
			private RectangleF _Arc;

			/// <summary>
			/// _keyinX, _keyinY, _keyinWidth and _keyinHeight mark the four corners in the layout
			/// of _Arc.
			/// </summary>
			private bool _keyinKeyBrush;
			private bool _keyinX;
			private bool _keyinY;
			private bool _keyinWidth;
			private bool _keyinHeight;

			public Rect(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);
				this._Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				this._IsBrush = OutRec_.IsBrush;

				this._Size = new SizeFClass( OutRec_.Size.Width, OutRec_.Size.Height );

				// Copied one component at a time; _Arc is a field, so its struct members can be
				// set in place.
				this._Arc.X = OutRec_.Angle.X;
				this._Arc.Y = OutRec_.Angle.Y;
				this._Arc.Width = OutRec_.Angle.Width;
				this._Arc.Height = OutRec_.Angle.Height;
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("2.矩形"),
			 Description("使用するペン")
			]
			public JalvaTia.Lambda.Print.PenClass ペン
			{
				get { return this._Pen; }
				set { this._Pen = value; }
			}

			[Category("2.矩形"),
			 Description("塗りつぶしの場合、True")
			]
			public bool 塗りつぶし
			{
				get { return this._IsBrush; }
				set { this._IsBrush = value; this._keyinKeyBrush = true;}
			}

			[Category("2.矩形"),
			 Description("縦方向、横方向の長さを[0.1㎜単位]で入力")
			]
			public JalvaTia.Lambda.Print.SizeFClass サイズ
			{
				get { return this._Size; }
				set { this._Size = value; }
			}

			[Category("3.角を丸める"),
			 Description("左上角の半径[0.1㎜単位]")
			]
			public float 左上角
			{
				get { return this._Arc.X; }
				set { this._Arc.X = value; this._keyinX = true;}
			}

			[Category("3.角を丸める"),
			 Description("左下角の半径[0.1㎜単位]")
			]
			public float 左下角
			{
				get { return this._Arc.Y; }
				set { this._Arc.Y = value; this._keyinY = true;}
			}

			[Category("3.角を丸める"),
			 Description("右下角の半径[0.1㎜単位]")
			]
			public float 右下角
			{
				get { return this._Arc.Width; }
				set { this._Arc.Width = value; this._keyinWidth = true;}
			}

			[Category("3.角を丸める"),
			 Description("右上角の半径[0.1㎜単位]")
			]
			public float 右上角
			{
				get { return this._Arc.Height; }
				set { this._Arc.Height = value; this._keyinHeight = true;}
			}
			
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				// Shared fields first, then pen, fill, size and corner radii.
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);

				if ( this.ペン.KeyinPenWidth || !multi_ )
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}

				if ( this.ペン.KeyinPenStyle || !multi_ )
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				if ( this._keyinKeyBrush || !multi_ )
				{
					outrec_.IsBrush = this.塗りつぶし;
				}

				if ( this.サイズ.KeyinWidth || !multi_ )
				{
					outrec_.Size = new SizeF( (float)this.サイズ.横, outrec_.Size.Height );
				}

				if ( this.サイズ.KeyinHeight || !multi_ )
				{
					outrec_.Size = new SizeF( outrec_.Size.Width, (float)this.サイズ.縦 );
				}


				// Starts from the record's current radii so corners that are not edited keep their
				// values.
				RectangleF angle = new RectangleF(
					outrec_.Angle.X, outrec_.Angle.Y, outrec_.Angle.Width, outrec_.Angle.Height);

				if ( this._keyinX || !multi_ )
				{
					angle.X = this.左上角;
				}

				if ( this._keyinY || !multi_ )
				{
					angle.Y = this.左下角;
				}

				if ( this._keyinWidth || !multi_ )
				{
					angle.Width = this.右下角;
				}

				if ( this._keyinHeight || !multi_ )
				{
					angle.Height = this.右上角;
				}

				// Stores the merged radii back as a new rectangle, since Angle holds a value type.
				outrec_.Angle = new RectangleF( 
					angle.X, angle.Y, angle.Width, angle.Height );

				return outrec_;
			}
		}
		//********************************************************************************//



		/// <summary>
		/// 円プロパティ
		/// </summary>
		public class Circle
		{
			private Property.Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1F);
			private bool _IsBrush = false;
			private float _Radius;

			private bool _keyinKeyBrush;
			private bool _keyinRadius;

			public Circle(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);
				this._Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				this._IsBrush = OutRec_.IsBrush;
				// The radius is read from Size.Width, or 0 when Size matches the drawing range
				// (fit to range); when written, the radius goes to both width and height.
				this._Radius = (OutRec_.Size.Width == OutRec_.Range.Width && OutRec_.Size.Height == OutRec_.Range.Height) ? 0 : OutRec_.Size.Width;
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("2.円"),
			 Description("使用するペン")
			]
			public JalvaTia.Lambda.Print.PenClass ペン
			{
				get { return this._Pen; }
				set { this._Pen = value; }
			}

			[Category("2.円"),
			 Description("塗りつぶしの場合、True")
			]
			public bool 塗りつぶし
			{
				get { return this._IsBrush; }
				set { this._IsBrush = value; this._keyinKeyBrush = true;}
			}

			[Category("2.円"),
			 Description("円の半径を[0.1㎜単位]で入力")
			]
			public float 半径
			{
				get { return this._Radius; }
				set { this._Radius = value; this._keyinRadius = true;}
			}
			
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				// Running the shared fields first means a radius of 0 below uses the range that
				// was just written, offset included.
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);

				if ( this.ペン.KeyinPenWidth || !multi_ )
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}

				if ( this.ペン.KeyinPenStyle || !multi_ )
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				if ( this._keyinKeyBrush || !multi_ )
				{
					outrec_.IsBrush = this.塗りつぶし;
				}

				if ( this._keyinRadius || !multi_ )
				{
					// Zero fills the whole range. Example: range 200 by 100 with radius 0 gives
					// Size 200 by 100, while radius 50 gives 50 by 50. With multi_ true and the
					// radius not edited, Size is not recalculated even if the range changed.
					if (this.半径 == 0)
					{
						outrec_.Size = new SizeF(outrec_.Range.Width, outrec_.Range.Height);
					}
					else
					{
						outrec_.Size = new SizeF(this.半径, this.半径);
					}
				}

				return outrec_;
			}
		}
		//********************************************************************************//


		/// <summary>
		/// 弧プロパティ項目
		/// </summary>
		public class Arc
		{
			private Property.Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1F);
			/// <summary>
			/// The angles are kept in a SizeF: Width is the start angle and Height the sweep, read
			/// from the record's Angle.X and Angle.Y.
			/// </summary>
			private SizeF _Size;
			private float _Radius;

			private bool _keyinSizeWidth;
			private bool _keyinSizeHeight;
			private bool _keyinRadius;

			public Arc(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);
				this._Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				this._Size = new SizeF(OutRec_.Angle.X, OutRec_.Angle.Y);
				// The radius is read from Size.Width only; on write it goes to both width and
				// height.
				this._Radius = OutRec_.Size.Width;
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("2.弧"),
			 Description("使用するペン")
			]
			public JalvaTia.Lambda.Print.PenClass ペン
			{
				get { return this._Pen; }
				set { this._Pen = value; }
			}
			
			[Category("2.弧"),
			 Description("円の半径を[0.1㎜単位]で入力")
			]
			public float 半径
			{
				get { return this._Radius; }
				set { this._Radius = value; this._keyinRadius = true;}
			}

			[Category("2.弧"),
			 Description("開始角度＜終了角:3時の方向から時計回りに設定")
			]
			public float 開始角度
			{
				get { return this._Size.Width; }
				set { this._Size.Width = value; this._keyinSizeWidth = true;}
			}

			[Category("2.弧"),
			 Description("弧を描く範囲を設定します。")
			]
			public float 範囲角度
			{
				get { return this._Size.Height; }
				set { this._Size.Height = value; this._keyinSizeHeight = true;}
			}
			

			[Browsable(false) ]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);

				if ( this.ペン.KeyinPenWidth || !multi_ )
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}

				if ( this.ペン.KeyinPenStyle || !multi_ )
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				if ( this._keyinRadius || !multi_ )
				{
					// A single radius sets both dimensions, so an arc is always written as
					// circular.
					outrec_.Size = new SizeF(this.半径, this.半径);
				}

				if ( this._keyinSizeWidth || !multi_ )
				{
					// Only Angle.X changes; the sweep and the rest of the rectangle are kept.
					outrec_.Angle = new RectangleF(this.開始角度, outrec_.Angle.Y, outrec_.Angle.Width, outrec_.Angle.Height);
				}

				if ( this._keyinSizeHeight || !multi_ )
				{
					// Only Angle.Y, the sweep, changes.
					outrec_.Angle = new RectangleF(outrec_.Angle.X, this.範囲角度, outrec_.Angle.Width, outrec_.Angle.Height);
				}

				return outrec_;
			}
		}
		//********************************************************************************//



		/// <summary>
		/// 三角形プロパティ項目
		/// </summary>
		public class Triangle
		{
			private Property.Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1F);
			private bool _IsBrush = false;
			/// <summary>
			/// The three vertices come from Pos[0] to Pos[2], so the record must hold at least
			/// three points.
			/// </summary>
			private PointFClass _Vertex1;
			private PointFClass _Vertex2;
			private PointFClass _Vertex3;

			private bool _keyinBrush;

			public Triangle(OutRecClass OutRec_)
			{
				this._Common = new Common(OutRec_);
				this._Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				this._IsBrush = OutRec_.IsBrush;
				this._Vertex1 = new PointFClass(OutRec_.Pos[0].X, OutRec_.Pos[0].Y);
				this._Vertex2 = new PointFClass(OutRec_.Pos[1].X, OutRec_.Pos[1].Y);
				this._Vertex3 = new PointFClass(OutRec_.Pos[2].X, OutRec_.Pos[2].Y);
			}

			[Category("1.全般"),
			 Description("全般")
			]
			public Property.Common 共通
			{
				get{ return this._Common; }
				set{ this._Common = value; }
			}

			[Category("3.三角形"),
			 Description("使用するペン")
			]
			public JalvaTia.Lambda.Print.PenClass ペン
			{
				get { return this._Pen; }
				set { this._Pen = value; }
			}

			[Category("3.三角形"),
			 Description("塗りつぶしの場合、True")
			]
			public bool 塗りつぶし
			{
				get { return this._IsBrush; }
				set { this._IsBrush = value; this._keyinBrush = true;}
			}

			[Category("3.三角形"),
			 Description("三角形の頂点座標")
			]
			public JalvaTia.Lambda.Print.PointFClass 頂点１
			{
				get { return this._Vertex1; }
				set { this._Vertex1 = value; }
			}

			[Category("3.三角形"),
			 Description("三角形の頂点座標")
			]
			public JalvaTia.Lambda.Print.PointFClass 頂点２
			{
				get { return this._Vertex2; }
				set { this._Vertex2 = value; }
			}
			
			[Category("3.三角形"),
			 Description("三角形の頂点座標")
			]
			public JalvaTia.Lambda.Print.PointFClass 頂点３
			{
				get { return this._Vertex3; }
				set { this._Vertex3 = value; }
			}
			
			
			[Browsable(false) ]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				// Shared fields first; the same add_ offset used for the range then moves each
				// vertex.
				outrec_ = this._Common.GetProperty(outrec_, add_, multi_);

				if ( this.ペン.KeyinPenWidth || !multi_ )
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}

				if ( this.ペン.KeyinPenStyle || !multi_ )
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				if ( this._keyinBrush || !multi_ )
				{
					outrec_.IsBrush = this.塗りつぶし;
				}

				// Each coordinate is replaced when allowed and then always shifted by the offset,
				// as the range is, but with plain float addition. Example: X 100 with add_.X 50
				// gives 150. Pos being an array lets each point's fields be changed in place.
				if ( this.頂点１.KeyinX || !multi_ )
				{
					outrec_.Pos[0].X = this.頂点１.X座標;
				}
				outrec_.Pos[0].X += add_.X;

				if ( this.頂点１.KeyinY || !multi_ )
				{
					outrec_.Pos[0].Y = this.頂点１.Y座標;
				}
				outrec_.Pos[0].Y += add_.Y;

				
				if ( this.頂点２.KeyinX || !multi_ )
				{
					outrec_.Pos[1].X = this.頂点２.X座標;
				}
				outrec_.Pos[1].X += add_.X;

				if ( this.頂点２.KeyinY || !multi_ )
				{
					outrec_.Pos[1].Y = this.頂点２.Y座標;
				}
				outrec_.Pos[1].Y += add_.Y;

				
				if ( this.頂点３.KeyinX || !multi_ )
				{
					outrec_.Pos[2].X = this.頂点３.X座標;
				}
				outrec_.Pos[2].X += add_.X;

				if ( this.頂点３.KeyinY || !multi_ )
				{
					outrec_.Pos[2].Y = this.頂点３.Y座標;
				}
				outrec_.Pos[2].Y += add_.Y;

				return outrec_;
			}
		}
		//********************************************************************************//

		
		/// <summary>
		/// ループ開始クラス
		/// </summary>
		public class LoopStart
		{
			private int _Count;
			private int _Step;
			private SizeFClass _Move;
			private string _DBName;
			private string _DBNo;

			/// <summary>
			/// Loop settings reuse record fields with other meanings: Repeat is the count, Rotate
			/// the field-number step, Size the move per loop, and FieldName's タグ名 and 要素１ the form
			/// ID and record number.
			/// </summary>
			public LoopStart(OutRecClass outrec_)
			{
				this.回数 = outrec_.Repeat;
				this.ステップ数 = outrec_.Rotate;
				this.移動量 = new SizeFClass(outrec_.Size.Width, outrec_.Size.Height);
				this.ID_帳票 = outrec_.FieldName.タグ名;
				this.レコード番号 = outrec_.FieldName.要素１;
			}


			[Category("LOOP開始"),
			 Description("繰り返し回数")
			]
			public int 回数
			{
				get { return this._Count; }
				set { this._Count = value; }
			}

			[Category("LOOP開始"),
			 Description("フィールド番号ステップ数")
			]
			public int ステップ数
			{
				get { return this._Step; }
				set { this._Step = value; }
			}

			[Category("LOOP開始"),
			 Description("LOOP１回ごとの移動量")
			]
			public JalvaTia.Lambda.Print.SizeFClass 移動量
			{
				get { return this._Move; }
				set { this._Move = value; }
			}

			[Category("LOOP開始"),
			 Description("データベースを使用している場合に帳票名を設定")
			]
			public string ID_帳票
			{
				get { return this._DBName; }
				set { this._DBName = value; }
			}

			[Category("LOOP開始"),
			 Description("データベースを使用している場合のデータベース番号")
			]
			public string レコード番号
			{
				get { return this._DBNo; }
				set { this._DBNo = value; }
			}


			/// <summary>
			/// Ignores multi_: every value is written and the drawing code is set to LOOP開始,
			/// whatever the record held before.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				outrec_.Code = DrawCode.LOOP開始;
				outrec_.Repeat = this.回数;
				outrec_.Rotate = this.ステップ数;
				outrec_.Size = new SizeF(this.移動量.横, this.移動量.縦);
				outrec_.FieldName.タグ名 = this.ID_帳票;
				outrec_.FieldName.要素１ = this.レコード番号;

				return outrec_;
			}
		}
		//********************************************************************************//




		/// <summary>
		/// ループ終了クラス
		/// </summary>
		public class LoopEnd
		{
			private string _Memo;

			/// <summary>
			/// Reads the memo from Text[0], so the record needs at least one text element.
			/// </summary>
			public LoopEnd(OutRecClass outrec_){ this.メモ = outrec_.Text[0]; }


			[Category("LOOP終了"),
			 Description("")
			]
			public string メモ
			{
				get { return this._Memo; }
				set { this._Memo = value; }
			}


			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				
				outrec_.Code = DrawCode.LOOP終了;
				// Any earlier text is replaced by a one-element array holding only the memo, and
				// the code becomes LOOP終了 whatever multi_ is.
				outrec_.Text = new string[1];
				outrec_.Text[0] = this.メモ;

				return outrec_;
			}
		}
		//********************************************************************************//



		/// <summary>
		/// コメントクラス
		/// </summary>
		public class Comment
		{
			private string _Memo;

			/// <summary>
			/// Like LoopEnd, needs at least one text element in the record.
			/// </summary>
			public Comment(OutRecClass outrec_){ this.メモ = outrec_.Text[0]; }


			[Category("コメント"),
			 Description("")
			]
			public string メモ
			{
				get { return this._Memo; }
				set { this._Memo = value; }
			}


			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				// Always marks the record as a comment and replaces its text with the memo alone,
				// without looking at multi_.
				outrec_.Code = DrawCode.コメント;
				outrec_.Text = new string[1];
				outrec_.Text[0] = this.メモ;

				return outrec_;
			}
		}//********************************************************************************//
	}
}
