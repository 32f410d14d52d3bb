/*
 * Provides two kinds of reversible string encoding. The first is symmetric encryption through a
 * .NET SymmetricAlgorithm chosen by the constructor, with key and IV both cut from one key string
 * and the ciphertext carried as Base64. The second is a pair of character-wise XOR routines that
 * write and read two hex digits per character. EncryptString and DecryptString reset Key and IV on
 * the shared algorithm object before each use, so callers need no setup call in between.
 */
using System;

namespace service_Manage
{
    /// <summary>
    /// 对称加解密操作类
    /// </summary>
    public sealed class SymmetryCrypt
    {
        #region 变量

        /// <summary>
        /// Selects the algorithm only in the constructor that takes this enum; the other two
        /// constructors always use Rijndael.
        /// </summary>
        public enum SymmetryProvEnum
        {
            DES = 0,
            RC2,
            Rijndael
        }

        /// <summary>
        /// Shared by every call; its Key and IV are overwritten on each EncryptString or
        /// DecryptString call.
        /// </summary>
        private System.Security.Cryptography.SymmetricAlgorithm mobjCryptoService;//加解密算法
        /// <summary>
        /// Despite the comment, this holds text; GetSecretKey and GetInitIV turn it into bytes, so
        /// both sides must hold the same string to decrypt.
        /// </summary>
        private string Key;//字节类型的密钥


        #endregion

        #region SymmetryCrypt 构造函数

        /// <summary>
        /// SymmetryCrypt 构造函数
        /// </summary>
        public SymmetryCrypt()
        {

            mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();//默认使用Rijndael
            Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }
        #endregion

        #region SymmetryCrypt 构造函数（指定密钥）

        /// <summary>
        ///  指定密钥的构造函数
        /// </summary>
        /// <param name="strKey">指定密钥</param>
        public SymmetryCrypt(string strKey)
        {
            mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
            // The caller's text is prepended, so it decides the leading key bytes. Text longer
            // than the key size pushes the fixed suffix out entirely.
            Key = strKey + "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }

        #endregion

        #region SymmetryCrypt 构造函数（指定算法）

        /// <summary>
        /// SymmetryCrypt 构造函数
        /// </summary>
        /// <param name="NetSelected">指定加密服务提供程序</param>
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    mobjCryptoService = new System.Security.Cryptography.DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2:
                    mobjCryptoService = new System.Security.Cryptography.RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael:
                    mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
                    break;
                default:
                    mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
                    break;
            }
            Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }
        #endregion

        #region 获取密钥
        /// <summary>
        /// 获取密钥
        /// </summary>
        /// <param name="strKey">密钥</param>
        /// <returns>密钥</returns>
        private byte[] GetSecretKey(string strKey)
        {
            // GenerateKey is called only to learn the key length of the current algorithm and key
            // size, e.g. 32 bytes for RijndaelManaged by default. The random key is discarded.
            mobjCryptoService.GenerateKey();
            byte[] bytTemp = mobjCryptoService.Key;
            int KeyLength = bytTemp.Length;
            // Pads with spaces or truncates to exactly KeyLength characters. ASCII then yields one
            // byte per character, and any non-ASCII character becomes '?'.
            if (strKey.Length < KeyLength)
                strKey = strKey.PadRight(KeyLength, ' ');
            if (strKey.Length > KeyLength)
                strKey = strKey.Substring(0, KeyLength);
            return System.Text.Encoding.ASCII.GetBytes(strKey);
        }
        #endregion

        #region 获取向量
        /// <summary>
        /// 获取向量
        /// </summary>
        /// <param name="strIV">向量</param>
        /// <returns>向量</returns>
        private byte[] GetInitIV(string strIV)
        {
            // Works the same way as GetSecretKey but sized to the block, e.g. 16 bytes for
            // Rijndael. Because it is given the same string, the IV equals the first bytes of the
            // key.
            mobjCryptoService.GenerateIV();
            byte[] bytTemp = mobjCryptoService.IV;
            int IVLength = bytTemp.Length;
            if (strIV.Length < IVLength)
                strIV = strIV.PadRight(IVLength, ' ');
            if (strIV.Length > IVLength)
                strIV = strIV.Substring(0, IVLength);
            return System.Text.Encoding.ASCII.GetBytes(strIV);
        }
        #endregion

