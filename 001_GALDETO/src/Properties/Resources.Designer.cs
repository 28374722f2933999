namespace GALDETO.Properties
{
    /// <summary>
    /// 强类型资源类, as the resource designer writes it for Resources.resx. The pictures are
    /// blank placeholders: the original art is not part of this source.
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
                    resourceMan = new System.Resources.ResourceManager("GALDETO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _2_Children
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_2_Children", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Blue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap finace
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("finace", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0031
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0031", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0072
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0072", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0225
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0225", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0246
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0246", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0320
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0320", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0343
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0343", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0515
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0515", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0633
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0633", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0790
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0790", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0934
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0934", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gif_0965
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gif_0965", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LOGO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LOGO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sale
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sale", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Scarlet
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Scarlet", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TEXT1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TEXT1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 箭头向上
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("箭头向上", resourceCulture); }
        }
    }
}
