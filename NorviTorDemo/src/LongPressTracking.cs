using System;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    /// <summary>
    /// Watches a control and raises LongPress when the left mouse button is held down on it for
    /// PressMilliseconds.
    /// </summary>
    public class LongPressTracking
    {
        public const int PressMilliseconds = 2000;
        public event EventHandler LongPress;

        private readonly Control control;
        private readonly Timer timer = new Timer { Interval = PressMilliseconds };

        public LongPressTracking(Control control)
        {
            this.control = control;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                LongPress?.Invoke(this.control, EventArgs.Empty);
            };
            control.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) timer.Start(); };
            control.MouseUp += (s, e) => timer.Stop();
            control.MouseLeave += (s, e) => timer.Stop();
        }
    }
}
