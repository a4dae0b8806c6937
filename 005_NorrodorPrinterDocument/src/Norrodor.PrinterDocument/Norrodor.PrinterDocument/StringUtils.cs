/*
 * Finds the points where an address is split into two printed lines and strips the separators left
 * at the start of each part. getNoiCuTruCanIn uses these helpers with a limit of 30 characters.
 */
namespace Norrodor.PrinterDocument
{
    using System;

    class StringUtils
    {
        /// <summary>
        /// Returns 0 when the text fits in max. Otherwise it returns the first space, comma or
        /// period within the last max characters, so the tail is never longer than max. If none is
        /// found, it returns length − max. For example, length 45 and max 30 scan indices 15 to 44.
        /// </summary>
        public static int getPosNoiCtChiTiet(string noiCtChiTiet, int max)
        {
            int length = noiCtChiTiet.Length;

            if (length <= max)
            {
                return 0;
            }

            for (int i = length - max; i < length; i++)
            {
                char c = noiCtChiTiet[i];
                if (c == ' ' || c == ',' || c == '.')
                {
                    return i;
                }

            }
            return length - max;

        }

        /// <summary>
        /// Returns 0 when the text fits in max. Otherwise it returns the index of the last comma,
        /// so the second part begins with that comma.
        /// </summary>
        public static int getPosNoiCtDanhMuc(string noiCtDanhMuc, int max)
        {
            if (noiCtDanhMuc.Length <= max)
            {
                return 0;
            }

            return noiCtDanhMuc.LastIndexOf(",");

        }
        /// <summary>
        /// Trims the text, then removes leading periods and then leading commas, trimming after
        /// each one. For example, ". , abc" becomes "abc".
        /// </summary>
        public static string cleanPrefixOfString(string str)
        {
            str = str.Trim();
            while (str.StartsWith("."))
            {
                str = str.Substring(1, str.Length - 1).Trim();
            }

            while (str.StartsWith(","))
            {
                str = str.Substring(1, str.Length - 1).Trim();
            }


            return str;
        }
    }
}
