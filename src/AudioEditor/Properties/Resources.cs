using System.Drawing;

namespace AudioEditor.Properties
{
    internal static class Resources
    {
        /// <summary>The register button's image: a blank placeholder.</summary>
        public static Image GetRegisterImage() => new Bitmap(32, 32);
    }
}
