namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Frequencies are held in Hz and typed in MHz. The scanner receives 25 MHz to 1300 MHz.
    /// </summary>
    public static class FrequencyLib
    {
        public const uint MinFrequency = 25000000;
        public const uint MaxFrequency = 1300000000;

        /// <summary>
        /// MHz to Hz, with anything below 1 Hz dropped; a value past the uint range gives 0.
        /// </summary>
        public static uint ToUInt32(decimal MHz)
        {
            decimal hz = decimal.Floor(MHz * 1000000m);
            if (hz < 0 || hz > uint.MaxValue)
            {
                return 0;
            }
            return (uint)hz;
        }

        public static bool InRange(uint Hz, bool Accept0MHz)
        {
            if (Hz == 0)
            {
                return Accept0MHz;
            }
            return MinFrequency <= Hz && Hz <= MaxFrequency;
        }

        public static bool IsValidated(uint Hz, bool Accept0MHz)
        {
            return InRange(Hz, Accept0MHz);
        }

        /// <summary>
        /// The text must be a number of MHz; empty text is refused.
        /// </summary>
        public static bool IsValidated(string MHz, bool Accept0MHz)
        {
            decimal val;
            if (!decimal.TryParse(MHz, out val))
            {
                return false;
            }
            return IsValidated(ToUInt32(val), Accept0MHz);
        }
    }
}
