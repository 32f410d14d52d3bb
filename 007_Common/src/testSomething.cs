/*
 * Decides whether the program counts as registered and supplies a reference current time.
 * dai_ma_right accepts at once on a matching registration type. Otherwise it decrypts uuu and rrr
 * and seeds a Random from the third dash-separated field of uuu. It accepts when the third field
 * of rrr equals the next draw, and if not it falls back to a hardware key check tried up to three
 * times. getNow_RRQQ never returns a time earlier than a system folder's creation time. The static
 * constructor leaves uuu and rrr empty, so callers assign them before dai_ma_right.
 */
namespace Common
{
    public static class testSomething
    {
        /// <summary>
        /// Encrypted dash-separated strings; only field index 2 of each is read.
        /// </summary>
        public static string uuu;
        public static string rrr;
        public static bool _testHenHao;
        public static bool _tested;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool dai_ma_right()
        {
            // A matching registration type skips decryption and the key check entirely.
            if (global::Frame.global_Set.reg_type == global::Common.testSomething.GetString(68364))
            {
                return true;
            }
            bool result;
            try
            {
                global::Frame.SymmetryCrypt symmetryCrypt = new global::Frame.SymmetryCrypt(global::Common.testSomething.GetString(68386));
                string text = symmetryCrypt.DecryptString(global::Common.testSomething.uuu);
                string text2 = symmetryCrypt.DecryptString(global::Common.testSomething.rrr);
                string[] array = text.Split(new char[] { '-' });
                string[] array2 = text2.Split(new char[] { '-' });
                // Worked example: a field value of 1000 XOR 667981 gives 668325, and xor_add is
                // then added. A non-numeric field or one out of int range makes ToInt32 throw,
                // which lands in the catch.
                int seed = global::System.Convert.ToInt32(array[2]) ^ 667981;
                seed += global::Frame.safeSetting.xor_add;
                global::System.Random random = new global::System.Random(seed);
                // Next(10000, 99999) yields 10000 to 99998. The same seed always gives the same
                // draw. It is compared as decimal text, so padding or leading zeros in rrr's field
                // never match.
                if (array2[2] == random.Next(10000, 99999).ToString())
                {
                    result = true;
                }
                else
                {
                    // gou_cuo_wu3 returns true on failure, hence the negation.
                    result = !global::Common.testSomething.gou_cuo_wu3();
                }
            }
            catch
            {
                // Decryption errors, fewer than three fields or a bad number all fall back to the
                // key check.
                result = !global::Common.testSomething.gou_cuo_wu3();
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu3()
        {
            // Retries only while the check keeps failing, with 300 ms between tries. It returns
            // true only after three failures, so the worst case adds 600 ms of sleep.
            bool flag = global::Common.testSomething.gou_cuo_wu();
            if (flag)
            {
                global::System.Threading.Thread.Sleep(300);
                flag = global::Common.testSomething.gou_cuo_wu();
                if (flag)
                {
                    global::System.Threading.Thread.Sleep(300);
                    flag = global::Common.testSomething.gou_cuo_wu();
                }
            }
            return flag;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu()
        {
            // Returns true for failure: no key found, open fails, PIN rejected, digest mismatch or
            // any exception.
            bool flag;
            try
            {
                if (global::Frame.DogFunction.FindDog() < 1)
                {
                    flag = true;
                }
                else if (!global::Frame.DogFunction.OpenDog())
                {
                    flag = true;
                }
                else if (!global::Frame.DogFunction.Check_UserPin())
                {
                    // The key was opened above, so it is closed before reporting the PIN failure.
                    global::Frame.DogFunction.CloseDog();
                    flag = true;
                }
                else
                {
                    // The key's own digest of the input must equal the software digest of the same
                    // input under a second string, or the check fails.
                    string text = global::Frame.DogFunction.Hard_MD5(1, global::Common.testSomething.GetString(68398));
                    string text2 = global::Frame.DogFunction.Soft_MD5(global::Common.testSomething.GetString(68398), global::Common.testSomething.GetString(68416));
                    global::Frame.DogFunction.CloseDog();
                    flag = text != text2;
                }
            }
            catch
            {
                flag = true;
            }
            return flag;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::System.DateTime getNow_RRQQ()
        {
            // Returns whichever of the stored-based time and the clock is later.
            global::System.DateTime value = global::Common.testSomething.getXXTT_RRQQ();
            if (value > global::System.DateTime.Now)
            {
                return value;
            }
            return global::System.DateTime.Now;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::System.DateTime getXXTT_RRQQ()
        {
            // Falls back twice when a path is shorter than three characters.
            string text = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.System);
            if (text.Length < 3)
            {
                text = global::System.Environment.SystemDirectory;
            }
            if (text.Length < 3)
            {
                text = global::Common.testSomething.GetString(68442);
            }
            if (global::System.IO.Directory.Exists(text))
            {
                global::System.IO.DirectoryInfo directoryInfo = new global::System.IO.DirectoryInfo(text);
                return directoryInfo.CreationTime;
            }
            // Used only when the folder is absent: a stored count of seconds is added to a base
            // date. A result before the year 2000 is replaced by the current time.
            int num = global::Frame.CommonX.LoadRegInt(global::Common.testSomething.GetString(68466));
            global::System.DateTime dateTime = global::System.DateTime.Parse(global::Common.testSomething.GetString(68492));
            global::System.DateTime result = dateTime.AddSeconds((double)num);
            if (result.Year < 2000)
            {
                result = global::System.DateTime.Now;
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static testSomething()
        {
            global::Common.testSomething.uuu = "";
            global::Common.testSomething.rrr = "";
            global::Common.testSomething._testHenHao = true;
            global::Common.testSomething._tested = false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetString(int id)
        {
            return (string)global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
