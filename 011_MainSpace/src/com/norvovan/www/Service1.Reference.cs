// Stand-in for the generated half of MainSpace's web reference "com.norvovan.www" (the vendor's
// mobile-payment settings service), which the project does not hold: the constructor, the callback
// fields, the completion events and the data types. Service1.cs holds the service methods. The address
// comes from the program's settings (appSettings key MainSpace_com_norvovan_www_Service1) and points at
// this machine (127.0.0.1), where nothing answers: a call fails with a WebException and the caller
// takes its error path.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Threading;
using System.Web.Services;

namespace MainSpace.com.norvovan.www
{
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class Service1
    {
        /// <summary>
        /// Holds one callback slot per service operation, named after it. The constructor leaves
        /// each slot null.
        /// </summary>
        private SendOrPostCallback Query_SimpleServiceOperationCompleted;
        private SendOrPostCallback Add_SimpleServiceOperationCompleted;
        private SendOrPostCallback Modify_SimpleServiceOperationCompleted;
        private SendOrPostCallback Check_WenXinZhiFuOperationCompleted;
        private SendOrPostCallback Get_CardGameServerIPOperationCompleted;
        private SendOrPostCallback Get_PaySetOperationCompleted;
        private SendOrPostCallback Get_PaySetPublic_PrivateOperationCompleted;

        public Service1()
        {
            // The address is read once, when the instance is built. A missing key makes the
            // indexer return null, which selects the fallback.
            this.Url = ConfigurationManager.AppSettings["MainSpace_com_norvovan_www_Service1"] ?? "http://127.0.0.1/Service1.asmx";
        }

        /// <summary>
        /// Declares seven events, one for each of the seven completed-event delegate types below,
        /// in the same order as the callback fields.
        /// </summary>
        public event Query_SimpleServiceCompletedEventHandler bl;
        public event Add_SimpleServiceCompletedEventHandler bm;
        public event Modify_SimpleServiceCompletedEventHandler bn;
        public event Check_WenXinZhiFuCompletedEventHandler bo;
        public event Get_CardGameServerIPCompletedEventHandler bp;
        public event Get_PaySetCompletedEventHandler bq;
        public event Get_PaySetPublic_PrivateCompletedEventHandler br;
    }

    /// <summary>
    /// Each delegate receives the sender and the completion args of one operation.
    /// </summary>
    public delegate void Query_SimpleServiceCompletedEventHandler(object sender, Query_SimpleServiceCompletedEventArgs e);
    public delegate void Add_SimpleServiceCompletedEventHandler(object sender, Add_SimpleServiceCompletedEventArgs e);
    public delegate void Modify_SimpleServiceCompletedEventHandler(object sender, Modify_SimpleServiceCompletedEventArgs e);
    public delegate void Check_WenXinZhiFuCompletedEventHandler(object sender, Check_WenXinZhiFuCompletedEventArgs e);
    public delegate void Get_CardGameServerIPCompletedEventHandler(object sender, Get_CardGameServerIPCompletedEventArgs e);
    public delegate void Get_PaySetCompletedEventHandler(object sender, Get_PaySetCompletedEventArgs e);
    public delegate void Get_PaySetPublic_PrivateCompletedEventHandler(object sender, Get_PaySetPublic_PrivateCompletedEventArgs e);

    /// <summary>
    /// The base AsyncCompletedEventArgs carries Error, Cancelled and UserState. This class adds
    /// only the operation's raw results array.
    /// </summary>
    public class Query_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// The internal constructor means only this assembly can create these args. Exception,
        /// cancelled and userState go straight to the base.
        /// </summary>
        internal Query_SimpleServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Add_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Add_SimpleServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Modify_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Modify_SimpleServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Check_WenXinZhiFuCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Check_WenXinZhiFuCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Get_CardGameServerIPCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Get_CardGameServerIPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Get_PaySetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Get_PaySetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Get_PaySetPublic_PrivateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Get_PaySetPublic_PrivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    /// <summary>
    /// Has no fields, so an instance carries no data beyond its type.
    /// </summary>
    [Serializable]
    public class o_SimpleService
    {
    }

    /// <summary>The mobile-payment settings of one account: the shared developer keys and the account's own.</summary>
    [Serializable]
    public class o_PaySetAll
    {
        /// <summary>
        /// One account's settings come as a pair: the shared developer keys here and the account's
        /// own entry in oPaySet. Either field stays null until set.
        /// </summary>
        public o_PaySetPublic oPublic;
        public o_PaySet oPaySet;
    }

    [Serializable]
    public class o_PaySetPublic
    {
        /// <summary>
        /// The wx-prefixed fields and the ali-prefixed fields form two separate groups of plain
        /// strings, one per payment channel.
        /// </summary>
        public string wx应用AppID;
        public string wx商户号;
        public string wx商户支付秘钥;
        public string ali开发者AppID;
        public string ali系统商PID;
        public string ali开发者私钥;
        public string ali支付宝公钥;
    }

    [Serializable]
    public class o_PaySet
    {
        /// <summary>
        /// The two 已停用 flags are ints, not bools, one per channel.
        /// </summary>
        public int wx已停用;
        public string wx子商户账号;
        public int ali已停用;
        public string aliAppAuthToken;
        public string ali子商户PID;
    }
}
