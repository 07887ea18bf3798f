/*
 * Startup, product-lookup and validation helpers, held in one static partial class. The launch
 * helpers create the working folders, copy reference files and report templates into them, build
 * the working database, clear temporary folders, restore an autosave and open a file passed on the
 * command line. Product data come from SqlKata queries on DB_Product and joined tables, and thin
 * wrappers turn the returned strings into numbers, arrays or colors. User prompts go through
 * SendMessage, which maps a number to a dialog shown by MessageToUser. Change tracking compares
 * two JSON snapshots of the current solution, and GET_AlertList runs cluster checks that append to
 * one shared alert list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Newtonsoft.Json;
using System.IO;
using GemBox.Spreadsheet;
using System.Windows.Forms;
using NLog;
using System.Management;
using System.Data;
using System.Reflection;
using System.Globalization;
using SqlKata.Execution;

namespace Dorvalia
{
    public static partial class fdFunction {
        
        
        static private string temp_folder = null;

        /// <summary>
        /// Builds a spreadsheet with one row per product code and saves it under the temporary
        /// report folder. For each code it shows the type, family and class, and marks whether the
        /// product database holds a code_anagrafica for it. Each cell is colored through
        /// SetCellColor: red where a value is missing or NONE, green where it is set.
        /// </summary>
        public static void CodesCheck()
        {
            ExcelFile ef = new ExcelFile();
            ExcelWorksheet ws = ef.Worksheets.Add("AnalisiCodici");
            ws.Cells[0, 0].Value = "Codice Prodotto";
            ws.Cells[0, 1].Value = "Type";
            ws.Cells[0, 2].Value = "Family";
            ws.Cells[0, 3].Value = "Class";
            ws.Cells[0, 4].Value = "Database";
            // Enum.GetValues lists the values in order of their underlying numbers, so the rows
            // follow that order rather than declaration order.
            fdEnum.Codice_Prodotto[] ls_codici = (fdEnum.Codice_Prodotto[])Enum.GetValues(typeof(fdEnum.Codice_Prodotto));

            // Row 0 holds the headers, so the loop runs from 1 to Length and reads the code at
            // indice - 1. With three codes, rows 1, 2 and 3 show codes 0, 1 and 2.
            for (int indice = 1; indice <= ls_codici.Length; indice++)
            {
                for(int col = 0; col < 5; col++)
                {
                    // Only columns 1 to 3 read this info. Column 0 writes the code name, and
                    // column 4 queries the database directly.
                    fdStatic.CodeInfo info = new fdStatic.CodeInfo(ls_codici[(indice -1)]);
                    switch(col)
                    {
                        case 0:
                            ws.Cells[indice, col].Value = ls_codici[(indice - 1)].ToString();
                            break;
                        case 1:
                            ws.Cells[indice, col].Value = info.type.ToString();
                            // The type, family and class columns always show the enum name, even
                            // when it is the none or NONE value. Only the fill color marks it as
                            // missing.
                            if(info.type == fdEnum.Type_Prod.none)
                            SetCellColor(ws.Cells[indice, col], 0);
                            else
                            SetCellColor(ws.Cells[indice, col], 1);
                            break;
                        case 2:
                            ws.Cells[indice, col].Value = info.family.ToString();
                            if (info.family == fdEnum.Family_Prod.NONE)
                                SetCellColor(ws.Cells[indice, col], 0);
                            else
                                SetCellColor(ws.Cells[indice, col], 1);
                            break;
                        case 3:
                            ws.Cells[indice, col].Value = info.clas.ToString();
                            if (info.clas == fdEnum.Class_Prod.NONE)
                                SetCellColor(ws.Cells[indice, col], 0);
                            else
                                SetCellColor(ws.Cells[indice, col], 1);
                            break;
                        case 4:
                            // GET_ProductInfo returns null when no row matches and "" when the
                            // query throws. Either case leaves the cell empty and red. Any other
                            // value writes "X" and colors the cell green.
                            if (string.IsNullOrEmpty(fdFunction.GET_ProductInfo(ls_codici[(indice - 1)], "code_anagrafica")))
                                SetCellColor(ws.Cells[indice, col], 0);
                            else
                            {
                                ws.Cells[indice, col].Value = "X";
                                SetCellColor(ws.Cells[indice, col], 1);
                            }
                            
                            break;
                    }
                }
            }
            // The folder path is built by plain string concatenation, so it is correct only if
            // FOLDER_TEMP_REPORT ends with a path separator.
            if(!Directory.Exists(fdStatic.FOLDER_TEMP_REPORT +"CheckCodici"))
            {
                Directory.CreateDirectory(fdStatic.FOLDER_TEMP_REPORT + "CheckCodici");
            }
            // Saving overwrites the CheckCodici.xlsx written by any earlier run.
            ef.Save(fdStatic.FOLDER_TEMP_REPORT + "CheckCodici\\CheckCodici.xlsx");
            return;
        }

        /// <summary>
        /// Fills the cell with a solid color. A value of 0 gives OrangeRed, and every other value
        /// gives Lime, so 1, 2 or -1 all come out green.
        /// </summary>
        public static void SetCellColor(ExcelCell cell, int color)
        {
            if(color == 0)
                cell.Style.FillPattern.SetSolid(SpreadsheetColor.FromName(ColorName.OrangeRed));
            else
                cell.Style.FillPattern.SetSolid(SpreadsheetColor.FromName(ColorName.Lime));
            return;
        }
        /// <summary>
        /// Reads the encrypted TOKEN entry from the SETTINGS section of the local settings file,
        /// decrypts it and asks CloudConnection.AuthToken whether it is still valid. An empty
        /// decrypted token returns false without contacting the cloud. Any exception while reading,
        /// decrypting or authenticating is logged and also gives false.
        /// </summary>
        public static bool CheckToken()
        {
            try
            {
                string token = fdFunction.GET_STR_INIFILE(fdStatic.FILE_LOCAL_SETTINGS, "SETTINGS", "TOKEN");
                token = fdFunction.GET_DecryptString(token);
                if (!string.IsNullOrEmpty(token))
                {
                    CloudConnection cloud = new CloudConnection();
                    return cloud.AuthToken(token);
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Builds a client identifier from the motherboard serial number, the Windows user name and
        /// the machine name, then stores it in RAM_Globale.Instance.ClientID.
        /// </summary>
        public static void TakeClientID()
        {
            try
            {
                // This WMI query on Win32_BaseBoard returns the motherboard objects. Their
                // SerialNumber property is the first part of the identifier.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_baseboard");
                ManagementObjectCollection information = searcher.Get();
                string id = "";
                // Each pass overwrites id, so with several board objects only the last one counts.
                // With none, id stays "" and ClientID is set to "".
                foreach (ManagementObject obj in information)
                {
                    id = string.Format("{0}{1}{2}", obj["SerialNumber"], Environment.UserName, Environment.MachineName);
                }
                if (!string.IsNullOrEmpty(id))
                {
                    // The concatenated text goes through RemoveScpecialChar only when it is
                    // non-empty.
                    id = RemoveScpecialChar(id);
                }
                RAM_Globale.Instance.ClientID = id;
            }
            catch (Exception ex)
            {
                // If WMI throws, ClientID is not assigned and keeps its earlier value.
                LogManager.GetCurrentClassLogger().Error(ex);
            }
        }
        /// <summary>
        /// Creates every working folder the application uses. Directory.CreateDirectory does
        /// nothing to a folder that already exists, so calling this at each launch is harmless.
        /// </summary>
        public static void CreateWorkingFolders()
        {
            try
            {
                // All folders share one try block, so an exception on one folder stops creation of
                // every folder after it in this list.
                foreach (string folder in new List<string>(){ fdStatic.FOLDER_DB, fdStatic.FOLDER_TEMP, fdStatic.FOLDER_TEMP_REPORT, fdStatic.FOLDER_TEMP_IMPORT, fdStatic.FOLDER_TEMP_EXPORT, fdStatic.FOLDER_LOCAL, fdStatic.FOLDER_BILL, fdStatic.MODEL_DB, fdStatic.FOLDER_CONFIG, fdStatic.FOLDER_UPDATE})
                {
                    DirectoryInfo di = Directory.CreateDirectory(folder);
                    // Only the temp folder is hidden. Setting Attributes replaces the whole
                    // attribute set, so Directory is set again together with Hidden.
                    if(folder == fdStatic.FOLDER_TEMP)
                        di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        /// <summary>
        /// Offers to restore the autosave file left by an earlier session. The result is true
        /// whenever that file exists, whatever the user answers. It is false when no autosave
        /// exists, when another process with the checked name is found, or on an exception.
        /// </summary>
        public static bool CheckAutosave()
        {
            bool retVal = false;
            try
            {
                
                // GetProcessesByName counts every process with that name, including this one if it
                // carries the name. So more than one means a second copy is running, and the
                // autosave is left alone.
                if(System.Diagnostics.Process.GetProcessesByName("FireDesigner").Length > 1)
                {
                    Console.WriteLine("Un'altra istanza del programma è già in esecuzione.");
                    return false; 
                }

                List<FD_Solution> SolutionList = new List<FD_Solution>();
                if (File.Exists(fdStatic.FILE_AUTOSAVE))
                {
                    // Message 36 asks whether to load the autosave. Only an OK answer parses the
                    // file and imports its solutions. Message 29 confirms a successful import.
                    if (fdFunction.SendMessage(36) == DialogResult.OK)
                    {
                        SolutionList = fdFunction.IfdToSolutionList(fdStatic.FILE_AUTOSAVE);
                        if (ImportSolutions(fdStatic.FILE_AUTOSAVE, SolutionList, true))
                        {
                            fdFunction.SendMessage(29);
                        }
                    }
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Copies reference and template files into the working folders, then creates the working
        /// database tables and writes the internal codes.
        /// </summary>
        public static void FillWorkingFoldersAndCreateWorkingDB()
        {
            try
            {
                // The codes file overwrites FSD_DEVICE_INFO on every call. The templates and the
                // local settings file below are copied only when missing, so user edits to them
                // survive restarts.
                File.Copy(fdStatic.FILE_CODES, fdStatic.FSD_DEVICE_INFO, true);
                if (!File.Exists(fdStatic.FILE_TEMPLATE_BILLING_REPORT))
                {
                    File.Copy(fdStatic.FILE_BILLINGEN, fdStatic.FILE_TEMPLATE_BILLING_REPORT);
                }

                if (!File.Exists(fdStatic.FILE_TEMPLATE_LOADS_REPORT))
                {
                    File.Copy(fdStatic.FILE_LOADSEN, fdStatic.FILE_TEMPLATE_LOADS_REPORT);
                }
                if (!File.Exists(fdStatic.FILE_TEMPLATE_CABLES_REPORT))
                {
                    File.Copy(fdStatic.FILE_CABLESEN, fdStatic.FILE_TEMPLATE_CABLES_REPORT);
                }

                if (!File.Exists(fdStatic.FILE_LOCAL_SETTINGS))
                {
                    File.Copy(fdStatic.FILE_CONFIG, fdStatic.FILE_LOCAL_SETTINGS);
                }
                // These two database steps share the try block with the copies, so a failed copy
                // skips table creation and internal codes.
                fdDatabase.CREATE_AllTables();
                fdDatabase.SET_InternalCodes();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        /// <summary>
        /// Empties the temporary area, then offers to delete report folders that no saved solution
        /// refers to.
        /// </summary>
        public static void ClearReportsFolderAndTemp()
        {
            try
            {
                // The solution list and the report folder listing are both read before anything is
                // deleted.
                List<FD_Solution> DB_Solution_list = fdDatabase.GET_SolutionList();
                List<string> current_dir_Directories = Directory.GetDirectories(fdStatic.FOLDER_BILL).ToList();
                
                // FOLDER_TEMP is treated as two levels, user and then application. Only the
                // second-level folders are deleted, so the user folders remain.
                foreach (string dir_user in Directory.GetDirectories(fdStatic.FOLDER_TEMP))
                {
                    foreach (string dir_application in Directory.GetDirectories(dir_user))
                    {
                        fdFunction.DeleteDirectory(dir_application);
                    }
                }
                foreach (string directory in current_dir_Directories)
                {
                    // A report folder counts as orphaned when its name equals no solution's
                    // i_report. The user must confirm each deletion with OK, and any other answer,
                    // including Cancel from a failed dialog, keeps the folder.
                    if (!DB_Solution_list.Exists(x => x.i_report == Path.GetFileName(directory)))
                    {
                        if (MessageToUser(fdFunction.GET_String("_Not associated report folder advise") + "\n" + Path.GetFileName(directory), ("_submit"), ("_abort")) == DialogResult.OK)
                            fdFunction.DeleteDirectory(directory);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        /// <summary>
        /// Opens a file passed as the first command-line argument; argument 0 is the executable
        /// itself. The file must exist. The switch compares extensions exactly, so ".ifd" matches
        /// but ".IFD" does not.
        /// </summary>
        public static bool Startup()
        {
            try
            {
                if(Environment.GetCommandLineArgs().Length > 1 && File.Exists(Environment.GetCommandLineArgs()[1]))
                {
                    string file = Environment.GetCommandLineArgs()[1];
                    switch(Path.GetExtension(file))
                    {
                        // A solution file is imported without asking and returns true.
                        case ".ifd": Import(file, "STARTUP"); return true;
                        // A custom-codes file is imported only after the user confirms message 26.
                        // Whether or not the user confirms, this branch returns false.
                        case ".ifdc":
                        if(fdFunction.SendMessage(26) == DialogResult.OK)
                        {
                            Import(file, "STARTUP");
                        }
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Filters media by type and language and keeps only the newest revision of each title. A
        /// null list gives an empty list, and a null type list gives a copy of every media item.
        /// </summary>
        public static List<OctoConnection.MediaRoot.Media> GET_FilterMedia(List<OctoConnection.MediaRoot.Media> mediaList, List<int> type = null)
        {
            List<OctoConnection.MediaRoot.Media> retVal = new List<OctoConnection.MediaRoot.Media>();
            if (mediaList == null) return retVal;
            try
            {
                if (type == null)
                {
                    foreach (OctoConnection.MediaRoot.Media media in mediaList) { retVal.Add(media); }
                }
                else
                {
                    // For each requested type id, media whose languages include the current UI
                    // language are kept, with case ignored. Only when none match is English used
                    // as a fallback. So if type 3 has Italian and English items and the UI is in
                    // Italian, only the Italian ones are added.
                    foreach (int t in type)
                    {
                        int find = 0;
                        foreach (OctoConnection.MediaRoot.Media media in mediaList.FindAll(x => t == x.media_types_id))
                        {
                            if (media.languages.Find(x => x.languages_code.ToLower() == RAM_Globale.Instance.i_language.ToString().ToLower()) != null)
                            {
                                retVal.Add(media);
                                find++;
                            }
                        }
                        if (find == 0)
                        {
                            foreach (OctoConnection.MediaRoot.Media media in mediaList.FindAll(x => t == x.media_types_id))
                            {
                                if (media.languages.Find(x => x.languages_code.ToLower() == fdEnum.Language.EN.ToString().ToLower()) != null)
                                {
                                    retVal.Add(media);
                                    find++;
                                }
                            }
                        }
                    }
                    // Despite its name, this list collects every item that shares a title with an
                    // item of higher revision. Given title "A" at revisions 1 and 3, revision 1 is
                    // collected. Items with equal revisions are both kept.
                    List<OctoConnection.MediaRoot.Media> highest_Revisions = new List<OctoConnection.MediaRoot.Media>();
                    foreach(OctoConnection.MediaRoot.Media media in retVal)
                    {
                        foreach(OctoConnection.MediaRoot.Media media_cmp in retVal)
                        {
                            if (media.title == media_cmp.title && media.revision < media_cmp.revision && !highest_Revisions.Contains(media))
                            {
                                highest_Revisions.Add(media);
                            }
                        }
                    }
                    // Removing the collected items leaves only the highest revision of each title.
                    foreach(OctoConnection.MediaRoot.Media media in highest_Revisions)
                    {
                        retVal.Remove(media);
                    }
                }
                    
            }
            catch (Exception ex)
            {
                // An exception, for example from a media item without a languages list, is logged,
                // and the items gathered so far are returned.
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Reads one column for a product, matched by the enum name, from DB_Product left-joined
        /// with DB_ElectricTech. So Column may name a column of either table, and products without
        /// an electric-tech row still match. The result is null when no row matches and "" when the
        /// query throws.
        /// </summary>
        public static string GET_ProductInfo(fdEnum.Codice_Prodotto ID, string Column)
        {
            string retVal = "";
            try
            {
                retVal = fdDatabase.query_products.Query("DB_Product").Select(Column).Where("DB_Product.code",ID.ToString()).LeftJoin("DB_ElectricTech", "DB_Product.code_electricTech", "DB_ElectricTech.code_Electric").FirstOrDefault<string>();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Reverse lookup from a code_anagrafica to the product code. It gives null when nothing
        /// matches and "" on a query error.
        /// </summary>
        public static string GET_ProductCodeByAnagrafica(string codeAnagrafica)
        {
            string retVal = "";
            try
            {
                retVal = fdDatabase.query_products.Query("DB_Product").Select("code").Where("DB_Product.code_anagrafica", codeAnagrafica).FirstOrDefault<string>();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Here Column is not a column name but the value matched against DB_StringDynamic.type.
        /// The returned text is the first row joined to the product that also matches the language
        /// name.
        /// </summary>
        public static string GET_ProductString(fdEnum.Codice_Prodotto ID, string Column, fdEnum.Language language)
        {
            string retVal = "";
            try
            {
                retVal = fdDatabase.query_products.Query("DB_Product").Select("text").Where("DB_Product.code", ID.ToString()).Join("DB_StringDynamic","DB_Product.code","DB_StringDynamic.code_Product").Where("DB_StringDynamic.language", language.ToString()).Where("DB_StringDynamic.type",Column).FirstOrDefault<string>();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Looks up the product's color code and turns it into a Color by name. An empty result, a
        /// name that Color.FromName does not know, or an error all give Transparent. For example,
        /// "Red" returns Color.Red, while a hex string gives an unknown color and so Transparent.
        /// </summary>
        public static System.Drawing.Color GET_ProductColor(fdEnum.Codice_Prodotto ID)
        {
            string retVal = "";
            try
            {
                retVal = fdDatabase.query_products.Query("DB_Product").Select("DB_Color.code").Where("DB_Product.code", ID.ToString()).LeftJoin("DB_Color","DB_Product.code_color","DB_Color.code").FirstOrDefault<string>();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            try
            {
                if(string.IsNullOrEmpty(retVal))
                {
                    return Color.Transparent;
                }
                else
                {
                    Color color = Color.FromName(retVal);
                    if (color.IsKnownColor) { return color; }
                }
            }
            catch(Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                return Color.Transparent;
            }
            return Color.Transparent;
        }
        /// <summary>
        /// Returns every value of the column across all matching rows. Unlike GET_ProductInfo it
        /// uses an inner join, so a product without a DB_ElectricTech row yields an empty array. A
        /// query exception gives null instead of an empty array.
        /// </summary>
        public static string[] GET_ProductInfoArray(fdEnum.Codice_Prodotto ID, string Column)
        {
            List<String> retVal = new List<String>();
            try
            {
                foreach(string info in fdDatabase.query_products.Query("DB_Product").Select(Column).Where("DB_Product.code", ID.ToString()).Join("DB_ElectricTech", "DB_Product.code_electricTech","DB_ElectricTech.code_Electric").Get<string>().ToList())
                {
                    try
                    {
                        retVal.Add(info);
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
                return retVal.ToArray();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Convert.ToInt32 turns null into 0 and uses the current culture. "12" gives 12, while ""
        /// or "12.5" throw, are logged, and give 0.
        /// </summary>
        public static int GET_INT_ProductInfo(fdEnum.Codice_Prodotto ID, string Column)
        {
            int retVal = 0;
            try
            {
                return Convert.ToInt32(fdFunction.GET_ProductInfo(ID, Column));
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// The text is parsed with the invariant culture, so "12.5" gives 12.5 on any system
        /// locale. A null lookup gives 0.0, and text that cannot be parsed is logged and also gives
        /// 0.0.
        /// </summary>
        public static double GET_DOUBLE_ProductInfo(fdEnum.Codice_Prodotto ID, string Column)
        {
            double retVal = 0.0;
            try
            {
                return Convert.ToDouble(fdFunction.GET_ProductInfo(ID, Column), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Parses each row value from GET_ProductInfoArray. A value that fails to parse is logged
        /// and skipped, so the array can be shorter than the row count. If the array call returns
        /// null, ToList throws, the error is logged, and null is returned.
        /// </summary>
        public static double[] GET_DOUBLEARRAY_ProductInfo(fdEnum.Codice_Prodotto ID, string Column)
        {
            List<double> retVal = new List<double>();
            try
            {
                foreach (string stringa in GET_ProductInfoArray(ID, Column).ToList())
                {
                    try
                    {
                        retVal.Add(Convert.ToDouble(stringa, CultureInfo.InvariantCulture));
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetCurrentClassLogger().Error(ex.Message);
                    }
                }
                return retVal.ToArray();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return null;
        }
        public static List<double> GET_DOUBLELIST_ProductInfo(fdEnum.Codice_Prodotto ID, string Column)
        {
            List<double> retVal = new List<double>();
            try
            {
                // Unlike the array variant, this reads a single cell and never returns null. An
                // empty or missing cell gives an empty list, and "1.5,2,x" gives [1.5, 2] after
                // logging the failure on "x".
                string doublestring = GET_ProductInfo(ID, Column);
                if (!string.IsNullOrEmpty(doublestring))
                {
                    // Values are split on commas and parsed with the invariant culture, so the
                    // decimal mark is always '.'. A value such as "1,5" becomes two
                    // numbers.
                    foreach (string values in doublestring.Split(','))
                    {
                        try
                        {
                            retVal.Add(Convert.ToDouble(values, CultureInfo.InvariantCulture));
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetCurrentClassLogger().Error(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }
        public static void ClearDB()
        {
            try
            {
                List<DirectoryInfo> refs = new List<DirectoryInfo>();
                
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return;
        }
        
        /// <summary>
        /// Names the value of message 0 in SendMessage. The other message numbers have no names
        /// here.
        /// </summary>
        public enum MessageValue { WarningRemoveCluster = 0 }

        /// <summary>
        /// Maps a message number to a dialog text key and its button labels, then shows it through
        /// MessageToUser. Questions get two buttons and notices get one. A number with no case,
        /// such as 37 or -1, returns Abort without showing anything.
        /// </summary>
        public static DialogResult SendMessage(int message)
        {
            switch (message)
            {
                case 0:
                    return fdFunction.MessageToUser("_RemoveCluster?", "_Yes", "_No");
                case 1:
                    return fdFunction.MessageToUser("_Delete devices?", "_Yes", "_No");
                case 2:
                    return fdFunction.MessageToUser("_Delete current station?", "_Yes", "_No");
                case 3:
                    return fdFunction.MessageToUser("_Delete cabinet?", "_Yes", "_No");
                case 4:
                    return fdFunction.MessageToUser("_Impossible to remove module!", "_Ok");
                case 5:
                    return fdFunction.MessageToUser("_Delete current module?", "_Yes", "_No");
                case 6:
                    return fdFunction.MessageToUser("_Save current solution before creating a new one?", "_Yes", "_No");
                case 7:
                    return fdFunction.MessageToUser("_Save current solution before open an existing one?", "_Yes", "_No");
                case 8:
                    return fdFunction.MessageToUser("_Save current solution before quit?", "_Yes", "_No");
                case 9:
                    return fdFunction.MessageToUser("_Save Solution before import: Save current state?", "_Yes", "_No");
                case 10:
                    return fdFunction.MessageToUser("_Solution export with success", "_Ok");
                case 11:
                    return fdFunction.MessageToUser("_Export with success", "_Ok");
                case 12:
                    return fdFunction.MessageToUser("_Codes saved successfully", "_Ok");
                case 13:
                    return fdFunction.MessageToUser("_Restore codes?", "_Yes", "_No");
                case 14:
                    return fdFunction.MessageToUser("_No saved solutions to export", "_Ok");
                case 15:
                    return fdFunction.MessageToUser("_Saved Solution: Save current state?", "_submit", "_abort");
                case 16:
                    return fdFunction.MessageToUser("_RestoringTemplate", "_Yes", "_No");
                case 17:
                    return fdFunction.MessageToUser("_ChangingLanguage", "_Yes", "_No");
                case 18:
                    return fdFunction.MessageToUser("_No saved solutions to load", "_Ok");
                case 19:
                    return fdFunction.MessageToUser("_Delete selected solution?", "_Yes", "_No");
                case 20:
                    return fdFunction.MessageToUser("_Delete all saved solutions?", "_Yes", "_No");
                case 21:
                    return fdFunction.MessageToUser("_Soluzioni eliminate!", "_Ok");
                case 22:
                    return fdFunction.MessageToUser("_file saved successfully", "_Ok");
                case 23:
                    return fdFunction.MessageToUser("_solution not saved", "OK");
                case 24:
                    return fdFunction.MessageToUser("_Delete current cluster?", "_Yes", "_No");
                case 25:
                    return fdFunction.MessageToUser("_Update software is needed", "_Ok");
                case 26:
                    return fdFunction.MessageToUser("_Import Cusotm Codes File revealed, Import?", "_Yes", "_No");
                case 27:
                    return fdFunction.MessageToUser("_Import Custom Codes?", "_Yes", "_No");
                case 28:
                    return fdFunction.MessageToUser("_No solution in selected file", "_Ok");
                case 29:
                    return fdFunction.MessageToUser("_Import solution to RAM with success", "_Ok");
                case 30:
                    return fdFunction.MessageToUser("_Import solutions to DB with success", "_Ok");
                case 31:
                    return fdFunction.MessageToUser("_Import solution to DB with success", "_Ok");
                case 32:
                    return fdFunction.MessageToUser("_Error Importing Codes", "_Ok");
                case 33:
                    return fdFunction.MessageToUser("_Codes Imported Successfully", "_Ok");
                case 34:
                    return fdFunction.MessageToUser("_Codes Exported Successfully", "_Ok");
                case 35:
                    return fdFunction.MessageToUser("_ERROR BAD FORMAT IN CSV", "_Ok");
                case 36:
                    return fdFunction.MessageToUser("_Find autosave file, load solution?", "_Yes", "_No");
                default: return DialogResult.Abort;
            }
        }
        /// <summary>
        /// Shows a modal question dialog and returns its result. An empty second label is passed as
        /// null, so the dialog is built with a single button. An exception while building or
        /// showing it is logged and gives Cancel, which callers that act only on OK treat as a
        /// refusal.
        /// </summary>
        public static DialogResult MessageToUser(string message, string textbtn1, string textbtn2 = "")
        {
            try
            {
                FormDialogQuestion dialog = string.IsNullOrEmpty(textbtn2) ? new FormDialogQuestion(message, textbtn1, null) : new FormDialogQuestion(message, textbtn1, textbtn2);
                return dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Serializes the current solution to JSON for change tracking. TypeNameHandling.All embeds
        /// type names, so a change in the runtime type of a member also changes the text. The
        /// invariant culture keeps number formatting stable across locales. true stores the
        /// baseline, and false stores the current state.
        /// </summary>
        public static void CalculateJSONStart(bool Start)
        {
            string JSON = JsonConvert.SerializeObject(RAM_Globale.Instance.Solution, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, Culture=CultureInfo.InvariantCulture});
            if (Start) { fdStatic.JsonStart = JSON; }
            else { fdStatic.JsonNow = JSON; }
        }
        /// <summary>
        /// Reports unsaved changes by re-serializing the solution and comparing the text with the
        /// baseline. The baseline must already have been taken with CalculateJSONStart(true);
        /// otherwise the comparison is against an empty or stale snapshot. An error gives true, so
        /// the solution is treated as changed rather than silently discarded.
        /// </summary>
        public static bool NeedToBeSaved()
        {
            try
            {
                CalculateJSONStart(false);
                if (fdStatic.JsonNow != fdStatic.JsonStart) { return true; }
                return false;
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Extension method that copies a list into a new DataSet holding one DataTable. The
        /// columns come from the public properties of the static type T, not of each item's runtime
        /// type. Any exception is logged, and the data set is returned with the columns and rows
        /// added before the failure.
        /// </summary>
        public static DataSet ToDataSet<T>(this IList<T> list)
        {
            
            Type elementType = typeof(T);
            DataSet ds = new DataSet();
            DataTable t = new DataTable();
            ds.Tables.Add(t);

            try
            {
                //add a column to table for each public property on T
                foreach (var propInfo in elementType.GetProperties())
                {

                    t.Columns.Add(propInfo.Name, propInfo.PropertyType);

                }
                

                //go through each property on T and add each value to the table
                foreach (T item in list)
                {
                    DataRow row = t.NewRow();

                    foreach (var propInfo in elementType.GetProperties())
                    {
                        row[propInfo.Name] = propInfo.GetValue(item,null);
                    }

                    t.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// Splits the low 8 bits of the value into booleans, least significant first, so result[i]
        /// is bit i. For example, 5 gives true, false, true and then five false values. Bits 8 to
        /// 15 are ignored, so 0x0105 gives the same result as 5.
        /// </summary>
        public static bool[] ConvertByteToBoolArray(ushort b)
        {
            bool[] result = new bool[8];
            try
            {
                // prendiamo ognuno degli 8 bits
                for (int i = 0; i < 8; i++)
                    result[i] = (b & (1 << i)) != 0;
            }
            catch(Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return result;
        }

        public static List<fdEnum.Language> GET_lenFromByte(ushort b)
        {
            return new List<fdEnum.Language>();
        }

        /// <summary>
        /// Concatenates the DicSt_Len entry of each language, each prefixed with "_". Two languages
        /// whose entries are X and Y give "_X_Y", and an empty list gives "". A language missing
        /// from the dictionary throws, is logged, and the text built so far is returned.
        /// </summary>
        public static string GET_lenStrings(List<fdEnum.Language> lens)
        {
            string retVal = "";
            try
            {
                foreach (fdEnum.Language len in lens)
                    retVal += string.Format("_{0}", fdStatic.DicSt_Len[len]);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Runs the cluster checks in order, each appending to the same list. A null cluster gives
        /// an empty list. The order matters: CheckHornetStations looks at alerts already in the
        /// list before adding its cluster-level alert.
        /// </summary>
        public static List<FD_Alert> GET_AlertList(FD_Cluster clusterInput)
        {
            List<FD_Alert> retVal = new List<FD_Alert>();
            try
            {
                
                FD_Cluster cluster = clusterInput;
                if (cluster == null) return retVal;
                CheckCluster(cluster, retVal);
                CheckHornetStations(cluster, retVal);
                CheckModules(cluster, retVal);

            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }

            return retVal;
        }

        /// <summary>
        /// Adds a STATION_NUMBER alert when the cluster has more stations than
        /// C_MAX_STATION_NUMBER. The detail text is the localized label followed by the count and a
        /// space.
        /// </summary>
        private static void CheckCluster(FD_Cluster cluster, List<FD_Alert> alerts)
        {
            if (cluster == null) return;
            try
            {
                if (cluster.GET_StationNumber() > fdStatic.C_MAX_STATION_NUMBER)
                    alerts.Add(new FD_Alert() { TYPE = fdEnum.Alert.STATION_NUMBER, cluster = cluster, detail = fdFunction.GET_String("_Station number: ") + cluster.GET_StationNumber().ToString() + " " });
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Checks the network interface modules of a cluster. It runs only with two or more MAX or
        /// ULTRA stations, or with at least one of them together with a COMPACT or REPEATER
        /// station. It adds HORNET_NUMBER alerts per station or for the whole cluster, and
        /// IDANET_NUMBER alerts for some VOX stations.
        /// </summary>
        private static void CheckHornetStations(FD_Cluster cluster, List<FD_Alert> alerts)
        {
            try

            {
                if (cluster == null) return;
                int ultraNumber = cluster.GET_StationNumber(fdEnum.Family_Prod.ULTRA);
                int ultra216Number = cluster.GET_StationNumber(fdEnum.Codice_Prodotto.PREVIDIAULTRA216) + cluster.GET_StationNumber(fdEnum.Codice_Prodotto.PREVIDIAULTRA216R);
                // Counts ULTRA-family stations other than the two 216 codes. Only this count
                // decides the VOX check below.
                int otherUltraNumber = ultraNumber - ultra216Number;
                int maxNumber = cluster.GET_StationNumber(fdEnum.Family_Prod.MAX);
                int digitalInterfaces = maxNumber + ultraNumber;
                int compactrepNumber = cluster.GET_StationNumber(fdEnum.Family_Prod.COMPACT) + cluster.GET_StationNumber(fdEnum.Family_Prod.REPEATER);

                

                if (digitalInterfaces > 1 || (digitalInterfaces > 0 && compactrepNumber > 0))
                {
                    int zigbeebyHornetStations = 0;
                    int idanetbyHornetStations = 0;
                    foreach (FD_Station station in cluster.ls_Stations)
                    {
                        
                        // A MAX or ULTRA station that has neither an IFAMIDANET nor an IFMNET
                        // module gets its own alert. Every such module on these stations is
                        // counted, so one station with two IFMNET modules adds 2.
                        if (station.i_family == fdEnum.Family_Prod.MAX || station.i_family == fdEnum.Family_Prod.ULTRA)
                        {
                            if (!station.ls_Modules.Exists(x => x.i_code == fdEnum.Codice_Prodotto.IFAMIDANET || x.i_code == fdEnum.Codice_Prodotto.IFMNET))
                                alerts.Add(new FD_Alert() { TYPE = fdEnum.Alert.HORNET_NUMBER, cluster = cluster, station = station });
                            
                            foreach (FD_Module module in station.ls_Modules)
                            {
                                if (module.i_code == fdEnum.Codice_Prodotto.IFMNET)
                                    zigbeebyHornetStations++;
                                else if (module.i_code == fdEnum.Codice_Prodotto.IFAMIDANET)
                                    idanetbyHornetStations++;
                            }
                        }
                        // With more than one of these other ULTRA stations, every station in the
                        // cluster with one of the four VOX codes must carry an IFAMIDANET module,
                        // whatever its family.
                        if (otherUltraNumber > 1)
                        {
                            if (station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOXR || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOXR)
                            {
                                if (!station.ls_Modules.Exists(x => x.i_code == fdEnum.Codice_Prodotto.IFAMIDANET))
                                    alerts.Add(new FD_Alert() { TYPE = fdEnum.Alert.IDANET_NUMBER, cluster = cluster, station = station });
                            }
                        }
                    }
                    // The cluster-level check runs only if no HORNET_NUMBER alert is in the list
                    // yet, including the per-station ones just added.
                    if (!alerts.Exists(x => x.TYPE == fdEnum.Alert.HORNET_NUMBER))
                    {
                        // Exactly one IFAMIDANET module among the MAX and ULTRA stations always
                        // raises the cluster alert. For example, two MAX stations, one with IFMNET
                        // and one with IFAMIDANET, give the alert.
                        if (idanetbyHornetStations == 1)
                        {
                            alerts.Add(new FD_Alert() { TYPE = fdEnum.Alert.HORNET_NUMBER, cluster = cluster });
                        }
                        else
                        {
                            // se il numero di zigbee è diverso dall'interfaccia dgitale (MAX/ULTRA)
                            if (digitalInterfaces != zigbeebyHornetStations)
                            {
                                // With 3 MAX stations each carrying one IFAMIDANET, the counts are
                                // digital 3, zigbee 0 and idanet 3. Zigbee differs from digital
                                // and 0 + 3 < 4, so the alert is added. With 2 MAX stations each
                                // carrying one IFMNET, zigbee equals digital and no alert is
                                // added.
                                if (zigbeebyHornetStations + idanetbyHornetStations < (digitalInterfaces + 1))
                                {
                                    if (maxNumber != 0 || ultra216Number != 0)
                                        alerts.Add(new FD_Alert() { TYPE = fdEnum.Alert.HORNET_NUMBER, cluster = cluster });
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs CheckStationModules on each station of the cluster. Nothing here rejects a null
        /// cluster; GET_AlertList does that first, and otherwise the loop throws and the error is
        /// only logged.
        /// </summary>
        private static void CheckModules(FD_Cluster cluster, List<FD_Alert> alerts)
        {
            try
            {
                foreach (FD_Station station in cluster.ls_Stations)
                {
                    CheckStationModules(cluster, station, alerts);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
    }
}
