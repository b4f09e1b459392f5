/*
 * Exposes the two expand/contract button images as typed properties. Each get reads the image by
 * name from the assembly's embedded resources through one shared ResourceManager.
 */
namespace MulDevice.Properties
{
    /// <summary>
    /// The images the panels show on their expand/contract button.
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager FResourceManager =
            new System.Resources.ResourceManager("MulDevice.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap contract
        {
            // GetObject gives null when no resource has that name, and the cast passes the null
            // on.
            get { return (System.Drawing.Bitmap)FResourceManager.GetObject("contract"); }
        }

        internal static System.Drawing.Bitmap expand
        {
            get { return (System.Drawing.Bitmap)FResourceManager.GetObject("expand"); }
        }
    }
}
