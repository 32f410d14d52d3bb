namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// Writes the server options one by one and stops at the first required write that fails,
        /// returning false. Writes already made are not undone, so a false result can leave the
        /// store partly updated.
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            if (!WriteSetting(LoadString(2362), LoadString(2374), SettingText01()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2386), LoadString(2398), ToSettingValue(SettingNumber01())))
            {
                return false;
            }
            // The result of this write is ignored, so a failure here does not stop the save or
            // change the return value.
            WriteSettingValue(LoadString(2386), LoadString(2410), ToSettingValue(SettingNumber02()));
            if (!WriteSettingValue(LoadString(2386), LoadString(2422), ToSettingValue(SettingNumber03())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2386), LoadString(2438), ToSettingValue(SettingFlag01() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2470), ToSettingValue(SettingFlag02() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2488), ToSettingValue(SettingNumber04())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2506), ToSettingValue(SettingFlag03() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2536), SettingText02()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2554), ToSettingValue(SettingFlag04() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2580), ToSettingValue(SettingFlag05() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2598), ToSettingValue(SettingFlag06() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2618), SettingText03()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2632), ToSettingValue(SettingNumber05())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2652), ToSettingValue(SettingNumber06())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2670), ToSettingValue(SettingFlag07() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2692), ToSettingValue(SettingFlag08() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2722), SettingText04()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2734), ToSettingValue(SettingFlag09() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2750), SettingText05()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2762), SettingText06()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2774), SettingText07()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2786), ToSettingValue(SettingFlag10() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2804), ToSettingValue(SettingFlag11() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2826), SettingText08()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2842), SettingText09()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2858), SettingText10()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2458), LoadString(2876), SettingText11()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2896), ToSettingValue(SettingFlag12() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2920), ToSettingValue(SettingFlag13() ? 1 : 0)))
            {
                return false;
            }
            // This key and value were already written in the same section earlier in this method,
            // so this second write stores the same value again and can fail on its own.
            if (!WriteSettingValue(LoadString(2458), LoadString(2488), ToSettingValue(SettingNumber04())))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2942), LoadString(2954), SettingText12()))
            {
                return false;
            }
            if (!WriteSetting(LoadString(2942), LoadString(2970), SettingText13()))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(2986), ToSettingValue(SettingNumber07())))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(3008), ToSettingValue(SettingFlag14() ? 1 : 0)))
            {
                return false;
            }
            if (!WriteSettingValue(LoadString(2458), LoadString(3026), ToSettingValue(SettingFlag15() ? 1 : 0)))
            {
                return false;
            }
            // Flags are stored as 1 for true and 0 for false, like every other flag in this class.
            if (!WriteSettingValue(LoadString(2458), LoadString(3052), ToSettingValue(global_Set.is_启用网店功能 ? 1 : 0)))
            {
                return false;
            }
            // The time is written with DateTime.ToString() and no format or culture, so the stored
            // text follows the current culture and must be read back under the same one.
            if (!WriteSetting(LoadString(2458), LoadString(3074), global_Set.dt_最后抓包时间.ToString()))
            {
                return false;
            }
            // This write goes to a section of its own, apart from the other server options.
            if (!WriteSetting(LoadString(3096), LoadString(3110), SettingText14()))
            {
                return false;
            }
            // The last two writes are not checked, so the method returns true even when either of
            // them fails.
            WriteSetting(LoadString(2458), LoadString(3124), SettingText15());
            WriteSetting(LoadString(2458), LoadString(3136), SettingText16());
            return true;
        }

        /// <summary>
        /// Saves only the two first-run keys that SaveAll_ServerSetting also writes. The second
        /// write is tried only if the first succeeds, and the result is true only when both
        /// succeed.
        /// </summary>
        public static bool Save_首次运行设置()
        {
            if (WriteSetting(LoadString(2458), LoadString(2774), SettingText07()))
            {
                if (WriteSettingValue(LoadString(2458), LoadString(2804), ToSettingValue(SettingFlag11() ? 1 : 0)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes just the processed-date key, the same key and value that SaveAll_ServerSetting
        /// writes, and returns whether that single write succeeded.
        /// </summary>
        public static bool Save_已处理日期()
        {
            if (WriteSetting(LoadString(2458), LoadString(2618), SettingText03()))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the two upload-module keys in the opposite order from SaveAll_ServerSetting. The
        /// second is tried only if the first succeeds, and a failure leaves the first one stored.
        /// </summary>
        public static bool Save_上传模块使用情况()
        {
            if (WriteSetting(LoadString(2458), LoadString(2842), SettingText09()))
            {
                if (WriteSetting(LoadString(2458), LoadString(2826), SettingText08()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Saves the mobile payment settings from payment into one section, stopping at the first
        /// failed write. Every write here is checked, so true means all twelve keys were stored.
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            {
                if (!WriteSetting(LoadString(3152), LoadString(3164), PayMentText01(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3192), PayMentText02(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3216), PayMentText03(payment)))
                {
                    return false;
                }
                // Flags are stored as 1 or 0, as in the server settings.
                if (!WriteSettingValue(LoadString(3152), LoadString(3238), ToSettingValue(PayMentFlag01(payment) ? 1 : 0)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3264), PayMentText04(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3288), PayMentText05(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3310), PayMentText06(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3334), PayMentText07(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3360), PayMentText08(payment)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3382), PayMentText09(payment)))
                {
                    return false;
                }
                if (!WriteSettingValue(LoadString(3152), LoadString(3406), ToSettingValue(PayMentFlag02(payment) ? 1 : 0)))
                {
                    return false;
                }
                if (!WriteSetting(LoadString(3152), LoadString(3428), PayMentText10(payment)))
                {
                    return false;
                }
                return true;
            }
        }

    }
}
