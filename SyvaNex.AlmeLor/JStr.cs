/*
 * Gives string helpers to the rest of the library: compare and search with or without case, and
 * splitting a line into a fixed number of out fields from the front or from the back. It also
 * parses integers and doubles and joins two-part alarm texts. Only the memory release goes to
 * native code; it chooses the import by process bitness and prints, rather than throws, any
 * exception. The search, split, replace and join helpers throw NullReferenceException on a null
 * source string, while the compare and parse helpers accept null.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace SyvaNex.AlmeLor
{
    public class JStr
    {
        [DllImport(@"J:/SyvaNex/Library/x64/JStr.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?JStr_Release_Mem@SyvaNex@@YAXPEAPEAD@Z")]
        private static extern void _dll_JStr_Release_Mem_x64(ref IntPtr Str);



        [DllImport(@"J:/SyvaNex/Library/x86/JStr.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?JStr_Release_Mem@SyvaNex@@YAXPAPAD@Z")]
        private static extern void _dll_JStr_Release_Mem_x86(ref IntPtr Str);



        /// <summary>
        /// Passes the pointer by reference, so the native side receives the address of the caller's
        /// IntPtr variable and can write back to it. Any exception is printed in red with the
        /// method name and then swallowed.
        /// </summary>
        public static void JStr_Release_Mem(ref IntPtr Str)
        {
            try
            {
                if (Environment.Is64BitProcess)
                    _dll_JStr_Release_Mem_x64(ref Str);
                else
                    _dll_JStr_Release_Mem_x86(ref Str);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/", ex.ToString() + string.Format("[位置:{0}]", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Reads the error code the marshaller saved after the last P/Invoke call declared with
        /// SetLastError, and turns it into the system's message text through Win32Exception.
        /// </summary>
        public static string JStr_Get_SysErrMsg()
        {
            int errorCode = Marshal.GetLastWin32Error();

            var win32Exception = new Win32Exception(errorCode);

            return win32Exception.Message;
        }



        /// <summary>
        /// Ordinal, case-insensitive equality; two nulls are equal, while null and any string are
        /// not.
        /// </summary>
        public static bool JStr_Compare_L(string Param1, string Param2)
        {
            return string.Equals(Param1, Param2, StringComparison.OrdinalIgnoreCase);
        }



        /// <summary>
        /// Compares at most Length characters from the start of each string, ignoring case:
        /// "ABCdef" and "abcXYZ" with Length 3 are equal. A shorter string is compared only up to
        /// its end, so "AB" and "ABC" with Length 3 differ.
        /// </summary>
        public static bool JStr_Compare_L(string Param1, string Param2, int Length)
        {
            return string.Compare(Param1, 0, Param2, 0, Length, StringComparison.OrdinalIgnoreCase) == 0;
        }



        /// <summary>
        /// Exact ordinal, case-sensitive equality.
        /// </summary>
        public static bool JStr_Compare(string Param1, string Param2)
        {
            return string.Equals(Param1, Param2);
        }



        /// <summary>
        /// Same prefix test as the case-insensitive overload, but it uses the default of
        /// string.Compare, which is culture-sensitive and case-sensitive rather than ordinal.
        /// </summary>
        public static bool JStr_Compare(string Param1, string Param2, int Length)
        {
            return string.Compare(Param1, 0, Param2, 0, Length) == 0;
        }



        /// <summary>
        /// Searches only the Length characters starting at StartIndex, yet returns the index within
        /// the whole string, or -1. For example, finding "b" in "abcabc" from 2 with Length 4 gives
        /// 4. A range that runs past the end throws ArgumentOutOfRangeException.
        /// </summary>
        public static int JStr_Find_Position_L(string SourceString, int StartIndex, int Length, string SubString)
        {
            return SourceString.IndexOf(SubString, StartIndex, Length, StringComparison.OrdinalIgnoreCase);
        }



        public static int JStr_Find_Position_L(string SourceString, string SubString)
        {
            return SourceString.IndexOf(SubString, StringComparison.OrdinalIgnoreCase);
        }



        /// <summary>
        /// Case-sensitive version of the ranged search; without a StringComparison argument,
        /// IndexOf uses the rules of the current culture.
        /// </summary>
        public static int JStr_Find_Position(string SourceString, int StartIndex, int Length, string SubString)
        {
            return SourceString.IndexOf(SubString, StartIndex, Length);
        }



        public static int JStr_Find_Position(string SourceString, string SubString)
        {
            return SourceString.IndexOf(SubString);
        }



        /// <summary>
        /// True when the case-insensitive search finds a match at any index; an empty SubString is
        /// found at 0, so it counts as present.
        /// </summary>
        public static bool JStr_Find_SubString_L(string SourceString, string SubString)
        {
            if (JStr_Find_Position_L(SourceString, SubString) >= 0)
                return true;
            else
                return false;
        }



        /// <summary>
        /// Case-sensitive counterpart, which gives the same result for an empty SubString.
        /// </summary>
        public static bool JStr_Find_SubString(string SourceString, string SubString)
        {
            if (JStr_Find_Position(SourceString, SubString) >= 0)
                return true;
            else
                return false;
        }



        /// <summary>
        /// Splits on single spaces into at most two fields and drops empty entries, so the second
        /// field keeps the rest of the line: "MOVE X 10" gives "MOVE" and "X 10". Missing fields
        /// come back as empty strings.
        /// </summary>
        public static void JStr_Seperate(string SourceString, out string ResultString1, out string ResultString2, int ReadMaxCount)
        {
            // Only the first ReadMaxCount characters are split; a negative ReadMaxCount makes
            // Substring throw ArgumentOutOfRangeException.
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
        }



        /// <summary>
        /// Three-field version; the third field holds everything after the second separator, so "A
        /// B C D" gives "A", "B" and "C D".
        /// </summary>
        public static void JStr_Seperate(string SourceString, out string ResultString1, out string ResultString2, out string ResultString3, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { " " }, 3, StringSplitOptions.RemoveEmptyEntries);

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
        }



        /// <summary>
        /// Four-field version; the fourth field keeps whatever follows the third separator.
        /// </summary>
        public static void JStr_Seperate(string SourceString, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { " " }, 4, StringSplitOptions.RemoveEmptyEntries);

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
            ResultString4 = parts.Length > 3 ? parts[3] : string.Empty;
        }



        /// <summary>
        /// Five-field version: "1 2 3 4 5 6" gives "1" to "4" and then "5 6" as the fifth field.
        /// </summary>
        public static void JStr_Seperate(string SourceString, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4, out string ResultString5, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { " " }, 5, StringSplitOptions.RemoveEmptyEntries);

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
            ResultString4 = parts.Length > 3 ? parts[3] : string.Empty;
            ResultString5 = parts.Length > 4 ? parts[4] : string.Empty;
        }



        /// <summary>
        /// Unlike the space split, this one keeps empty fields. Example: "a,,b,c" gives "a" and
        /// ",b,c": the second output keeps the rest after the first delimiter.
        /// </summary>
        public static void JStr_Seperate_Char(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, int ReadMaxCount)
        {
            // The text is cut before it is split, so a delimiter beyond ReadMaxCount is never
            // seen.
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { Delimiter }, 2);

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
        }



        /// <summary>
        /// Splits at every delimiter and keeps empty fields, but returns only the first three
        /// fields. For example, "a,b,c,d" gives "a", "b" and "c", and "d" is not returned.
        /// </summary>
        public static void JStr_Seperate_Char(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { Delimiter });

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
        }



        /// <summary>
        /// Same as above with four fields; any fifth or later field is not returned.
        /// </summary>
        public static void JStr_Seperate_Char(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { Delimiter });

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
            ResultString4 = parts.Length > 3 ? parts[3] : string.Empty;
        }



        /// <summary>
        /// Five-field version that keeps empty fields: "a,,b" gives "a", "", "b" and two more empty
        /// strings.
        /// </summary>
        public static void JStr_Seperate_Char(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4, out string ResultString5, int ReadMaxCount)
        {
            if (ReadMaxCount < SourceString.Length)
                SourceString = SourceString.Substring(0, ReadMaxCount);
            var parts = SourceString.Split(new[] { Delimiter });

            ResultString1 = parts.Length > 0 ? parts[0] : string.Empty;
            ResultString2 = parts.Length > 1 ? parts[1] : string.Empty;
            ResultString3 = parts.Length > 2 ? parts[2] : string.Empty;
            ResultString4 = parts.Length > 3 ? parts[3] : string.Empty;
            ResultString5 = parts.Length > 4 ? parts[4] : string.Empty;
        }



        /// <summary>
        /// Splits at the last delimiter and fills the outputs from the end. ResultString1 gets the
        /// text after the delimiter and ResultString2 gets everything before it, so "dir/sub/file"
        /// with '/' gives "file" and "dir/sub". Without a delimiter, the whole string goes to
        /// ResultString2 and ResultString1 is empty.
        /// </summary>
        public static void JStr_Seperate_Char_Reverse(string SourceString, char Delimiter, out string ResultString1, out string ResultString2)
        {
            int lastIndex = SourceString.LastIndexOf(Delimiter);

            if (lastIndex != -1)
            {
                ResultString2 = SourceString.Substring(0, lastIndex);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else
            {
                ResultString2 = SourceString;
                ResultString1 = string.Empty;
            }
        }


        /// <summary>
        /// Uses the last two delimiters: "a.b.c.d" with '.' gives ResultString1 "d", ResultString2
        /// "c" and ResultString3 "a.b".
        /// </summary>
        public static void JStr_Seperate_Char_Reverse(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3)
        {
            int lastIndex = SourceString.LastIndexOf(Delimiter);
            // The second search starts just before the last delimiter. When the last delimiter
            // sits at index 0 there is nothing before it, so -1 is used instead of searching from
            // index -1, which would throw.
            int secondLastIndex = lastIndex > 0 ? SourceString.LastIndexOf(Delimiter, lastIndex - 1) : -1;

            if (secondLastIndex != -1 && lastIndex != -1)
            {
                ResultString3 = SourceString.Substring(0, secondLastIndex);
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (lastIndex != -1)
            {
                // With only one delimiter, the prefix still goes to the outermost output and the
                // middle one stays empty, so "a.b" gives "b", "", "a".
                ResultString3 = SourceString.Substring(0, lastIndex);
                ResultString2 = string.Empty;
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else
            {
                ResultString3 = SourceString;
                ResultString2 = string.Empty;
                ResultString1 = string.Empty;
            }
        }



        public static void JStr_Seperate_Char_Reverse(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4)
        {
            int lastIndex = SourceString.LastIndexOf(Delimiter);
            int secondLastIndex = lastIndex > 0 ? SourceString.LastIndexOf(Delimiter, lastIndex - 1) : -1;
            // Each earlier delimiter is searched for only when the later one lies past index 0, so
            // the chain yields -1 as soon as a search fails or reaches the start.
            int thirdLastIndex = secondLastIndex > 0 ? SourceString.LastIndexOf(Delimiter, secondLastIndex - 1) : -1;

            if (thirdLastIndex != -1 && secondLastIndex != -1 && lastIndex != -1)
            {
                ResultString4 = SourceString.Substring(0, thirdLastIndex);
                ResultString3 = SourceString.Substring(thirdLastIndex + 1, secondLastIndex - thirdLastIndex - 1);
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (secondLastIndex != -1 && lastIndex != -1)
            {
                // With two delimiters, the text before them goes to ResultString4 and
                // ResultString3 stays empty: "a.b.c" gives "c", "b", "", "a".
                ResultString4 = SourceString.Substring(0, secondLastIndex);
                ResultString3 = string.Empty;
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (lastIndex != -1)
            {
                ResultString4 = SourceString.Substring(0, lastIndex);
                ResultString3 = string.Empty;
                ResultString2 = string.Empty;
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else
            {
                ResultString4 = SourceString;
                ResultString3 = string.Empty;
                ResultString2 = string.Empty;
                ResultString1 = string.Empty;
            }
        }



        /// <summary>
        /// Five-field version: "p.q.r.s.t.u" gives "u", "t", "s", "r", and "p.q" as ResultString5,
        /// since only the last four delimiters are used.
        /// </summary>
        public static void JStr_Seperate_Char_Reverse(string SourceString, char Delimiter, out string ResultString1, out string ResultString2, out string ResultString3, out string ResultString4, out string ResultString5)
        {
            int lastIndex = SourceString.LastIndexOf(Delimiter);
            int secondLastIndex = lastIndex > 0 ? SourceString.LastIndexOf(Delimiter, lastIndex - 1) : -1;
            int thirdLastIndex = secondLastIndex > 0 ? SourceString.LastIndexOf(Delimiter, secondLastIndex - 1) : -1;
            int fourthLastIndex = thirdLastIndex > 0 ? SourceString.LastIndexOf(Delimiter, thirdLastIndex - 1) : -1;

            if (fourthLastIndex != -1 && thirdLastIndex != -1 && secondLastIndex != -1 && lastIndex != -1)
            {
                // A delimiter at index 0 still counts as found, which leaves ResultString5 empty.
                ResultString5 = SourceString.Substring(0, fourthLastIndex);
                ResultString4 = SourceString.Substring(fourthLastIndex + 1, thirdLastIndex - fourthLastIndex - 1);
                ResultString3 = SourceString.Substring(thirdLastIndex + 1, secondLastIndex - thirdLastIndex - 1);
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (thirdLastIndex != -1 && secondLastIndex != -1 && lastIndex != -1)
            {
                ResultString5 = SourceString.Substring(0, thirdLastIndex);
                ResultString4 = string.Empty;
                ResultString3 = SourceString.Substring(thirdLastIndex + 1, secondLastIndex - thirdLastIndex - 1);
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (secondLastIndex != -1 && lastIndex != -1)
            {
                ResultString5 = SourceString.Substring(0, secondLastIndex);
                ResultString4 = string.Empty;
                ResultString3 = string.Empty;
                ResultString2 = SourceString.Substring(secondLastIndex + 1, lastIndex - secondLastIndex - 1);
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else if (lastIndex != -1)
            {
                ResultString5 = SourceString.Substring(0, lastIndex);
                ResultString4 = string.Empty;
                ResultString3 = string.Empty;
                ResultString2 = string.Empty;
                ResultString1 = SourceString.Substring(lastIndex + 1);
            }
            else
            {
                ResultString5 = SourceString;
                ResultString4 = string.Empty;
                ResultString3 = string.Empty;
                ResultString2 = string.Empty;
                ResultString1 = string.Empty;
            }
        }



        /// <summary>
        /// Classifies rather than converts: it returns 0 for null, empty or unparsable text, 1 for
        /// a non-negative value and 2 for a negative one.
        /// </summary>
        public static int JStr_Int_Check(string sourceString)
        {
            if (string.IsNullOrEmpty(sourceString))
            {
                return 0;
            }

            int intValue;
            // Decimal is tried first with the invariant culture; Integer style allows surrounding
            // spaces and a leading sign, so " -5 " gives 2.
            if (int.TryParse(sourceString, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out intValue))
            {
                return intValue < 0 ? 2 : 1;
            }

            int hexValue;
            // Next come bare hex digits without a 0x prefix. "FF" gives 1, while "FFFFFFFF" reads
            // as -1 in two's complement and gives 2. Text such as "3000000000" overflows both
            // parses and gives 0.
            if (int.TryParse(sourceString, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out hexValue))
            {
                return hexValue < 0 ? 2 : 1;
            }

            return 0;
        }



        public static void JStr_Replace(ref string sourceString, string subOldString, string subNewString)
        {
            // string.Replace swaps every occurrence. A null or empty subOldString throws, and a
            // null subNewString removes the matches.
            sourceString = sourceString.Replace(subOldString, subNewString);
        }



        /// <summary>
        /// Returns false with ResultValue 0 for null, empty or unparsable text.
        /// </summary>
        public static bool JStr_To_Int(string SourceString, out int ResultValue)
        {
            ResultValue = 0;

            if (string.IsNullOrEmpty(SourceString))
            {
                return false;
            }

            // This decimal parse uses the current culture.
            if (int.TryParse(SourceString, out ResultValue))
            {
                return true;
            }

            // Hex needs a 0x or 0X prefix and at least one digit after it: "0x1A" gives 26, and
            // "0x" alone fails. The null provider means the current culture is used.
            if (SourceString.Length > 2 &&
                SourceString.StartsWith("0x", StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(SourceString.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out ResultValue))
            {
                return true;
            }

            return false;
        }



        /// <summary>
        /// Parses with the invariant culture, so the decimal mark is always '.'. "1.5" succeeds,
        /// and "1,5" fails because Float style allows no group separators. On failure ResultValue
        /// is 0.
        /// </summary>
        public static bool JStr_To_Double(string SourceString, out double ResultValue)
        {
            ResultValue = 0;

            if (string.IsNullOrEmpty(SourceString))
            {
                return false;
            }

            if (double.TryParse(SourceString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out ResultValue))
            {
                return true;
            }

            return false;
        }



        /// <summary>
        /// Each text holds two variants separated by '|'. The first parts are joined with spaces,
        /// then '|', then the second parts. A text without '|' supplies the same value to both
        /// sides, so "E1|Err1" plus "X" gives "E1 X|Err1 X". Parts after a second '|' are dropped.
        /// </summary>
        public static void JStr_Strcat_Alarm_Append_Text(ref string Append_Text, string Append_Text1)
        {
            var _Text = Append_Text.Split('|');
            var _Text1 = Append_Text1.Split('|');

            string _Text_0 = _Text.Count() > 0 ? _Text[0] : "";
            // When there is no '|', the single part fills both halves, so the joined text has the
            // same number of words on each side.
            string _Text_1 = _Text.Count() > 1 ? _Text[1] : _Text_0;
            string _Text1_0 = _Text1.Count() > 0 ? _Text1[0] : "";
            string _Text1_1 = _Text1.Count() > 1 ? _Text1[1] : _Text1_0;

            Append_Text = _Text_0 + " " + _Text1_0 + "|" + _Text_1 + " " + _Text1_1;
        }



        /// <summary>
        /// Three-text version: "A|a", "B|b" and "C" give "A B C|a b C".
        /// </summary>
        public static void JStr_Strcat_Alarm_Append_Text(ref string Append_Text, string Append_Text1, string Append_Text2)
        {
            var _Text = Append_Text.Split('|');
            var _Text1 = Append_Text1.Split('|');
            var _Text2 = Append_Text2.Split('|');

            string _Text_0 = _Text.Count() > 0 ? _Text[0] : "";
            string _Text_1 = _Text.Count() > 1 ? _Text[1] : _Text_0;
            string _Text1_0 = _Text1.Count() > 0 ? _Text1[0] : "";
            string _Text1_1 = _Text1.Count() > 1 ? _Text1[1] : _Text1_0;
            string _Text2_0 = _Text2.Count() > 0 ? _Text2[0] : "";
            string _Text2_1 = _Text2.Count() > 1 ? _Text2[1] : _Text2_0;

            Append_Text = _Text_0 + " " + _Text1_0 + " " + _Text2_0 + "|" + _Text_1 + " " + _Text1_1 + " " + _Text2_1;
        }



        /// <summary>
        /// Four-text version with the same rule for each text; an empty text adds an empty word,
        /// which leaves a double space.
        /// </summary>
        public static void JStr_Strcat_Alarm_Append_Text(ref string Append_Text, string Append_Text1, string Append_Text2, string Append_Text3)
        {
            var _Text = Append_Text.Split('|');
            var _Text1 = Append_Text1.Split('|');
            var _Text2 = Append_Text2.Split('|');
            var _Text3 = Append_Text3.Split('|');

            string _Text_0 = _Text.Count() > 0 ? _Text[0] : "";
            string _Text_1 = _Text.Count() > 1 ? _Text[1] : _Text_0;
            string _Text1_0 = _Text1.Count() > 0 ? _Text1[0] : "";
            string _Text1_1 = _Text1.Count() > 1 ? _Text1[1] : _Text1_0;
            string _Text2_0 = _Text2.Count() > 0 ? _Text2[0] : "";
            string _Text2_1 = _Text2.Count() > 1 ? _Text2[1] : _Text2_0;
            string _Text3_0 = _Text3.Count() > 0 ? _Text3[0] : "";
            string _Text3_1 = _Text3.Count() > 1 ? _Text3[1] : _Text3_0;

            Append_Text = _Text_0 + " " + _Text1_0 + " " + _Text2_0 + " " + _Text3_0 + "|" + _Text_1 + " " + _Text1_1 + " " + _Text2_1 + " " + _Text3_1;
        }



        /// <summary>
        /// Five-text version with the same join order: all first parts, then '|', then all second
        /// parts.
        /// </summary>
        public static void JStr_Strcat_Alarm_Append_Text(ref string Append_Text, string Append_Text1, string Append_Text2, string Append_Text3, string Append_Text4)
        {
            var _Text = Append_Text.Split('|');
            var _Text1 = Append_Text1.Split('|');
            var _Text2 = Append_Text2.Split('|');
            var _Text3 = Append_Text3.Split('|');
            var _Text4 = Append_Text4.Split('|');

            string _Text_0 = _Text.Count() > 0 ? _Text[0] : "";
            string _Text_1 = _Text.Count() > 1 ? _Text[1] : _Text_0;
            string _Text1_0 = _Text1.Count() > 0 ? _Text1[0] : "";
            string _Text1_1 = _Text1.Count() > 1 ? _Text1[1] : _Text1_0;
            string _Text2_0 = _Text2.Count() > 0 ? _Text2[0] : "";
            string _Text2_1 = _Text2.Count() > 1 ? _Text2[1] : _Text2_0;
            string _Text3_0 = _Text3.Count() > 0 ? _Text3[0] : "";
            string _Text3_1 = _Text3.Count() > 1 ? _Text3[1] : _Text3_0;
            string _Text4_0 = _Text4.Count() > 0 ? _Text4[0] : "";
            string _Text4_1 = _Text4.Count() > 1 ? _Text4[1] : _Text4_0;

            Append_Text = _Text_0 + " " + _Text1_0 + " " + _Text2_0 + " " + _Text3_0 + " " + _Text4_0 + "|" + _Text_1 + " " + _Text1_1 + " " + _Text2_1 + " " + _Text3_1 + " " + _Text4_1;
        }
    }
}
