namespace ControlsX.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等（Properties\Resources.resx）。
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ControlsX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap cell_null
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cell_null", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cell_blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cell_blue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cell_red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cell_red", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cell_green
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cell_green", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cell_yellow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cell_yellow", resourceCulture); }
        }
    }
}
