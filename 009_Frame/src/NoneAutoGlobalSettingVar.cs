/*
 * Holds one process-wide list of setting objects that their own code saves. Derived classes
 * register each instance through SetNoneAutoGlobalSettingVar.
 */
using System;
using System.Collections.Generic;

namespace Frame
{
    /// <summary>
    /// 不自动保存的设置对象：global_Set 的本地配置文件只保存、载入 global_Set 的静态成员，
    /// 这些对象登记在这里，各自用自己的 Save 保存。
    /// </summary>
    public abstract class NoneAutoGlobalSettingVar
    {
        /// <summary>
        /// Weak references let registered objects be garbage-collected, so a reader must check each
        /// Target for null.
        /// </summary>
        internal static readonly List<WeakReference> settingVars = new List<WeakReference>();

        protected static void SetNoneAutoGlobalSettingVar(object settingVar)
        {
            // The lock keeps registrations from different threads from corrupting the shared list.
            lock (settingVars)
                settingVars.Add(new WeakReference(settingVar));
        }
    }

    public partial class stringDB : NoneAutoGlobalSettingVar { }
    public partial class intDB : NoneAutoGlobalSettingVar { }
    public partial class stringFile : NoneAutoGlobalSettingVar { }
    public partial class intFile : NoneAutoGlobalSettingVar { }
    public partial class SerializeObj : NoneAutoGlobalSettingVar { }
    public partial class class_POS设置_不需保存 : NoneAutoGlobalSettingVar { }
}
