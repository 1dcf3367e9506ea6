// Stand-in for CSLA (not served): a date that may be empty.
using System;

namespace Csla
{
    /// <summary>
    /// Holds a date, or nothing; its text is the short date, or empty text when it holds nothing.
    /// </summary>
    [Serializable]
    public struct SmartDate
    {
        private readonly DateTime? date;

        public SmartDate(DateTime date)
        {
            this.date = date;
        }

        public override string ToString()
        {
            return date.HasValue ? date.Value.ToShortDateString() : string.Empty;
        }

        public static explicit operator string(SmartDate value)
        {
            return value.ToString();
        }
    }
}
