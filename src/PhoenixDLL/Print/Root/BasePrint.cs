/*
 * Base for printed documents: a PrintDocument that draws a bold heading at the top of every page,
 * then hands the rest of the margin area to the subclass's PrintBody. PrintBody's result decides
 * whether another page follows.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace PhoenixDLL.Print.Root
{
    public abstract class BasePrint
    {
        #region Variables
            /// <summary>
            /// Body font, protected so that subclasses measure and draw with the same font.
            /// </summary>
            protected Font vFont = new Font(FontFamily.GenericSansSerif, 11);
            Font vHeaderFont = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
        #endregion

        #region Constructor

        public BasePrint()
        {
            Document = new PrintDocument();
            Document.PrintPage += new PrintPageEventHandler(Event_PrintPage);
        }
        #endregion

        #region Events

        private void Event_PrintPage(object sender, PrintPageEventArgs e)
        {
            RectangleF vBounds = e.MarginBounds;
            e.Graphics.DrawString(Header, vHeaderFont, Brushes.Black, vBounds);
            // The heading's measured height plus a 30-unit gap is removed from the top of the area
            // given to the body.
            float vHeight = e.Graphics.MeasureString(Header, vHeaderFont, (int)vBounds.Width).Height + 30;
            vBounds.Y += vHeight;
            vBounds.Height -= vHeight;
            // While PrintBody returns true, the PrintDocument raises PrintPage again, and the
            // heading is redrawn on the new page.
            e.HasMorePages = PrintBody(e.Graphics, vBounds);
        }
        #endregion

        #region Methods

        // Prints the body in _Bounds; true when some of it is left for a next page.
        protected abstract bool PrintBody(Graphics _Graphics, RectangleF _Bounds);
        #endregion

        #region Properties

        public PrintDocument Document { get; private set; }

        public string Header { get; protected set; } = "";
        #endregion
    }
}
