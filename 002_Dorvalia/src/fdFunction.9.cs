using System;
using System.Collections.Generic;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        public static List<FD_Solution> IfdToSolutionList(string path)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Adds the entries of a custom codes file (.ifdc, written by ExportIniCodes: [CODES]
        /// factory code → custom code, [PRICES] code → price) to FILE_CODES_INI, replacing the
        /// keys it names, then applies the codes ini to the catalogue. A file with neither
        /// section, or one that cannot be read, gives message 32; success gives 33.
        /// </summary>
        public static void ImportIniCodes(string path)
        {
            try
            {
                IniParser ini_import = new IniParser(path, false);
                List<KeyValuePair<string, string>> codes = ini_import.GetAllSettings("CODES");
                List<KeyValuePair<string, string>> prices = ini_import.GetAllSettings("PRICES");
                if (codes.Count == 0 && prices.Count == 0)
                {
                    SendMessage(32);
                    return;
                }

                IniParser ini_codes = new IniParser(fdStatic.FILE_CODES_INI, false);
                foreach (var pair in codes)
                    ini_codes.AddSetting("CODES", pair.Key, pair.Value);
                foreach (var pair in prices)
                    ini_codes.AddSetting("PRICES", pair.Key, pair.Value);
                ini_codes.SaveSettings();

                fdDatabase.SET_InternalCodes();
                SendMessage(33);
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
                SendMessage(32);
            }
        }
        /// <summary>
        /// Writes FILE_CODES_INI as it stands to the chosen .ifdc file (message 34).
        /// </summary>
        public static void ExportIniCodes(string path)
        {
            try
            {
                System.IO.File.Copy(fdStatic.FILE_CODES_INI, path, true);
                SendMessage(34);
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        public static void SET_AutosaveTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void SET_RemoveAutosaveFile()
        {
            throw new NotImplementedException();
        }
    }
}
