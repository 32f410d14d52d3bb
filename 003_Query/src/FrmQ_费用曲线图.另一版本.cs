/*
 * Sets up the chart form, creating an XmlHelper over InCome_Enum.xml in the common folder before
 * the constructor builds the controls.
 */
using System.Windows.Forms;
using Frame;
using Frame.Class;
using Frame.News;
using Common.Extensions;
using grproLib;
using Frame.Chart;
using Common.Class;
namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        #region 声明变量
        /// <summary>
        /// Field initializers run before the constructor body, so this helper already exists when
        /// InitializeComponent runs.
        /// </summary>
        private XmlHelper bussXml = new XmlHelper(KeyConstant.CommonPath + "\\InCome_Enum.xml");
        #endregion
        #region 构造函数
        public FrmQ_费用曲线图()
        {
            InitializeComponent();
        }
        #endregion
    }
}
