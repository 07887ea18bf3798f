using GemBox.Spreadsheet;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Dorvalia
{
    /// <summary>
    /// Provides functionality to import solution data from CSV, validate it,
    /// and construct FD_Solution objects with details about clusters, stations, modules, and devices.
    /// Incorporates new CSV import logic based on a DataTable approach and an extended error handling system.
    /// </summary>
    public class CsvSolutionImporter
    {
        // DataTable that holds invalid rows along with error codes and types.
        private DataTable discardedData;
        // DataTable that holds valid rows after initial validation.
        private DataTable validData;
        #region costanti
        private const string PRODUCT_CODE = "CodiceProdotto";
        private const string PRODUCT_TYPE = "TipoProdotto";
        private const string PRODUCT_FAMILY = "FamigliaProdotto";
        private const string PRODUCT_CLASS = "ClasseProdotto";
        private const string CLUSTER = "Cluster";
        private const string CONTROL_PANEL = "Centrale";
        private const string MODULE = "Modulo";
        private const string POSITION_LOOP = "Posizione/Loop";
        private const string QUANTITY = "Quantità";
        private const string POWER = "Potenza";
        private const string CSV_ROW_NUMBER = "NumeroRigaCSV";
        #region tabella Scarti
        private const string ERROR_ROW_NUMBER = "NumeroRigaCSV";
        private const string ERROR_CODE = "Codice";
        private const string ERROR_TYPE = "TipoErrore";
        #endregion
        #region intestazioni csv
        private const string HEADER_CODE = "CODE";
        private const string HEADER_COUNT = "COUNT";
        private const string HEADER_PWR = "PWR";
        private const string HEADER_AMP = "AMP";
        private const string HEADER_LINE = "LINE";
        private const string HEADER_LOOP = "LOOP";
        private const string HEADER_CENTER = "CENTER";
        private const string HEADER_PANEL = "PANEL";
        private const string HEADER_MODULE = "MODULE";
        #endregion

        #endregion
        /// <summary>
        /// Initializes a new instance of the CsvSolutionImporter class and configures the internal DataTables.
        /// </summary>
        public CsvSolutionImporter()
        {
            // Initialize the discardedData DataTable to track invalid rows.
            discardedData = new DataTable();
            discardedData.Columns.Add(CSV_ROW_NUMBER);
            discardedData.Columns.Add(ERROR_CODE);
            discardedData.Columns.Add(ERROR_TYPE);

            // Initialize the validData DataTable with the appropriate columns.
            validData = new DataTable();
            validData.Columns.Add(PRODUCT_CODE);
            validData.Columns.Add(PRODUCT_TYPE);
            validData.Columns.Add(PRODUCT_FAMILY);
            validData.Columns.Add(PRODUCT_CLASS);
            validData.Columns.Add(CLUSTER);
            validData.Columns.Add(CONTROL_PANEL);
            validData.Columns.Add(MODULE);
            validData.Columns.Add(POSITION_LOOP);
            validData.Columns.Add(QUANTITY);
            validData.Columns.Add(POWER);
            validData.Columns.Add(CSV_ROW_NUMBER);
        }

        /// <summary>
        /// Imports a solution configuration from the specified CSV file and produces one or more FD_Solution objects.
        /// </summary>
        /// <param name="importFilePath">The file path of the CSV file containing the solution data.</param>
        /// <returns>
        /// A list of FD_Solution objects containing the imported configurations.
        /// </returns>
        public List<FD_Solution> Import(string importFilePath)
        {
            try
            {
                // Step 1: Parse the CSV file into a DataTable.
                SET_ParseCsvToDataTable(importFilePath);

                // Step 2: Validate the data and enrich with product type, family and class information.
                SET_ValidateAndEnrichData();

                // Step 3: Build the FD_Solution from the validated data.
                FD_Solution solution = GET_Solution();

                // Step 4: If there are discarded rows, generate a report.
                if (discardedData.Rows.Count > 0)
                {
                    SET_ReportDiscarded(importFilePath);
                }

                return new List<FD_Solution> { solution };
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "An error occurred during CSV import.");
                return new List<FD_Solution>();
            }
        }

        /// <summary>
        /// Parses the CSV file into the internal DataTable (validData).
        /// Uses GemBox to extract cell values.
        /// </summary>
        /// <param name="importFilePath">The file path of the CSV file.</param>
        private void SET_ParseCsvToDataTable(string importFilePath)
        {
            try
            {
                var csvOptions = new CsvLoadOptions(CsvType.CommaDelimited);
                var csvFile = ExcelFile.Load(importFilePath, csvOptions);
                var worksheet = csvFile.Worksheets[0];

                Dictionary<string, int> headerIndex = new Dictionary<string, int>();

                // Prima riga dovrebbe contenere le intestazioni
                for (int i = 0; i < worksheet.Rows[0].AllocatedCells.Count; i++)
                {
                    // Headers are trimmed and matched case-sensitively; on a duplicate header the
                    // first column wins.
                    string headerName = worksheet.Rows[0].Cells[i].Value?.ToString()?.Trim() ?? "";
                    if (!string.IsNullOrEmpty(headerName) && !headerIndex.ContainsKey(headerName))
                        headerIndex[headerName] = i;
                }

                // The Standa layout is recognised only when AMP, LINE and PWR headers are all
                // present; otherwise POWER is never filled and the position comes straight from
                // LOOP.
                bool isCsvStanda = headerIndex.ContainsKey(HEADER_AMP) && headerIndex.ContainsKey(HEADER_LINE) && headerIndex.ContainsKey(HEADER_PWR);

                // Start from the second row (index 1)
                foreach (var row in worksheet.Rows)
                {
                    if (row.Index == 0)
                        continue; // Skip the header row

                    DataRow dataRow = validData.NewRow();

                    dataRow[CLUSTER] = GET_CellValue(row, headerIndex, HEADER_CENTER);
                    dataRow[CONTROL_PANEL] = GET_CellValue(row, headerIndex, HEADER_PANEL);
                    dataRow[MODULE] = GET_CellValue(row, headerIndex, HEADER_MODULE);

                    if (isCsvStanda)
                    {
                        string amp = GET_CellValue(row, headerIndex, HEADER_AMP);
                        string line = GET_CellValue(row, headerIndex, HEADER_LINE);

                        if (int.TryParse(amp, out int ampInt))
                        {
                            // Standa-format rows carry amplifier and line instead of a loop: each
                            // amplifier owns two consecutive positions, line "A" the odd one and
                            // any other line the even one. Example: AMP 3 with LINE "A" gives
                            // 3*2-1 = 5, with LINE "B" it gives 6.
                            dataRow[POSITION_LOOP] = (ampInt * 2) - ((line == "A") ? 1 : 0);
                        }
                        else
                        {
                            // A non-numeric AMP falls back to the LOOP column, which is usually
                            // empty in this format, leaving the position blank.
                            dataRow[POSITION_LOOP] = GET_CellValue(row, headerIndex, HEADER_LOOP);
                        }

                        dataRow[PRODUCT_CODE] = GET_CellValue(row, headerIndex, HEADER_CODE);
                        dataRow[POWER] = GET_CellValue(row, headerIndex, HEADER_PWR);
                        dataRow[QUANTITY] = GET_CellValue(row, headerIndex, HEADER_COUNT);
                    }
                    else
                    {
                        dataRow[POSITION_LOOP] = GET_CellValue(row, headerIndex, HEADER_LOOP);
                        dataRow[PRODUCT_CODE] = GET_CellValue(row, headerIndex, HEADER_CODE);
                        dataRow[QUANTITY] = GET_CellValue(row, headerIndex, HEADER_COUNT);
                    }

                    // Stored 1-based so the discard report points at the line number the user sees
                    // in the file, header included.
                    dataRow[CSV_ROW_NUMBER] = row.Index + 1; // Aggiunta numerazione riga CSV

                    validData.Rows.Add(dataRow);
                }

            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Failed to parse CSV file: " + importFilePath);
                throw;
            }
        }

        /// <summary>
        /// Validates the data in validData and enriches it with product type, family, and class based on product code.
        /// Only product codes and station cluster values are validated; other columns are treated as provided.
        /// </summary>
        private void SET_ValidateAndEnrichData()
        {
            try
            {
                // Create a new DataTable to hold rows that pass validation.
                DataTable updatedDataTable = validData.Clone();

                // Validate product codes and assign those in the "Station" class.
                foreach (DataRow dataRow in validData.Rows)
                {
                    // The raw code is translated through the product registry first; anything it
                    // cannot map, or that is not a Codice_Prodotto name, is discarded with error
                    // 0.
                    string productCodeString = fdFunction.GET_ProductCodeByAnagrafica(dataRow[PRODUCT_CODE].ToString());
                    if (string.IsNullOrEmpty(productCodeString) || !Enum.TryParse(productCodeString, out fdEnum.Codice_Prodotto productCode))
                    {
                        SET_DiscardData(dataRow, 0);
                        continue;
                    }

                    // From here on PRODUCT_CODE holds the enum name, which later steps parse back
                    // with Enum.Parse/TryParse.
                    dataRow[PRODUCT_CODE] = productCode;
                    fdStatic.CodeInfo codeInfo = new fdStatic.CodeInfo(productCode);
                    dataRow[PRODUCT_TYPE] = codeInfo.type.ToString();
                    dataRow[PRODUCT_FAMILY] = codeInfo.family.ToString();
                    dataRow[PRODUCT_CLASS] = codeInfo.clas.ToString();

                    // Validate cluster for station class.
                    if (codeInfo.clas == fdEnum.Class_Prod.STATION && string.IsNullOrEmpty(dataRow[CLUSTER].ToString()))
                    {
                        SET_DiscardData(dataRow, 1);
                        continue;
                    }

                    // Validate control panel.
                    if (string.IsNullOrEmpty(dataRow[CONTROL_PANEL].ToString()))
                    {
                        SET_DiscardData(dataRow, 2);
                        continue;
                    }

                    // ImportRow copies the row into the new table, so rows discarded above never
                    // reach validData.
                    updatedDataTable.ImportRow(dataRow);
                }

                // For station entries missing cluster, assign based on the first station with the same control panel.
                foreach (DataRow row in updatedDataTable.Rows)
                {
                    // Rows still without a cluster take it from the first station with the same
                    // panel number; if that panel has no station the cluster stays empty and the
                    // row never matches a station in GET_DataForStation.
                    if (string.IsNullOrEmpty(row[CLUSTER].ToString()))
                    {
                        string controlPanel = row[CONTROL_PANEL].ToString();
                        DataRow centraleRow = updatedDataTable.AsEnumerable()
                            .FirstOrDefault(r => r[CONTROL_PANEL].ToString() == controlPanel && r[PRODUCT_CLASS].ToString() == fdEnum.Class_Prod.STATION.ToString());
                        if (centraleRow != null)
                        {
                            row[CLUSTER] = centraleRow[CLUSTER];
                        }
                    }
                }

                updatedDataTable.AcceptChanges();
                // Remove invalid accessory devices assigned to the base unit.
                for (int i = 1; i < updatedDataTable.Rows.Count; i++)
                {
                    DataRow currentRow = updatedDataTable.Rows[i];
                    DataRow previousRow = updatedDataTable.Rows[i - 1];

                    if (currentRow[PRODUCT_TYPE].ToString() == fdEnum.Type_Prod.ACCESSORY.ToString() &&
                        fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains((fdEnum.Codice_Prodotto)Enum.Parse(typeof(fdEnum.Codice_Prodotto), currentRow[PRODUCT_CODE].ToString())) &&
                        (previousRow.RowState == DataRowState.Deleted || previousRow[PRODUCT_TYPE].ToString() != fdEnum.Type_Prod.LD_DET.ToString()))
                    {
                        SET_DiscardData(currentRow, 9);
                        // Delete only marks the row, so indexes stay stable during the loop;
                        // AcceptChanges below removes the marked rows.
                        currentRow.Delete();
                    }
                }
                updatedDataTable.AcceptChanges();
                validData = updatedDataTable;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error during data validation and enrichment.");
                throw;
            }
        }

        /// <summary>
        /// Constructs an FD_Solution object from the validated data.
        /// </summary>
        /// <returns>A fully populated FD_Solution object.</returns>
        private FD_Solution GET_Solution()
        {
            try
            {
                FD_Solution solution = new FD_Solution();

                // Build clusters based on validated data.
                solution.ls_Clusters = GET_Clusters();

                // For each control panel row (Station) in the validated data...
                foreach (var centraleRow in GET_StationsRows())
                {
                    // Retrieve the appropriate cluster for the station.
                    FD_Cluster cluster = GET_ClusterForStation(centraleRow, solution);
                    if (cluster == null)
                        continue;

                    // Create the station based on its position in the cluster.
                    FD_Station centrale = GET_StationForCluster(centraleRow, cluster.ls_Stations.Count);
                    if (centrale != null)
                    {
                        // Repeater stations get no modules or devices.
                        if (centrale.i_type != fdEnum.Type_Prod.REPEATER_C)
                        {
                            // Filter out data pertaining to the current station.
                            DataTable datiPerCentrale = GET_DataForStation(centraleRow);
                            // Process modules and their associated devices.
                            SET_ModulesAndDevices(datiPerCentrale, centrale);
                        }
                        cluster.ls_Stations.Add(centrale);
                    }
                }
                return solution;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while building FD_Solution.");
                throw;
            }
        }

        /// <summary>
        /// Retrieves the list of clusters from the validated data.
        /// </summary>
        /// <returns>A list of FD_Cluster objects.</returns>

        private List<FD_Cluster> GET_Clusters()
        {
            List<FD_Cluster> clusters = new List<FD_Cluster>();

            try
            {
                // The number of clusters is the highest cluster number, not the count of distinct
                // ones: clusters 1 and 3 give three empty clusters, with number 2 left without
                // stations.
                object maxCluster = validData.AsEnumerable()
                    .Select(r => int.TryParse(r[CLUSTER].ToString(), out int c) ? (int?)c : null)
                    .Max();
                // An empty table, or no cluster values at all, yields null and no clusters.
                if (maxCluster == null)
                    return clusters;

                int numberOfClusters = Convert.ToInt32(maxCluster);
                for (int i = 0; i < numberOfClusters; i++)
                {
                    clusters.Add(new FD_Cluster());
                }
                return clusters;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while generating FD_Cluster list from validData.");
                return clusters;
            }
        }

        /// <summary>
        /// Determines the appropriate cluster for a given commander (station) row.
        /// </summary>
        /// <param name="centraleRow">The DataRow representing the station.</param>
        /// <param name="solution">The FD_Solution object containing clusters.</param>
        /// <returns>The corresponding FD_Cluster; otherwise, null.</returns>
        private static FD_Cluster GET_ClusterForStation(DataRow centraleRow, FD_Solution solution)
        {
            try
            {
                // If there is only one cluster, assume all stations belong to that cluster.
                int clusterIndex = solution.ls_Clusters.Count == 1 ? 0 : int.Parse(centraleRow[CLUSTER].ToString()) - 1;
                if (clusterIndex >= 0 && clusterIndex < solution.ls_Clusters.Count)
                {
                    return solution.ls_Clusters[clusterIndex];
                }
                NLog.LogManager.GetCurrentClassLogger().Warn($"Invalid cluster index: {clusterIndex}. Skipping station.");
                return null;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while retrieving cluster for station.");
                return null;
            }
        }

        /// <summary>
        /// Creates an FD_Station object from a station (commander) row.
        /// </summary>
        /// <param name="centraleRow">The DataRow representing the station.</param>
        /// <param name="pos">The position index within the cluster.</param>
        /// <returns>An FD_Station object; or null if the product code is invalid.</returns>
        private static FD_Station GET_StationForCluster(DataRow centraleRow, int pos)
        {
            try
            {
                if (Enum.TryParse(centraleRow[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto productCode))
                {
                    return new FD_Station(productCode, pos, int.Parse(centraleRow[QUANTITY].ToString()), "");
                }
                NLog.LogManager.GetCurrentClassLogger().Warn($"Invalid product code for station: {centraleRow[PRODUCT_CODE]}");
                return null;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while creating FD_Station from data row.");
                return null;
            }
        }

        /// <summary>
        /// Processes modules and devices for a given station.
        /// </summary>
        /// <param name="datiPerCentrale">DataTable containing all data associated with the station.</param>
        /// <param name="centrale">The FD_Station object to which modules and devices will be added.</param>
        private void SET_ModulesAndDevices(DataTable datiPerCentrale, FD_Station centrale)
        {
            var modulesRows = datiPerCentrale.Select($"{PRODUCT_CLASS} = '{fdEnum.Class_Prod.MODULE}'").ToList();
            var loopDevice = datiPerCentrale.Select($"{PRODUCT_FAMILY} = '{fdEnum.Family_Prod.LOOP}'").ToList();
            var ampDevice = datiPerCentrale.Select($"{PRODUCT_FAMILY} = '{fdEnum.Family_Prod.AMP}'").ToList();
            var fftDevice = datiPerCentrale.Select($"{PRODUCT_FAMILY} = '{fdEnum.Family_Prod.FFT}'").ToList();
            var evacDevice = datiPerCentrale.Select($"{PRODUCT_FAMILY} = '{fdEnum.Family_Prod.EVAC}'").ToList();

            var devicesRows = loopDevice.Concat(ampDevice).Concat(evacDevice).Concat(fftDevice).ToList();

            // Process modules and additional devices.
            foreach (var row in modulesRows.Except(devicesRows).ToList())
            {
                try
                {
                    Enum.TryParse(row[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto moduleCode);
                    // If the MODULE field parses as number, create an FD_Module.
                    if (int.TryParse(row[MODULE].ToString(), out int moduleNum))
                    {
                        centrale.ls_Modules.Add(new FD_Module(moduleCode, moduleNum, "", 1));
                    }
                    else
                    {
                        // Otherwise, treat it as an additional device.
                        centrale.ls_Devices.Add(new FD_Device(moduleCode, int.Parse(row[QUANTITY].ToString()), 0, 1));
                    }
                    datiPerCentrale.Rows.Remove(row);
                }
                catch (Exception ex)
                {
                    SET_DiscardData(row, 0);
                    NLog.LogManager.GetCurrentClassLogger().Info(ex, "Error while assigning module or device.");
                }
            }

            // devices assignation devices to specifc family modules
            List<DataRow> dispositivi = datiPerCentrale
                .Select($"{PRODUCT_CLASS} = '{fdEnum.Class_Prod.DEVICE}'")
                .ToList();
            // Pairs each family module with its devices by position: module i takes positions
            // 2*i+offset and 2*i+offset+1. Example with offset 3: the first module takes 3 and 4,
            // the second 5 and 6.
            void ProcessModuleGroup(List<DataRow> rows, fdEnum.Family_Prod family, string deviceFamily, int offset, Action<List<DataRow>, FD_Module, List<DataRow>> inserisciDispositivi)
            {
                // 1. Se non ci sono blocchi loop chiudi CON
                FD_Module moduloFM = centrale.ls_Modules.FirstOrDefault(el => el.i_family == family);
                // Positions 1 and 2 go to a module of this family already on the station from the
                // first pass, if any; they precede the numbered modules built below.
                if (moduloFM != null)
                {
                    // Dispositivi dell'FM2L precedenti al devcie 1
                    var lsDevPrev = dispositivi
                        .Where(fm =>
                            fm[PRODUCT_FAMILY].ToString() == deviceFamily &&
                            int.TryParse(fm[POSITION_LOOP].ToString(), out int pos) &&
                            (pos == 1 || pos == 2)
                        )
                        .ToList();

                    if (lsDevPrev.Any())
                    {
                        inserisciDispositivi(lsDevPrev, moduloFM, dispositivi);
                    }
                }

                for (int i = 0; i < rows.Count; i++)
                {
                    DataRow moduloRow = rows[i];
                    if (Enum.TryParse(moduloRow[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto productCode))
                    {
                        // int.Parse throws on a blank MODULE here, which aborts the whole station
                        // build.
                        int moduleNumber = int.Parse(moduloRow[MODULE].ToString());
                        // Dato che ci sono cav la doppia uscita non è importante che il FAMILY LOOP contentga i dispositivi
                        FD_Module modulo = new FD_Module(productCode, moduleNumber, "", 1);

                        // 2. Trova dispositivi per il modulo corrente
                        int pos1 = 2 * i + offset;
                        int pos2 = pos1 + 1;
                        var fmDispositivi = dispositivi
                            .Where(fm =>
                                fm[PRODUCT_FAMILY].ToString() == deviceFamily &&
                                int.TryParse(fm[POSITION_LOOP].ToString(), out int pos) &&
                                (pos == pos1 || pos == pos2)
                            )
                            .ToList();


                        if (fmDispositivi.Any())
                        {
                            inserisciDispositivi(fmDispositivi, modulo, dispositivi);
                        }

                        centrale.ls_Modules.Add(modulo);

                        datiPerCentrale.Rows.Remove(moduloRow);
                    }
                }

            }

            ProcessModuleGroup(loopDevice, fdEnum.Family_Prod.LOOP, "LOOPDEVICE", 3, SET_DeviceToIFM2L);
            ProcessModuleGroup(ampDevice, fdEnum.Family_Prod.AMP, "SPIDEVICE", 3, SET_DeviceToIFAM_AMP_FFT);
            ProcessModuleGroup(evacDevice, fdEnum.Family_Prod.EVAC, "IPGDEVICE", 3, SET_DeviceToIFAMEVAC);
            // FFT uses offset 1, so its first module starts at position 1 and there is no earlier
            // module to take positions 1 and 2.
            ProcessModuleGroup(fftDevice, fdEnum.Family_Prod.FFT, "IFFTDEVICE", 1, SET_DeviceToIFAM_AMP_FFT);

            // Processa solo dispositivi di tipo ACCESSORIO con famiglia NONE (dispositivi autonomi)
            var dispositiviAutonomi = dispositivi.ToList(); // copia per sicurezza
            foreach (var row in dispositiviAutonomi)
            {
                Enum.TryParse(row[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto codice);
                Enum.TryParse(row[PRODUCT_TYPE].ToString(), out fdEnum.Type_Prod tipo);
                Enum.TryParse(row[PRODUCT_FAMILY].ToString(), out fdEnum.Family_Prod famiglia);

                // Only stand-alone accessories (family NONE) still unassigned become direct
                // station devices.
                if (tipo == fdEnum.Type_Prod.ACCESSORY && famiglia == fdEnum.Family_Prod.NONE)
                {
                    centrale.ls_Devices.Add(new FD_Device(codice, int.Parse(row[QUANTITY].ToString()), 0, 1));
                    dispositivi.Remove(row);
                }
            }
        }

        /// <summary>
        /// Builds the device of a loop or EVAC line row. A row whose quantity or position is not a
        /// number is discarded with error 0, taken out of DispositiviCentrale, and gives null.
        /// </summary>
        private FD_Device GET_LineDevice(DataRow RigaCorrente, List<DataRow> DispositiviCentrale)
        {
            Enum.TryParse(RigaCorrente[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto codiceProdotto);
            try
            {
                // Even loop positions set 1 for the device's third argument and odd positions
                // set 0.
                return new FD_Device(codiceProdotto, int.Parse(RigaCorrente[QUANTITY].ToString()), int.Parse(RigaCorrente[POSITION_LOOP].ToString()) % 2 == 0 ? 1 : 0, 1);
            }
            catch (Exception ex)
            {
                SET_DiscardData(RigaCorrente, 0);
                DispositiviCentrale.Remove(RigaCorrente);
                NLog.LogManager.GetCurrentClassLogger().Info(ex, "Error while reading a device row.");
                return null;
            }
        }

        private void SET_DeviceToIFM2L(List<DataRow> dispositivi, FD_Module modulo, List<DataRow> DispositiviCentrale)
        {
            try
            {
                FD_Device DispositivoPrecedente = null;
                FD_Device DispositivoCorrente = null;

                // The last row is remembered because the final device is only added when the loop
                // reaches it; an empty list throws here and the catch just logs.
                DataRow RigaLDCorrente = dispositivi.Last();
                DataRow RigaLDPrecedente = null;

                foreach (var RigaCorrente in dispositivi)
                {
                    bool CorenteIsLast = RigaCorrente == RigaLDCorrente;
                    DispositivoCorrente = GET_LineDevice(RigaCorrente, DispositiviCentrale);
                    if (DispositivoCorrente == null) continue;

                    if (DispositivoCorrente.i_type == fdEnum.Type_Prod.ACCESSORY)
                    {
                        // An accessory needs a preceding device and may not repeat a code that
                        // device already carries; both cases are error 9.
                        if (DispositivoPrecedente == null || DispositivoPrecedente.ls_accessories.Any(x => x.i_code == DispositivoCorrente.i_code))
                        {
                            // Scarta il dato
                            SET_DiscardData(RigaCorrente, 9);
                            DispositiviCentrale.Remove(RigaCorrente);
                            continue;
                        }
                        // riferimenti al prodotto precedente
                        switch (DispositivoPrecedente.i_type)
                        {
                            case fdEnum.Type_Prod.LD_DET:
                                if (!(fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains(DispositivoCorrente.i_code) ||
                                    fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].Contains(DispositivoCorrente.i_code) ||
                                    DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IL0010 || DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.DD001))
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                // se è uno zoccolo non deve avere già uno zoccolo inserito
                                if (fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains(DispositivoCorrente.i_code))
                                {
                                    if (DispositivoPrecedente.ls_accessories.Any(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains(x.i_code)))
                                    {
                                        // scarta dato
                                        SET_DiscardData(RigaCorrente, 9);
                                        DispositiviCentrale.Remove(RigaCorrente);
                                        continue;
                                    }
                                }
                                // An optional base is refused when the detector already has one,
                                // or has an accessory from the NO_OPT_BASE family.
                                if (fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].Contains(DispositivoCorrente.i_code))
                                {

                                    if (!DispositivoPrecedente.ls_accessories.Any(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.OPT_BASE].Contains(x.i_code)))
                                    {
                                        // se l'accessorio è optbase scarto il dato se ho già dell 'optbase o solo del detector

                                        if (!DispositivoPrecedente.ls_accessories.Any(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.NO_OPT_BASE].Contains(x.i_code)))
                                        {
                                        }
                                        else
                                        {
                                            // già optbase installato o detector
                                            // scarta dato
                                            SET_DiscardData(RigaCorrente, 9);
                                            DispositiviCentrale.Remove(RigaCorrente);
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // scarta dato
                                        // già optbase installato o detector
                                        // scarta dato
                                        SET_DiscardData(RigaCorrente, 9);
                                        DispositiviCentrale.Remove(RigaCorrente);
                                        continue;
                                    }

                                }
                                break;

                            case fdEnum.Type_Prod.LD_BTN:
                                if (
                                    DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.IACPP10 &&
                                    DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.IACPP20 &&
                                    DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.INPROTCP &&
                                    DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.CTS01)
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;

                            case fdEnum.Type_Prod.LD_IOM:
                                if (DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.FBOX100)
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 8);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;

                            case fdEnum.Type_Prod.LD_DEV:
                                if (
                                    (DispositivoPrecedente.i_code != fdEnum.Codice_Prodotto.EWT100 &&
                                     DispositivoPrecedente.i_code != fdEnum.Codice_Prodotto.EWT100B) ||
                                    !fdStatic.DicLs_Device[fdEnum.Family_Prod.FIREVIBESACC].Contains(DispositivoCorrente.i_code)
                                   )
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;


                            case fdEnum.Type_Prod.LD_ASP:
                                if (DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.FAD100 &&
                                    DispositivoCorrente.i_code != fdEnum.Codice_Prodotto.FA100WIFI)
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;

                            case fdEnum.Type_Prod.LD_LIG:
                                if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_DEXIA].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_DIVA].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_CONVERTLED].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_HP320].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_HP330].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_HP200].Contains(DispositivoCorrente.i_code) &&
                                     !fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_HP100].Contains(DispositivoCorrente.i_code))
                                {
                                    // Scarta il dato se non è un accessorio valido
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }

                                // Famiglia del prodotto
                                fdEnum.Family_Prod famigliaAccessorio = fdStatic.DicLs_Device.First(x => x.Value.Contains(DispositivoCorrente.i_code)).Key;

                                // Prodotti compatibili
                                var compatibleProductsSND = fdStatic.DicEnum_ProductToAccessoryFamily
                                    .Where(x => x.Value == famigliaAccessorio)
                                    .Select(x => x.Key).ToList();

                                // Controllo compatibilità con il prodotto
                                if (!compatibleProductsSND.Contains(DispositivoPrecedente.i_code))
                                {
                                    // Scarta il dato se il prodotto non è compatibile
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;

                            case fdEnum.Type_Prod.LD_SND:
                                // controlla se l'accessorio è compatibile con l'SND2000
                                if (!fdStatic.DicLs_Device[fdEnum.Family_Prod.ACC_SND2000].Contains(DispositivoCorrente.i_code))
                                {
                                    // Scarta il dato se non è un accessorio valido
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }

                                // controllo se l'accessorio è compatibile con la base SND2000
                                var compatibileSND2000 = fdStatic.DicEnum_ProductToAccessoryFamily
                                    .Where(x => x.Value == fdEnum.Family_Prod.ACC_SND2000)
                                    .Select(x => x.Key).ToList();

                                if (!compatibileSND2000.Contains(DispositivoPrecedente.i_code))
                                {
                                    // Scarta il dato se il prodotto non è compatibile
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                // se è corretto non fa nulla e poi lo inserisce come accessorio
                                break;
                        }

                        // A device is held back until a non-accessory row follows, so its
                        // accessories can be attached first; an accessory on the last row closes
                        // the device here.
                        DispositivoPrecedente.ls_accessories.Add(DispositivoCorrente);
                        if (CorenteIsLast)
                        {
                            modulo.ls_Devices.Add(DispositivoPrecedente);
                            DispositiviCentrale.Remove(RigaLDPrecedente);
                        }

                        DispositiviCentrale.Remove(RigaCorrente);
                    }
                    else
                    {
                        if (DispositivoPrecedente != null)
                        {
                            if(DispositivoPrecedente.i_type == fdEnum.Type_Prod.LD_DET)
                            {
                                // se il dispositivo è un laser detector senza zocco ne aggiungo uno di mio pugno
                                if(!DispositivoPrecedente.ls_accessories.Any(x=> fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains(x.i_code)))
                                {
                                    // A detector reaching the end of its accessories without an
                                    // obligatory base gets an EB0010 with its own standby count.
                                    DispositivoPrecedente.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.EB0010,DispositivoPrecedente.i_number_stby,0));
                                }
                            }

                            // Aggiunta dispositivo
                            modulo.ls_Devices.Add(DispositivoPrecedente);
                            DispositiviCentrale.Remove(RigaLDPrecedente);
                        }

                        if (CorenteIsLast)
                        {
                            modulo.ls_Devices.Add(DispositivoCorrente);
                            DispositiviCentrale.Remove(RigaCorrente);
                        }
                        DispositivoPrecedente = DispositivoCorrente;
                        RigaLDPrecedente = RigaCorrente;
                    }
                }
                if (DispositivoPrecedente != null && !modulo.ls_Devices.Any(x => ReferenceEquals(x, DispositivoPrecedente)))
                {
                    modulo.ls_Devices.Add(DispositivoPrecedente);
                    DispositiviCentrale.Remove(RigaLDPrecedente);
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error in SET_DeviceToIFM2L while assigning devices and accessories.");
            }
        }

        private void SET_DeviceToIFAM_AMP_FFT(List<DataRow> dispositivi, FD_Module modulo, List<DataRow> DispositiviCentrale)
        {
            try
            {
                foreach (var RigaCorrente in dispositivi)
                {
                    try
                    {
                        Enum.TryParse(RigaCorrente[PRODUCT_CODE].ToString(), out fdEnum.Codice_Prodotto codiceProdotto);
                        var DispositivoCorrente = new FD_Device(codiceProdotto, int.Parse(RigaCorrente[QUANTITY].ToString()), int.Parse(RigaCorrente[POSITION_LOOP].ToString()) % 2 == 0 ? 1 : 0, 1);

                        // Assegna indice paramterico se disponibile campo potenza altoparlante
                        if (DispositivoCorrente.i_family == fdEnum.Family_Prod.SPIDEVICE && !string.IsNullOrEmpty(RigaCorrente[POWER].ToString()))
                        {
                            double[] powerList = fdStatic.DicInt_SpeakerPwr[DispositivoCorrente.i_code];
                            for (int i = 0; i < powerList.Length; i++)
                            {
                                // Power is matched exactly against the speaker's table; the index
                                // stays unchanged when no entry matches, and a code missing from
                                // DicInt_SpeakerPwr throws and the row is discarded.
                                double power = Convert.ToDouble(RigaCorrente[POWER].ToString());
                                if (powerList[i] == power)
                                {
                                    DispositivoCorrente.i_load_index = i;
                                    break;
                                }
                            }
                        }
                        modulo.ls_Devices.Add(DispositivoCorrente);
                    }
                    catch (Exception ex)
                    {
                        SET_DiscardData(RigaCorrente, 0);
                        NLog.LogManager.GetCurrentClassLogger().Info(ex, "Error in SET_DeviceToIFAM_AMP_FFT while reading a device row.");
                    }

                    DispositiviCentrale.Remove(RigaCorrente);
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error in SET_DeviceToIFAM_AMP_FFT while assigning SPIDEVICE.");
            }
        }
        private void SET_DeviceToIFAMEVAC(List<DataRow> dispositivi, FD_Module modulo, List<DataRow> DispositiviCentrale)
        {
            try
            {
                FD_Device DispositivoPrecedente = null;
                FD_Device DispositivoCorrente = null;

                DataRow RigaLDCorrente = dispositivi.Last();
                DataRow RigaLDPrecedente = null;

                foreach (var RigaCorrente in dispositivi)
                {
                    bool CorenteIsLast = RigaCorrente == RigaLDCorrente;
                    DispositivoCorrente = GET_LineDevice(RigaCorrente, DispositiviCentrale);
                    if (DispositivoCorrente == null) continue;

                    if (DispositivoCorrente.i_type == fdEnum.Type_Prod.ACCESSORY)
                    {
                        if (DispositivoPrecedente == null || DispositivoPrecedente.ls_accessories.Any(x => x.i_code == DispositivoCorrente.i_code))
                        {
                            // Scarta il dato
                            SET_DiscardData(RigaCorrente, 9);
                            DispositiviCentrale.Remove(RigaCorrente);
                            continue;
                        }
                        switch (DispositivoPrecedente.i_code)
                        {
                            case fdEnum.Codice_Prodotto.IPG140:
                            case fdEnum.Codice_Prodotto.IPG240:
                                if (!(DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGPTT ||
                                    DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGGOOSENECK ||
                                    DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPS24024DT ||
                                    DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGEXP24))
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;

                            case fdEnum.Codice_Prodotto.IPS2412:
                            case fdEnum.Codice_Prodotto.IPS2424:
                                if (!(DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGPTT ||
                                      DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGGOOSENECK ||
                                      DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGECABS ||
                                      DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGECABSR ||
                                      DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPS24060G ||
                                      DispositivoCorrente.i_code == fdEnum.Codice_Prodotto.IPGEEXP24))
                                {
                                    // Scarta il dato
                                    SET_DiscardData(RigaCorrente, 9);
                                    DispositiviCentrale.Remove(RigaCorrente);
                                    continue;
                                }
                                break;
                        }

                        DispositivoPrecedente.ls_accessories.Add(DispositivoCorrente);
                        if (CorenteIsLast)
                        {
                            modulo.ls_Devices.Add(DispositivoPrecedente);
                            DispositiviCentrale.Remove(RigaLDPrecedente);
                        }

                        DispositiviCentrale.Remove(RigaCorrente);
                    }
                    else
                    {
                        if (DispositivoPrecedente != null)
                        {
                            if(DispositivoPrecedente.i_type == fdEnum.Type_Prod.LD_DET)
                            {
                                // se il dispositivo è un laser detector ne aggiungo lo zoccolo se non già presente
                                if (!DispositivoPrecedente.ls_accessories.Any(x => fdStatic.DicLs_Device[fdEnum.Family_Prod.OBB_BASE].Contains(x.i_code)))
                                {
                                    DispositivoPrecedente.ls_accessories.Add(new FD_Device(fdEnum.Codice_Prodotto.EB0010, DispositivoPrecedente.i_number_stby, 0));
                                }
                            }

                            modulo.ls_Devices.Add(DispositivoPrecedente);
                            // The row is found again by product code, so with several devices of
                            // the same code the first such row is removed, not necessarily this
                            // one.
                            RigaLDPrecedente = dispositivi.FirstOrDefault(x => x[PRODUCT_CODE].ToString() == DispositivoPrecedente.i_code.ToString());
                            DispositiviCentrale.Remove(RigaLDPrecedente);
                        }

                        if (CorenteIsLast)
                        {
                            modulo.ls_Devices.Add(DispositivoCorrente);
                            DispositiviCentrale.Remove(RigaCorrente);
                        }
                        DispositivoPrecedente = DispositivoCorrente;
                        RigaLDPrecedente = RigaCorrente;
                    }

                }
                if (DispositivoPrecedente != null && !modulo.ls_Devices.Any(x => ReferenceEquals(x, DispositivoPrecedente)))
                {
                    modulo.ls_Devices.Add(DispositivoPrecedente);
                    DispositiviCentrale.Remove(RigaLDPrecedente);
                }
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error in SET_DeviceToIFAMEVAC while assigning devices and accessories.");
            }
        }
        /// <summary>
        /// Safely retrieves the cell value from the specified column in the given row.
        /// </summary>
        /// <param name="row">The GemBox row.</param>
        /// <param name="headerIndex">Dictionary of column header-to-index.</param>
        /// <param name="columnName">Name of the column to extract.</param>
        /// <returns>Cell value as string, or an empty string if not found.</returns>
        private static string GET_CellValue(ExcelRow row, Dictionary<string, int> headerIndex, string columnName)
        {
            try
            {
                if (headerIndex.ContainsKey(columnName))
                {
                    int index = headerIndex[columnName];
                    // Rows shorter than the header return an empty string instead of throwing.
                    if (index < row.AllocatedCells.Count)
                        return row.Cells[index].Value?.ToString() ?? "";
                }
                return "";
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, $"Error reading column '{columnName}' from row index {row.Index}.");
                return "";
            }
        }

        /// <summary>
        /// Retrieves all rows representing station (commander) entries from the validated data.
        /// </summary>
        /// <returns>A list of DataRow objects for stations.</returns>
        private List<DataRow> GET_StationsRows()
        {
            try
            {
                return validData.AsEnumerable()
                    .Where(r => r[PRODUCT_CLASS].ToString() == fdEnum.Class_Prod.STATION.ToString())
                    .ToList();
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while retrieving station rows from validData.");
                return new List<DataRow>();
            }
        }

        /// <summary>
        /// Extracts all data rows that belong to the same control panel and cluster as the specified station.
        /// </summary>
        /// <param name="centraleRow">The DataRow representing the station.</param>
        /// <returns>A DataTable containing filtered rows.</returns>
        private DataTable GET_DataForStation(DataRow centraleRow)
        {
            DataTable datiPerCentrale = validData.Clone();
            try
            {
                foreach (DataRow row in validData.AsEnumerable())
                {
                    // Matching is by text on both panel and cluster, so "01" and "1" are different
                    // panels.
                    bool joinControlPanel = row[CONTROL_PANEL].ToString() == centraleRow[CONTROL_PANEL].ToString() &&
                                              row[CLUSTER].ToString() == centraleRow[CLUSTER].ToString();
                    bool isNotCommander = row[PRODUCT_CLASS].ToString() != fdEnum.Class_Prod.STATION.ToString();
                    if (joinControlPanel && isNotCommander)
                    {
                        datiPerCentrale.ImportRow(row);
                    }
                }
                return datiPerCentrale;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while extracting data rows for station.");
                return datiPerCentrale;
            }
        }

        /// <summary>
        /// Logs discarded rows with details including error codes and descriptions.
        /// </summary>
        /// <param name="path">The original file path (used to construct a report file path).</param>
        private void SET_ReportDiscarded(string path)
        {
            try
            {
                // Create report file name based on original file name and timestamp.
                string fileName = Path.GetFileNameWithoutExtension(path);
                string reportDir = Path.Combine(fdStatic.FOLDER_TEMP_REPORT, fileName);
                if (!Directory.Exists(reportDir))
                {
                    Directory.CreateDirectory(reportDir);
                }
                // The timestamp keeps repeated imports of the same file from overwriting each
                // other's report.
                string reportPath = Path.Combine(reportDir, $"{fileName}-{DateTime.Now:dd-MM-yyyy_HH-mm-ss}.csv");

                using (StreamWriter sw = new StreamWriter(reportPath, false, System.Text.Encoding.UTF8))
                {
                    // Write CSV header.
                    string[] columnNames = discardedData.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray();
                    sw.WriteLine(string.Join(",", columnNames));

                    // Write each discarded row.
                    foreach (DataRow row in discardedData.Rows)
                    {
                        // Values are joined without quoting, so a comma in a translated error text
                        // shifts the columns.
                        string[] values = row.ItemArray.Select(field => field.ToString()).ToArray();
                        sw.WriteLine(string.Join(",", values));
                    }
                }

                string message = string.Join("\n", discardedData.AsEnumerable()
                    .Select(r => $"\tN°:{r[ERROR_ROW_NUMBER]} \t{r[ERROR_CODE]} \t{r[ERROR_TYPE]}"));

                fdFunction.MessageToUser(fdFunction.GET_String("_Some rows removed") + "\n" + reportPath + "\n" + message, "_Ok", "");
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while generating discarded data report.");
            }
        }

        /// <summary>
        /// Copies a problematic row into discardedData with an error code and a descriptive message.
        /// </summary>
        /// <param name="TableRow">The DataRow that contains invalid data.</param>
        /// <param name="errore">The numeric error code (0-9).</param>
        private void SET_DiscardData(DataRow TableRow, int errore)
        {
            try
            {
                // Create a new row for the discarded data.
                DataRow row = discardedData.NewRow();
                // Copia numero riga csv
                row[ERROR_ROW_NUMBER] = TableRow[CSV_ROW_NUMBER];
                // Copy the product code from the source row.
                row[ERROR_CODE] = TableRow[PRODUCT_CODE];

                // Translate error code into a descriptive message.
                string errorType;

                switch (errore)
                {
                    case 0:
                        errorType = fdFunction.GET_String("_Not recognized product code");
                        break;
                    case 1:
                        errorType = fdFunction.GET_String("_Not specified cluster number");
                        break;
                    case 2:
                        errorType = fdFunction.GET_String("_Not specified panel number");
                        break;
                    case 3:
                        errorType = fdFunction.GET_String("_Not specified module number");
                        break;
                    case 4:
                        errorType = fdFunction.GET_String("_Not specified loop/line number");
                        break;
                    case 5:
                        errorType = fdFunction.GET_String("_Device assigned to not valid IFM2L loop");
                        break;
                    case 6:
                        errorType = fdFunction.GET_String("_Device assigned to not valid IFAMAMP line");
                        break;
                    case 7:
                        errorType = fdFunction.GET_String("_Device assigned to not valid IFAMEVAC line");
                        break;
                    case 8:
                        errorType = fdFunction.GET_String("_Device assigned to not valid IFAMFFT line");
                        break;
                    case 9:
                        errorType = fdFunction.GET_String("_Accessory not assignable to previous device");
                        break;

                    default:
                        errorType = fdFunction.GET_String("_Unknown Error");
                        break;
                }

                // Assign the descriptive message to the row.
                row[ERROR_TYPE] = errorType;

                // Add the row to the discardedData DataTable.
                discardedData.Rows.Add(row);
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "Error while discarding a row from validData.");
            }
        }
    }
}
