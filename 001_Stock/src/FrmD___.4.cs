using System.Windows.Forms;
using Frame;
using RightManage;
using DataQuery;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using Common;

namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        public FrmD_加工()
        {
            // Creates the form's controls; run it before touching any of them.
            InitializeComponent();
        }
    }
}
