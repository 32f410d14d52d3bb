/*
 * Decides whether the program is licensed. The education edition passes at once. Otherwise a
 * registration code must match a number generated from the decrypted useNum, and if it does not,
 * or anything throws, a hardware dongle check decides. GetNewHardNum builds a machine identifier
 * from the first usable disk, CPU or volume serial and normalises it to the characters 0-9 and
 * A-F.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;

namespace Frame
{
    public static class fenverel_Code
    {
        /// <summary>
        /// Encrypted text; fenverelCode decrypts it and reads its second '-' segment as an integer.
        /// </summary>
        public static string useNum = "";
        public static bool _testOk = true;
        //测试码是否验证
        public static bool _曾经测试 = false;
        //是否曾经测试
        public static string _ErrCode = "";
        // 获得加密狗错误代码



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fenverelCode()
        {
            if (global_Set.reg_type == "教育版")
                return true;

            string Code1 = "", Code2 = "";
            string[] MyBox;
            string[] MyBox2;
            int xor_math = 0;

            try
            {
                SymmetryCrypt my_jm = new SymmetryCrypt("AA35WERF%4GJ%kd@Pli*9#D%");

                Code1 = my_jm.My_JieMi(useNum);
                Code2 = global_Set.reg_code;

                MyBox = Code1.Split(new char[] { '-' });
                MyBox2 = Code2.Split(new char[] { '-' });

                // Only the second '-' segment of each string is used. For example, a decrypted
                // "X-100" gives the seed (100 ^ 785138) + safeSetting.xor_add.
                xor_math = Convert.ToInt32(MyBox[1]) ^ 785138;
                xor_math += safeSetting.xor_add;

                // A seeded Random yields the same sequence for the same seed, so the expected code
                // can be recomputed. Next excludes its upper bound, so the expected value is a
                // five-digit number from 10000 to 99998.
                System.Random rManchine = new System.Random(xor_math);

                bool b_OK = MyBox2[1] == rManchine.Next(10000, 99999).ToString();

                if (b_OK)
                    return true;
                else
                    return fenverelDog();


            }
            catch
            {
                // Any failure, such as a missing segment or non-numeric text, falls back to the
                // dongle instead of rejecting outright.
                return fenverelDog();
            }

        }



        // 0 看狗验证//
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool fenverelDog()
        {
            string dogHardNum = "";
            string useData = "";

            try
            {
                if (DogFunction.FindDog() >= 1)
                {
                    if (DogFunction.OpenDog() == false)
                    {
                        return false;
                    };
                    if (DogFunction.Check_UserPin() == false)
                    {
                        // The dongle was opened above, so it is closed before returning on a bad
                        // PIN.
                        DogFunction.CloseDog();
                        return false;
                    };
                    dogHardNum = DogFunction.GetDog_HardNum();

                    // Reads from offset 899. The data is expected to start with a five-character
                    // prefix, and "NOKEY" there means the check fails.
                    useData = (string)DogFunction.ReadDog(899, dogHardNum.Length);
                    DogFunction.CloseDog();

                    if (useData.StartsWith("NOKEY"))
                        return false;

                    useData = useData.Remove(0, 5);
                    return (dogHardNum == useData);

                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }


        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNewHardNum()
        {
            string c, dstrHdSerialNO, my_Data;

            c = "";
            dstrHdSerialNO = "";
            try
            {
                c = AtapiDevice.GetHddInfo(0).SerialNumber.Trim();
            }
            catch { }
            try
            {
                dstrHdSerialNO = GetDiskNumber.getHD_Number().Trim();
            }
            catch
            { }

            my_Data = "";

            // Both disk serials need more than four characters. The CPU id and the C: volume
            // serial are tried only when both disk serials fail, and _ErrCode records which
            // fallback supplied the value.
            if (c.Length > 4)
            {
                my_Data = c;
            }
            else if (dstrHdSerialNO.Length > 4)
            {
                my_Data = dstrHdSerialNO;
            }
            else
            {
                try
                {
                    my_Data = GetDiskNumber.getCPU().Trim();
                    _ErrCode = "-01";
                }
                catch
                { }
                try
                {
                    if (my_Data.Length < 5)
                    {
                        my_Data = GetDiskSN.GetDiskVolumeSN(@"C:");

                        _ErrCode = "-02";
                    }
                }
                catch
                { }
            }

            if (my_Data.Length < 5)
            {
                // Last resort, so a short or empty identifier never reaches the formatter.
                my_Data = "6666888899999999";
                _ErrCode = "-GetNewHardNum()";
            }

            return FormatDiskSn(my_Data);
        }


        /// <summary>
        /// 格式化序列号,将所有字符映射为0-9和A-F
        /// </summary>
        /// <param name="DiskSn"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string FormatDiskSn(object DiskSn)
        {
            // Upper-casing first lets lowercase letters go through the same mapping.
            string sn = DiskSn.ToString().Trim().ToUpper(), myData = "";
            int i;
            char c1;

            for (i = 0; i < sn.Length; i++)
            {
                c1 = sn[i];
                // Traced mapping: ':' to '@' become '9', anything below '0' becomes '0', and
                // anything above 'Z' becomes 'Z'. Q–Z then shift down by 33 and G–P by 23, both
                // landing on '0'–'9', so 'Q' and 'G' give '0' and 'Z' gives '9'. Digits and A–F
                // pass unchanged.
                if ((c1 > '9') && (c1 < 'A'))
                    c1 = '9';
                if (c1 < '0')
                    c1 = '0';
                if (c1 > 'Z')
                    c1 = 'Z';
                if (c1 > 'P')
                    c1 = (char)(c1 - 33);
                if (c1 > 'F')
                    c1 = (char)(c1 - 23);
                myData = myData + c1;
            }
            myData = myData.Replace("a", "Za");
            return myData;

        }


    }
}
