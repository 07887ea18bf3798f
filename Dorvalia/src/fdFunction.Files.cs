using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        /// <summary>
        /// Reverse of ExportSolutions: the archive is extracted into the folder where
        /// ImportSolutions then looks for the report folders, and each &lt;id&gt;\&lt;id&gt;.ifd is read
        /// back with the settings it was written with. An unreadable file gives an empty list.
        /// </summary>
        public static List<FD_Solution> IfdToSolutionList(string path)
        {
            List<FD_Solution> ret = new List<FD_Solution>();
            try
            {
                String dirIMPORT_SOL = fdStatic.FOLDER_TEMP_IMPORT + "\\Imported\\" + Path.GetFileNameWithoutExtension(path);
                // ExtractToDirectory throws when a file already exists, so a folder left by an
                // earlier import of the same name is removed first.
                if (Directory.Exists(dirIMPORT_SOL))
                {
                    fdFunction.DeleteDirectory(dirIMPORT_SOL);
                }
                Directory.CreateDirectory(dirIMPORT_SOL);
                ZipFile.ExtractToDirectory(path, dirIMPORT_SOL);

                JsonSerializerSettings sett = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, Culture = CultureInfo.InvariantCulture };
                foreach (String dirSol in Directory.GetDirectories(dirIMPORT_SOL))
                {
                    String fileSol = $"{dirSol}\\{Path.GetFileName(dirSol)}.ifd";
                    if (File.Exists(fileSol))
                    {
                        ret.Add(JsonConvert.DeserializeObject<FD_Solution>(File.ReadAllText(fileSol), sett));
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ret;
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
        /// <summary>
        /// Writes the open solution to FILE_AUTOSAVE as an .ifd archive, the form CheckAutosave
        /// reads back at start. With no unsaved changes there is nothing to keep, and a file left
        /// from an earlier tick is removed.
        /// </summary>
        public static void SET_AutosaveTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (NeedToBeSaved())
                {
                    ExportSolutions(fdStatic.FILE_AUTOSAVE, new List<FD_Solution> { RAM_Globale.Instance.Solution });
                }
                else
                {
                    SET_RemoveAutosaveFile();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        public static void SET_RemoveAutosaveFile()
        {
            try
            {
                if (File.Exists(fdStatic.FILE_AUTOSAVE))
                {
                    File.Delete(fdStatic.FILE_AUTOSAVE);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
    }
}
