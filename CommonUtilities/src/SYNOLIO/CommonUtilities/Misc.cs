/*
 * Formats a heat id as zero-padded text with an optional prefix, and parses such text back to a
 * boxed long, or null when parsing fails.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
namespace SYNOLIO.CommonUtilities
{
    public static class Misc
    {
        public static string GetFormatedHeatId(string prefix, int digits, long heatId)
        {
            string formatstring = "0";
            // With digits 4 the format is 0000, so heatId 42 becomes 0042; digits below 1 still
            // yield one zero.
            for (int i = 1; i < digits; i++)
                formatstring += "0";

            if (!string.IsNullOrEmpty(prefix))
                return prefix + heatId.ToString(formatstring);
            else
                return heatId.ToString(formatstring);
        }

        public static object GetHeatId(string prefix, string formatedHeatId)
        {
            if (!string.IsNullOrEmpty(prefix))
                formatedHeatId = formatedHeatId.Replace(prefix, string.Empty);

            long id;
            if (long.TryParse(formatedHeatId, out id))
                return id;

            return null;

        }

    }
}
