/*
 * Holds a form color, a contact color and a text as plain get/set properties. No property is
 * validated, and nothing here ties the two colors and the text to each other.
 */
using System.Drawing;

namespace lanneno.Data.Kontakt
{
    public class KontaktColor
    {
        private Color _FormColor;
        private Color _KontaktColor;
        private string _KontaktText;

        public Color Form_Color
        {
            get { return _FormColor; }
            set { _FormColor = value; }
        }

        public Color Kontakt_Color
        {
            get { return _KontaktColor; }
            set { _KontaktColor = value; }
        }

        public string Kontakt_Text
        {
            get { return _KontaktText; }
            set { _KontaktText = value; }
        }
    }
}
