/*
 * Builds a machine-specific serial string and checks the format of dash-separated use codes.
 * sUseCode takes the first 8 characters of a hex hardware number and XORs them with a value from a
 * fixed-seed Random. It appends a check code and stores two encrypted copies in shared static
 * fields. Get_本机序列号 joins that result with a network adapter MAC value and the executable path.
 * checkNumber recomputes the check code from the first two dash parts.
 */
using System;

namespace MainSpace
{
    public static class Safety
    {
        //Code
        public static string sUseCode(string HardNumber)
        {
            Frame.SymmetryCrypt pp;

            uint a;
            string useCode = "";
            string HardCode = "";
            try
            {
                if (HardNumber == "")
                {
                    HardNumber = Frame.fenverel_Code.GetNewHardNum();
                }
                if (HardNumber.Length < 8)
                {
                    HardNumber = HardNumber + "";
                }
                if (HardNumber.Length > 8)
                {
                    HardNumber = HardNumber.Substring(0, 8);
                }
                // Base-16 parsing throws on non-hex text, which ends in the catch returning "dd".
                a = Convert.ToUInt32(HardNumber, 16);
                // A fixed seed makes the first Next() value repeatable, so the same hardware
                // number always yields the same code.
                Random ran = new Random(Frame.safeSetting.checkCode);
                a ^= (uint)ran.Next();
                useCode = a.ToString();
                HardCode = Frame.CommFun.ChkHexCode(useCode);
                // Insert throws if the number has fewer than 5 digits, e.g. "1234567890" becomes
                // "12345-67890-" plus the check code.
                useCode = useCode.Insert(5, "-") + "-" + HardCode;

                pp = new Frame.SymmetryCrypt("syskey");
                Frame.fenverel_Code.useNum = pp.My_JiaMi(useCode);
                Common.testSomething.uuu = pp.EncryptString(useCode);

                useCode = "" + useCode;
                return useCode.Substring(9);
            }
            catch (Exception ex)
            {
                Frame.SaveLog.Write_App("sUseCode" + ex.Message,true);
                return "dd";
            }
        }

        public static string Get_本机序列号()
        {
            string PanNum = "";

            string mm = "";
            string s3 = "";
            string[] macs;

            mm = sUseCode("");
            PanNum = Frame.GetDiskSN.GetNetCard_MacAddress();
            macs = new string[5];
            macs[0] = mm;
            macs[1] = "";
            macs[2] = PanNum;
            macs[3] = "";
            macs[4] = System.Windows.Forms.Application.ExecutablePath;

            s3 = string.Concat(macs);
            s3 = s3.ToLower();
            // Only the first 300 characters are kept, and the truncated text is logged.
            if (s3.Length > 300)
            {
                s3 = s3.Substring(0, 300);
                Frame.SaveLog.Write_App("" + s3, true);
            }

            return s3;
        }

        public static bool checkNumber(string useCode)
        {
            try
            {
                string a;
                // Fewer than three parts throws and returns false.
                string[] b = useCode.Split('-');

                a = Frame.CommFun.ChkHexCode(b[0]+b[1]);
                return (a == b[2]);
            }
            catch
            {
                return false;
            }
        }
    }
}
