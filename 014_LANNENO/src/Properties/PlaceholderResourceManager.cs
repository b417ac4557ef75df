// The resource files (.resx) of 014 and 016 were not shipped: images come back as a blank
// 16x16 placeholder and texts as "#" and the resource name, so screens show and nothing is null.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace lanneno.Properties
{
    public sealed class PlaceholderResourceManager : ResourceManager
    {
        private readonly bool _shipped;

        public PlaceholderResourceManager(string baseName, System.Reflection.Assembly assembly)
            : base(baseName, assembly)
        {
            _shipped = assembly.GetManifestResourceInfo(baseName + ".resources") != null;
        }

        // ResourceManager.GetObject(name) doesn't go through the overload below (GetString(name) does).
        public override object GetObject(string name) => GetObject(name, null);

        public override object GetObject(string name, CultureInfo culture)
        {
            object obj = _shipped ? base.GetObject(name, culture) : null;
            return obj ?? new Bitmap(16, 16);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            string text = _shipped ? base.GetString(name, culture) : null;
            return text ?? "#" + name;
        }

        public static Icon BlankIcon()
        {
            using (var bitmap = new Bitmap(16, 16))
            {
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
