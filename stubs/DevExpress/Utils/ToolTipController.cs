// Stand-in for DevExpress.Utils.ToolTipController: asks its GetActiveObjectInfo handlers for a tip
// when the mouse moves over a control it is assigned to, and shows the answer in a WinForms ToolTip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private object shownObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        /// <summary>
        /// Tips are shown by calling Show directly, so InitialDelay and ReshowDelay have no effect
        /// here, while DevExpress waits InitialDelay before showing a tip.
        /// </summary>
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        /// <summary>
        /// These are only stored: the tip is always a plain WinForms ToolTip, while DevExpress uses
        /// them to pick its own drawn styles and super tips.
        /// </summary>
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        // Called by the controls whose ToolTipController property is set.
        internal void Attach(Control control)
        {
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => { tip.Hide(control); shownObject = null; };
        }

        private void OnMouseMove(Control control, Point location)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, location);
            GetActiveObjectInfo?.Invoke(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text)) { tip.Hide(control); shownObject = null; return; }
            if (Equals(args.Info.Object, shownObject)) return;
            shownObject = args.Info.Object;
            tip.Show(args.Info.Text, control, location.X + 12, location.Y + 16, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        public void ShowHint(string text)
        {
            Form form = Form.ActiveForm;
            if (form == null) return;
            Point p = form.PointToClient(Cursor.Position);
            tip.Show(text, form, p.X + 12, p.Y + 16, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
