using System.Windows.Forms;

namespace DemoForUHFReaders
{
    /// <summary>
    /// ListView drawn double-buffered, so the tag table does not flicker while reads stream in.
    /// </summary>
    public class DoubleBufferListView : ListView
    {
        public DoubleBufferListView()
        {
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }
    }
}
