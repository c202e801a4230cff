/*
 * Holds a six-digit numeric code whose unset value is -1, which is shown and stored as "------".
 * Text is accepted only at exactly six characters, and values print zero-padded, so 1234 reads
 * "001234".
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class WxFipsCodeItem : NumericalItem
    {
        public const int INVALID = -1;
        public const int min = 0;
        public const int max = 999999;
        public const string notUsed = "------";

        public WxFipsCodeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "FIPS ccde";
            Default = INVALID;
            value = Default;
            MinValue = min;
            MaxValue = max;
        }

        /// <summary>
        /// Any text that Int32.TryParse reads within the range passes, including text with a
        /// leading sign, so "+12345" gives 12345.
        /// </summary>
        public bool IsValid(string s)
        {
            bool bResult = false;
            int n;

            if (Int32.TryParse(s, out n))
            {
                if (min <= n && n <= max)
                {
                    bResult = true;
                }
            }
            return bResult;
        }
        public bool IsValid()
        {
            return (min <= value) && (value <= max);
        }
        public override string ToString()
        {
            string s = notUsed;
            if (IsValid())
            {
                s = value.ToString("d06");
            }
            return s;
        }
        /// <summary>
        /// Files hold the same zero-padded text, including the dashes for an unset value.
        /// </summary>
        public override string ToFileString()
        {
            return ToString();
        }
        public override bool IsValidated(string sz)
        {
            bool bResult = false;
            // The length must be exactly six, so "1234" is refused even though it is in range.
            // Every refusal shows a message naming the range and the dash form.
            if (sz.Length == 6)
            {
                if (sz == notUsed)
                {
                    bResult = true;
                }
                else if (IsValid(sz))
                {
                    bResult = true;
                }
            }
            if (!bResult)
            {
                string option = "(" + Title + " = " + Minimum.ToString("d06") + " - " + Maximum.ToString("d06") + " or \"" + notUsed + "\")";
                SentinelMessage.Show(SntlMsgId.OverLimit, option);
            }
            return bResult;
        }
        public override int GetWidth()
        {
            return 6;  // 999999 is max
        }
    }
}
