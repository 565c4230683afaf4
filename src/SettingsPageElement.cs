/*
 * Stores a settings entry's text, image and page type; only the page type can be read back.
 */
using System;

namespace CaltaZo
{
    public partial class SettingsPageElement
    {
        private string text;
        private string image;
        private Type pageType;

        public SettingsPageElement(string Text, string Image, Type t)
        {
            this.text = Text;
            this.image = Image;
            this.pageType = t;
        }
        public string Text { set => text = value; }
        public string Image { set => image = value; }
        /// <summary>
        /// Has no setter, unlike Text and Image, so callers can read but not replace the page type.
        /// </summary>
        public Type PageType => pageType;
    }
}
