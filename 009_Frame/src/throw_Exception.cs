/*
 * Constructing throw_Exception never yields an instance: the constructor always throws, either a
 * NoSendMessageException for the two listed enum_业务 cases with an E0001-prefixed message, or a
 * plain System.Exception otherwise.
 */
namespace Frame {
    /// <summary>
    /// 异常类
    /// </summary>
    public class throw_Exception : System.Exception {

        public throw_Exception(string Msg, enum_业务 enum_业务) {
            string prefix = enum_Exception.E0001.ToString();
            switch (enum_业务) {
                case Frame.enum_业务.销售审核:
                case Frame.enum_业务.销售反审核:
                    // The prefix is stripped, so "E0001abc" becomes message "abc".
                    if (Msg.StartsWith(prefix)) {
                        throw new NoSendMessageException(Msg.Substring(prefix.Length));
                    }
                    throw new System.Exception(Msg);
            }
            // Any other enum_业务 value reaches here.
            throw new System.Exception(Msg);
        }

    }

    /// <summary>
    /// 无法发送消息错误
    /// </summary>
    public class NoSendMessageException : System.Exception {

        public NoSendMessageException(string message)
            : base(message) {
        }

    }
}
