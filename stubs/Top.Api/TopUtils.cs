// Stand-in for the Taobao open platform SDK (Top.Api): the Util namespace the program imports.
using System;
using System.Globalization;

namespace Top.Api.Util
{
    public static class TopUtils
    {
        /// <summary>The platform's time format, "yyyy-MM-dd HH:mm:ss".</summary>
        public static string FormatDateTime(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
