/*
 * A double-buffered control that repaints on resize and raises its own Paint event, which hides
 * the base event and shows in the designer, before base painting runs.
 */
namespace BSokoban {
    using System.Windows.Forms;
    using System.ComponentModel;

    public class BDrawBox : Control {
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public new event PaintEventHandler Paint;

        public BDrawBox() {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pe) {
            if (Paint != null) {
                Paint(this, pe);
            }
            base.OnPaint(pe);
        }
    }
}
