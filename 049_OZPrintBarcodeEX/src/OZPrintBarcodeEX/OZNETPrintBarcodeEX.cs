/*
 * Provides a small TCP client and helper routines for string handling and big-endian binary
 * parsing. CIOCPClient resolves a host, preferring an IPv4 address, and connects, sends and
 * receives over one socket. It reports failures through return values (false or -1) and keeps the
 * exception text for WSAGetLastError instead of throwing. Connect has to succeed before Send or
 * Receive can work. OZStringToken splits and joins strings on a delimiter, and Util supplies
 * Win32-style helpers plus readers for length-prefixed UTF-16 strings stored in a MemoryStream or
 * a byte array.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Printing;

namespace OZPrintBarcodeEX {
    /// <summary>
    /// 서버로 연결해서 메시지를 보내는 클래스
    /// </summary>
    class CIOCPClient { // CIOCPClient

        /// <summary>
        /// Created by Connect and shared by Send, Receive and Dispose. Until Connect succeeds,
        /// those calls fail and their exceptions are caught.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Stays null until the first failure. Each later failure overwrites it, and a success
        /// never clears it, so it only has meaning right after a call has returned false or -1.
        /// </summary>
        private string lastErrorMessage = null;

        /// <summary>
        /// connect
        /// </summary>
        /// <param name="strServerName">server name</param>
        /// <param name="nPort">port number</param>
        /// <returns>
        ///     If no error occurs, TRUE is returned.  
        ///      Otherwise, it returns FALSE, and the error message is available by calling 'CIOCPClient#WSAGetLastError()'.
        /// </returns>
        internal bool Connect(String strServerName, int nPort) {
            try {
                /* OZPrintBarcodeEx.service does not support IPV6 protocol */
                IPAddress[] address = Dns.GetHostAddresses(strServerName);
                // Falls back to the first resolved address when no IPv4 entry exists. An empty
                // result throws here, and the catch below turns that into a false return.
                IPAddress target = address[0];
                foreach (IPAddress candidate in address) {
                    if (candidate.AddressFamily == AddressFamily.InterNetwork) {
                        target = candidate;
                        break;
                    }
                }
                IPEndPoint remoteEP = new IPEndPoint(target, nPort);

                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(remoteEP);
                return true;
            } catch (System.Exception e) {
                lastErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// receive
        /// </summary>
        /// <param name="szBuff">the return buffer; to receive data</param>
        /// <param name="length">length</param>
        /// <returns>If error occurs, return -1</returns>
        internal int Receive(byte[] szBuff, int length) {
            try {
                // Returns the number of bytes written into szBuff. By Socket semantics, 0 means
                // the peer closed the connection.
                int nSize = socket.Receive(szBuff);
                return nSize;
            } catch (System.Exception e) {
                lastErrorMessage = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// close the socket
        /// </summary>
        internal void Dispose() {
            try {
                // Any exception is swallowed, including the null reference when Connect never
                // created a socket.
                socket.Close();
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// CIOCPClient#Send
        /// </summary>
        /// <param name="szBuff">buffer</param>
        /// <param name="length">length</param>
        /// <returns>If error occurs, return -1</returns>
        internal int Send(byte[] szBuff, int length) {
            try {
                int nSize = socket.Send(szBuff);
                return nSize;
            } catch (System.Exception e) {
                lastErrorMessage = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// CIOCPClient#WSAGetLastError
        /// </summary>
        internal String WSAGetLastError() {
            return lastErrorMessage;
        }
    } /* End of Class CIOCPClient */

    /// <summary>
    /// Print Barcode Library를 위해서 내부에서만 사용하는 문자열을 위한 구분자를 제공한다.
    /// </summary>
    class OZStringToken {
        public const string Delim = "#%$oz*&^";
        public static string[] split(string token, string s) {
            // Empty entries are kept, so split("|", "a||b") gives three items, "a", "" and "b".
            return s.Split(new string[1] { token }, StringSplitOptions.None);
        }
        public static string[] splitByWChar(int tokenChar, string s) {
            // The int is cast to a single char, so it must be a UTF-16 code unit.
            return split(new string(new char[1] { (char)tokenChar }), s);
        }
        public static string join(string token, string[] strings) {
            StringBuilder result = new StringBuilder();
            // For an empty array lastIndex is -1, the loop is skipped and "" is returned. For
            // ["a","b"] with "," the result is "a,b", with no trailing delimiter.
            int lastIndex = strings.Length - 1;
            for (int i = 0; i < lastIndex; i++) {
                result.Append(strings[i]);
                result.Append(token);
            }
            if (lastIndex >= 0) {
                result.Append(strings[lastIndex]);
            }
            return result.ToString();
        }
    }

    /// <summary>
    /// Util 클래스는 Print Barcode 라이브러리 내부를 위한 static method을 제공한다.
    /// </summary>
    class Util {
        public const int WM_USER = 0x400;
        /// <summary>
        /// These message ids are WM_USER plus 1, 2 and 3, that is 0x401, 0x402 and 0x403.
        /// </summary>
        public const int MPWM_PRINTER_READYOK = WM_USER + 1;
        public const int MPWM_STATUS_ERROR = WM_USER + 2;
        public const int MPWM_STATUS_END = WM_USER + 3;
        public const int IDOK = 0;
        public const int IDCANCEL = 1;

        /*
         * Mid: C#에서 value.SubString(start, end-start) 과 유사하게 동작하는 함수
         *      Mid("Hello World", 6); = World
         *      Mid("Hello World", 3, 7); = lo W
         */
        public static string Mid(string value, int startIndex, int endIndex) {
            if (endIndex == -1) {
                /* until the end of line */
                endIndex = value.Length;
            }
            // Substring throws if endIndex is smaller than startIndex or past the end of value.
            return value.Substring(startIndex, endIndex - startIndex);
        }
        public static string Mid(string value, int startIndex) {
            return value.Substring(startIndex);
        }

        /*
		 * RGB
         */
        public static int RGB(int r, int g, int b) {
            // Packs r into bits 16 to 23, g into bits 8 to 15 and b into bits 0 to 7, so RGB(1, 2,
            // 3) is 0x010203.
            return ((b & 0xff) ) | (((g & 0xff) << 8) & 0xffff) | ((r & 0xff) << 16);
        }

        public static int _ttoi(string str) {
            // Null, empty and unparsable text all give 0, so "abc" and "0" cannot be told apart.
            if (str == null || str.Length == 0) {
                return 0;
            }
            int result;
            if (int.TryParse(str, out result)) {
                return result;
            } else {
                return 0;
            }
        }

        public static string Left(string str, int count) {
            return str.Substring(0, count);
        }

        public static int CompareNoCase(string str1, string str2) {
            if (str1 == null) {
                // A null str1 gives -1 whatever str2 is. Otherwise 0 means equal, ignoring case
                // and using invariant-culture rules.
                return -1;
            }
            return CultureInfo.InvariantCulture.CompareInfo.Compare(str1, str2, CompareOptions.IgnoreCase);
        }

        public static bool ToBool(string bol, bool def) {
            // bol must not be null. Empty text, or text other than a case-insensitive "true" or
            // "false", returns def.
            if (bol.Length == 0) {
                return def;
            }
            if (Util.CompareNoCase(bol, "true") == 0) {
                return true;
            } else if (Util.CompareNoCase(bol, "false") == 0) {
                return false;
            }
            return def;
        }

        public static string[] getTokens(string str, string token) {
            List<string> v = new List<string>();
            string tmp = str;
            int n = tmp.IndexOf(token);
            // A piece is returned only when a separator follows it, so getTokens("a,b,c", ",")
            // gives "a" and "b", and the trailing "c" is dropped.
            while (n != -1) {
                v.Add(tmp.Substring(0, n));
                tmp = tmp.Substring(n + 1);
                n = tmp.IndexOf(token);
            }
            return v.ToArray();
        }

        public static void TRACE(string tmp) {
            Console.WriteLine(tmp);
        }

        public static int readInt(MemoryStream pFile) {
            byte[] buffer = new byte[4];
            pFile.Read(buffer, 0, 4);
            // Big-endian: the first byte is the most significant, so 00 00 01 02 reads as 258.
            return ((buffer[0]) << 24) + ((buffer[1]) << 16) + ((buffer[2]) << 8) + ((buffer[3]));
        }

        public static byte readByte(MemoryStream pFile) {
            return (byte)(pFile.ReadByte());
        }

        public static string readString(MemoryStream pFile) {
            int nLen = readInt(pFile);
            // The length prefix counts characters. -1 yields the marker text "<NULL>", any other
            // negative value yields "", and 0 also yields "".
            if (nLen == -1) {
                return "<NULL>";
            } else if (nLen < -1) {
                return "";
            }

            // Each character takes two bytes, so the remaining byte count halved must cover nLen.
            // This is checked before the nLen * 2 buffer is allocated.
            if (nLen > (pFile.Length - pFile.Position) / 2) {
                throw new EndOfStreamException();
            }

            int b1, b2;
            StringBuilder builder = new StringBuilder();
            byte[] buf = new byte[nLen * 2];
            pFile.Read(buf, 0, nLen * 2);
            for (int i = 0; i < nLen; i++) {
                b1 = (buf[(i * 2)] & 0xff);
                b2 = (buf[(i * 2) + 1] & 0xff);
                // The high byte comes first, so a length of 2 followed by 00 41 00 42 reads as
                // "AB".
                builder.Append((char)((b1 << 8) + b2));
            }
            return builder.ToString();
        }

        public static int readInt(byte[] pBuffer, ref int nPos) {
            byte[] buffer = new byte[4];
            // Array.Copy throws if fewer than 4 bytes remain after nPos. nPos advances only after
            // a successful copy.
            Array.Copy(pBuffer, nPos, buffer, 0, 4);
            nPos += 4;
            return ((buffer[0]) << 24) + ((buffer[1]) << 16) + ((buffer[2]) << 8) + ((buffer[3]));
        }

        public static void writeInt(int v, byte[] writeBuffer) {
            // The inverse of readInt: it writes the big-endian form into bytes 0 to 3 of
            // writeBuffer, so 258 becomes 00 00 01 02.
            writeBuffer[0] = (byte)(v >> 24);
            writeBuffer[1] = (byte)(v >> 16);
            writeBuffer[2] = (byte)(v >> 8);
            writeBuffer[3] = (byte)(v);
        }

        public static byte readByte(byte[] pBuffer, ref int nPos) {
            byte[] buffer = new byte[1];
            Array.Copy(pBuffer, nPos, buffer, 0, 1);
            nPos += 1;
            return buffer[0];
        }

        public static string readString(byte[] pBuffer, ref int nPos) {
            // Uses the same prefix rules as the stream version but checks the length only while
            // reading. Running past the array throws from readByte, and nPos will already have
            // advanced over the bytes consumed.
            int nLen = readInt(pBuffer, ref nPos);
            if (nLen == -1) {
                return "<NULL>";
            } else if (nLen < -1) {
                return "";
            }

            int b1, b2;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < nLen; i++) {
                b1 = (readByte(pBuffer, ref nPos) & 0xff);
                b2 = (readByte(pBuffer, ref nPos) & 0xff);
                builder.Append((char)((b1 << 8) + b2));
            }
            return builder.ToString();
        }
        public static int MulDiv(int cx, int i, int j) {
            try {
                // Integer division truncates, so MulDiv(10, 3, 4) is 7. A zero j throws
                // DivideByZeroException, which is caught and gives -1.
                return (cx * i) / j;
            } catch (System.Exception) {
                return -1;
            }
        }
    } /* End of Class Util */
}
