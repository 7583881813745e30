/*
 * Draws a table layout panel as a rounded card: a soft shadow offset down and right, a gradient or
 * solid body with a translucent border, an optional caption strip with text, and an optional image
 * on top. Each visual property setter stores its value and calls Invalidate, so the next paint
 * uses it. OnPaintBackground does all the drawing from those fields and builds each outline
 * through GetRoundPath. The two expanded-size setters only store a non-negative value and ask for
 * no repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace EldeNia.Controls
{
    public class OCDTablePanel : TableLayoutPanel
    {
        const string _DefaultCategoryA1 = "A1";

        public OCDTablePanel()
            : base()
        {
            // Double buffering with all painting done in WM_PAINT avoids flicker from a separate
            // background erase. ResizeRedraw repaints the whole panel on each resize, which keeps
            // the shadow and corners right, since both depend on Width and Height.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); 
        }

        private int _borderWidth = 1;

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                this.Invalidate();
            }
        }

        private int _captionHeight = 0;
        [DefaultValue(0)]
        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public int CaptionHeight
        {
            get { return _captionHeight; }
            set
            {
                _captionHeight = value;
                this.Invalidate();
            }
        }

        private Color _captionBackColor = Color.Black;

        [Category(_DefaultCategoryA1)]
        [DefaultValue("Color.Black")]
        [Browsable(true)]
        public Color CaptionBackColor
        {
            get { return _captionBackColor; }
            set
            {
                _captionBackColor = value;
                this.Invalidate();
            }
        }

        private Color _captionForeColor = Color.White;

        [Category(_DefaultCategoryA1)]
        [DefaultValue("Color.White")]
        [Browsable(true)]
        public Color CaptionForeColor
        {
            get { return _captionForeColor; }
            set
            {
                _captionForeColor = value;
                this.Invalidate();
            }
        }

        private Image _image;

        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                this.Invalidate();
            }
        }

        private int _shadowOffSet = 10;

        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        [DefaultValue(10)]
        public int ShadowOffSet
        {
            get { return _shadowOffSet; }
            set
            {
                // A negative value is stored as its absolute value, so -4 becomes 4; the paint
                // code also caps it to the panel size.
                _shadowOffSet = Math.Abs(value);
                this.Invalidate();
            }
        }

        private int _roundCornerRadius = 10;

        [DefaultValue(10)]
        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public int RoundCornerRadius
        {
            get { return _roundCornerRadius; }
            set
            {
                // Stored as its absolute value. GetRoundPath uses it as the side of each corner
                // arc's square, and 0 also turns off the shadow.
                _roundCornerRadius = Math.Abs(value);
                this.Invalidate();
            }
        }

        private Point _imageLocation = new Point(230, 6);

        [DefaultValue("230,6")]
        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public Point ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                this.Invalidate();
            }
        }

        private Color _borderColor = Color.Gray;

        [Category(_DefaultCategoryA1)]
        [DefaultValue("Color.Gray")]
        [Browsable(true)]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }
        private Color _gradientStartColor = Color.White;

        [DefaultValue("Color.White")]
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set
            {
                _gradientStartColor = value;
                this.Invalidate();
            }
        }

        private Color _gradientEndColor = Color.Gray;

        [Category(_DefaultCategoryA1)]
        [DefaultValue("Color.Gray")]
        [Browsable(true)]
        public Color GradientEndColor
        {
            get { return _gradientEndColor; }
            set
            {
                _gradientEndColor = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        string _FontName = "Microsoft Sans Serif";

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; this.Invalidate(); }
        }

        private bool _gradient = true;

        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public Boolean Gradient
        {
            get { return _gradient; }
            set
            {
                _gradient = value;
                this.Invalidate();
            }
        }

        private int _sizeExpandedHeight = 0;

        [DefaultValue(0)]
        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public int SizeExpandedHeight
        {
            get { return _sizeExpandedHeight; }
            set
            {
                _sizeExpandedHeight = Math.Abs(value);
            }
        }

        private int _sizeExpandedWidth = 0;

        [DefaultValue(0)]
        [Browsable(true)]
        [Category(_DefaultCategoryA1)]
        public int SizeExpandedWidth
        {
            get { return _sizeExpandedWidth; }
            set
            {
                _sizeExpandedWidth = Math.Abs(value);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            
            // Both values are capped at Width-2 and Height-2 so the rectangles below keep a
            // positive size on small panels. Example: a 300x200 panel with the defaults gives
            // shadowOffset 10 and RCR 10, while a panel 5 pixels wide caps both at 3.
            int shadowOffset = Math.Min(Math.Min(_shadowOffSet, this.Width-2), this.Height-2);
            int RCR = Math.Min(Math.Min(_roundCornerRadius, this.Width-2), this.Height-2);

            if (this.Width > 1 && this.Height > 1)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // r1 is the card body and r2 is the same size moved by shadowOffset. For the
                // 300x200 example r1 is (0,0,289,189) and r2 is (10,10,289,189), which leaves a
                // 10-pixel shadow band on the right and bottom.
                Rectangle r1 = new Rectangle(0, 0, this.Width - shadowOffset - 1, this.Height - shadowOffset - 1);
                Rectangle r2 = new Rectangle(shadowOffset, shadowOffset, this.Width - shadowOffset - 1, this.Height - shadowOffset - 1);
                GraphicsPath path2 = GetRoundPath(r2, RCR);
                GraphicsPath path1 = GetRoundPath(r1, RCR);

                // The shadow is painted only when the corner radius is non-zero, so
                // RoundCornerRadius 0 removes it too.
                if (RCR > 0) 
                {
                    using (PathGradientBrush brush = new PathGradientBrush(path2))
                    {
                        brush.WrapMode = WrapMode.Clamp;
                        ColorBlend cb = new ColorBlend(3);
                        // In a path gradient, position 0 is the path boundary and 1 is its centre.
                        // The shadow is therefore transparent at its edge and reaches DimGray at
                        // alpha 180 a tenth of the way in; the body drawn next covers the inner
                        // part.
                        cb.Colors = new[] { Color.Transparent, Color.FromArgb(180, Color.DimGray), Color.FromArgb(180, Color.DimGray) };
                        cb.Positions = new[] { 0f, .1f, 1f };
                        brush.InterpolationColors = cb;

                        e.Graphics.FillPath(brush, path2);
                    }
                }

                LinearGradientBrush linGrBrush = new LinearGradientBrush(r1, _gradientStartColor, _gradientEndColor,
                    LinearGradientMode.BackwardDiagonal);

                SolidBrush solidBrush = new SolidBrush(_gradientEndColor);

                // Both brushes already exist; the flag only picks which one fills the body.
                if (_gradient)
                {
                    e.Graphics.FillPath(linGrBrush, path1);
                }
                else
                {
                    e.Graphics.FillPath(solidBrush, path1);
                }

                using (Pen borderPen = new Pen(Color.FromArgb(180, _borderColor), _borderWidth))
                    e.Graphics.DrawPath(borderPen, path1);

                // The caption reuses r1, path1 and linGrBrush. The old path and brush are disposed
                // before they are replaced, so the final Dispose calls release the caption
                // objects. With start and end both set to CaptionBackColor the fill is one colour,
                // and the same RCR rounds the caption corners.
                if (_captionHeight > 0)
                {
                    r1 = new Rectangle(0, 0, Width - shadowOffset - 1, _captionHeight);
                    path1.Dispose();
                    path1 = GetRoundPath(r1, RCR);
                    linGrBrush.Dispose();
                    linGrBrush = new LinearGradientBrush(r1, _captionBackColor, _captionBackColor, LinearGradientMode.Vertical);
                    e.Graphics.FillPath(linGrBrush, path1);
                    if (this.Text.Length > 0)
                    {
                        Font nfont = new Font(_FontName, 12);
                        SolidBrush sbrush = new SolidBrush(_captionForeColor);

                        // Text is drawn in 12-point FontName at a fixed (7,7) and is not confined
                        // to the caption strip, so a small CaptionHeight lets it run onto the
                        // body.
                        e.Graphics.DrawString(this.Text, nfont, sbrush, 7, 7);
                        nfont.Dispose();
                        sbrush.Dispose();
                    }
        
                }

                linGrBrush.Dispose();
                solidBrush.Dispose();
                path1.Dispose();
                path2.Dispose();

                if (_image != null)
                {
                    // Drawn last, at its natural size, so the image lies over the caption and
                    // body.
                    e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                }
            }
        }

        /// <summary>
        /// Builds a rounded-rectangle outline clockwise from the top-left. Each arc fits a
        /// depth-by-depth square in one corner, so depth acts as the corner diameter. For r
        /// (0,0,289,189) and depth 10 the squares start at (0,0), (279,0), (279,179) and (0,179),
        /// and the last line runs up the left edge.
        /// </summary>
        public static GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath p = new GraphicsPath();
            p.AddArc(r.X, r.Y, depth, depth, 180, 90);
            p.AddArc(r.X + r.Width - (depth), r.Y, depth, depth, 270, 90);
            p.AddArc(r.X + r.Width - (depth), r.Y + r.Height - (depth), depth, depth, 0, 90);
            p.AddArc(r.X, r.Y + r.Height - (depth), depth, depth, 90, 90);
            p.AddLine(r.X, r.Y + r.Height - (depth), r.X, r.Y + (depth / 2));
            return p;
        }
    }
}
