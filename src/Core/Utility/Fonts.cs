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
        /// <summary>
        /// libgdiplus (Mono) cannot measure or draw a font of a private collection, so there the
        /// family is taken by name from the installed fonts.
        /// </summary>
        private static Font Create(FontFamily family, float size)
        {
            return System.Type.GetType("Mono.Runtime") != null ? new Font(family.Name, size) : new Font(family, size);
        }
        public static Font Faster(float size)
        {
            // Families is ordered by family name rather than by load order, so index 0 is only
            // this font if its name sorts first.
            return Create(Collection.Families[0], size);
        }
        public static Font Indie(float size)
        {
            return Create(Collection.Families[1], size);
        }
        public static Font Sans(float size)
        {
            return Create(Collection.Families[2], size);
        }
    }
}
