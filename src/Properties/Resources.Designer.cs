namespace EVRORA.Properties
{
    /// <summary>
    /// Strongly typed access to the program's resources: the two Refresh button images.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The ResourceManager of this assembly's EVRORA.Properties.Resources.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EVRORA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The Refresh button's image at rest.
        /// </summary>
        internal static global::System.Drawing.Bitmap fresh
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("fresh")));
            }
        }

        /// <summary>
        /// The Refresh button's image while pressed.
        /// </summary>
        internal static global::System.Drawing.Bitmap refresh1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("refresh1")));
            }
        }
    }
}
