/*
 * Draws a phasor diagram into a bitmap and uses that bitmap as the control's background: a circle,
 * dashed spokes every 30 degrees, one arrow and label per phasor, a colour legend to the right of
 * the circle, and fixed 0/90/180/270 degree labels. The constructor that takes a list does all the
 * drawing through CreatePhasorGraph. That method must draw the circle first, because that step
 * sets the radius and diameter the spoke, arrow and label steps read. All geometry comes from the
 * designer size, and the centre sits at half the height on both axes. Angles grow clockwise on
 * screen because Y points down, so 90 degrees points down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class MEATHPHASOR : UserControl
    {
        /// <summary>
        /// Circle geometry is written by DrawCirCle_Phasor and read by the spoke, arrow and
        /// angle-label steps. With the designer height of 298 and a margin of 30, these become 238,
        /// 119 and 5.
        /// </summary>
        private float DiaMeterLengthCircle;
        private float RadiusLengthCircle;
        private float CirCleLineWidth;
        /// <summary>
        /// Centre of the circle in pixels, equal to half the control height on both axes. 298 / 2
        /// gives 149 by integer division.
        /// </summary>
        private float ArrowOrigin_X;
        private float ArrowOrigin_Y;
        /// <summary>
        /// Top-left of the legend column. Each legend entry moves Y down 30 pixels, so entries sit
        /// at 70, 100, 130 and so on.
        /// </summary>
        private int Label_Detail_Origin_X = 320;
        private int Label_Detail_Origin_Y = 70;
        /// <summary>
        /// These are static, so every instance shares one bitmap and one Graphics, and each
        /// CreatePhasorGraph call replaces the shared pair.
        /// </summary>
        static Bitmap PhasorGraph;
        static Graphics PhasorGraphObj;
        private IContainer components;

        public MEATHPHASOR()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which sets the 421 by 298 size read here. Y
            // copies X so the centre matches the square the circle is drawn in.
            ArrowOrigin_X = this.Size.Height / 2;
            ArrowOrigin_Y = ArrowOrigin_X;
        }
        public MEATHPHASOR(List<MEATHARROWPHASOR> FenvitiaArrowPhasorS)
        {
            InitializeComponent();
            ArrowOrigin_X = this.Size.Height / 2;
            ArrowOrigin_Y = ArrowOrigin_X;
            // Draws once, using the control size current at this point.
            CreatePhasorGraph(FenvitiaArrowPhasorS);
        }

        private void CreatePhasorGraph(List<MEATHARROWPHASOR> FenvitiaArrowPhasorS)
        {
            PhasorGraph = new Bitmap(this.Width, this.Height);
            PhasorGraphObj = Graphics.FromImage(PhasorGraph);
            // Clearing to transparent lets the control's transparent background show through
            // wherever the diagram leaves pixels empty.
            PhasorGraphObj.Clear(Color.Transparent);
            if (FenvitiaArrowPhasorS.Count > 0)
            {
                // The circle must come first. It sets DiaMeterLengthCircle, RadiusLengthCircle and
                // CirCleLineWidth, which DrawAngleDetail, DrawArrow_Phasor and DrawAngleLabel
                // read.
                DrawCirCle_Phasor(Color.Black, 5, 30);
                DrawAngleDetail();
                for (int i = 0; i < FenvitiaArrowPhasorS.Count; i++)
                {
                    DrawArrow_Phasor(FenvitiaArrowPhasorS[i].ArrowColor, FenvitiaArrowPhasorS[i].DecreaseArrowFromCircleBorder,
                        FenvitiaArrowPhasorS[i].ArrowWidth, FenvitiaArrowPhasorS[i].StartArrowLineCap, FenvitiaArrowPhasorS[i].EndArrowLineCap,
                        FenvitiaArrowPhasorS[i].LineDashStyle, FenvitiaArrowPhasorS[i].ArrowAngle, FenvitiaArrowPhasorS[i].ArrowLabel,
                        FenvitiaArrowPhasorS[i].PhasorDetail);
                    // Legend entries are added in list order, so the entry for the Nth phasor
                    // (counting from zero) sits 30*N pixels below the first.
                    DrawLabelSymbolAndDetail(FenvitiaArrowPhasorS[i].ArrowColor, FenvitiaArrowPhasorS[i].PhasorDetail);
                }
                DrawAngleLabel();
                Label_Detail_Origin_Y = 100;
            }
            else
            {
                DrawCirCle_Phasor(Color.Black, 5, 30);
                DrawAngleDetail();
                DrawAngleLabel();
            }
            PhasorGraphObj.DrawImage(PhasorGraph, 0, 0, Rectangle.Empty, GraphicsUnit.Pixel);
            // The finished bitmap becomes the background, and the Label controls added along the
            // way sit on top of it as child controls.
            this.BackgroundImage = PhasorGraph;
        }
        public double DegreeToRadian(double angle)
        {
            // Example: 90 gives π/2 and 180 gives π.
            return Math.PI * (angle / 180.0);
        }
        private void DrawCirCle_Phasor(Color CircleColor, int LineWidth, int LocationXYStartCircle)
        {
            Pen CirclepenObj = new Pen(CircleColor, LineWidth);
            // The diameter is the height minus the margin on both sides: 298 - 2*30 = 238, radius
            // 119. This puts the circle's centre at (149, 149), the arrow origin.
            DiaMeterLengthCircle = this.Size.Height - (LocationXYStartCircle * 2);
            PhasorGraphObj.DrawEllipse(CirclepenObj, LocationXYStartCircle, LocationXYStartCircle, DiaMeterLengthCircle, DiaMeterLengthCircle);
            RadiusLengthCircle = DiaMeterLengthCircle / 2;
            CirCleLineWidth = LineWidth;
        }
        private void DrawLabelSymbolAndDetail(Color SymbolColor, string SymbolDetail)
        {
            // The swatch is a 10-pixel square placed 15 pixels left of the text and 5 below its
            // top. It is drawn into the bitmap, while the text is a separate Label control.
            Rectangle Rect = new Rectangle(Label_Detail_Origin_X - 15, Label_Detail_Origin_Y + 5, 10, 10);
            SolidBrush Brush = new SolidBrush(SymbolColor);
            PhasorGraphObj.FillRectangle(Brush, Rect);
            Label Label = new Label();
            Label.Text = SymbolDetail;
            Label.ForeColor = Color.Black;
            Label.BackColor = Color.Transparent;
            Label.Font = new Font("Tahoma", 8);
            Label.Size = new Size(200, 20);
            Label.FlatStyle = FlatStyle.System;
            Label.Location = new Point(Label_Detail_Origin_X, Label_Detail_Origin_Y);
            this.Controls.Add(Label);
            Label_Detail_Origin_Y += 30;
        }
        private void DrawAngleDetail()
        {
            // Draws twelve spokes, at 0, 30, ..., 330 degrees, out to RadiusLengthCircle. The
            // spokes have zero length unless DrawCirCle_Phasor has already set that radius.
            for (int Angle = 0; Angle < 360; Angle = Angle + 30)
            {
                Pen pnlAngle = new Pen(Color.LightGray, 1);
                pnlAngle.DashStyle = DashStyle.DashDot;
                float recX = (float)(ArrowOrigin_X + RadiusLengthCircle * Math.Cos(DegreeToRadian(Angle)));
                float recY = (float)(ArrowOrigin_Y + RadiusLengthCircle * Math.Sin(DegreeToRadian(Angle)));
                PhasorGraphObj.DrawLine(pnlAngle, ArrowOrigin_X, ArrowOrigin_Y, recX, recY);
            }
        }
        /// <summary>
        /// Draw Angle Details around phasor
        /// </summary>
        private void DrawAngleLabel()
        {
            Label Label_0Angle = new Label();
            Label_0Angle.Text = "0°";
            Label_0Angle.Font = new Font("Tahoma", 8);
            Label_0Angle.Size = new Size(25, 16);
            Label_0Angle.ForeColor = Color.Blue;
            Label_0Angle.BackColor = Color.White;
            Label_0Angle.AutoSize = false;
            Label_0Angle.FlatStyle = FlatStyle.System;
            // Each label sits just outside the circle's stroke, at radius plus pen width plus 5
            // from the centre. With centre 149, radius 119 and width 5, the 0° label lands at
            // (278, 142).
            Label_0Angle.Location = new Point((int)ArrowOrigin_X + (int)RadiusLengthCircle + (int)CirCleLineWidth + 5, (int)ArrowOrigin_Y - 7);

            Label Label_90Angle = new Label();
            Label_90Angle.Text = "90°";
            Label_90Angle.Font = new Font("Tahoma", 8);
            Label_90Angle.Size = new Size(25, 16);
            Label_90Angle.ForeColor = Color.Blue;
            Label_90Angle.BackColor = Color.White;
            Label_90Angle.AutoSize = false;
            Label_90Angle.FlatStyle = FlatStyle.System;
            // The 90° label goes below the centre because screen Y grows downward: (142, 278).
            Label_90Angle.Location = new Point((int)ArrowOrigin_X - 7, (int)ArrowOrigin_Y + (int)RadiusLengthCircle + (int)CirCleLineWidth + 5);

            Label Label_180Angle = new Label();
            Label_180Angle.Text = "180°";
            Label_180Angle.Font = new Font("Tahoma", 8);
            Label_180Angle.Size = new Size(28, 16);
            Label_180Angle.ForeColor = Color.Blue;
            Label_180Angle.BackColor = Color.White;
            Label_180Angle.AutoSize = false;
            Label_180Angle.FlatStyle = FlatStyle.System;
            // Subtracting the label width brings its right edge close to the circle: 149 - 119 - 5
            // - 28 + 2 = -1.
            Label_180Angle.Location = new Point((int)ArrowOrigin_X - (int)RadiusLengthCircle - (int)CirCleLineWidth - Label_180Angle.Width + 2, (int)ArrowOrigin_Y + -7);

            Label Label_270Angle = new Label();
            Label_270Angle.Text = "270°";
            Label_270Angle.Font = new Font("Tahoma", 8);
            Label_270Angle.Size = new Size(28, 16);
            Label_270Angle.ForeColor = Color.Blue;
            Label_270Angle.BackColor = Color.White;
            Label_270Angle.AutoSize = false;
            Label_270Angle.FlatStyle = FlatStyle.System;
            // Above the circle, the label height is subtracted as well: y = 149 - 119 - 5 - 16 - 7
            // = 2.
            Label_270Angle.Location = new Point((int)ArrowOrigin_X - 10, (int)ArrowOrigin_Y - (int)RadiusLengthCircle - (int)CirCleLineWidth - Label_270Angle.Height - 7);

            this.Controls.Add(Label_0Angle);
            this.Controls.Add(Label_90Angle);
            this.Controls.Add(Label_180Angle);
            this.Controls.Add(Label_270Angle);
        }
        public void DrawArrow_Phasor(Color ArrowColor, int DecreaseArrowFromCircleBorder, int ArrowWidth, LineCap StartArrow,
            LineCap EndArrow, DashStyle lineDashStyle, float Angle, string phasorLabel, string Detail)
        {
            // Arrow length is the radius shortened by DecreaseArrowFromCircleBorder, so the tip
            // stops inside the ring. For example, 119 - 20 = 99.
            float RecLength = (DiaMeterLengthCircle / 2) - DecreaseArrowFromCircleBorder;
            Pen ArrowObj = new Pen(ArrowColor, ArrowWidth);
            ArrowObj.DashStyle = lineDashStyle;
            ArrowObj.StartCap = StartArrow;
            ArrowObj.EndCap = EndArrow;
            // With length 99, angle 0 ends at (248, 149), and angle 90 ends at (149, 248),
            // straight down.
            float recX = (float)(ArrowOrigin_X + RecLength * Math.Cos(DegreeToRadian(Angle)));
            float recY = (float)(ArrowOrigin_Y + RecLength * Math.Sin(DegreeToRadian(Angle)));
            PhasorGraphObj.DrawLine(ArrowObj, ArrowOrigin_X, ArrowOrigin_Y, recX, recY);

            Point Label_PhasorLocation = new Point();

            // The label is offset according to the quadrant of the tip. An angle outside the range
            // 0 to under 360, such as -30 or 360, matches no branch, so the label is drawn at (0,
            // 0).
            if (Angle >= 0 && Angle < 90)
            {
                Label_PhasorLocation = new Point((int)recX, (int)recY - 5);
            }
            else if (Angle >= 90 && Angle < 180)
            {
                Label_PhasorLocation = new Point((int)recX - 10, (int)recY + 5);
            }
            else if (Angle >= 180 && Angle < 270)
            {
                Label_PhasorLocation = new Point((int)recX - 20, (int)recY - 7);
            }
            else if (Angle >= 270 && Angle < 360)
            {
                Label_PhasorLocation = new Point((int)recX + 5, (int)recY - 7);
            }
            Brush ArrowBrush = new SolidBrush(ArrowColor);
            PhasorGraphObj.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
            PhasorGraphObj.DrawString(phasorLabel, new Font("Tahoma", 8, FontStyle.Bold), ArrowBrush, Label_PhasorLocation);
        }
        public Image CapturePhasorToImage()
        {
            Bitmap content = new Bitmap(this.Width, this.Height);
            // CopyFromScreen grabs the pixels on screen at the control's location, so the control
            // must be shown and uncovered for the capture to contain the diagram.
            Graphics.FromImage(content).CopyFromScreen(this.RectangleToScreen(this.ClientRectangle).Location, Point.Empty, this.Size);
            using (MemoryStream ms = new MemoryStream())
            {
                // Round-trips through JPEG, which is lossy and drops transparency. Copying into a
                // new Bitmap lets the stream close, since an Image loaded from a stream needs that
                // stream to stay open.
                content.Save(ms, ImageFormat.Jpeg);
                using (Image img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
        }

        public Image CapturePhasorToImage(Control ControlMEATHPHASOR)
        {
            Bitmap content = new Bitmap(ControlMEATHPHASOR.Width, ControlMEATHPHASOR.Height);
            // DrawToBitmap renders the given control and its child Labels without reading the
            // screen, so overlapping windows do not appear in the image.
            ControlMEATHPHASOR.DrawToBitmap(content, new Rectangle(0, 0, content.Width, content.Height));
            using (MemoryStream ms = new MemoryStream())
            {
                content.Save(ms, ImageFormat.Jpeg);
                using (Image img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the 421 by 298 size from which the constructors and CreatePhasorGraph derive the
        /// centre, circle and bitmap. Changing it moves all the geometry, but the legend X of 320
        /// stays fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "MEATHPHASOR";
            this.Size = new Size(421, 298);
            this.ResumeLayout(false);
        }
    }
}
