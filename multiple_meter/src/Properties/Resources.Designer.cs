namespace multiple_meter.Properties
{
    /// <summary>
    /// Typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("multiple_meter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The Login window's background picture.
        /// </summary>
        internal static global::System.Drawing.Bitmap 微信图片_20200414090049
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("微信图片_20200414090049"); }
        }
    }
}
