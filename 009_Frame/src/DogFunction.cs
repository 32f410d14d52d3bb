/*
 * Wraps a USB key's native library, reached through P/Invoke into Project9.dll, with helpers that
 * find the key, open it, verify the user PIN and then read or write text at offsets in its memory
 * or compute MD5-based HMAC digests. Most public flows (is_HardNumber_Right, write_HardNumber,
 * write_UserID, read_UserID) run the same find, open, verify sequence and close the key once done,
 * while SeeDog leaves it open on success. Shared static state ties the steps together: FindDog
 * completes the PIN buffer, OpenDog stores the handle, Check_UserPin sets a flag, and ReadDog,
 * WriteDog and Hard_MD5 refuse to run unless both handle and flag are set. Results are mostly
 * strings fetched by number through GetString, which callers test by prefix.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Frame
{
	public static class DogFunction
	{
		public static bool isDllFileOk;

		// The key's PID and user PIN bytes are not in the first commit; these empty buffers have the
		// sizes the calls use (8-byte PID, 16-byte PIN), and no key answers to them.
		private static byte[] _pid = new byte[8];

		private static byte[] _userPin = new byte[16];

		private static byte[] _soPin;

		/// <summary>
		/// Handle from et_OpenToken; zero counts as no open key in GetDog_HardNum, Check_UserPin,
		/// WriteDog, ReadDog and Hard_MD5. CloseDog passes it on without clearing it.
		/// </summary>
		private static uint _dog句柄;

		/// <summary>
		/// Set only by a successful Check_UserPin; WriteDog, ReadDog and Hard_MD5 reject calls
		/// until it is true.
		/// </summary>
		private static bool _Checked_UserPin;

		[DllImport("Project9.dll")]
		private static extern uint et_FindToken(byte[] pid, ref int count);

		[DllImport("Project9.dll")]
		private static extern uint et_OpenToken(ref uint hHandle, byte[] pid, int index);

		[DllImport("Project9.dll")]
		private static extern uint et_CloseToken(uint hHandle);

		[DllImport("Project9.dll")]
		private static extern uint et_Verify(uint hHandle, int Flags, byte[] pucPIN);

		[DllImport("Project9.dll")]
		private static extern uint et_GenPID(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newpid);

		[DllImport("Project9.dll")]
		private static extern uint et_Write(uint hHandle, ushort offset, int Len, byte[] pucWriteBuf);

		[DllImport("Project9.dll")]
		private static extern uint et_Read(uint hHandle, ushort offset, int Len, byte[] pucReadBuf);

		[DllImport("Project9.dll")]
		private static extern uint et_GenSOPIN(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newsopin);

		[DllImport("Project9.dll")]
		private static extern uint et_GetSN(uint hHandle, byte[] pucsn);

		[DllImport("Project9.dll")]
		private static extern uint et_HMAC_MD5(uint hHandle, int keyID, int textLen, byte[] pucText, byte[] digest);

		[DllImport("Project9.dll")]
		private static extern uint MD5_HMAC(byte[] pucText, int ulText_Len, byte[] pucKey, int ulKey_Len, byte[] pucToenKey, byte[] pucDigest);

		/// <summary>
		/// Returns true only when a key is found, opened and its PIN verifies; the key is then left
		/// open with the flag set, so the caller owns the later CloseDog. A failed verify closes
		/// the key, and a failed open has nothing to close.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SeeDog()
		{
			int num = 0;
			num = DogFunction.CallFindDog();
			// FindDog reports 0 both for no key and for a library error, so either case ends here.
			if (num < 1)
			{
				return false;
			}
			if (!DogFunction.CallOpenDog())
			{
				return false;
			}
			if (DogFunction.CallCheckUserPin())
			{
				return true;
			}
			DogFunction.CallCloseDog();
			return false;
		}

		/// <summary>
		/// Reads 22 characters at offset 99, where write_HardNumber stores its value, and maps the
		/// outcome onto one of three fetched strings: GetString(194312) when the stored text
		/// matches GetString(194264), GetString(194322) when it matches
		/// fenverel_Code.GetNewHardNum, and GetString(194236) for every failure or mismatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string is_HardNumber_Right()
		{
			string text = "";
			int num = DogFunction.CallFindDog();
			if (num < 1)
			{
				return (string)DogFunction.GetString(194236);
			}
			if (!DogFunction.CallOpenDog())
			{
				return (string)DogFunction.GetString(194236);
			}
			if (!DogFunction.CallCheckUserPin())
			{
				DogFunction.CallCloseDog();
				return (string)DogFunction.GetString(194236);
			}
			text = (string)DogFunction.CallReadDog(99, 22);
			// The key is closed before any comparison, so nothing below touches key state.
			DogFunction.CallCloseDog();
			if (DogFunction.TextStartsWith(text, DogFunction.GetString(194250)))
			{
				return (string)DogFunction.GetString(194236);
			}
			// Drops the first five characters of the ReadDog result, the same count read_UserID
			// skips, then trims both ends; String.Remove throws if the result is shorter than five
			// characters.
			text = (string)DogFunction.TrimText(DogFunction.RemoveText(text, 0, 5));
			// String == here is ordinal and case-sensitive.
			if (DogFunction.TextEquals(text, DogFunction.GetString(194264)))
			{
				return (string)DogFunction.GetString(194312);
			}
			string text2 = (string)DogFunction.GetNewHardNum();
			if (DogFunction.TextEquals(text, text2))
			{
				return (string)DogFunction.GetString(194322);
			}
			return (string)DogFunction.GetString(194236);
		}

		/// <summary>
		/// Writes GetNewHardNum's text followed by GetString(194334) at offset 99 and reports true
		/// when WriteDog's result does not begin with GetString(194250). WriteDog refuses text over
		/// 60 characters, so the combined text has to fit within that.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool write_HardNumber()
		{
			int num = DogFunction.CallFindDog();
			if (num < 1)
			{
				return false;
			}
			if (!DogFunction.CallOpenDog())
			{
				return false;
			}
			if (!DogFunction.CallCheckUserPin())
			{
				DogFunction.CallCloseDog();
				return false;
			}
			string left = (string)DogFunction.CallWriteDog(DogFunction.ConcatText(DogFunction.GetNewHardNum(), DogFunction.GetString(194334)), 99);
			DogFunction.CallCloseDog();
			if (!DogFunction.TextStartsWith(left, DogFunction.GetString(194250)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Stores a user ID as a fixed 40-character field at offset 700, which read_UserID reads
		/// back as exactly 40 characters. Returns WriteDog's text when it starts with
		/// GetString(194250) and an empty string otherwise; find, open and verify failures return
		/// their own fetched strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string write_UserID(string UserID)
		{
			string text = "";
			int num = DogFunction.CallFindDog();
			if (num < 1)
			{
				return (string)DogFunction.GetString(194382);
			}
			if (!DogFunction.CallOpenDog())
			{
				return (string)DogFunction.GetString(194432);
			}
			if (!DogFunction.CallCheckUserPin())
			{
				DogFunction.CallCloseDog();
				return (string)DogFunction.GetString(194452);
			}
			// Padding then cutting gives exactly 40 characters: "AB" becomes "AB" plus 38 spaces,
			// and a 50-character ID loses its last 10. string.Concat treats a null ID as empty, so
			// null becomes 40 spaces.
			UserID = (string)DogFunction.ConcatText(UserID, new string(' ', 40));
			UserID = (string)DogFunction.SubstringText(UserID, 0, 40);
			text = (string)DogFunction.CallWriteDog(UserID, 700);
			DogFunction.CallCloseDog();
			if (DogFunction.TextStartsWith(text, DogFunction.GetString(194250)))
			{
				return text;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string read_UserID()
		{
			string text = "";
			int num = DogFunction.CallFindDog();
			if (num < 1)
			{
				return (string)DogFunction.GetString(194474);
			}
			if (!DogFunction.CallOpenDog())
			{
				return (string)DogFunction.GetString(194504);
			}
			if (!DogFunction.CallCheckUserPin())
			{
				DogFunction.CallCloseDog();
				return (string)DogFunction.GetString(194536);
			}
			text = (string)DogFunction.CallReadDog(700, 40);
			DogFunction.CallCloseDog();
			if (DogFunction.TextStartsWith(text, DogFunction.GetString(194250)))
			{
				return text;
			}
			// Trimming runs before the five-character skip, so the 40-character field's trailing
			// padding is removed: five leading characters, then "AB" and 38 spaces, give "AB".
			text = (string)DogFunction.TrimText(text);
			text = (string)DogFunction.SubstringFrom(text, 5);
			// A first character of U+00FF, which a 0xFF byte from the key becomes in
			// StringFromByte, returns GetString(194570) instead of the ID.
			if (DogFunction.CharAt(text, 0) != '\u00ff')
			{
				return text;
			}
			return (string)DogFunction.GetString(194570);
		}

		/// <summary>
		/// Turns the first len bytes into uppercase base-16 text per byte: 255 gives "FF" and 171
		/// gives "AB", while 10, which Convert writes as "a", becomes "A" and is then prefixed with
		/// GetString(10760).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string HexStringFromByte(object byTemp, int len)
		{
			string text = "";
			string text2 = "";
			for (int i = 0; i < len; i++)
			{
				text2 = (string)DogFunction.ToUpperText(DogFunction.ToBaseString(((byte[])byTemp)[i], 16));
				if (DogFunction.TextLength(text2) < 2)
				{
					text2 = (string)DogFunction.ConcatText(DogFunction.GetString(10760), text2);
				}
				text = (string)DogFunction.ConcatText(text, text2);
			}
			return text;
		}

		/// <summary>
		/// Sets the last byte of the 16-byte user PIN from safeSetting.dog_UserPinChar before
		/// searching, so Check_UserPin sees a complete PIN only after FindDog has run. Returns how
		/// many keys match _pid, or 0 on a nonzero et_FindToken status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FindDog()
		{
			int result = 0;
			// The char-to-byte cast keeps only the low 8 bits.
			DogFunction._userPin[15] = (byte)DogFunction.GetUserPinChar();
			result = 0;
			uint num = DogFunction.et_FindToken(DogFunction._pid, ref result);
			if (num != 0u)
			{
				return 0;
			}
			return result;
		}

		/// <summary>
		/// Opens the key at index 1 among those matching _pid; the handle field changes only on
		/// success, so a failure leaves any earlier handle in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool OpenDog()
		{
			uint hHandle = 0u;
			uint num = DogFunction.et_OpenToken(ref hHandle, DogFunction._pid, 1);
			if (num != 0u)
			{
				return false;
			}
			DogFunction._dog句柄 = hHandle;
			return true;
		}

		/// <summary>
		/// Reads the key's 8-byte serial through et_GetSN and returns it as uppercase hex through
		/// HexStringFromByte; an empty string means no open handle or a failed call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDog_HardNum()
		{
			byte[] array = null;
			uint num = 0u;
			string text = "";
			if (DogFunction._dog句柄 == 0u)
			{
				return "";
			}
			array = new byte[8];
			num = DogFunction.et_GetSN(DogFunction._dog句柄, array);
			if (num != 0u)
			{
				return "";
			}
			text = (string)DogFunction.CallHexStringFromByte(array, 8);
			return text;
		}

		/// <summary>
		/// Verifies _userPin against the open key with flag value 0; a zero handle returns false
		/// without calling the library.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Check_UserPin()
		{
			uint num = 0u;
			if (DogFunction._dog句柄 == 0u)
			{
				return false;
			}
			num = DogFunction.et_Verify(DogFunction._dog句柄, 0, DogFunction._userPin);
			if (num != 0u)
			{
				return false;
			}
			DogFunction._Checked_UserPin = true;
			return true;
		}

		/// <summary>
		/// Checks run in a fixed order (open handle, verified PIN, length 1 to 60, offset 1 to
		/// 1000), each failing with its own fetched string. Returns an empty string on success and
		/// GetString(194958) when et_Write reports a nonzero status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string WriteDog(string sMsg, int iLocation)
		{
			byte[] array = new byte[0];
			if (DogFunction._dog句柄 == 0u)
			{
				return (string)DogFunction.GetString(194594);
			}
			if (!DogFunction._Checked_UserPin)
			{
				return (string)DogFunction.GetString(194640);
			}
			if (DogFunction.TextLength(sMsg) < 1)
			{
				return (string)DogFunction.GetString(194692);
			}
			if (DogFunction.TextLength(sMsg) > 60)
			{
				return (string)DogFunction.GetString(194754);
			}
			if (iLocation < 1)
			{
				return (string)DogFunction.GetString(194816);
			}
			if (iLocation > 1000)
			{
				return (string)DogFunction.GetString(194886);
			}
			// One byte per character by a plain cast: 'A' becomes 65, and a character above U+00FF
			// loses its upper bits.
			array = new byte[DogFunction.TextLength(sMsg)];
			for (int i = 0; i < DogFunction.TextLength(sMsg); i++)
			{
				array[i] = (byte)DogFunction.CharAt(sMsg, i);
			}
			// The ushort cast leaves a length of 1 to 60 unchanged.
			uint num = DogFunction.et_Write(DogFunction._dog句柄, (ushort)iLocation, (ushort)DogFunction.TextLength(sMsg), array);
			if (num == 0u)
			{
				return "";
			}
			return (string)DogFunction.GetString(194958);
		}

		/// <summary>
		/// Uses the same guards and messages as WriteDog, then returns GetString(195054) followed
		/// by the text up to the first zero byte; a nonzero et_Read status returns
		/// GetString(195006).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadDog(int iLocation, int length)
		{
			byte[] array = new byte[0];
			string text = "";
			if (DogFunction._dog句柄 == 0u)
			{
				return (string)DogFunction.GetString(194594);
			}
			if (!DogFunction._Checked_UserPin)
			{
				return (string)DogFunction.GetString(194640);
			}
			if (length < 1)
			{
				return (string)DogFunction.GetString(194692);
			}
			if (length > 60)
			{
				return (string)DogFunction.GetString(194754);
			}
			if (iLocation < 1)
			{
				return (string)DogFunction.GetString(194816);
			}
			if (iLocation > 1000)
			{
				return (string)DogFunction.GetString(194886);
			}
			// One byte larger than requested; StringFromByte reads only the first length bytes.
			array = new byte[length + 1];
			uint num = DogFunction.et_Read(DogFunction._dog句柄, (ushort)iLocation, (ushort)length, array);
			if (num != 0u)
			{
				return (string)DogFunction.GetString(195006);
			}
			text = (string)DogFunction.CallStringFromByte(array, length);
			return (string)DogFunction.ConcatText(DogFunction.GetString(195054), text);
		}

		/// <summary>
		/// Builds a string one character per byte, stopping at the first zero byte or after len
		/// bytes: bytes 65, 66, 0, 67 give "AB". Each byte maps to the character with the same
		/// code, so 255 becomes U+00FF.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string StringFromByte(object byTemp, int len)
		{
			string text = "";
			string text2 = "";
			for (int num = 0; num < len; num++)
			{
				if (((byte[])byTemp)[num] == 0)
				{
					break;
				}
				char c = DogFunction.ByteToChar(((byte[])byTemp)[num]);
				text2 = c.ToString();
				text = (string)DogFunction.ConcatText(text, text2);
			}
			return text;
		}

		/// <summary>
		/// Closes whatever handle is stored and returns true only on zero status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CloseDog()
		{
			if (DogFunction.et_CloseToken(DogFunction._dog句柄) != 0u)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies each character of strText into byteArray as a byte; Convert.ToByte throws
		/// OverflowException for a character above U+00FF. Callers check text length against the
		/// buffer size (51 or 512) first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void memCopy(object byteArray, object strText)
		{
			for (int num = 0; num < DogFunction.TextLength(strText); num++)
			{
				if (num > ((Array)byteArray).Length)
				{
					return;
				}
				((byte[])byteArray)[num] = DogFunction.CharToByte(DogFunction.CharAt(strText, num));
			}
		}

		/// <summary>
		/// Computes a keyed MD5 digest in the library without a key handle: text of 1 to 51
		/// characters and a key of 1 to 512 are copied into zero-filled buffers of those sizes,
		/// with the true lengths passed along. Upper bounds are checked before empty inputs, and a
		/// null string throws in TextLength. Returns the 16-byte digest as uppercase hex, or
		/// GetString(195326) followed by the decimal status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Soft_MD5(string strText, string strKey)
		{
			byte[] array = null;
			byte[] array2 = null;
			byte[] array3 = null;
			byte[] array4 = null;
			uint num = 0u;
			string result = "";
			if (DogFunction.TextLength(strText) > 51)
			{
				return (string)DogFunction.GetString(195068);
			}
			if (DogFunction.TextLength(strKey) > 512)
			{
				return (string)DogFunction.GetString(195130);
			}
			if (DogFunction.TextLength(strText) < 1)
			{
				return (string)DogFunction.GetString(195198);
			}
			if (DogFunction.TextLength(strKey) < 1)
			{
				return (string)DogFunction.GetString(195260);
			}
			array4 = new byte[51];
			array2 = new byte[512];
			array = new byte[32];
			array3 = new byte[16];
			DogFunction.CallMemCopy(array4, strText);
			DogFunction.CallMemCopy(array2, strKey);
			num = DogFunction.MD5_HMAC(array4, DogFunction.TextLength(strText), array2, DogFunction.TextLength(strKey), array, array3);
			if (num != 0u)
			{
				return (string)DogFunction.ConcatText(DogFunction.GetString(195326), num.ToString());
			}
			result = (string)DogFunction.CallHexStringFromByte(array3, 16);
			return result;
		}

		/// <summary>
		/// Computes the digest on the key with key ID index, which must be 1 to 8, and needs an
		/// open handle and verified PIN. Text of up to 51 characters goes into a zero-filled
		/// 51-byte buffer; with no lower bound, an empty text is passed with length 0. Failure
		/// returns GetString(195428) plus the decimal status.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Hard_MD5(int index, string strText)
		{
			byte[] array = null;
			byte[] array2 = null;
			uint num = 0u;
			string result = "";
			if (DogFunction._dog句柄 == 0u)
			{
				return (string)DogFunction.GetString(194594);
			}
			if (!DogFunction._Checked_UserPin)
			{
				return (string)DogFunction.GetString(194640);
			}
			if (index < 1 || index > 8)
			{
				return (string)DogFunction.GetString(195386);
			}
			if (DogFunction.TextLength(strText) > 51)
			{
				return (string)DogFunction.GetString(195068);
			}
			array = new byte[51];
			array2 = new byte[16];
			DogFunction.CallMemCopy(array, strText);
			num = DogFunction.et_HMAC_MD5(DogFunction._dog句柄, index, DogFunction.TextLength(strText), array, array2);
			if (num != 0u)
			{
				return (string)DogFunction.ConcatText(DogFunction.GetString(195428), num.ToString());
			}
			result = (string)DogFunction.CallHexStringFromByte(array2, 16);
			return result;
		}

		/// <summary>
		/// Returns true only when both files under global_Set.AppStartPath have exactly the sizes
		/// given; a missing file makes FileInfo.Length throw, and the catch turns that or any other
		/// exception into false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool checkDllFile_Base()
		{
			try
			{
				FileInfo fileInfo = new FileInfo((string)DogFunction.ConcatText(global_Set.AppStartPath, DogFunction.GetString(195516)));
				if (DogFunction.FileLength(fileInfo) != 60928L)
				{
					return false;
				}
				FileInfo fileInfo2 = new FileInfo((string)DogFunction.ConcatText(global_Set.AppStartPath, DogFunction.GetString(195488)));
				if (DogFunction.FileLength(fileInfo2) != 55264L)
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// This and the helpers below each forward to one call, casting object arguments to their
		/// real types; a wrong type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CallFindDog()
		{
			return DogFunction.FindDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallOpenDog()
		{
			return DogFunction.OpenDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallCheckUserPin()
		{
			return DogFunction.Check_UserPin();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallCloseDog()
		{
			return DogFunction.CloseDog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Returns as object the text that another type holds for number c; callers cast it to
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int c)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallReadDog(int iLocation, int length)
		{
			return DogFunction.ReadDog(iLocation, length);
		}

		/// <summary>
		/// StartsWith(string) compares with the current culture, unlike the ordinal == in
		/// TextEquals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TextStartsWith(object c, object e)
		{
			return ((string)c).StartsWith((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveText(object c, int e, int g)
		{
			return ((string)c).Remove(e, g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimText(object c)
		{
			return ((string)c).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TextEquals(object c, object e)
		{
			return (string)c == (string)e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewHardNum()
		{
			return fenverel_Code.GetNewHardNum();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatText(object c, object e)
		{
			return string.Concat((string)c, (string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallWriteDog(object c, int iLocation)
		{
			return DogFunction.WriteDog((string)c, iLocation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringText(object c, int e, int g)
		{
			return ((string)c).Substring(e, g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringFrom(object c, int e)
		{
			return ((string)c).Substring(e);
		}

		/// <summary>
		/// Throws IndexOutOfRangeException when e is past the end of the string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char CharAt(object c, int e)
		{
			return ((string)c)[e];
		}

		/// <summary>
		/// Convert.ToString with base 16 gives lowercase digits without padding, so 10 becomes "a".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToBaseString(byte c, int e)
		{
			return Convert.ToString(c, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToUpperText(object c)
		{
			return ((string)c).ToUpper();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int TextLength(object c)
		{
			return ((string)c).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetUserPinChar()
		{
			return safeSetting.dog_UserPinChar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallHexStringFromByte(object c, int len)
		{
			return DogFunction.HexStringFromByte(c, len);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallStringFromByte(object c, int len)
		{
			return DogFunction.StringFromByte(c, len);
		}

		/// <summary>
		/// Maps the byte to the character with the same code, so 255 becomes U+00FF.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char ByteToChar(byte c)
		{
			return Convert.ToChar(c);
		}

		/// <summary>
		/// Convert.ToByte throws OverflowException for a character above U+00FF.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte CharToByte(char c)
		{
			return Convert.ToByte(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallMemCopy(object c, object e)
		{
			DogFunction.memCopy(c, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeArray(object c, RuntimeFieldHandle e)
		{
			RuntimeHelpers.InitializeArray((Array)c, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long StreamLength(object c)
		{
			return ((Stream)c).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseStream(object c)
		{
			((Stream)c).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadStream(object c, object e, int g, int i)
		{
			return ((Stream)c).Read((byte[])e, g, i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long FileLength(object c)
		{
			return ((FileInfo)c).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PVbs8I1zWTQjJ();
		}
	}
}
