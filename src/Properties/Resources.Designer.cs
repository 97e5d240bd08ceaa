namespace SchoolTimeTable.Properties
{
    /// <summary>
    /// The program's own resources, from Properties/Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("SchoolTimeTable.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap lock_iconsmall
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("lock_iconsmall");
            }
        }
    }
}
