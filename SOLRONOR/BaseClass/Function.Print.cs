/*
 * Writes numbers in Chinese uppercase numerals: NetUpper handles a weight as tons and kilograms or
 * as kilograms, and ConvertSum handles money as yuan, jiao and fen. Both round first, split off
 * whole parts and pass each integer to UpperInteger, which walks the digits using the three tables
 * for digits, places within a four-digit group, and group markers.
 */
using System;

namespace SOLRONOR.BaseClass
{
    public static partial class Function
    {
        private static readonly string[] UpperDigit = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        private static readonly string[] UpperPlace = { "", "拾", "佰", "仟" };
        private static readonly string[] UpperSection = { "", "万", "亿" };

        /// <summary>
        /// 重量大写：单位为t时写成吨和公斤（12.5 写成 壹拾贰吨伍佰公斤），否则按公斤写.
        /// </summary>
        public static string NetUpper(string net, string unit)
        {
            decimal value = decimal.Parse(net);
            if (unit == "t")
            {
                long ton = (long)Math.Truncate(value);
                // The fractional ton becomes whole kilograms, with halves rounded away from zero:
                // 12.5 t gives ton 12 and kg 500, while 3 t gives kg 0 and only 叁吨.
                long kg = (long)Math.Round((value - ton) * 1000, MidpointRounding.AwayFromZero);
                if (kg == 0)
                    return UpperInteger(ton) + "吨";
                return (ton == 0 ? "" : UpperInteger(ton) + "吨") + UpperInteger(kg) + "公斤";
            }
            return UpperInteger((long)Math.Round(value, MidpointRounding.AwayFromZero)) + "公斤";
        }

        /// <summary>
        /// 金额大写（123.45 写成 壹佰贰拾叁元肆角伍分，100 写成 壹佰元整）.
        /// </summary>
        public static string ConvertSum(string money)
        {
            decimal value = Math.Round(decimal.Parse(money), 2, MidpointRounding.AwayFromZero);
            long yuan = (long)Math.Truncate(value);
            // After rounding to two places the fraction times 100 is exact: 123.45 gives yuan 123
            // and cents 45, written 肆角伍分.
            int cents = (int)((value - yuan) * 100);
            if (cents == 0)
                return UpperInteger(yuan) + "元整";
            string s = yuan == 0 ? "" : UpperInteger(yuan) + "元";
            if (cents / 10 > 0)
                s += UpperDigit[cents / 10] + "角";
            else if (yuan > 0)
                s += "零";
            if (cents % 10 > 0)
                s += UpperDigit[cents % 10] + "分";
            return s;
        }

        /// <summary>
        /// 整数写成中文大写数字（10005 写成 壹万零伍）.
        /// </summary>
        private static string UpperInteger(long n)
        {
            if (n == 0)
                return UpperDigit[0];
            string digits = n.ToString();
            string s = "";
            // zero records skipped digits, so a run of zeros collapses into one 零 placed before
            // the next non-zero digit.
            bool zero = false;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[i] - '0';
                int place = digits.Length - 1 - i;
                if (d == 0)
                    zero = true;
                else
                {
                    if (zero)
                        s += UpperDigit[0];
                    zero = false;
                    s += UpperDigit[d] + UpperPlace[place % 4];
                }
                // 万、亿：本节四位不全为零时才写.
                if (place > 0 && place % 4 == 0 && digits.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).Trim('0') != "")
                    s += UpperSection[place / 4];
            }
            return s;
        }
    }
}
