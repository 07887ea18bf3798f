/*
 * Parses an ini file into an ordered list of sections, each holding its key/value pairs in file
 * order, and serves lookups and edits from that list. Every section and key lookup goes through
 * GET_Section and the comparison chosen at construction. SaveSettings rewrites the whole file from
 * the list, so comments and blank lines read from the file are not written back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorvalia
{
    /// <summary>
    /// Reads an ini file ([SECTION] and KEY=VALUE lines) into memory; AddSetting changes the
    /// copy in memory and SaveSettings writes it back. A missing file reads as empty.
    /// </summary>
    public class IniParser
    {
        private readonly string i_path;
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> i_sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
        /// <summary>
        /// Applies to section names and key names alike.
        /// </summary>
        private readonly StringComparison i_comparison;

        public IniParser(string path, bool caseSensitive)
        {
            i_path = path;
            i_comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (!File.Exists(path)) return;
            // Stays null until the first header, so key lines above any [SECTION] are dropped.
            List<KeyValuePair<string, string>> current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Passing true merges a repeated header into the earlier section instead of
                    // adding a second one.
                    current = GET_Section(line.Substring(1, line.Length - 2).Trim(), true);
                }
                else if (current != null && line.Contains("="))
                {
                    // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c"; repeated
                    // keys are all kept.
                    int eq = line.IndexOf('=');
                    current.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
                }
            }
        }

        private List<KeyValuePair<string, string>> GET_Section(string section, bool create)
        {
            var found = i_sections.FirstOrDefault(x => string.Equals(x.Key, section, i_comparison));
            // FirstOrDefault on this struct yields a pair with a null Value, which is how "not
            // found" is detected.
            if (found.Value != null || !create) return found.Value;
            var keys = new List<KeyValuePair<string, string>>();
            i_sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, keys));
            return keys;
        }

        /// <summary>
        /// The value of the key, or null when the section or the key is missing.
        /// </summary>
        public string GetSetting(string section, string key)
        {
            var keys = GET_Section(section, false);
            // With duplicate keys, the first one read wins.
            return keys?.FirstOrDefault(x => string.Equals(x.Key, key, i_comparison)).Value;
        }

        public List<KeyValuePair<string, string>> GetAllSettings(string section)
        {
            // Returns a copy, so callers cannot change the stored pairs.
            return GET_Section(section, false)?.ToList() ?? new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Sets the key, replacing an earlier value of the same key.
        /// </summary>
        public void AddSetting(string section, string key, string value)
        {
            var keys = GET_Section(section, true);
            // Drops every match, duplicates included; the new pair goes to the end of the section.
            keys.RemoveAll(x => string.Equals(x.Key, key, i_comparison));
            keys.Add(new KeyValuePair<string, string>(key, value));
        }

        public void SaveSettings()
        {
            using (StreamWriter writer = new StreamWriter(i_path, false))
            {
                foreach (var section in i_sections)
                {
                    writer.WriteLine("[" + section.Key + "]");
                    foreach (var pair in section.Value)
                        writer.WriteLine(pair.Key + "=" + pair.Value);
                    // Writes a blank line after each section.
                    writer.WriteLine();
                }
            }
        }
    }
}
