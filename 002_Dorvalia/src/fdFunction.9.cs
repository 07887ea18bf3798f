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
        public static void ImportIniCodes(string path)
        {
            throw new NotImplementedException();
        }
        public static void ExportIniCodes(string path)
        {
            throw new NotImplementedException();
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
