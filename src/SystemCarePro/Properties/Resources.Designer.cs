namespace SystemCarePro.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SystemCarePro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap load
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("load"); }
        }

        internal static global::System.Drawing.Bitmap _604a0cadf94914c7ee6c6e552e9b4487_curved_check_mark_circle_icon_by_vexels
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_604a0cadf94914c7ee6c6e552e9b4487_curved_check_mark_circle_icon_by_vexels"); }
        }
    }
}