        #region 加密字符串
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <returns>加密后的Base64编码字符串</returns>
        public string EncryptString(string encryptString)
        {
            byte[] Encrypt = System.Text.Encoding.UTF8.GetBytes(encryptString);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            mobjCryptoService.Key = GetSecretKey(this.Key);

            mobjCryptoService.IV = GetInitIV(Key);

            System.Security.Cryptography.ICryptoTransform ct = mobjCryptoService.CreateEncryptor();

            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, ct,System.Security.Cryptography.CryptoStreamMode.Write);

            cs.Write(Encrypt, 0, Encrypt.Length);
            // FlushFinalBlock writes the padded last block. MemoryStream.ToArray still returns the
            // data after Close.
            cs.FlushFinalBlock(); ms.Close();

            byte[] Buffer = ms.ToArray();
            ms.Flush();
            return Convert.ToBase64String(Buffer);
        }
        #endregion

        #region 解密字符串
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="decryptString">待解密的以Base64编码字符串</param>
        /// <returns>解密后的字符串</returns>
        public string DecryptString(string decryptString)
        {
            // Any failure, such as bad Base64, a wrong key or bad padding, yields "". An empty
            // result therefore cannot be told apart from an encrypted empty string.
            try
            {
                byte[] Decrypt = Convert.FromBase64String(decryptString);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(Decrypt, 0, Decrypt.Length);

                mobjCryptoService.Key = GetSecretKey(this.Key);
                mobjCryptoService.IV = GetInitIV(Key);

                System.Security.Cryptography.ICryptoTransform ct = mobjCryptoService.CreateDecryptor();

                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, ct, System.Security.Cryptography.CryptoStreamMode.Read);

                // StreamReader detects the encoding and defaults to UTF-8, which matches the UTF-8
                // bytes EncryptString produced.
                System.IO.StreamReader sr = new System.IO.StreamReader(cs);
                return sr.ReadToEnd();
            }
            catch //解密失败
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// 自定义加密解密汇算
        /// </summary>
        /// <param name="oldCode">要加密的字符串</param>
        /// <returns>与字符串相关的十六进制的字符串</returns>
        public string My_JiaMi(string oldCode)
        {
            string Newcode = "";
            string tmpCode = "33667102320644020330002630118004482035660954070108240914322235";

            // Each index i uses the overlapping digit pair at i and i+1, so input longer than the
            // digit string minus one character throws IndexOutOfRangeException.
            for (int i = 0; i < oldCode.Length; ++i)
            {
                char p = (char)(oldCode[i] + 3);
                // Two ASCII digits become a number from 0 to 99, e.g. '1','2' give 12.
                char q = (char)((tmpCode[i] - 48) * 10 + (tmpCode[i + 1] - 48));
                int r = p ^ q;
                string num = r.ToString("X");
                // Example: 'A' (65) plus 3 is 0x44, and 0x44 XOR 12 is 0x48, giving "48". A result
                // above 0xFF gives three or more hex digits, and My_JieMi, which reads fixed
                // pairs, will not restore it.
                if (num.Length < 2) num = "0" + num;
                Newcode += num;
            }
            return Newcode;
        }


        public string My_JieMi(string oldCode)
        {
            string Newcode = "";
            string tmpCode = "33667102320644020330002630118004482035660954070108240914322235";

            // An odd trailing hex digit is ignored, and non-hex text makes int.Parse throw.
            for (int i = 0; i < oldCode.Length / 2; ++i)
            {
                int temp = int.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                char q = (char)((tmpCode[i] - 48) * 10 + (tmpCode[i + 1] - 48));
                // Reverses My_JiaMi: with "48" and q = 12, 0x48 XOR 12 is 0x44 = 68, and minus 3
                // gives 65, 'A'.
                temp = (temp ^ q) - 3;
                char p = (char)temp;
                Newcode += Convert.ToString(p);
            }

            return Newcode;
        }
    }
}
