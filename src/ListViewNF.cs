using System.Windows.Forms;

namespace melnonia
{
    /// <summary>
    /// ListView without flicker: double buffered painting.
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            this.DoubleBuffered = true;
        }
    }
}
