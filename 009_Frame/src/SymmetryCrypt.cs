/*
 * Encrypts strings to Base64 and back with a symmetric algorithm chosen at construction (Rijndael
 * unless DES or RC2 is selected), and also offers a reversible hex character mapping pair and a
 * static MD5 hex digest. Every EncryptString or DecryptString call rebuilds the algorithm's IV and
 * key from the Key field by cutting or space-padding it to the lengths the algorithm reports. Two
 * instances built with the same key text and algorithm therefore produce matching bytes. The
 * algorithm object lives in a field, and its Key and IV are overwritten on each call.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
namespace Frame {
    /// <summary>
    /// 对称加密类
    /// </summary>
    public sealed class SymmetryCrypt {
        #region 字段

        //使用抽象基类以实现以下任一对称算法的实例
        private SymmetricAlgorithm mobjCryptoService;
        //对加密和解密使用相同的密钥
        private string Key;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数默认使用Rijndael算法创建SymmetryCrypt类的新实例。
        /// </summary>
        public SymmetryCrypt() {
            mobjCryptoService = new RijndaelManaged();
            Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }

        /// <summary>
        /// 构造函数使用Rijndael算法创建SymmetryCrypt类的新实例。
        /// </summary>
        /// <param name="strKey">与默认密钥拼接的字符串，变长</param>
        public SymmetryCrypt(string strKey) {
            mobjCryptoService = new RijndaelManaged();
            // The caller's text comes first, so after GetSecretKey cuts it to the algorithm's key
            // length only the leading characters count; for Rijndael, strKey "abc" yields "abc"
            // plus the first 29 characters of the appended text.
            Key = strKey + "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }

        /// <summary>
        /// Selects which symmetric algorithm the third constructor creates.
        /// </summary>
        public enum SymmetryProvEnum { DES, RC2, Rijndael };

        /// <summary>
        /// 构造函数使用指定的算法来创建SymmetryCrypt类的新实例。
        /// </summary>
        /// <param name="NetSelected">指定创建的加密体</param>
        public SymmetryCrypt(SymmetryProvEnum NetSelected) {
            // DES and RC2 report shorter keys than Rijndael, so GetSecretKey cuts the same Key
            // text to 8 or 16 characters for them; any value outside the enum falls to Rijndael.
            switch (NetSelected) {
                case SymmetryProvEnum.DES:
                    mobjCryptoService = new DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2:
                    mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael:
                default:
                    mobjCryptoService = new RijndaelManaged();
                    break;
            }
            Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }

        #endregion

        #region 私有方法

        #region GetSecretKey：将初始密钥串强制为与算法密钥等长的字符串

        /// <summary>
        /// 将初始密钥串强制为与算法密钥等长的字符串
        /// </summary>
        /// <param name="strKey">初始密钥串</param>
        /// <returns>与算法密钥等长的字符串</returns>
        private byte[] GetSecretKey(string strKey) {
            // GenerateKey is called only so that Key reports the algorithm's current key length,
            // for example 32 bytes for RijndaelManaged's default 256-bit size or 8 for DES; the
            // random bytes are discarded.
            mobjCryptoService.GenerateKey();
            byte[] bytSecret = mobjCryptoService.Key;
            int intKeyLength = bytSecret.Length;
            if (strKey.Length > intKeyLength) {
                strKey = strKey.Substring(0, intKeyLength);
            } else if (strKey.Length < intKeyLength) {
                strKey = strKey.PadRight(intKeyLength, ' ');
            }
            // ASCII gives one byte per character, so the array length equals intKeyLength.
            return ASCIIEncoding.ASCII.GetBytes(strKey);
        }

        #endregion

        #region GetInitIV：将初始化向量强制为与算法向量等长的字符串

        /// <summary>
        /// 将初始化向量强制为与算法等长的字符串
        /// </summary>
        /// <param name="strIV">初始化向量</param>
        /// <returns>与算法向量等长的字符串</returns>
        private byte[] GetInitIV(string strIV) {
            // This does the same fitting as GetSecretKey but against the IV length (16 bytes for
            // Rijndael, 8 for DES and RC2); since callers pass Key here too, the IV is the first
            // block-length characters of the text that also starts the key.
            mobjCryptoService.GenerateIV();
            byte[] bytIV = mobjCryptoService.IV;
            int intIVLength = bytIV.Length;
            if (strIV.Length > intIVLength) {
                strIV = strIV.Substring(0, intIVLength);
            } else if (strIV.Length < intIVLength) {
                strIV = strIV.PadRight(intIVLength, ' ');
            }
            return ASCIIEncoding.ASCII.GetBytes(strIV);
        }

        #endregion

        #endregion

        #region 公共方法

        #region EncryptString：加密函数

        /// <summary>
        /// 加密函数
        /// </summary>
        /// <param name="encryptString">需加密字符串</param>
        /// <returns>已加密字符串</returns>
        public string EncryptString(string encryptString) {
            byte[] bytValue;
            MemoryStream objMemStrm = new MemoryStream();
            // IV and key are rebuilt from Key on each call, so encrypting the same input on the
            // same instance repeats the same output.
            mobjCryptoService.IV = GetInitIV(Key);
            mobjCryptoService.Key = GetSecretKey(Key);
            ICryptoTransform objEncrypt = mobjCryptoService.CreateEncryptor();
            CryptoStream crpObjCryptStream = new CryptoStream(objMemStrm, objEncrypt, CryptoStreamMode.Write);

            bytValue = UTF8Encoding.UTF8.GetBytes(encryptString);
            crpObjCryptStream.Write(bytValue, 0, bytValue.Length);
            // FlushFinalBlock writes the padded last block; without it the stream would lack that
            // block. For example, a 5-byte UTF-8 input under Rijndael becomes 16 bytes, which is
            // 24 Base64 characters.
            crpObjCryptStream.FlushFinalBlock();

            bytValue = objMemStrm.ToArray();

            objMemStrm.Flush();
            objMemStrm.Close();
            return Convert.ToBase64String(bytValue);
        }

        #endregion

        #region 解密函数 DecryptString

        /// <summary>
        /// 解密函数
        /// </summary>
        /// <param name="decryptString">需解密的字符串</param>
        /// <returns>已解密的字符串</returns>
        public string DecryptString(string decryptString) {
            try {
                byte[] bytValue = Convert.FromBase64String(decryptString);

                MemoryStream objMemStrm = new MemoryStream(bytValue, 0, bytValue.Length);
                mobjCryptoService.IV = GetInitIV(Key);
                mobjCryptoService.Key = GetSecretKey(Key);
                ICryptoTransform objDecrypt = mobjCryptoService.CreateDecryptor();
                CryptoStream objCryptStreamR = new CryptoStream(objMemStrm, objDecrypt, CryptoStreamMode.Read);

                // StreamReader reads UTF-8 by default, matching the UTF-8 bytes EncryptString
                // wrote.
                StreamReader objSrCrypt = new StreamReader(objCryptStreamR);
                return objSrCrypt.ReadToEnd();
            } catch
            {
                // Any exception, such as bad Base64, a different key or bad padding, ends here, so
                // an empty result can mean either an empty plaintext or a failure.
                return "";
            }
        }
        #endregion

        #region 避免过分超强加密的解密拼装
        /// <summary>
        /// 加密拼装
        /// </summary>
        /// <param name="oldCode">原始串</param>
        /// <returns>加密后的十六进制串</returns>
        public string My_JiaMi(string oldCode) {
            string newcode = "";
            char cTemp;
            // Character n is XORed with the decimal number formed by strShu's digits at n and n+1.
            // strShu has 52 digits, so inputs longer than 51 characters throw
            // IndexOutOfRangeException.
            string strShu = "0000006571677773634781916047709955618164660681600511";
            string strTemp;
            int nTemp, nEnd;
            char cShu;
            for (nEnd = 0; nEnd < oldCode.Length; nEnd++) {
                cTemp = (char)(oldCode[nEnd] + 3);
                cShu = (char)(((int)strShu[nEnd] - 48) * 10 + ((int)strShu[nEnd + 1] - 48));
                nTemp = cTemp ^ cShu;
                strTemp = nTemp.ToString("X");
                // Padding keeps each character to one two-digit pair, such as 10 written as "0A",
                // which My_JieMi reads back in fixed pairs when the XOR result fits in a byte.
                if (strTemp.Length < 2)
                    strTemp = "0" + strTemp;
                newcode = newcode + strTemp;
            }
            return newcode;
        }
        /// <summary>
        /// 解密拼装
        /// </summary>
        /// <param name="oldCode">加密后的十六进制串</param>
        /// <returns>原始串</returns>
        public string My_JieMi(string oldCode) {
            string newcode = "";
            char ctemp;
            int itemp;
            string strShu = "0000006571677773634781916047709955618164660681600511";
            for (int n = 0; n < oldCode.Length / 2; n++) {
                // Each pair reverses one My_JiaMi character: XOR with the same strShu pair at
                // index n, then subtract 3. An odd trailing digit is dropped by the integer
                // division.
                itemp = int.Parse(oldCode.Substring(n * 2, 2), System.Globalization.NumberStyles.HexNumber);
                char cShu = (char)(((int)strShu[n] - 48) * 10 + ((int)strShu[n + 1] - 48));
                itemp = (itemp ^ cShu) - 3;
                ctemp = (char)itemp;
                newcode += Convert.ToString(ctemp);
            }
            return newcode;
        }
        #endregion

        #region Md5函数

        /// <summary>
        /// 进行Md5加密（不能解密）
        /// </summary>
        /// <param name="password">加密字符串</param>
        /// <returns>得到加密后的字符串</returns>
        public static string MD5_Encrypt(string password) {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] t = System.Text.Encoding.UTF8.GetBytes(password);
            byte[] output = md5.ComputeHash(t);

            string pwd = "";
            //循环等到加密后的字符串
            for (int i = 0; i < output.Length; i++) {
                // ToString("X") drops a leading zero, so PadLeft restores two digits per byte; the
                // 16-byte hash becomes 32 uppercase hex characters.
                pwd = pwd + output[i].ToString("X").PadLeft(2, '0');
            }
            md5.Clear();
            //返回加密后的字符串
            return pwd;
        }

        #endregion
        #endregion
    }
}
