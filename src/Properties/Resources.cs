using System.Drawing;

namespace melnonia.Properties
{
    /// <summary>
    /// The resources the code asks for. The images are drawn in code: a tile of one colour with
    /// its number on it.
    /// </summary>
    internal class Resources
    {
        internal static string q_FormMainClose
        {
            get { return "确定要关闭程序吗？"; }
        }

        internal static string q_FormMainCloseTitle
        {
            get { return "关闭确认"; }
        }

        internal static Bitmap ImageResource3
        {
            get { return Tile(Color.SteelBlue, "3"); }
        }

        internal static Bitmap ImageResource35
        {
            get { return Tile(Color.IndianRed, "35"); }
        }

        private static Bitmap Tile(Color color, string text)
        {
            Bitmap bmp = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
                g.DrawString(text, SystemFonts.DefaultFont, Brushes.White, 4, 9);
            }
            return bmp;
        }
    }
}
