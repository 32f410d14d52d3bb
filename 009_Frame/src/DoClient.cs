using System.Collections.Generic;

namespace Frame.Client
{
    /// <summary>
    /// 客户端模式（global_Set.isApp）下的共享数据通道：global_Set 的属性按完整路径名读写这里，
    /// 带参数的键（如 "...get_Right(\"...\")" 与 "jm000"）按键与参数一起保存。
    /// </summary>
    public static class DoClient
    {
        private static readonly Dictionary<string, object> data = new Dictionary<string, object>();

        /// <summary>
        /// Returns null both for an absent key and for a stored null.
        /// </summary>
        public static object OperaData(string key)
        {
            lock (data)
                return data.TryGetValue(key, out object v) ? v : null;
        }

        /// <summary>
        /// A key with an argument is stored as key + "|" + arg, so ("jm000", "1") lands under
        /// "jm000|1".
        /// </summary>
        public static object OperaData(string key, string arg)
        {
            return OperaData(key + "|" + arg);
        }

        /// <summary>
        /// Execute only looks up the stored value for key and arg; it runs nothing.
        /// </summary>
        public static object Execute(string key, string arg)
        {
            return OperaData(key, arg);
        }

        /// <summary>
        /// Overwrites any value already stored under the key.
        /// </summary>
        public static void SetData(string key, object value)
        {
            lock (data)
                data[key] = value;
        }

        public static void SetData(string key, string arg, object value)
        {
            SetData(key + "|" + arg, value);
        }
    }
}
