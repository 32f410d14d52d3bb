using System;

namespace Parameters
{
    /// <summary>
    /// 工艺: a processing template (the o_GongYi_Detail lines hang under its 工艺ID).
    /// </summary>
    public class o_Gongyi
    {
        public int 工艺ID { get; set; }
        public string 工艺名称 { get; set; }
        public string 备注 { get; set; }
        /// <summary>
        /// "是" or "否".
        /// </summary>
        public string 是否停用 { get; set; }

        public o_Gongyi()
        {
            工艺名称 = "";
            备注 = "";
            是否停用 = "否";
        }
    }
}
