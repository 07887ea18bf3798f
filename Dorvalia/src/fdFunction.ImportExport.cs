/*
 * Moves fire-system solutions between the application and files on disk. ImportSolutions takes
 * solutions that have already been read and either loads the first one into the shared RAM_Globale
 * state or saves each one to the database. In both cases it first moves or copies any report
 * folder out of the temporary import tree. ExportSolutions writes each solution as type-tagged
 * JSON with its report files into a staging folder, then zips it. When a single solution goes to a
 * .csv file, it calls SolutionToCsv instead. SolutionToCsv flattens the cluster, station, module
 * and device tree into one comma-separated row per item. All three methods catch every exception
 * and only log its message.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static Dorvalia.fdEnum;

namespace Dorvalia
{
    static public partial class fdFunction
    {
        /// <summary>
        /// Returns true only when the list is non-empty and no step throws. An empty list returns
        /// false without touching RAM_Globale, the database or the temp folders.
        /// </summary>
        public static bool ImportSolutions(String ImportPath, List<FD_Solution> solutions, bool importToRAM)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // _ReportPathname is the root of the temporary import tree and is deleted after a
                // successful import. _ImportPathname is the subfolder named after the import file,
                // e.g. "C:\x\plant.zip" gives "...\Imported\plant". Report folders are looked up
                // under it as <solution id>\Reports.
                String _ReportPathname = fdStatic.FOLDER_TEMP_IMPORT + "\\Imported\\";
                String _ImportPathname = fdStatic.FOLDER_TEMP_IMPORT + "\\Imported\\" + Path.GetFileNameWithoutExtension(ImportPath);

                if (solutions.Count > 0)
                {
                    if (importToRAM)
                    {
                        // In RAM mode only the first solution is used and any others in the list
                        // are ignored. Its i_report is cleared because its reports are copied to
                        // the temporary report folder rather than into the saved bill folders.
                        FD_Solution s = solutions.First();
                        s.i_report = "";
                        if (Directory.Exists($"{_ImportPathname}\\{s.i_id}\\Reports"))
                        {
                            //Copio report della Solution in Temp
                            fdFunction.CopyAllFilesAndDirectories($"{_ImportPathname}\\{s.i_id}\\Reports", $"{fdStatic.FOLDER_TEMP_REPORT}\\{s.i_id}", true);
                        }

                        RAM_Globale.Instance.Solution = s;
                        // A solution with no clusters throws here, and the catch turns that into a
                        // false return.
                        RAM_Globale.Instance.currentCluster = s.ls_Clusters[0];
                        if (s.ls_Clusters[0].ls_Stations.Count > 0)
                        {
                            RAM_Globale.Instance.currentStation = s.ls_Clusters[0].ls_Stations[0];
                        }
                        else
                        {
                            RAM_Globale.Instance.currentStation = null;
                        }

                        // Module, sub-module and device selections are reset so nothing selected
                        // in the previously loaded solution points into the new one. A sub-module
                        // value of -1 means no selection.
                        RAM_Globale.Instance.currentModule = null;
                        RAM_Globale.Instance.currentSubModule = -1;
                        RAM_Globale.Instance.currentDevice = null;

                        // This is called only after the solution and every current selection have
                        // been assigned.
                        fdFunction.CalculateJSONStart(true);
                    }
                    else
                    {
                        foreach (FD_Solution s in solutions)
                        {
                            // A report folder is moved only when the solution names a report and
                            // the extracted Reports folder actually exists. Otherwise the solution
                            // is saved with its i_report unchanged.
                            if (!String.IsNullOrEmpty(s.i_report) && Directory.Exists($"{_ImportPathname}\\{s.i_id}\\Reports"))
                            {
                                // SearchSavingFolderName returns a pair: index 0 is the folder
                                // name stored back into i_report, and index 1 is the destination
                                // path used for the move.
                                String[] reportTarget = fdFunction.SearchSavingFolderName(s.i_report, fdStatic.FOLDER_BILL + "\\" + s.i_report);
                                s.i_report = reportTarget[0];
                                Directory.Move($"{_ImportPathname}\\{s.i_id}\\Reports", reportTarget[1]);
                            }
                            // Saving comes after i_report is updated, so the stored record refers
                            // to the folder the reports were just moved to.
                            fdDatabase.SAVE_Solution(s, true);
                        }
                    }
                    //Elimino cartella d sistema
                    if (Directory.Exists(_ReportPathname)) { fdFunction.DeleteDirectory(_ReportPathname); }
                    Cursor.Current = Cursors.Default;
                    return true;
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
        /// Errors are only logged, so the caller gets no signal when the export fails.
        /// </summary>
        public static void ExportSolutions(String FileName, List<FD_Solution> solutions)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String dirTEMP = fdStatic.FOLDER_TEMP_EXPORT + "\\Exported";
                // dirEXPORT_SOL is a staging folder named after the target file, and its contents
                // become the zip root. fulldirEXPORT_SOL is the absolute path of the file the user
                // chose.
                String dirEXPORT_SOL = fdStatic.FOLDER_TEMP_EXPORT + "\\Exported\\" + Path.GetFileNameWithoutExtension(FileName) + "\\";
                String fulldirEXPORT_SOL = Path.GetFullPath(FileName);
                Directory.CreateDirectory(dirEXPORT_SOL);

                // The comparison is case-sensitive and needs exactly one solution. Exporting
                // several solutions to a ".csv" name still produces a zip archive under that name.
                if (Path.GetExtension(FileName) == ".csv" && solutions.Count == 1)
                {
                    fdFunction.SolutionToCsv(solutions[0], fulldirEXPORT_SOL);
                }
                else
                {
                    foreach (FD_Solution solution in solutions)
                    {
                        String dirSol = $"{dirEXPORT_SOL}{solution.i_id}\\";
                        Directory.CreateDirectory(dirSol);
                        // TypeNameHandling.All writes .NET type names into the JSON so derived
                        // types inside the solution come back as the same types when read. The
                        // invariant culture keeps number and date text independent of the
                        // machine's regional settings.
                        JsonSerializerSettings sett = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, Culture = CultureInfo.InvariantCulture };
                        var jsonString = JsonConvert.SerializeObject(solution, sett);
                        // The layout is <staging>\<id>\<id>.ifd with reports in
                        // <staging>\<id>\Reports. This matches the <id>\Reports path
                        // ImportSolutions looks for under the extracted folder.
                        File.WriteAllText($"{dirSol}{solution.i_id}.ifd", jsonString);

                        if (!String.IsNullOrEmpty(solution.i_report))
                        {
                            String dirRep = dirSol + "\\Reports";
                            Directory.CreateDirectory(dirRep);
                            // Only top-level files of the report folder are copied; subfolders are
                            // not included.
                            foreach (String file in Directory.GetFiles(fdStatic.FOLDER_BILL + "\\" + solution.i_report))
                            {
                                File.Copy(file, dirRep + "\\" + Path.GetFileName(file));
                            }
                        }
                    }
                    // ZipFile.CreateFromDirectory throws if the destination file already exists,
                    // so an older file with the same name is removed first.
                    if (File.Exists(fulldirEXPORT_SOL))
                    {
                        File.Delete(fulldirEXPORT_SOL);
                    }

                    // This overload does not include the staging folder itself, so the
                    // per-solution <id> folders sit at the root of the archive.
                    ZipFile.CreateFromDirectory(dirEXPORT_SOL, fulldirEXPORT_SOL);
                    // The whole Exported staging tree is removed, including folders left by
                    // earlier exports.
                    fdFunction.DeleteDirectory(dirTEMP);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Any existing file is deleted first. Rows are collected in memory and written in one pass
        /// at the end, so an exception while building them leaves no file at Path.
        /// </summary>
        public static void SolutionToCsv(FD_Solution solution, String Path)
        {
            try
            {
                if (File.Exists(Path)) { File.Delete(Path); }

                List<String[]> vs = new List<string[]>();

                String[] newsHeader = { "CENTER", "PANEL", "MODULE", "LOOP", "AMP", "LINE", "PWR", "CODE", "COUNT" };
                vs.Add(newsHeader);
                for (int CL = 0; CL < solution.ls_Clusters.Count; CL++)
                {
                    FD_Cluster cluster = solution.ls_Clusters[CL];
                    for (int ST = 0; ST < cluster.ls_Stations.Count; ST++)
                    {
                        // The counters restart for every station, so loop, line, FFT and amplifier
                        // numbering begins again at 1 in each panel.
                        int LOOP = 0, AMP = 0, LINE = 0, FFT = 0;
                        FD_Station station = cluster.ls_Stations[ST];
                        // Station rows leave MODULE, LOOP, AMP, LINE and PWR null; string.Join
                        // writes those as empty fields. CENTER and PANEL are 1-based indexes, not
                        // stored identifiers.
                        String[] newsStation = { $"{CL + 1}", $"{ST + 1}", null, null, null, null, null, station.i_code_anagrafica ?? "", $"{station.i_number_stby}" };
                        vs.Add(newsStation);

                        // Devices attached directly to the station are listed right after the
                        // station row, with no position columns.
                        foreach (FD_Device device in station.ls_Devices)
                        {
                            String[] newsDevice = { $"{CL + 1}", $"{ST + 1}", null, null, null, null, null, device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                            vs.Add(newsDevice);
                        }

                        // This sorts the caller's station.ls_Modules in place. The order also
                        // decides which module of a family gets counter value 1 in the second loop
                        // below.
                        station.ls_Modules = station.ls_Modules.OrderBy(x => x.i_type).ThenBy(x => x.i_position).ToList();
                        // Each matching default entry is removed as it is used, so one default
                        // code suppresses only one module. A second module with the same code is
                        // listed.
                        List<FD_Module> modPre = fdDatabase.GET_DeafaultModuleList(station.i_code);
                        for (int MO = 0; MO < station.ls_Modules.Count; MO++)
                        {
                            FD_Module module = station.ls_Modules[MO];
                            FD_Module module_IN = modPre.Find(x => (x.i_code == module.i_code)); //Rimuovo i moduli di default
                            // A module is left out when its code is a default for the station and
                            // it sits within the family's fixed positions: 0–1 for MAX, 0–2 for
                            // COMPACT, 0–3 for ULTRA. For example, a COMPACT module with a default
                            // code at position 2 is skipped, but at position 3 it is written.
                            if (module_IN != null) { if ((module.i_position == 0 || module.i_position == 1)) { if (station.i_family == fdEnum.Family_Prod.MAX) { modPre.Remove(module_IN); continue; } } }
                            if (module_IN != null) { if ((module.i_position == 0 || module.i_position == 1 || module.i_position == 2)) { if (station.i_family == fdEnum.Family_Prod.COMPACT) { modPre.Remove(module_IN); continue; } } }
                            if (module_IN != null) { if ((module.i_position == 0 || module.i_position == 1 || module.i_position == 2 || module.i_position == 3)) { if (station.i_family == fdEnum.Family_Prod.ULTRA) { modPre.Remove(module_IN); continue; } } }

                            string[] newsModule = { $"{CL + 1}", $"{ST + 1}", $"{module.i_position}", null, null, null, null, module.i_code_anagrafica ?? "", $"{module.i_number_stby}" };
                            vs.Add(newsModule);
                        }

                        // This second pass goes over every module, including those skipped above,
                        // so devices on default modules still get rows. A family counter increases
                        // for each module of that family even if it has no devices.
                        foreach (FD_Module module in station.ls_Modules)
                        {
                            switch (module.i_family)
                            {
                                case fdEnum.Family_Prod.LOOP:
                                    {
                                        LOOP++;
                                        for (int DE = 0; DE < module.ls_Devices.Count; DE++)
                                        {
                                            FD_Device device = module.ls_Devices[DE];
                                            // Devices whose code is in the NOT_IN_LIST set are
                                            // left out together with all their accessories,
                                            // because the accessory loop is nested inside this
                                            // check.
                                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                            {
                                                // Each loop module takes two consecutive numbers:
                                                // (LOOP-1)*2 + position + 1. For the second loop
                                                // module, a device at position 1 gets 2+1+1 = 4.
                                                // Accessories share their parent device's number.
                                                var newsDevice = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((LOOP - 1) * 2) + device.i_position + 1)}", null, null, null, device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                                                vs.Add(newsDevice);
                                                foreach (FD_Device device_Accessory in device.ls_accessories)
                                                {
                                                    if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device_Accessory.i_code))
                                                    {
                                                        var newsDevice_Accessory = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((LOOP - 1) * 2) + device.i_position + 1)}", null, null, null, device_Accessory.i_code_anagrafica ?? "", $"{device_Accessory.i_number_stby}" };
                                                        vs.Add(newsDevice_Accessory);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;

                                case fdEnum.Family_Prod.EVAC:
                                    {
                                        LINE++;
                                        for (int DE = 0; DE < module.ls_Devices.Count; DE++)
                                        {
                                            FD_Device device = module.ls_Devices[DE];
                                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                            {
                                                // Evacuation lines are numbered the same way, in the
                                                // LOOP column. An SW_AUDIOIN device keeps its raw
                                                // position with no offset, e.g. "0" rather than 5 on
                                                // the third line. Its accessories still use the
                                                // offset formula.
                                                var newsDevice = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(device.i_code == Codice_Prodotto.SW_AUDIOIN ? (device.i_position) : ((LINE - 1) * 2) + device.i_position + 1)}", null, null, null, device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                                                vs.Add(newsDevice);
                                                foreach (FD_Device device_Accessory in device.ls_accessories)
                                                {
                                                    if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device_Accessory.i_code))
                                                    {
                                                        var newsDevice_Accessory = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((LINE - 1) * 2) + device.i_position + 1)}", null, null, null, device_Accessory.i_code_anagrafica ?? "", $"{device_Accessory.i_number_stby}" };
                                                        vs.Add(newsDevice_Accessory);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;

                                case fdEnum.Family_Prod.FFT:
                                    {
                                        FFT++;
                                        for (int DE = 0; DE < module.ls_Devices.Count; DE++)
                                        {
                                            FD_Device device = module.ls_Devices[DE];
                                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                            {
                                                // FFT modules take four numbers each: for the second
                                                // FFT module, a device at position 2 gets (2-1)*4 +
                                                // 2 + 1 = 7.
                                                var newsDevice = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((FFT - 1) * 4) + device.i_position + 1)}", null, null, null, device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                                                vs.Add(newsDevice);
                                                foreach (FD_Device device_Accessory in device.ls_accessories)
                                                {
                                                    if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device_Accessory.i_code))
                                                    {
                                                        var newsDevice_Accessory = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((FFT - 1) * 4) + device.i_position + 1)}", null, null, null, device_Accessory.i_code_anagrafica ?? "", $"{device_Accessory.i_number_stby}" };
                                                        vs.Add(newsDevice_Accessory);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;

                                case fdEnum.Family_Prod.AMP:
                                    {
                                        AMP++;
                                        for (int DE = 0; DE < module.ls_Devices.Count; DE++)
                                        {
                                            FD_Device device = module.ls_Devices[DE];
                                            if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device.i_code))
                                            {
                                                String[] newsDevice;
                                                // PWR is filled only for codes found in
                                                // DicInt_SpeakerPwr, reading the entry at the
                                                // device's i_load_index. Other amplifier devices get
                                                // an empty PWR field. AMP holds the amplifier
                                                // counter, and LINE is "A" for position 0 and "B"
                                                // for any other position.
                                                if (fdStatic.DicInt_SpeakerPwr.ContainsKey(device.i_code))
                                                {
                                                    newsDevice = new String[] { $"{CL + 1}", $"{ST + 1}", null, null, $"{AMP}", $"{(device.i_position == 0 ? "A" : "B")}", $"{fdStatic.DicInt_SpeakerPwr[device.i_code][device.i_load_index]}", device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                                                }
                                                else
                                                {
                                                    newsDevice = new String[] { $"{CL + 1}", $"{ST + 1}", null, null, $"{AMP}", $"{(device.i_position == 0 ? "A" : "B")}", null, device.i_code_anagrafica ?? "", $"{device.i_number_stby}" };
                                                }
                                                
                                                vs.Add(newsDevice);
                                                foreach (FD_Device device_Accessory in device.ls_accessories)
                                                {
                                                    if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.NOT_IN_LIST].Contains(device_Accessory.i_code))
                                                    {
                                                        // Amplifier accessories do not use the AMP and LINE
                                                        // columns. They go in the LOOP column as (AMP-1)*2 +
                                                        // position + 1, so on the first amplifier an
                                                        // accessory of a position 1 device gets 2.
                                                        var newsDevice_Accessory = new String[] { $"{CL + 1}", $"{ST + 1}", null, $"{(((AMP - 1) * 2) + device.i_position + 1)}", null, null, null, device_Accessory.i_code_anagrafica ?? "", $"{device_Accessory.i_number_stby}" };
                                                        vs.Add(newsDevice_Accessory);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }

                // Passing false for append creates or truncates the file. Encoding.UTF8 writes a
                // byte-order mark at the start.
                using (StreamWriter sw = new StreamWriter(Path, false, System.Text.Encoding.UTF8))
                {
                    // Fields are joined with commas as they are, without quoting, and each array
                    // becomes one line.
                    foreach (var s in vs)
                        sw.WriteLine(string.Join(",", s));
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
    }
}
