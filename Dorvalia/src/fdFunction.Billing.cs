/*
 * Billing helpers in the shared fdFunction class: reversible string encryption for the stored
 * sign-in token, GemBox licensing, opening a path with its associated application, product-count
 * clean-up, and the bill-of-quantities workbook. CREATE_ComputoMetrico builds one dictionary for
 * the whole solution and, when there is more than one station, one per station. Each dictionary
 * passes through CleanDictionary, which subtracts the default modules that come with each base
 * product. The workbook then fills sheet n from dictionary n. ForEachContentCollection walks a
 * GemBox document and hands each element collection to an action such as
 * ChangeContentControlsProperties.
 */
using GemBox.Document;
using GemBox.Document.CustomMarkups;
using GemBox.Document.Tables;
using GemBox.Spreadsheet;
using Humanizer;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using static Dorvalia.fdEnum;

namespace Dorvalia;
public static partial class fdFunction
{
    // AES-256 key of the sign-in token kept in the local settings.
    private const string KEY = "Dorvalia-LocalSettings-Token-256";

    /// <summary>
    /// Encrypts with AES, using the UTF-8 bytes of KEY as the key and a fresh 16-byte array as the
    /// IV, and returns the ciphertext as Base64. Any failure is logged and the plain text comes
    /// back unchanged, so the result alone does not show whether encryption happened.
    /// </summary>
    public static string GET_EncryptString(string plainText)
    {
        try
        {
            var iv = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                aes.Key = System.Text.Encoding.UTF8.GetBytes(KEY);
                // GET_DecryptString sets the same key and IV, so strings only round-trip between
                // these two methods.
                aes.IV = iv;

                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (var memoryStream = new MemoryStream())
                {
                    using var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
                    // Disposing the writer flushes it and closes the CryptoStream, which writes
                    // the final padded block. ToArray must come after this block, or the last
                    // block would be missing from the result.
                    using (var streamWriter = new StreamWriter(cryptoStream))
                    {
                        streamWriter.Write(plainText);
                    }

                    array = memoryStream.ToArray();
                }
            }

            return Convert.ToBase64String(array);
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error(ex.Message);
        }

