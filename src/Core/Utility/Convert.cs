/*
 * Converts between text, bytes and lowercase hex, and wraps Newtonsoft.Json serialization with
 * default settings. The hex pairs are independent: StringToHex output reads back through
 * HexToString, and BytesToHex output through HexToBytes.
 */
using Newtonsoft.Json;
using System;
using System.Text;

namespace Minotra.Core.Utility
{
    public static class Convert
    {
        public static string StringToHex(string value)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char o in value)
                sb.Append(System.Convert.ToInt32(o).ToString("x"));

            return sb.ToString();
        }

        public static string HexToString(string value)
        {
            string str = "";

            // Reads whole pairs only, so an odd trailing digit is dropped; for example "486" gives
            // "H".
            for (int i = 0; i < value.Length / 2; i++)
            {
                int num = System.Convert.ToInt32(value.Substring(i * 2, 2), 16);

                str += char.ConvertFromUtf32(num);
            }

            return str;
        }
        public static string BytesToHex(byte[] bytes)
        {
            char[] result = new char[bytes.Length * 2];
            byte num;
            for (int i = 0, j = 0; i < bytes.Length; i++)
            {
                num = (byte)(bytes[i] >> 4);
                // Adding 0x37 + 0x20 (0x57) maps nibbles 10..15 to 'a'..'f', so 0xAB gives "ab".
                result[j] = (char)(num > 9 ? num + 0x37 + 0x20 : num + 0x30);
                num = (byte)(bytes[i] & 0xF);
                result[++j] = (char)(num > 9 ? num + 0x37 + 0x20 : num + 0x30);
                j++;
            }
            return new string(result);
        }
        public static byte[] HexToBytes(this string str)
        {
            // Empty or odd-length input yields an empty array rather than an error.
            if (str.Length == 0 || str.Length % 2 != 0)
                return new byte[0];

            byte[] buffer = new byte[str.Length / 2];
            char c;
            for (int i = 0, j = 0; i < buffer.Length; i++)
            {
                c = str[j];
                // Letters above 'Z' count as lowercase and other letters as uppercase, so "Ab"
                // gives 0xA0 and then 0xAB.
                buffer[i] = (byte)((c > '9' ? (c > 'Z' ? (c - 'a' + 10) : (c - 'A' + 10)) : (c - '0')) << 4);

                c = str[++j];
                buffer[i] |= (byte)(c > '9' ? (c > 'Z' ? (c - 'a' + 10) : (c - 'A' + 10)) : (c - '0'));

                j++;
            }
            return buffer;
        }
        public static string ObjectToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
        public static object JsonToObject(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }
    }
}
