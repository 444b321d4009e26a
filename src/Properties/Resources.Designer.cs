namespace WindowsGenuine_ISOVerifier.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WindowsGenuine_ISOVerifier.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap on { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("on"); } }
        internal static System.Drawing.Bitmap off { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("off"); } }
        internal static System.Drawing.Bitmap exit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit"); } }
        internal static System.Drawing.Bitmap del { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("del"); } }
        internal static System.Drawing.Bitmap SHAU { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SHAU"); } }
        internal static System.Drawing.Bitmap anim { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("anim"); } }
        internal static System.Drawing.Bitmap anim1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("anim1"); } }
        internal static System.Drawing.Bitmap podloga { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("podloga"); } }
        internal static System.Drawing.Bitmap podloga1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("podloga1"); } }
        internal static System.IO.UnmanagedMemoryStream lala { get { return ResourceManager.GetStream("lala"); } }
        internal static string ostalo { get { return ResourceManager.GetString("ostalo"); } }
    }
}
