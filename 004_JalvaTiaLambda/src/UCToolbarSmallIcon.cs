/*
 * Provides a two-option toolbar setting for choosing small or large icons, built from two
 * gradient-painted radio buttons placed side by side. IsSmallIcon reads the small button, and when
 * set it checks whichever button matches, so the pair works as one boolean. The nested button
 * class keeps a second back color and repaints whenever either color changes after its handle
 * exists.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace JalvaTia.Lambda
{
    public class UCToolbarSmallIcon : UserControlRadioButtonGroup
    {
        #region フィールド

        bool isMouseEnter = false;
        private System.ComponentModel.IContainer components;
        private RadioButtonForToolbarSmallIcon rbLargeIcon;
        private RadioButtonForToolbarSmallIcon rbSmallIcon;

        #endregion

        #region コンストラクタ

        public UCToolbarSmallIcon()
        {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// The getter reads only rbSmallIcon, so it relies on the two buttons staying mutually
        /// exclusive; the designer checks rbSmallIcon, so a new instance reports true.
        /// </summary>
        public new bool IsSmallIcon
        {
            get
            {
                return this.rbSmallIcon.Checked;
            }
            set
            {
                if (value)
                {
                    this.rbSmallIcon.Checked = true;
                }
                else
                {
                    // False checks the large button instead of unchecking the small one, which
                    // leaves one option selected rather than none.
                    this.rbLargeIcon.Checked = true;
                }
            }
        }

        #endregion

        #region デザイナー

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbLargeIcon = new RadioButtonForToolbarSmallIcon();
            this.rbSmallIcon = new RadioButtonForToolbarSmallIcon();
            this.SuspendLayout();
            // 
            // rbLargeIcon
            // 
            this.rbLargeIcon.BackColor = System.Drawing.Color.AliceBlue;
            this.rbLargeIcon.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.rbLargeIcon.Image = global::JalvaTia.Lambda.Properties.Resources.データを開く;
            this.rbLargeIcon.Location = new System.Drawing.Point(170, 0);
            this.rbLargeIcon.Name = "rbLargeIcon";
            this.rbLargeIcon.Size = new System.Drawing.Size(170, 42);
            this.rbLargeIcon.TabIndex = 3;
            this.rbLargeIcon.Text = "大きいアイコン";
            this.rbLargeIcon.UseVisualStyleBackColor = false;
            // 
            // rbSmallIcon
            // 
            this.rbSmallIcon.BackColor = System.Drawing.Color.AliceBlue;
            this.rbSmallIcon.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.rbSmallIcon.Checked = true;
            this.rbSmallIcon.Image = global::JalvaTia.Lambda.Properties.Resources.データを開く16;
            this.rbSmallIcon.Location = new System.Drawing.Point(0, 0);
            this.rbSmallIcon.Name = "rbSmallIcon";
            this.rbSmallIcon.Size = new System.Drawing.Size(170, 30);
            this.rbSmallIcon.TabIndex = 2;
            this.rbSmallIcon.TabStop = true;
            this.rbSmallIcon.Text = "小さいアイコン";
            this.rbSmallIcon.UseVisualStyleBackColor = false;
            // 
            // UCToolbarSmallIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.rbLargeIcon);
            this.Controls.Add(this.rbSmallIcon);
            this.Name = "UCToolbarSmallIcon";
            this.Size = new System.Drawing.Size(345, 45);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// ラジオボタンのサブクラスです。
        /// </summary>
        private class RadioButtonForToolbarSmallIcon : UCSettingRadioButtonBase
        {
            #region フィールド

            private Color backColor2;

            #endregion

            #region コンストラクタ

            public RadioButtonForToolbarSmallIcon()
                : base()
            {
                //初期化
                BackColor = Color.AliceBlue;
                // Second gradient color: OnPaint fades from BackColor at the top to this color at
                // the bottom.
                backColor2 = Color.LightSkyBlue;
                this.UseVisualStyleBackColor = false;
                this.AutoSize = false;//自動サイズの変更を行わない。
                // The fixed width of 170 matches the slot each button has in the 345-wide parent;
                // it holds because AutoSize is off.
                this.Width = 170;   //幅変更
            }

            #endregion

            #region プロパティ

            public new Color BackColor
            {

                get
                {
                    return base.BackColor;
                }
                set
                {
                    base.BackColor = value;

                    // Before the handle exists there is nothing on screen to repaint, and the new
                    // color is picked up at the first paint.
                    if (IsHandleCreated)
                    {
                        this.Invalidate();
                    }
                }
            }
            public Color BackColor2
            {
                get
                {
                    return this.backColor2;
                }
                set
                {
                    this.backColor2 = value;

                    if (IsHandleCreated)
                    {
                        this.Invalidate();
                    }
                }
            }

            #endregion

            #region メソッド

            //Override
            protected override void OnPaint(PaintEventArgs pe)
            {
                // The base paint runs first; if either color is Empty the method stops and the
                // base drawing stays, otherwise everything below paints over it.
                base.OnPaint(pe);

                if (this.BackColor == Color.Empty || this.BackColor2 == Color.Empty)
                {
                    return;
                }
                Graphics g = pe.Graphics;
                Rectangle rect = this.ClientRectangle;
                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(rect.X, rect.Y, rect.Width, rect.Height), BackColor, BackColor2, 90F);

                // The glyph and image positions scale fixed offsets by the inherited scale value
                // and center vertically; at scale 1 on a 30-pixel-high button the glyph sits at y
                // (30 - 13) / 2 = 8 and the image starts at x 18.
                Point p1 = new Point(0, (this.ClientRectangle.Height - (int)(13 * scale)) / 2);
                Rectangle imageRectangle = new Rectangle((int)(18 * scale), (this.ClientRectangle.Height - this.Image.Height) / 2, this.Image.Width, this.Image.Height);
                SizeF strSizeF = g.MeasureString(this.Text, this.Font, this.Width, new StringFormat());
                // The text begins at the image's right edge and is centered vertically by its
                // measured height, with wrapping limited to the button width.
                Rectangle textRectangle = new Rectangle(imageRectangle.X + imageRectangle.Width, (this.ClientRectangle.Height - (int)strSizeF.Height) / 2, (int)strSizeF.Width, (int)strSizeF.Height);

                g.FillRectangle(brush, rect); //背景色で塗りつぶす。
                RadioButtonRenderer.DrawRadioButton(g, p1, textRectangle, this.Text, this.Font, this.Focused, this.state);
                // The image is drawn last so it lies over the gradient and the glyph.
                g.DrawImage(this.Image, imageRectangle);
            }

            #endregion

        } //private class RadioButtonForToolbarSmallIcon end

    }
}
