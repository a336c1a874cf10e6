namespace BMSEnergyStorageStation.Properties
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
                    resourceMan = new System.Resources.ResourceManager("BMSEnergyStorageStation.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_6", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_7", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _9
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_9", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fuhao
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fuhao", resourceCulture); }
        }
    }
}