        return plainText;
    }
    /// <summary>
    /// Reverses GET_EncryptString. Input that is not valid Base64, or that does not decrypt with
    /// this key and IV, is logged and returned as is, so a value that was never encrypted passes
    /// through unchanged.
    /// </summary>
    public static string GET_DecryptString(string cipherText)
    {
        try
        {
            var iv = new byte[16];
            var buffer = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                aes.Key = System.Text.Encoding.UTF8.GetBytes(KEY);
                aes.IV = iv;
                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using var memoryStream = new MemoryStream(buffer);
                using var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
                using var streamReader = new StreamReader(cryptoStream);
                return streamReader.ReadToEnd();
            }
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error(ex.Message);
        }

        return cipherText;
    }

    /// <summary>
    /// The same license string is applied to GemBox.Document and then to GemBox.Spreadsheet. If the
    /// first call throws, the second is skipped.
    /// </summary>
    public static void LoadLicenseGemBox(string License)
    {
        try
        {
            GemBox.Document.ComponentInfo.SetLicense(License);
            GemBox.Spreadsheet.SpreadsheetInfo.SetLicense(License);
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error(ex.Message);
        }
    }
    /// <summary>
    /// UseShellExecute lets the shell open the path with its associated application. A null path
    /// becomes an empty file name, which makes Start throw; the inner catch logs that.
    /// </summary>
    public static void LaunchProcessDocument(string path)
    {
        try
        {
            Process p = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.UseShellExecute = true;
            info.FileName = path != null ? path : "";
            p.StartInfo = info;
            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error(ex.Message);
        }
    }

    /// <summary>
    /// Returns a copy of the counts with the default modules of every base-class product taken out.
    /// For each unit of a base product, each module in its default list lowers that module's count
    /// by one, and a count that reaches zero is removed. Example: base B with quantity 2, whose
    /// default list holds M, and M counted 3, leaves M at 1. Modules missing from the dictionary
    /// are ignored. The loop reads the original and edits only the copy.
    /// </summary>
    private static Dictionary<Codice_Prodotto, int> CleanDictionary(Dictionary<Codice_Prodotto, int> dic)
    {
        Dictionary<Codice_Prodotto, int> dicComplete = new Dictionary<Codice_Prodotto, int>(dic);
        try
        {
            foreach (var entry in dic)
            {
                if (new fdStatic.CodeInfo(entry.Key).clas == ClassSystem.Base)
                {
                    for (int i = 0; i < entry.Value; i++)
                    {
                        foreach (FD_Module m in fdDatabase.GET_DeafaultModuleList(entry.Key))
                        {
                            if (dicComplete.ContainsKey(m.i_code))
                            {
                                dicComplete[m.i_code]--;
                                if (dicComplete[m.i_code] <= 0)
                                {
                                    dicComplete.Remove(m.i_code);
                                }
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

        return dicComplete;
    }
    /// <summary>
    /// Builds the counts for one station: the station's own code with quantity 1 plus its products,
    /// then cleans them. If the products already contain that code, Add throws, and the uncleaned
    /// partial dictionary is returned after logging.
    /// </summary>
    private static Dictionary<Codice_Prodotto, int> CleanDictionarySinleStation(Codice_Prodotto code, Dictionary<Codice_Prodotto, int> dic)
    {
        Dictionary<Codice_Prodotto, int> dicSingle = new Dictionary<Codice_Prodotto, int>();
        try
        {
            dicSingle.Add(code, 1);
            foreach (var entry in dic)
            {
                dicSingle.Add(entry.Key, entry.Value);
            }
            return CleanDictionary(dicSingle);
        }
        catch (Exception ex)
        {
            LogManager.GetCurrentClassLogger().Error(ex.Message);
        }

        return dicSingle;
    }
    /// <summary>
    /// Depth-first walk. The action runs on each content collection before the walk descends into
    /// that collection's elements. Elements that are not IContentElement become null and end that
    /// branch.
    /// </summary>
    private static void ForEachContentCollection(IContentElement element, Action<ElementCollection> action)
    {
        if (element is not null)
        {
            foreach (ElementCollection collection in element.Content)
            {
                action.Invoke(collection);

                foreach (var subElement in collection)
                    ForEachContentCollection(subElement as IContentElement, action);
            }
        }
    }
    /// <summary>
    /// Shows block and inline content controls with a bounding box and unlocks them for editing.
    /// Other element types are left untouched.
    /// </summary>
    private static void ChangeContentControlsProperties(ElementCollection collection)
    {
        for (int i = collection.Count - 1; i >= 0; --i)
        {
            switch (collection[i].ElementType)
            {
                case ElementType.BlockContentControl:
                    (collection[i] as BlockContentControl).Properties.DisplayMode = ContentControlDisplayMode.BoundingBox;
                    (collection[i] as BlockContentControl).Properties.LockEditing = false;
                    break;

                case ElementType.InlineContentControl:
                    (collection[i] as InlineContentControl).Properties.DisplayMode = ContentControlDisplayMode.BoundingBox;
                    (collection[i] as InlineContentControl).Properties.LockEditing = false;
                    break;

                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Loads the billing template and returns the filled workbook, or prints the error and returns
    /// null if anything throws. Sheet 0 receives the whole-solution list.
    /// </summary>
    public static ExcelFile CREATE_ComputoMetrico()
    {
        try
        {
            ExcelFile excelFile = ExcelFile.Load(fdStatic.FILE_TEMPLATE_BILLING_REPORT);
            ExcelWorksheet wsTemplates = excelFile.Worksheets[0];
            List<Dictionary<Codice_Prodotto, int>> lstDictionarys = new();
            //Complessivo
            lstDictionarys.Add(CleanDictionary(RAM_Globale.Instance.i_Products));
            //Stazioni
            int stationCounter = 0;
            // Per-station sheets are added only when the solution holds more than one station in
            // total; with a single station the workbook keeps only the whole-solution sheet. Each
            // copy is named from the translated station word, a counter starting at 0, and the
            // station label.
            if (RAM_Globale.Instance.Solution.ls_Clusters.Sum(x => x.GET_StationNumber()) > 1)
            {
                foreach (FD_Cluster c in RAM_Globale.Instance.Solution.ls_Clusters)
                    foreach (FD_Station s in c.ls_Stations)
                    {
                        // Dictionaries and sheet copies are added in the same loop, so entry n of
                        // lstDictionarys pairs with the sheet at index n in the loop below.
                        lstDictionarys.Add(CleanDictionarySinleStation(s.i_code, s.i_Products));
                        string baseStation = $"{GET_String("_Station")} {stationCounter} {s.i_label}";
                        excelFile.Worksheets.AddCopy(baseStation, wsTemplates);
                        stationCounter++;
                    }
            }

            // The counter is reused here as the sheet index.
            stationCounter = 0;
            foreach (Dictionary<Codice_Prodotto, int> dic in lstDictionarys)
            {
                ExcelWorksheet wsTarget = excelFile.Worksheets[stationCounter];
                stationCounter++;

                //page layout
                wsTarget.PrintOptions.FitWorksheetWidthToPages = 1;
                // The sheet prints one page wide, and 0 leaves the page count in height
                // unconstrained.
                wsTarget.PrintOptions.FitWorksheetHeightToPages = 0;
                bool findTags = true;

                foreach (var row in wsTarget.Rows)
                {
                    foreach (var cell in row.AllocatedCells)
                    {
                        // A cell holding one of the known tags marks the template row for the tag
                        // layout. That row is copied so there is one row per entry, and each copy
                        // is filled from one dictionary entry. The break ends the scan of that
                        // row's cells.
                        if (fdStatic.LstStr_TAG.Contains(cell.Value))
                        {
                            findTags = false;
                            // Count − 1 copies plus the original row give one row per entry; with
                            // 3 entries, two copies are inserted. An empty dictionary inserts
                            // nothing and leaves the tags in place.
                            for (int i = 0; i < dic.Count - 1; i++)
                            {
                                wsTarget.Rows.InsertCopy(row.Index, wsTarget.Rows[row.Index + i]);
                            }

                            for (int i = 0; i < dic.Count; i++)
                            {
                                // Entry i, in dictionary enumeration order, fills the row at
                                // row.Index + i.
                                var entry = dic.ToList()[i];
                                foreach (var cell2 in wsTarget.Rows[row.Index + i].AllocatedCells)
                                {
                                    if (cell2.Value != null)
                                    {
                                        switch (cell2.Value.ToString())
                                        {
                                            case "#PRODUCTCODE":
                                                cell2.Value = GET_ProductInfo(entry.Key, "code_string"); break;
                                            case "#DESCRIPTION":
                                                cell2.Value = GET_ProductString(entry.Key, "DES", RAM_Globale.Instance.i_language);
                                                break;
                                            case "#COLOR":
                                                cell2.Value = GET_ProductInfo(entry.Key, "code_color"); break;
                                            case "#PRICE":
                                                cell2.Value = GET_ProductInfo(entry.Key, "price_internal"); break;
                                            case "#SUBTITLE":
                                                cell2.Value = GET_ProductString(entry.Key, "SUB", RAM_Globale.Instance.i_language);
                                                break;
                                            case "#QUANTITY":
                                                cell2.Value = entry.Value.ToString(); break;
                                            case "#NO":
                                                // #NO is zero-based in this layout, so the first
                                                // entry gets "0".
                                                cell2.Value = i.ToString(); break;
                                            case "#INTERNALCODE":
                                                cell2.Value = GET_ProductInfo(entry.Key, "code_internal"); break;
                                            case "#TECHDESCRIPTION":
                                                cell2.Value = GET_ProductString(entry.Key, "LST", RAM_Globale.Instance.i_language);
                                                break;
                                            default: break;
                                        }
                                        // Rows are refitted after each filled cell, because
                                        // descriptions can wrap to several lines.
                                        wsTarget.Rows[row.Index + i].AutoFit();
                                    }
                                }
                            }
                            break;
                        }
                    }
                }

                // No tag was found, so the fixed layout applies: the item list starts at row index
                // 12 (the 13th row), and the template already holds three item rows.
                if (findTags == true) //standard
                {
                    if (dic.Count >= 3) //add row extra
                    {
                        // Example: 5 entries insert 2 copies of row 12, so the entries land in
                        // rows 12 to 16. Fewer than 3 entries insert nothing.
                        for (int i = 0; i < dic.Count - 3; i++)
                        {
                            wsTarget.Rows.InsertCopy(12, wsTarget.Rows[12]);
                        }
                    }
                    int row = 12;
                    foreach (var entry in dic)
                    {
                        // Column A gets a running number starting at 1, B the internal code, C the
                        // technical description, and E the quantity.
                        wsTarget.Cells[row, 0].Value = (row - 11).ToString();
                        wsTarget.Cells[row, 1].Value = GET_ProductInfo(entry.Key, "code_internal");
                        wsTarget.Cells[row, 2].Value = GET_ProductString(entry.Key, "LST", RAM_Globale.Instance.i_language);
                        wsTarget.Cells[row, 4].Value = entry.Value.ToString();
                        wsTarget.Rows[row].AutoFit();
                        row++;
                    }
                    wsTarget.Columns[0].AutoFit();
                    wsTarget.Columns[1].AutoFit();
                }
            }
            return excelFile;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return null;
        }
    }
}
