/*
 * Describes one editor from the startup XML, keeping its name, namespace, and the image and icon
 * looked up in resources.
 */
using System.Drawing;
using AfterLife.Properties;

namespace AfterLife
{
    public struct Editor
    {
        private string name;

        private string @namespace;

        private Image image;

        private Icon icon;

        public string Name => name;

        public string Namespace => @namespace;

        public Image Image => image;

        public Icon Icon => icon;

        public Editor(string name, string @namespace, string icon)
        {
            this.name = name;
            this.@namespace = @namespace;
            // An icon of "7" gives the keys icon_0007 and ico_0007. Non-numeric text throws.
            image = (Image)Resources.ResourceManager.GetObject($"icon_{int.Parse(icon):D4}");
            this.icon = (Icon)Resources.ResourceManager.GetObject($"ico_{int.Parse(icon):D4}");
        }
    }
}
