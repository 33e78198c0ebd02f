using System.Drawing;
using System.Drawing.Text;

namespace Minotra.Core.Utility
{
    public static class Fonts
    {
        private static PrivateFontCollection Collection;
        /// <summary>
        /// Must run after the fonts directory exists; the order of AddFontFile calls is assumed to
        /// match the Families indexes used below.
        /// </summary>
        public static void Initialize()
        {
            Collection = new PrivateFontCollection();
            Collection.AddFontFile($"{Pathes.ApplicationFontsDirectory}{System.IO.Path.DirectorySeparatorChar}faster.ttf");
            Collection.AddFontFile($"{Pathes.ApplicationFontsDirectory}{System.IO.Path.DirectorySeparatorChar}indie.ttf");
            Collection.AddFontFile($"{Pathes.ApplicationFontsDirectory}{System.IO.Path.DirectorySeparatorChar}sans.ttf");
        }
        public static Font Faster(float size)
        {
            // Families is ordered by family name rather than by load order, so index 0 is only
            // this font if its name sorts first.
            Font font = new Font(Collection.Families[0], size);
            return font;
        }
        public static Font Indie(float size)
        {
            Font font = new Font(Collection.Families[1], size);
            return font;
        }
        public static Font Sans(float size)
        {
            Font font = new Font(Collection.Families[2], size);
            return font;
        }
    }
}
