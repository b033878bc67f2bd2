/*
 * Static helpers that search and decode byte buffers, strip markup from text, and convert between
 * second counts, DateTime values and display strings. Every byte search scans ret for the sequence
 * flag from startindex and returns an index, or -1 when nothing matches. The Stream readers
 * consume little-endian integers and zero-terminated or fixed-width UTF-8 strings in the order the
 * caller asks, advancing the stream position as they go. ReadString(Stream) and TrimNull seek back
 * one byte, so they need a seekable stream. The time helpers all measure from the Unix epoch
 * shifted into the current time zone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;

namespace melnonia
{
    class Util
    {
        /// <summary>
        /// Removes every byte equal to cut and keeps the rest in order. Walking from the end stops
        /// RemoveAt from shifting indices not yet visited. Example: {65, 0, 66, 0} with cut 0 gives
        /// {65, 66}.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static byte[] byteCut(byte[] b, byte cut)
        {
            List<byte> list = new List<byte>();
            list.AddRange(b);

            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i] == cut)
                {
                    list.RemoveAt(i);
                }
            }

            byte[] ret = new byte[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ret[i] = list[i];
            }
            
            return ret;
        }        

        /// <summary>
        /// Deletes each run from '&lt;' to the next '&gt;', so "&lt;b&gt;hi&lt;/b&gt;" becomes
        /// "hi"; a '&lt;' with no later '&gt;' stays. Empty input returns empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ClearHTML(string str)
        {
            string ret = "";
            if (str != "")
            {
                ret = Regex.Replace(str, @"<[^>]*>", "");
            }
            return ret;
        }

        /// <summary>
        /// Same pattern for square-bracket tags: "[b]hi[/b]" becomes "hi".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ClearUbbShow(string str)
        {
            string ret = "";
            if (str != "")
            {
                ret = Regex.Replace(str, @"\[[^\]]*\]", "");
            }
            return ret;
        }

        /// <summary>
        /// Returns the index just past the first match at or after startindex, not the match's
        /// start. Example: ret {1, 2, 3, 4}, flag {2, 3}, startindex 0 matches at 1 and returns 3.
        /// An empty flag matches at once and returns startindex when startindex is below
        /// ret.Length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int findIndex(byte[] ret, byte[] flag, int startindex)
        {
            int i = startindex;
            for (; i < ret.Length; i++)
            {
                if (i + flag.Length > ret.Length)
                {
                    break;
                }

                int j = 0;
                for (; j < flag.Length; j++)
                {
                    if (ret[i + j] != flag[j])
                    {
                        break;
                    }
                }

                if (j == flag.Length)
                {
                    return startindex = i + flag.Length;
                }
            }

            return -1;
        }

        /// <summary>
        /// Same as findIndex, but the whole match must end at or before endindex. The caller must
        /// keep endindex no greater than ret.Length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int findIndex(byte[] ret, byte[] flag, int startindex, int endindex)
        {
            int i = startindex;
            for (; i < endindex; i++)
            {
                if (i + flag.Length > endindex)
                {
                    break;
                }

                int j = 0;
                for (; j < flag.Length; j++)
                {
                    if (ret[i + j] != flag[j])
                    {
                        break;
                    }
                }

                if (j == flag.Length)
                {
                    return startindex = i + flag.Length;
                }
            }

            return -1;
        }

        /// <summary>
        /// Walks backward and returns the start of the first match it meets, unlike findIndex,
        /// which returns the index past the match. Example: ret {2, 3, 9, 2, 3}, flag {2, 3}:
        /// startindex 3 returns 3, while startindex 2 reaches 0 and returns 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int findIndexBack(byte[] ret, byte[] flag, int startindex)
        {
            //find from end
            int i = startindex;
            for (; i >= 0; i--)
            {
                // If fewer than flag.Length bytes follow startindex, the loop ends on its first
                // pass and returns -1. Callers should therefore start at ret.Length - flag.Length
                // or lower.
                if (i + flag.Length > ret.Length)
                {
                    break;
                }

                int j = 0;
                for (; j < flag.Length; j++)
                {
                    if (ret[i + j] != flag[j])
                    {
                        break;
                    }
                }

                if (j == flag.Length)
                {
                    return startindex = i--;
                }
            }
            return -1;
        }

        /// <summary>
        /// Checks every position to the end, and each match overwrites startindex with the index
        /// past it, so the result is past the last match. Example: ret {2, 3, 9, 2, 3}, flag {2,
        /// 3}, startindex 0 matches at 0 and 3 and returns 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int findIndexLast(byte[] ret, byte[] flag, int startindex)
        {
            //find last, return last find
            int iBegin = startindex;
            int i = startindex;
            for (; i < ret.Length; i++)
            {
                if (i + flag.Length <= ret.Length)
                {
                    int j = 0;
                    for (; j < flag.Length; j++)
                    {
                        if (ret[i + j] != flag[j])
                        {
                            break;
                        }
                    }

                    if (j == flag.Length)
                    {
                        startindex = i + flag.Length;
                    }
                }
            }

            if (startindex > iBegin)
            {
                return startindex;
            }

            return -1;
        }

        /// <summary>
        /// Converts seconds since the epoch to local time; ts 0 maps to a fixed parsed date rather
        /// than to the epoch itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime getDateTimeFromTS(long ts)
        {
            if (ts == 0)
            {
                return DateTime.Parse("1979-12-31 23:59:59");
            }
            else
            {
                // Uses the same zone-shifted epoch as getTimeStamp, so passing a getTimeStamp
                // result back here gives the original time to the nearest second.
                return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(ts);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long getDayTS()
        {
            // Returns today's local midnight as a timestamp; together with getNextDayTS it bounds
            // the current day.
            return getTimeStamp(DateTime.Today);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long getNextDayTS()
        {
            return getTimeStamp(DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// d.hh:mm:ss
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getTimeFromSec(long sec)
        {
            // Zero and negative input both give "00:00:00". Past 24 hours, TimeSpan.ToString adds
            // a day part: 90061 seconds gives "1.01:01:01".
            if (sec <= 0)
            {
                sec = 0;
            }

            TimeSpan ts = TimeSpan.FromMilliseconds(sec * 1000);
            string ret = ts.ToString();

            return ret;
        }

        /// <summary>
        /// d.hh:mm:ss
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getTimeFromSec1(long sec)
        {
            // Unlike getTimeFromSec, 0 gives an empty string and negatives are not clamped, so -5
            // gives "-00:00:05".
            if (sec == 0)
            {
                return "";
            }

            TimeSpan ts = TimeSpan.FromMilliseconds(sec * 1000);
            string ret = ts.ToString();

            return ret;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getTimeFromSec2(int sec)
        {
            if (sec == 0)
            {
                return "";
            }

            string str = "";
            int h = sec / 3600;
            int m = sec / 60 % 60;
            int s = sec % 60;

            // Builds h:m:s without zero padding and omits leading units that are zero: 3725 gives
            // "1:2:5", 65 gives "1:5", 3600 gives "1:0:0". A negative sec fails every test and
            // returns "".
            if (sec >= 3600)
            {
                str = h.ToString() + ":";
            }

            if (sec >= 60)
            {
                str = str + m.ToString() + ":";
            }

            if (sec > 0)
            {
                str = str + s.ToString();
            }

            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getTimeFromSec3(int sec)
        {
            if (sec == 0)
            {
                return "";
            }

            string str = "";
            int h = 0;
            int m = 0;
            int s = 0;

            h = sec / 3600;
            m = sec / 60 % 60;
            s = sec % 60;
            if (sec >= 3600)
            {
                str = h.ToString() + "小时";
            }

            // Minutes are skipped for whole hours and seconds for whole minutes, so 3600 gives
            // only the hour part and 120 only the minute part. By contrast, 3605 gives hour, "0分"
            // and "5秒", because sec % 3600 is 5.
            if (sec >= 60 && sec % 3600 > 0)
            {
                str = str + m.ToString() + "分";
            }

            if (s > 0 && sec % 60 > 0)
            {
                str = str + s.ToString() + "秒";
            }

            return str;
        }

        /// <summary>
        /// The local time now, as text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getLocalTime()
        {
            return DateTime.Now.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long getTimeStamp()
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Convert.ToInt64 rounds the fractional seconds to the nearest whole second.
            long timeStamp = Convert.ToInt64((DateTime.Now - dtStart).TotalSeconds);

            return timeStamp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long getTimeStamp(DateTime dt)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long timeStamp = Convert.ToInt64((dt - dtStart).TotalSeconds);

            return timeStamp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte ReadByte(Stream stream)
        {
            byte[] buffer = new byte[1];
            // The count returned by Read is not checked; at end of stream the buffer stays zero,
            // so the method returns 0.
            stream.Read(buffer, 0, 1);
            return (byte)buffer[0];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReadInt16(Stream stream)
        {
            byte[] buffer = new byte[2];
            stream.Read(buffer, 0, 2);
            // Little-endian: bytes 0x34, 0x12 give 0x1234 (4660), and the result always lies
            // between 0 and 65535.
            return (int)(buffer[0] | buffer[1] << 8);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long ReadInt32(Stream stream)
        {
            byte[] buffer = new byte[4];
            stream.Read(buffer, 0, 4);
            // The OR is computed as an int before the cast, so a last byte of 0x80 or more gives a
            // negative value: FF FF FF FF reads as -1.
            return (long)(buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadString(Stream stream)
        {
            int c;
            List<byte> strBuffer = new List<byte>();
            do
            {
                c = stream.ReadByte();
                if (c > 0)
                {
                    strBuffer.Add((byte)c);
                }
                else
                {
                    // Steps back so the zero terminator is still the next byte, for example for
                    // TrimNull to skip.
                    stream.Seek(-1, SeekOrigin.Current);
                }
            }
            while (c > 0);
            byte[] buffer = strBuffer.ToArray();
            return (string)Encoding.UTF8.GetString(buffer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadString(Stream stream, int lenth)
        {
            List<byte> strBuffer = new List<byte>();
            // Consumes lenth bytes and drops any zero bytes, so a zero-padded fixed-width field
            // decodes to its text alone.
            for (int i = 0; i < lenth; i++)
            {
                int c = stream.ReadByte();
                if (c > 0)
                {
                    strBuffer.Add((byte)c);
                }
            }
            byte[] buffer = strBuffer.ToArray();
            return (string)Encoding.UTF8.GetString(buffer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadStringCheck(Stream stream, int lenth)
        {
            List<byte> strBuffer = new List<byte>();
            for (int i = 0; i < lenth; i++)
            {
                int c = stream.ReadByte();
                if (c > 0)
                {
                    strBuffer.Add((byte)c);
                }
                else
                {
                    // Stops at the first zero byte or end of stream, leaving the bytes read so far
                    // consumed, so only a field of lenth non-zero bytes decodes.
                    return "";
                }
            }
            byte[] buffer = strBuffer.ToArray();
            return (string)Encoding.UTF8.GetString(buffer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] SwapByteOrdering(int val)
        {
            // BitConverter.GetBytes returns the four bytes in the machine's own order; this method
            // reorders nothing.
            return BitConverter.GetBytes(val);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TrimNull(Stream stream)
        {
            int data = 0;
            do
            {
                // Skips a run of zero bytes and seeks back so the first non-zero byte comes next.
                // End of stream (-1) also ends the loop, and a failed seek is ignored.
                data = stream.ReadByte();
                if (data != 0)
                {
                    try
                    {
                        stream.Seek(-1, SeekOrigin.Current);
                    }
                    catch
                    {
                    }
                }
            }
            while (data == 0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string wordRead(byte[] info)
        {
            // Removes every zero byte, not only trailing padding, before UTF-8 decoding.
            return Encoding.UTF8.GetString(byteCut(info, 0));
        }


    }
}
