namespace Serwis.Properties
{
    /// <summary>
    /// Zasoby programu: obrazy przycisków (silnie typowany dostęp do Resources.resx).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Menedżer zasobów tej klasy.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Serwis.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Kultura używana przy odczycie zasobów.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap vista_general_add_24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("vista_general_add_24", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap vista_general_check_mark_24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("vista_general_check_mark_24", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap vista_general_delete_24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("vista_general_delete_24", resourceCulture); }
        }
    }
}
