/*
 * Holds the settings for drawing one arrow: color, pen width, start and end caps, dash style, an
 * inset from a circle border, an angle, a label and a free detail string. It does no drawing
 * itself; callers fill it either through a constructor or property by property, and read it back
 * through matching get/set properties. One constructor stores the angle as given, while the other
 * derives it from a voltage reference angle plus a current angle, reduced modulo 360.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class MEATHARROWPHASOR
    {
        /// <summary>
        /// Color of the arrow
        /// </summary>
        private Color _ArrowColor;

        /// <summary>
        /// length of arrow from circle border
        /// </summary>
        private int  _DecreaseArrowFromCircleBorder;

        /// <summary>
        /// Width of the arrow pixel
        /// </summary>
        private int _ArrowWidth;

        /// <summary>
        /// Line cap of the start position
        /// </summary>
        private LineCap _StartArrowLineCap;

        /// <summary>
        /// Line cap of the end position
        /// </summary>
        private LineCap _EndArrowLineCap;

        /// <summary>
        /// Angle
        /// </summary>
        private float _ArrowAngle;

        /// <summary>
        /// Arrow Label
        /// </summary>
        private string _ArrowLabel;

        /// <summary>
        /// Phasor detail for reuse
        /// </summary>
        private string  _PhasorDetail;

        /// <summary>
        /// Line style
        /// </summary>
        private DashStyle  _LineDashStyle;

   

        /// <summary>
        /// Leaves every field at its default: an empty color, zero inset and width, flat caps, a
        /// solid dash style, angle 0, and null label and detail.
        /// </summary>
        public MEATHARROWPHASOR()
        {
        }

        /// <summary>
        /// The angle is stored exactly as passed, with no wrapping, so values outside 0 to 360
        /// reach the caller unchanged.
        /// </summary>
        public MEATHARROWPHASOR(Color ArrowColor, int DecreaseArrowFromCircleBorder, int ArrowWidth, LineCap StartArrowLineCap, LineCap EndArrowLineCap, DashStyle LineDashStyle,float ArrowAngle, string ArrowLabel, string PhasorDetail)
        {
            _ArrowColor = ArrowColor;
            _DecreaseArrowFromCircleBorder = DecreaseArrowFromCircleBorder;
            _ArrowWidth = ArrowWidth;
            _StartArrowLineCap = StartArrowLineCap;
            _EndArrowLineCap = EndArrowLineCap;
            _ArrowAngle = ArrowAngle;
            _ArrowLabel = ArrowLabel;
            _PhasorDetail = PhasorDetail;
            _LineDashStyle=LineDashStyle;
        }

        public MEATHARROWPHASOR(Color ArrowColor, int DecreaseArrowFromCircleBorder, int ArrowWidth, LineCap StartArrowLineCap, LineCap EndArrowLineCap, DashStyle LineDashStyle, float VoltageAngleRef, float CurrentAngle, string ArrowLabel, string PhasorDetail)
        {
            _ArrowColor = ArrowColor;
            _DecreaseArrowFromCircleBorder = DecreaseArrowFromCircleBorder;
            _ArrowWidth = ArrowWidth;
            _StartArrowLineCap = StartArrowLineCap;
            _EndArrowLineCap = EndArrowLineCap;
            // The float remainder keeps the sign of the sum. For example, 300 + 90 = 390 gives 30,
            // a sum of exactly 360 gives 0, and -100 + -300 = -400 gives -40 rather than 320.
            _ArrowAngle = (VoltageAngleRef + CurrentAngle) % 360;
            _ArrowLabel = ArrowLabel;
            _PhasorDetail = PhasorDetail;
            _LineDashStyle = LineDashStyle;
        }

        public System.Drawing.Color ArrowColor
        {
            get { return _ArrowColor; }
            set { _ArrowColor = value; }
        }

        public int DecreaseArrowFromCircleBorder
        {
            get { return _DecreaseArrowFromCircleBorder; }
            set { _DecreaseArrowFromCircleBorder = value; }
        }

        public int ArrowWidth
        {
            get { return _ArrowWidth; }
            set { _ArrowWidth = value; }
        }


        public System.Drawing.Drawing2D.LineCap StartArrowLineCap
        {
            get { return _StartArrowLineCap; }
            set { _StartArrowLineCap = value; }
        }

        public System.Drawing.Drawing2D.LineCap EndArrowLineCap
        {
            get { return _EndArrowLineCap; }
            set { _EndArrowLineCap = value; }
        }

        public System.Drawing.Drawing2D.DashStyle LineDashStyle
        {
            get { return _LineDashStyle; }
            set { _LineDashStyle = value; }
        }


        /// <summary>
        /// The setter writes the value unchanged, so it skips the modulo 360 reduction that the
        /// second constructor applies.
        /// </summary>
        public float ArrowAngle
        {
            get { return _ArrowAngle; }
            set { _ArrowAngle = value; }
        }

        public string ArrowLabel
        {
            get { return _ArrowLabel; }
            set { _ArrowLabel = value; }
        }

        public string PhasorDetail
        {
            get { return _PhasorDetail; }
            set { _PhasorDetail = value; }
        }
    }
}
