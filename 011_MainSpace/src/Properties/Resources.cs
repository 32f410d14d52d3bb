using System.Resources;

namespace MainSpace.Properties
{
    /// <summary>
    /// 主窗体的图片资源（工具栏按钮 库存、资金、应收、应付 及其 _Hover 图，仓库版的 Background）。
    /// 原图不在项目中，资源表 Resources.resx 为空：GetObject 返回 null，按钮不显示图片。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("MainSpace.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
