using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorvalia
{
    /// <summary>
    /// The numeric properties of the program (fdEnum.LProperty), read once from
    /// config\LProperties.ini (NAME=value lines) in the program's folder.
    /// </summary>
    public static class LProperties
    {
        private static Dictionary<string, string> i_properties;

        public static string Get(fdEnum.LProperty property)
        {
            if (i_properties == null)
            {
                i_properties = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"config\LProperties.ini")))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0) i_properties[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return i_properties[property.ToString()];
        }
    }

    public static class LHelp
    {
        /// <summary>
        /// "1,2,3" or "1;2;3" to an int array; an empty string gives an empty array.
        /// </summary>
        public static int[] StrToIntArray(string text)
        {
            return text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => Convert.ToInt32(x.Trim())).ToArray();
        }
    }
}
