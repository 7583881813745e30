/*
 * A panel that paints its own background as a soft drop shadow, a rounded gradient body with a
 * border, an optional image and an optional caption band with text. Each appearance property
 * stores its value and calls Invalidate, so a change repaints straight away; the shadow offset and
 * corner size keep only absolute values. OnPaintBackground draws everything back to front, and
 * GetRoundPath builds the rounded outline it uses for the shadow, the body and the caption band.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldeNia.Controls
{
    public class OCDPanel : Panel
    {
        /// <summary>
        /// Designer category shared by every property this panel adds.
        /// </summary>
        private const string _DefaultCategoryA1 = "A1";
        private Image _image;
        private int _borderWidth = 1;
        private int _captionHeight = 30;
        private Color _captionBackColor = Color.Black;
        private Color _captionForeColor = Color.White;
        private string _caption = string.Empty;
        private int _shadowOffSet = 10;
        private int _roundCornerRadius = 10;
        private Point _imageLocation = new Point(4, 4);

        private Color _borderColor = Color.Gray;
        private Color _gradientStartColor = Color.White;
        private Color _gradientEndColor = Color.DarkGray;

        public OCDPanel()
        {
            // UserPaint with AllPaintingInWmPaint makes the control draw itself without a separate
            // erase step, and double buffering keeps redraws from flickering; ResizeRedraw
            // repaints the whole panel on every resize, which matters because the shadow and
            // corners depend on the current size.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Pen width of the body outline, in pixels.
        /// </summary>
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get => _borderWidth;
            set
            {
                _borderWidth = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Height in pixels of the caption band at the top; zero or less draws no band and
        /// therefore no caption text.
        /// </summary>
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue(30)]
        public int CaptionHeight
        {
            get => _captionHeight;
            set
            {
                _captionHeight = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("Color.Black")]
        public Color CaptionBackColor
        {
            get => _captionBackColor;
            set
            {
                _captionBackColor = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("Color.White")]
        public Color CaptionForeColor
        {
            get => _captionForeColor;
            set
            {
                _captionForeColor = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("")]
        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Negative values are stored as positive, so -5 becomes 5 and the shadow always falls down
        /// and to the right.
        /// </summary>
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue(10)]
        public int ShadowOffSet
        {
            get => _shadowOffSet;
            set
            {
                _shadowOffSet = Math.Abs(value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Used as the width and height of each corner arc, so the visible corner radius is half of
        /// this value.
        /// </summary>
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue(10)]
        public int RoundCornerRadius
        {
            get => _roundCornerRadius;
            set
            {
                _roundCornerRadius = Math.Abs(value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Drawn unscaled at ImageLocation; null draws no image.
        /// </summary>
        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("4,4")]
        public Point ImageLocation
        {
            get => _imageLocation;
            set
            {
                _imageLocation = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("Color.Gray")]
        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("Color.White")]
        public Color GradientStartColor
        {
            get => _gradientStartColor;
            set
            {
                _gradientStartColor = value;
                this.Invalidate();
            }
        }

        [Category(_DefaultCategoryA1)]
        [Browsable(true)]
        [DefaultValue("Color.DarkGray")]
        public Color GradientEndColor
        {
            get => _gradientEndColor;
            set
            {
                _gradientEndColor = value;
                this.Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // Both values are clamped to two less than the smaller of width and height, so a
            // radius of 10 on a panel 6 pixels high becomes 4.
            int offset = Math.Min(Math.Min(_shadowOffSet, this.Width - 2), this.Height - 2);
            int depth = Math.Min(Math.Min(_roundCornerRadius, this.Width - 2), this.Height - 2);

            // A panel 1 pixel wide or high or smaller gets only the base background.
            if (this.Width > 1 && this.Height > 1)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Both rectangles are Width-offset-1 by Height-offset-1; for a 200 by 100 panel
                // with offset 10 that is 189 by 89, the body at 0,0 and the shadow at 10,10,
                // ending inside the panel.
                Rectangle rectPanel = new Rectangle(0, 0, this.Width - offset - 1, this.Height - offset - 1);
                Rectangle rectShadow = new Rectangle(offset, offset, this.Width - offset - 1, this.Height - offset - 1);

                // pathShadow follows rectShadow, which is shifted by the offset, and pathPanel
                // follows rectPanel at the origin, so the shadow sits behind the body, down and
                // to the right.
                GraphicsPath pathShadow = GetRoundPath(rectShadow, depth);
                GraphicsPath pathPanel = GetRoundPath(rectPanel, depth);

                // With a corner size of zero no shadow is filled at all.
                if (depth > 0)
                {
                    using (PathGradientBrush pgbShadow = new PathGradientBrush(pathShadow))
                    {
                        pgbShadow.WrapMode = WrapMode.Clamp;

                        // A path gradient's position 0 is the outline and 1 the centre, so the
                        // shadow is transparent at its edge, reaches 180-alpha dim gray a tenth of
                        // the way in and stays solid to the centre, giving a soft rim.
                        ColorBlend colBlend = new ColorBlend(3);
                        colBlend.Colors = new Color[] { Color.Transparent, Color.FromArgb(180, Color.DimGray), Color.FromArgb(180, Color.DimGray) };
                        colBlend.Positions = new float[] { 0.0f, 0.1f, 1.0f };

                        pgbShadow.InterpolationColors = colBlend;

                        e.Graphics.FillPath(pgbShadow, pathShadow);
                    }
                }

                // The body gradient runs diagonally from the top-right corner of the body to the
                // bottom-left.
                LinearGradientBrush gradient = new LinearGradientBrush(rectPanel,
                    GradientStartColor,
                    GradientEndColor,
                    LinearGradientMode.BackwardDiagonal);

                e.Graphics.FillPath(gradient, pathPanel);

                // The border is drawn after the fill so it sits on top, at alpha 180 of
                // BorderColor.
                using (Pen borderPen = new Pen(Color.FromArgb(180, BorderColor), _borderWidth))
                    e.Graphics.DrawPath(borderPen, pathPanel);

                if (_image != null)
                {
                    // Drawn after the border, so the image covers body and border, and before the
                    // caption band, which can cover it in turn.
                    e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                }

                if (CaptionHeight > 0)
                {
                    // rectPanel and pathPanel are reused here for the caption band, which spans
                    // the body width and CaptionHeight. Because it is rounded at all four corners,
                    // its lower corners are rounded too.
                    rectPanel = new Rectangle(0, 0, this.Width - offset - 1, _captionHeight);
                    pathPanel.Dispose();
                    pathPanel = GetRoundPath(rectPanel, depth);

                    gradient.Dispose();
                    // Both ends of the brush use the same color, so the caption band is a solid
                    // fill.
                    gradient = new LinearGradientBrush(rectPanel,
                        _captionBackColor,
                        _captionBackColor,
                        LinearGradientMode.Vertical);
                    e.Graphics.FillPath(gradient, pathPanel);

                    if (_caption.Length > 0)
                    {
                        // Caption text is always 10-point Arial placed 7 pixels in from the top
                        // and left, whatever CaptionHeight is.
                        Font captionFont = new Font("Arial", 10);
                        SolidBrush brush = new SolidBrush(_captionForeColor);
                        e.Graphics.DrawString(_caption, captionFont, brush, 7.0f, 7.0f);
                        brush.Dispose();
                        captionFont.Dispose();
                    }
                }

                // gradient now refers to the caption brush when a band was drawn, since the body
                // brush was disposed before being replaced.
                pathShadow.Dispose();
                pathPanel.Dispose();
                gradient.Dispose();
            }
        }

        /// <summary>
        /// Starts at the top-left corner arc and runs clockwise through four quarter arcs, each in
        /// a square of side depth; the path joins consecutive arcs with straight edges.
        /// </summary>
        public static GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(r.X, r.Y, depth, depth, 180, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
            gp.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
            // Closes the left side by running up to r.Y plus half of depth, which is exactly where
            // the top-left arc begins, so a stroked outline has no gap.
            gp.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            return gp;
        }
    }
}
