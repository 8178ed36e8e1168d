namespace AlviVik.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("AlviVik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 保存
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("保存"))); }
        }

        internal static global::System.Drawing.Bitmap 开始
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("开始"))); }
        }

        internal static global::System.Drawing.Bitmap 暂停
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("暂停"))); }
        }
    }
}
