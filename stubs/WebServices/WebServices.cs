// Stand-ins for the vendor's SOAP web services whose generated client proxies ("web references") the
// project calls but does not hold: the error-log and data-scan upload services, the account/IP lookup
// (Service1.Web1), the rented-server service (ServerRent.Web1), the install-info upload (MyService) and
// the SMS service (ISmsService). They are plain SoapHttpClientProtocol proxies with only the called
// methods. Each one's address comes from the program's settings (appSettings key beside each class, see
// 005_MainExe/App.config) and points at this machine (127.0.0.1), where nothing answers: a call fails
// with a WebException and the caller takes its error path. The registration/licence checks they feed
// therefore always refuse.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace WebServiceStandIns
{
    internal static class ServiceUrl
    {
        /// <summary>The address set under key in the program's appSettings, else the service's path on 127.0.0.1.</summary>
        internal static string Get(string key, string path) => ConfigurationManager.AppSettings[key] ?? "http://127.0.0.1/" + path;
    }
}

namespace Frame.com.norvovan.www
{
    /// <summary>The error-log upload service (appSettings key Frame_com_norvovan_www_DataErrorService).</summary>
    [WebServiceBinding(Name = "DataErrorServiceSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class DataErrorService : SoapHttpClientProtocol
    {
        public DataErrorService()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("Frame_com_norvovan_www_DataErrorService", "DataErrorService.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/add_ErrorLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void add_ErrorLog(o_Error_Log errLog)
        {
            Invoke("add_ErrorLog", new object[] { errLog });
        }

        /// <summary>Raised when add_ErrorLogAsync has finished, with its error if it failed.</summary>
        public event AsyncCompletedEventHandler add_ErrorLogCompleted;

        /// <summary>Sends without waiting; a failure ends in the completion callback, never in the caller.</summary>
        public void add_ErrorLogAsync(o_Error_Log errLog)
        {
            InvokeAsync("add_ErrorLog", new object[] { errLog }, OnAdd_ErrorLogOperationCompleted, null);
        }

        private void OnAdd_ErrorLogOperationCompleted(object arg)
        {
            InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
            add_ErrorLogCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_Error_Log
    {
        public string 软件名称;
        public string 软件版本;
        public DateTime 保存时间;
        public string 用户编号;
        public DateTime 日志时间;
        public string 模块名称;
        public string 跟踪信息;
        public string sql语句;
        public string 异常信息;
    }
}

namespace Frame.Service1.Web1
{
    /// <summary>The account service: database server IP by account, QQ numbers, download links, notices
    /// (appSettings key Frame_MibeRix_Service_Service1_Web1_Service1).</summary>
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class Service1 : SoapHttpClientProtocol
    {
        public Service1()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("Frame_MibeRix_Service_Service1_Web1_Service1", "Service1.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/GetIP2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetIP2(string cardName, string passWord, ref string str_Err)
        {
            object[] results = Invoke("GetIP2", new object[] { cardName, passWord, str_Err });
            str_Err = (string)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_QQs", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Get_QQs(string cond, ref string str_Err)
        {
            object[] results = Invoke("Get_QQs", new object[] { cond, str_Err });
            str_Err = (string)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_DownLoadURL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Get_DownLoadURL(string str_type)
        {
            return (string)Invoke("Get_DownLoadURL", new object[] { str_type })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/querySoftXuanChuanDateTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public o_XuanChuan querySoftXuanChuanDateTime(string str_宣传类别, DateTime dt)
        {
            return (o_XuanChuan)Invoke("querySoftXuanChuanDateTime", new object[] { str_宣传类别, dt })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_Reports", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public os_Reports Get_Reports(enum_SoftType softType, enum_FunType funType, ref string outMsg)
        {
            object[] results = Invoke("Get_Reports", new object[] { softType, funType, outMsg });
            outMsg = (string)results[1];
            return (os_Reports)results[0];
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum enum_SoftType { enum_CommonReport }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum enum_FunType { CommonSell_PriceList, CommonSell_PriceList_P1, Purchase, BS, 配色扎包报表样式设置, 尺码扎包报表样式设置, 吊牌报表样式设置, 银牌报表样式设置, 零售报表样式设置, 大货网络报表设置 }

    /// <summary>The report layouts the service offers for one kind of report.</summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class os_Reports
    {
        public o_Reports[] objs;
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_Reports
    {
        public string 标签;
        public string 报表名称;
        public byte[] 图片内容;
        public byte[] 报表内容;
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_XuanChuan
    {
        public string 标题;
        public string 网址;
        public DateTime 添加日期;
    }
}

namespace Frame.ServerRent.Web1
{
    /// <summary>The rented-server service (appSettings key Frame_MibeRix_Service_ServerRent_Web1_ServerRent).</summary>
    [WebServiceBinding(Name = "ServerRentSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class ServerRent : SoapHttpClientProtocol
    {
        public ServerRent()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("Frame_MibeRix_Service_ServerRent_Web1_ServerRent", "ServerRent.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/ServerRent_GetIP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ServerRent_GetIP(string cardName, string passWord)
        {
            return (string)Invoke("ServerRent_GetIP", new object[] { cardName, passWord })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/get_WebJxcInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public o_WEBJxcInfo get_WebJxcInfo(string cardName, string passWord, ref string str_Err)
        {
            object[] results = Invoke("get_WebJxcInfo", new object[] { cardName, passWord, str_Err });
            str_Err = (string)results[1];
            return (o_WEBJxcInfo)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/get_ServiceInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public o_Service[] get_ServiceInfo(string cond)
        {
            return (o_Service[])Invoke("get_ServiceInfo", new object[] { cond })[0];
        }
    }

    /// <summary>A rented server's account.</summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_WEBJxcInfo
    {
    }

    /// <summary>A service bought by an account, valid until Date.</summary>
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_Service
    {
        public DateTime Date;
    }

    /// <summary>The account lookups of the vendor's public-parameter cache, answered by the rented-server service.</summary>
    public class PublicCache_公共参数_API
    {
        /// <summary>The service bought by an account, or null when none is found or the service can't be reached.</summary>
        public object Method_新海_获取账号信息api(string str_新海账号)
        {
            try
            {
                o_Service[] services = new ServerRent().get_ServiceInfo("不分台式机与移动设备" + "/*/" + str_新海账号);
                return services != null && services.Length > 0 ? services[0] : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>The service-period check: asks the rented-server service whether the service is paid up.
    /// A licence service: the stand-in always refuses.</summary>
    public static class OverPlusTime
    {
        public static bool ShijianRuanjian(string str_软件名称)
        {
            return false;
        }
    }
}

namespace MainSpace.DataErrorService
{
    /// <summary>The data-check report upload service (appSettings key MainSpace_DataErrorService_DataErrorService).</summary>
    [WebServiceBinding(Name = "DataErrorServiceSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class DataErrorService : SoapHttpClientProtocol
    {
        public DataErrorService()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("MainSpace_DataErrorService_DataErrorService", "DataErrorService.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/add_DataScan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void add_DataScan(o_Data_Scan data)
        {
            Invoke("add_DataScan", new object[] { data });
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class o_Data_Scan
    {
        public decimal 扫描时长;
        public int 供应商错误数;
        public int 顾客错误数;
        public int 商品错误数;
        public string 用户编号;
        public string 软件名称;
        public string 软件版本;
        public string 票帐错误;
        public string 其他错误;
    }
}

namespace Parameters.norvovan
{
    /// <summary>The install-info upload service (appSettings key Parameters_norvovan_MyService).</summary>
    [WebServiceBinding(Name = "MyServiceSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class MyService : SoapHttpClientProtocol
    {
        public MyService()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("Parameters_norvovan_MyService", "MyService.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/Update_Install", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Update_Install(string str_用户号, string str_软件名称, string str_来源)
        {
            return (string)Invoke("Update_Install", new object[] { str_用户号, str_软件名称, str_来源 })[0];
        }
    }
}

namespace ItemsSetting.com._020sms.y
{
    /// <summary>The SMS service (appSettings key ItemsSetting_com__020sms_y_ISmsService).</summary>
    [WebServiceBinding(Name = "ISmsServiceSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class ISmsService : SoapHttpClientProtocol
    {
        public ISmsService()
        {
            Url = WebServiceStandIns.ServiceUrl.Get("ItemsSetting_com__020sms_y_ISmsService", "SmsService.asmx");
        }

        [SoapDocumentMethod("http://tempuri.org/smsSend", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string smsSend(string corpID, string userID, string loginName, string password, string mobile, string content, string sendTime, string addSerial, string ext)
        {
            return (string)Invoke("smsSend", new object[] { corpID, userID, loginName, password, mobile, content, sendTime, addSerial, ext })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/account", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string account(string corpID, string loginName, string password)
        {
            return (string)Invoke("account", new object[] { corpID, loginName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/updatePassword", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string updatePassword(string corpID, string loginName, string password, string newPassword)
        {
            return (string)Invoke("updatePassword", new object[] { corpID, loginName, password, newPassword })[0];
        }
    }
}
