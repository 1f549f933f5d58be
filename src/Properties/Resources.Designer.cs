namespace HeightFlightControl.Properties
{
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("HeightFlightControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   标志图片（pic_Logo）。
        /// </summary>
        internal static global::System.Drawing.Bitmap C
        {
            get
            {
                object obj = ResourceManager.GetObject("C");
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
