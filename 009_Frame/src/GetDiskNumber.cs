/*
 * Reads hardware identifiers in two ways: native exports from Project2.dll return strings
 * directly, while GetHdId_WMI queries WMI's Win32_PhysicalMedia class for the SerialNumber and Tag
 * properties and joins them into one string.
 */
using System;
using System.Runtime.InteropServices;
using System.Management;

namespace Frame
{
    #region 获取硬盘序列号

    public static class GetDiskNumber
    {
        /// <summary>
        /// The Ansi charset marshals the native return value as a single-byte string.
        /// </summary>
        [DllImport("Project2.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]//引入dll，获取硬盘序列号
        public static extern string getHD_Number();

        [DllImport("Project2.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]//引入dll，获取CPU信息
        public static extern string getCPU();

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns>硬盘ID字符串</returns>
        public static string GetHdId_WMI()
        {
            string str_HDID = "";
            ManagementObjectSearcher search = new ManagementObjectSearcher();
            /*实例化WMI查询类*/
            search.Query = new SelectQuery("Win32_PhysicalMedia", "", new string[] { "SerialNumber", "Tag" });/*构建WMI查询类的select *  From WIN32_*  where *******/
            ManagementObjectCollection collection = search.Get(); /*将查询类的执行方法返回的值赋值给 ManagementObjectCollection对象*/
            // Each pass overwrites str_HDID, so only the last medium's serial followed by its tag
            // is returned; with no media, the empty string is returned.
            foreach (ManagementBaseObject managementBaseObject in collection)/*遍历该对象*/
            {
                str_HDID = managementBaseObject.Properties["SerialNumber"].Value.ToString().Trim();//获取SerialNumber字段对应的属性并返回SerialNumber字段的值/*得到HD  SN*/
                str_HDID += managementBaseObject.Properties["Tag"].Value.ToString().Trim();//获取Tag字段对应的属性并追加Tag字段的值
            }

            return str_HDID;
        }

        #endregion
    }
}
