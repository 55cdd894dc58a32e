/*
 * Lazily creates one resource manager over the assembly's embedded resources and exposes named
 * string and bitmap entries from it, looking each entry up by name on every access.
 */
namespace ObveZo.Properties
{
    /// <summary>
    /// The program's resources (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first access only and reused afterwards; the base name must match the
                // embedded resource's full name, or later lookups fail.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ObveZo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string changelog => ResourceManager.GetString("changelog");
        /// <summary>
        /// GetObject returns null when no entry has this name, and the cast then yields null rather
        /// than throwing.
        /// </summary>
        internal static global::System.Drawing.Bitmap handshake => (global::System.Drawing.Bitmap)ResourceManager.GetObject("handshake");
        internal static global::System.Drawing.Bitmap documents => (global::System.Drawing.Bitmap)ResourceManager.GetObject("documents");
        internal static global::System.Drawing.Bitmap Big_fan => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Big_fan");
    }
}
