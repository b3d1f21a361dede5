namespace SolteVio.Properties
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
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SolteVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap selderel_loop
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("selderel_loop"))); }
        }

        internal static System.Drawing.Bitmap selderel_stop
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("selderel_stop"))); }
        }
    }
}
