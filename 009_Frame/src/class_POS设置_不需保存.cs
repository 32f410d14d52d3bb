/*
 * Holds settings for the cash drawer, customer display, receipts and stock-out. The constructor
 * fills the ports, report style and PosKey from global settings, each read passing its own default
 * value. Every other field is set to a fixed constant.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Frame
{
    public partial class class_POS设置_不需保存
    {
        public string sMoneyBoxPort;
        public string sCustomerDisplayPort;

        public int iAutoUnLockMoneyBox; //兼容老的钱箱
        public string sReportStyle; //打印用

        public string sReportTitle1;
        public string sReportTitle2;
        public string sReportFootnote1;
        public string sReportFootnote2;

        public int iPrintPiaoWithPay;   //兼容老的收银打印小票

        public string Pos_OutLib;
        public bool Pos_OutLib_Fixed;    //对出库类型是否固化，如果固化，老会员的仓库也会自动改成这个仓库
        public string PosKey;

        public class_POS设置_不需保存()
        {
            // The cast to string assumes GetGlobalSet hands back a string for these keys. Both
            // ports default to an empty string.
            sMoneyBoxPort = (string)IniSetting.GetGlobalSet("sMoneyBoxPort", "");
            sCustomerDisplayPort = (string)IniSetting.GetGlobalSet("sCustomerDisplayPort", "");
            // This field and iPrintPiaoWithPay are always set to 1 here and are never read from
            // settings.
            iAutoUnLockMoneyBox = 1;
            sReportStyle = (string)IniSetting.GetGlobalSet("ReportStyle", "sReportStyle_Epson");
            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;
            PosKey = (string)IniSetting.GetGlobalSet("PosKey", "");

            // Runs only after every field has been given its value, so it receives a fully
            // initialised object.
            SetNoneAutoGlobalSettingVar(this);
        }


    }

}
