namespace configAIS.Properties
{
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up the pictures of the Dimensions tab.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("configAIS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ConvoyExtensions
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ConvoyExtensions")));
            }
        }

        internal static System.Drawing.Bitmap Vessel_dimensions
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Vessel_dimensions")));
            }
        }
    }
}
