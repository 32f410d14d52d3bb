using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 操作员权限(base_OperatorRight): one right given to one operator directly.
    /// </summary>
    public class o_OperatorRight
    {
        private int _操作员ID;
        private int _权限ID;
        private string _权限值;
        private string _权限类型;

        public int 操作员ID { get { return _操作员ID; } set { _操作员ID = value; } }
        public int 权限ID { get { return _权限ID; } set { _权限ID = value; } }
        public string 权限值 { get { return _权限值; } set { _权限值 = value; } }
        public string 权限类型 { get { return _权限类型; } set { _权限类型 = value; } }

        public o_OperatorRight()
        {
            _操作员ID = 0;
            _权限ID = 0;
            _权限值 = "";
            _权限类型 = "";
        }

        /// <summary>
        /// Gives (isChecked) or takes back the right; true when a row was added or removed.
        /// </summary>
        public bool SaveRight(bool isChecked)
        {
            return biz_OperatorRight.SaveIt(this, isChecked);
        }
    }
}
