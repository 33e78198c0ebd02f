/*
 * Builds random digit strings and lowercase hex identifiers of a requested length.
 */
using System;

namespace Minotra.Core.Utility
{
    public static class Generate
    {
        public static string Numbers(int length = 12)
        {
            string result = "";
            for (int i = 0; i < length; i++)
                result += new Random(System.Guid.NewGuid().GetHashCode()).Next(0, 10).ToString();

            return result;
        }

        public static string Guid(int length = 32)
        {
            string result = "";

            do
            {
                result += System.Guid.NewGuid().ToString().Replace("-", "").ToLower();
            } while (result.Length < length);

            // Length 40 concatenates two 32-char Guids, then cuts the 64 characters down to 40.
            if (result.Length > length)
                result = result.Substring(0, length);

            return result;
        }
    }
}
