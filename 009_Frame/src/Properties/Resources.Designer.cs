namespace Frame.Properties {
    
    /// <summary>
    /// Frame 的资源集（Properties/Resources.resx）。第一次提交没有图片，资源集为空，按名称取出的图片为 null。
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Frame.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>U盘图片（Frm_MdbManage 的 U 盘页）。</summary>
        internal static global::System.Drawing.Bitmap usb {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("usb");
            }
        }
    }
}
