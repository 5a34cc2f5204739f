namespace HomeDashboard.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("HomeDashboard.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap dashboard_left
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dashboard_left"))); }
        }

        internal static global::System.Drawing.Bitmap detail_image
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("detail_image"))); }
        }

        internal static global::System.Drawing.Bitmap house_item
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("house_item"))); }
        }

        internal static global::System.Drawing.Bitmap image_page
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image_page"))); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo"))); }
        }

        internal static global::System.Drawing.Bitmap pot_1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pot_1"))); }
        }

        internal static global::System.Drawing.Bitmap service_item
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("service_item"))); }
        }

        internal static global::System.Drawing.Bitmap viewer_bg
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("viewer_bg"))); }
        }
    }
}
