/*
 * Turns a delimited CSV of product rows into a single FD_Solution made of clusters, stations,
 * modules and devices. CsvToSolutionList reads the file into a DataTable whose columns are found
 * by header name. Two filtering passes then drop rows with an unknown code or a missing cluster,
 * panel or accessory context, and ScartaDato records each dropped row in a discard table. Each
 * surviving panel row becomes a station, built from the modules and devices of rows that share its
 * cluster and panel, and rows with bad positions are discarded along the way. RimuoviElementi
 * deletes the indices gathered in the shared ToRemove list and then empties it; the sorted
 * discards are written to a report and shown to the user, and any exception yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GemBox.Spreadsheet;
using NLog;
using PipeStudioCore;
using static Dorvalia.fdEnum;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        /// <summary>
        /// Ottiene la lista delle centrali da importare da un file csv
        /// </summary>
        /// <param name="ImportFilePath">File di ingresso da importare</param>
        private static List<FD_Solution> CsvToSolutionList(string ImportFilePath)
        {
            // Holds at most one solution: it is added only after every stage succeeds, and it
            // stays empty when no cluster is found or an exception is caught.
            List<FD_Solution> Solutions = new List<FD_Solution>();

            try
            {
                // Working table of parsed rows; every column is added without a type, so all
                // values are stored as strings, including the enum and numeric values written
                // later.
                DataTable TableCsvImport = new DataTable();

                TableCsvImport.Columns.Add("CodiceProdotto");
                TableCsvImport.Columns.Add("TipoProdotto");
                TableCsvImport.Columns.Add("FamigliaProdotto");
                TableCsvImport.Columns.Add("ClasseProdotto");
                TableCsvImport.Columns.Add("Cluster");
                TableCsvImport.Columns.Add("Centrale");
                TableCsvImport.Columns.Add("Modulo");
                TableCsvImport.Columns.Add("Posizione/Loop");
                TableCsvImport.Columns.Add("Quantità");
                TableCsvImport.Columns.Add("Potenza");
                TableCsvImport.Columns.Add("NumeroRigaCSV");

                // Collects one row per discarded CSV line (line number, code, localized reason),
                // filled only through ScartaDato.
                DataTable TablenScartati = new DataTable();

                TablenScartati.Columns.Add("NumeroRigaCSV");
                TablenScartati.Columns.Add("Codice");
                TablenScartati.Columns.Add("TipoErrore");

                string[] Intestazioni = null;
                // Column positions in the CSV, found from the header row; -1 means the header is
                // absent.
                int iCENTER = -1;
                int iPANEL = -1;
                int iMODULE = -1;
                int iLOOP = -1;
                int iAMP = -1;
                int iLINE = -1;
                int iPWR = -1;
                int iCODE = -1;
                int iCOUNT = -1;

                // Only the first worksheet of the loaded CSV is read; row 0 must be the header,
                // and every later row is a data row.
                foreach (ExcelRow Riga in ExcelFile.Load(ImportFilePath, new CsvLoadOptions(CsvType.Delimited)).Worksheets[0].Rows) //CODICE ASTERIX IMPORTAZIONE DATI IN DATATABLE
                {
                    if (Riga.Index == 0)
                    {
                        // Header names come from the allocated cells of row 0, so each name's
                        // index matches the cell index used with Riga.Cells for data rows.
                        Intestazioni = new string[Riga.AllocatedCells.Count];
                        for (int i = 0; i < Riga.AllocatedCells.Count; i++)
                        {
                            Intestazioni[i] = Riga.AllocatedCells[i].Value?.ToString();
                        }
                        for (int iH = 0; iH < Intestazioni.Length; iH++)
                        {
                            // Unknown headers are skipped; if a name repeats, the last occurrence
                            // wins because its index overwrites the earlier one.
                            switch (Intestazioni[iH])
                            {
                                case "CENTER":
                                    iCENTER = iH;
                                    break;
                                case "PANEL":
                                    iPANEL = iH;
                                    break;
                                case "MODULE":
                                    iMODULE = iH;
                                    break;
                                case "LOOP":
                                    iLOOP = iH;
                                    break;
                                case "AMP":
                                    iAMP = iH;
                                    break;
                                case "LINE":
                                    iLINE = iH;
                                    break;
                                case "PWR":
                                    iPWR = iH;
                                    break;
                                case "CODE":
                                    iCODE = iH;
                                    break;
                                case "COUNT":
                                    iCOUNT = iH;
                                    break;
                                default:
                                    continue;
                            }
                        }
                    }
                    else
                    {
                        System.Data.DataRow Casting = TableCsvImport.NewRow();
                        // Uses the header indices directly, so a file missing CENTER, PANEL,
                        // MODULE, CODE or COUNT makes the lookup fail; the outer catch then
                        // returns an empty list.
                        Casting["Cluster"] = Riga.Cells[iCENTER].Value;
                        Casting["Centrale"] = Riga.Cells[iPANEL].Value;
                        Casting["Modulo"] = Riga.Cells[iMODULE].Value;
                        Casting["CodiceProdotto"] = Riga.Cells[iCODE].Value;
                        Casting["Quantità"] = Riga.Cells[iCOUNT].Value;
                        // Riga.Index is zero-based and the header is row 0, so adding 1 gives the
                        // one-based line number in the file: the first data row is reported as 2.
                        Casting["NumeroRigaCSV"] = Riga.Index + 1;
                        // The AMP/LINE form is used only when all three columns exist and both AMP
                        // and LINE are filled; otherwise the code falls back to the LOOP column.
                        if (iAMP != -1 && iLINE != -1 && iPWR != -1 && Riga.Cells[iAMP].Value != null && Riga.Cells[iLINE].Value != null)
                        {
                            // Two lines share each AMP number: line "A" gets the odd position and
                            // any other line the even one. For example, AMP 3 with LINE "A" gives
                            // 3*2-1 = 5, and with LINE "B" gives 6.
                            Casting["Posizione/Loop"] = int.Parse(Riga.Cells[iAMP].Value.ToString()) * 2 - (Riga.Cells[iLINE].Value.ToString() == "A" ? 1 : 0);
                            Casting["Potenza"] = Riga.Cells[iPWR].Value;
                        }
                        else if (iLOOP != -1) { Casting["Posizione/Loop"] = Riga.Cells[iLOOP].Value; }

                        TableCsvImport.Rows.Add(Casting);
                    }
                }

                #region pulizia table

                // Shared list of row indices to drop, reused by every removal stage;
                // RimuoviElementi empties it after each use.
                List<int> ToRemove = new List<int>();

                foreach (DataRow TableRow in TableCsvImport.Rows) // TOLGO LE COLONNE DOVE IL CODICE NON COMBACIA
                {
                    // Maps the raw CSV code through GET_ProductCodeByAnagrafica; an empty result
                    // means the code is unknown and the row is discarded with reason 0, still
                    // carrying its raw text.
                    string CodiceRiconosciuto = GET_ProductCodeByAnagrafica(TableRow["CodiceProdotto"].ToString());
                    if (string.IsNullOrEmpty(CodiceRiconosciuto) && !Enum.TryParse(CodiceRiconosciuto, out Codice_Prodotto PP))
                    {
                        ScartaDato(TableRow, TablenScartati, 0);
                        ToRemove.Add(TableCsvImport.Rows.IndexOf(TableRow));
                    }
                    else
                    {
                        Enum.TryParse(CodiceRiconosciuto, out Codice_Prodotto P);
                        // Replaces the raw code with the enum value, then fills type, family and
                        // class from CodeInfo; the later passes read these three columns.
                        TableRow["CodiceProdotto"] = P;
                        fdStatic.CodeInfo infoCode = new fdStatic.CodeInfo(P);
                        TableRow["TipoProdotto"] = infoCode.type;
                        TableRow["FamigliaProdotto"] = infoCode.family;
                        TableRow["ClasseProdotto"] = infoCode.clas;
                    }
                }
                // Works on a copied list of the rows, so RemoveAt only shortens the copy, while
                // Delete marks the rows in the table.
                RimuoviElementi(ToRemove, TableCsvImport.Rows.Cast<DataRow>().ToList());

                // Commits the deletions so that the next pass and its IndexOf lookups see only the
                // kept rows.
                TableCsvImport.AcceptChanges();

                foreach (DataRow TableRow in TableCsvImport.Rows) // TOLGO LE COLONNE DOVE IL CLUSTER (SCHEDA CENTRALE), CENTRALE(NON ASSOCIATA)
                {
                    // Position of the current row in the table. It is used below to look at the
                    // row just before it in file order.
                    int UltimaRiga = TableCsvImport.Rows.IndexOf(TableRow);
                    // Rows whose product type maps to class value 0 in Dic_TypeClass must carry
                    // their own cluster number. Other rows without one may borrow it from a
                    // sibling row further down.
                    if ((int)fdStatic.Dic_TypeClass[(Type_Prod)Enum.Parse(typeof(Type_Prod), TableRow["TipoProdotto"].ToString())] == 0 && string.IsNullOrEmpty(TableRow["Cluster"].ToString()))
                    {
                        ScartaDato(TableRow, TablenScartati, 1);
                        ToRemove.Add(TableCsvImport.Rows.IndexOf(TableRow));
                    }
                    else if (string.IsNullOrEmpty(TableRow["Centrale"].ToString()))
                    {
                        ScartaDato(TableRow, TablenScartati, 2);
                        ToRemove.Add(TableCsvImport.Rows.IndexOf(TableRow));
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(TableRow["Cluster"].ToString()))
                        {
                            // Copies the cluster from the first row with the same panel and module
                            // that has one. If no such row exists, First throws and the whole
                            // import returns empty.
                            DataRow TabRow = TableCsvImport.AsEnumerable().First(Table => Table["Centrale"].ToString() == TableRow["Centrale"].ToString() && Table["Modulo"].ToString() == TableRow["Modulo"].ToString() && !string.IsNullOrEmpty(Table["Cluster"].ToString()));
                            TableRow["Cluster"] = TabRow["Cluster"];
                        }
                        // An OBB_BASE accessory must follow an LD_DET row in file order; row 0 is
                        // skipped. Deletions in this pass are deferred, so the previous row may
                        // itself be marked for removal.
                        if (UltimaRiga > 0 && TableRow["TipoProdotto"].ToString() == "ACCESSORY" && fdStatic.DicLs_Device[Family_Prod.OBB_BASE].Contains((Codice_Prodotto)Enum.Parse(typeof(Codice_Prodotto), TableRow["CodiceProdotto"].ToString())) && TableCsvImport.Rows[UltimaRiga - 1]["TipoProdotto"].ToString() != "LD_DET")
                        {
                            ScartaDato(TableRow, TablenScartati, 9); //Accessorio non assegnabile a dispositivo DET
                            ToRemove.Add(TableCsvImport.Rows.IndexOf(TableRow));
                        }
                    }
                }
                RimuoviElementi(ToRemove, TableCsvImport.Rows.Cast<DataRow>().ToList());

                TableCsvImport.AcceptChanges();

                #endregion

                #region solution

                FD_Solution ls_Solution = new FD_Solution();

                int NumeroCluster = 0;

                // MAX is computed over the string Cluster column and used only to detect a DBNull
                // result, meaning no cluster values remain. The actual count comes from the
                // integer maximum.
                if (TableCsvImport.Compute("MAX(Cluster)", string.Empty) != DBNull.Value) NumeroCluster = TableCsvImport.AsEnumerable().Max(r => Convert.ToInt32(r["Cluster"]));
                else
                {
                    SendMessage(38);
                    return Solutions;
                }

                // Clusters are 1-based and created up to the highest number. For example, values 1
                // and 3 give three clusters, and cluster 2 stays empty.
                for (int iCl = 0; iCl < NumeroCluster; iCl++)
                {
                    ls_Solution.ls_Clusters.Add(new FD_Cluster());
                }

                // Panel rows are picked using the panel code list for the family already set on
                // the new solution. The selection is materialized with ToList before any station
                // is built.
                foreach (DataRow Centrale in TableCsvImport.AsEnumerable().Where(Station => fdStatic.FD_DicLsPanel[ls_Solution.i_family_sol].Contains((Codice_Prodotto)Enum.Parse(typeof(Codice_Prodotto), Station["CodiceProdotto"].ToString()))).ToList())
                {
                    // Empty copy of the table's schema, used as a per-station scratch table for
                    // the rows being turned into modules and devices.
                    DataTable dtNewCluster = TableCsvImport.Clone();
                    FD_Cluster Cluster = null;

                    // With a single cluster every panel goes into it, whatever its number.
                    // Otherwise the 1-based cluster number selects list entry Cluster-1.
                    if (ls_Solution.ls_Clusters.Count == 1) Cluster = ls_Solution.ls_Clusters.First();
                    else Cluster = ls_Solution.ls_Clusters[int.Parse(Centrale["Cluster"].ToString()) - 1];

                    Enum.TryParse(Centrale["CodiceProdotto"].ToString(), out Codice_Prodotto CodeProdotto); //NUOVA STATION
                    // The second argument is the station's position in its cluster, so the third
                    // station added gets 2.
                    FD_Station ls_Station = new FD_Station(CodeProdotto, Cluster.ls_Stations.Count(), 1, "");

                    // Repeaters are added as they are, without modules or devices.
                    if (ls_Station.i_type == Type_Prod.REPEATER_C)//RIPETITORE
                    {
                        Cluster.ls_Stations.Add(ls_Station);
                    }
                    else
                    {
                        // Gathers the non-station rows whose cluster and panel match this panel
                        // and whose Modulo text is exactly "0".
                        foreach (DataRow SingolaRiga in TableCsvImport.AsEnumerable().Where(Station => Station["Cluster"].ToString() == Centrale["Cluster"].ToString() && Station["Centrale"].ToString() == Centrale["Centrale"].ToString() && Station["Modulo"].ToString() == "0").ToList()) //MODULI SINGOLI SE IN 'NOX' RIPETITORE 'NOX'
                        {
                            if (SingolaRiga["ClasseProdotto"].ToString() != "STATION")
                            {
                                dtNewCluster.ImportRow(SingolaRiga);
                            }
                        }

                        List<DataRow> ModuliSingoli = dtNewCluster.Select("ClasseProdotto = 'MODULE'").ToList();
                        fdStatic.StationModuleList ModuleList = new fdStatic.StationModuleList();
                        ModuleList.ModuliIFM2L = dtNewCluster.Select("CodiceProdotto = 'IFM2L'").ToList();        //IFM2L
                        ModuleList.ModuliIFAMAMP = dtNewCluster.Select("CodiceProdotto = 'IFAMAMP'").ToList();    //IFAMAMP
                        ModuleList.ModuliIFAMFFT = dtNewCluster.Select("CodiceProdotto = 'IFAMFFT'").ToList();    //IFAMFFT
                        ModuleList.ModuliIFAMEVAC = dtNewCluster.Select("CodiceProdotto = 'IFAMEVAC'").ToList();  //IFAMEVAC
                        List<DataRow> ModuliNoLoop = ModuleList.ModuliIFM2L.Concat(ModuleList.ModuliIFAMAMP).Concat(ModuleList.ModuliIFAMFFT).Concat(ModuleList.ModuliIFAMEVAC).ToList();

                        // Modules other than the IFM2L, IFAMAMP, IFAMFFT and IFAMEVAC codes. They
                        // are checked and added directly in the loop below.
                        List<DataRow> SVuotiSingoli = ModuliSingoli.Except(ModuliNoLoop).ToList();

                        // COMPACT stations take their slot count from the PSU module already
                        // present in the new station's module list; First throws if there is none.
                        // Other families get two slots per IFM2L plus two: 2 IFM2L rows give 6.
                        int NumeroSlot = (ls_Station.i_family == Family_Prod.COMPACT) ? fdStatic.DicInt_SLOT[ls_Station.ls_Modules.First(Mod => Mod.is_PSU_module()).i_code] : ModuleList.ModuliIFM2L.Count() * 2 + 2;
                        // For ULTRA only, each count allows two lines per module. Two IFAMAMP rows
                        // set NumeroEvac to 6, two IFAMEVAC rows set NumeroLoop to 6, and two
                        // IFAMFFT rows set NumeroFft to 4. Other families get 0, so any device
                        // checked against these limits is discarded.
                        int NumeroEvac = (ls_Station.i_family == Family_Prod.ULTRA) ? ModuleList.ModuliIFAMAMP.Count() * 2 + 2 : 0;    //SLOT DISPONIBILI IFAMAMP
                        int NumeroLoop = (ls_Station.i_family == Family_Prod.ULTRA) ? ModuleList.ModuliIFAMEVAC.Count() * 2 + 2 : 0;   //SLOT DISPONIBILI IFAMEVAC
                        int NumeroFft = (ls_Station.i_family == Family_Prod.ULTRA) ? ModuleList.ModuliIFAMFFT.Count() * 2 : 0;         //SLOT DISPONIBILI IFAMFFT
                        foreach (DataRow SVuotiRow in SVuotiSingoli)
                        {
                            // ULTRA and MAX PSU modules must sit at one of their family's allowed
                            // positions; otherwise they get reason 10. Whatever the outcome, the
                            // row leaves the scratch table.
                            if (ls_Station.i_family == Family_Prod.ULTRA && SVuotiRow["FamigliaProdotto"].ToString() == "PSU" && !fdStatic.IFAMPSUPOSITION.Contains(int.Parse(SVuotiRow["Modulo"].ToString())))//PSU non nelle posizioni giuste
                            {
                                ScartaDato(SVuotiRow, TablenScartati, 10); //PSU non nelle posizioni corrette
                                dtNewCluster.Rows.Remove(SVuotiRow);
                            }
                            else if (ls_Station.i_family == Family_Prod.MAX && SVuotiRow["FamigliaProdotto"].ToString() == "PSU" && !fdStatic.IFMPSUPOSITION.Contains(int.Parse(SVuotiRow["Modulo"].ToString())))//PSU non nelle posizioni giuste
                            {
                                ScartaDato(SVuotiRow, TablenScartati, 10); //PSU non nelle posizioni corrette
                                dtNewCluster.Rows.Remove(SVuotiRow);
                            }
                            else
                            {
                                Enum.TryParse(SVuotiRow["CodiceProdotto"].ToString(), out Codice_Prodotto PP);
                                FD_Module ModuleCode = new FD_Module(PP, int.Parse(SVuotiRow["Modulo"].ToString()), "", 1);
                                ls_Station.ls_Modules.Add(ModuleCode);
                                dtNewCluster.Rows.Remove(SVuotiRow);
                            }
                        }

                        // Select returns a snapshot array, so removing rows from dtNewCluster
                        // inside the loop does not disturb the iteration.
                        var ListaDeviceDataRow = dtNewCluster.Select("ClasseProdotto = 'DEVICE'").ToList();
                        foreach (DataRow DeviceRow in ListaDeviceDataRow)
                        {
                            Enum.TryParse(DeviceRow["CodiceProdotto"].ToString(), out Codice_Prodotto PP);
                            Enum.TryParse(DeviceRow["TipoProdotto"].ToString(), out Type_Prod TT);
                            Enum.TryParse(DeviceRow["FamigliaProdotto"].ToString(), out Family_Prod FF);
                            // OBB_BASE accessories need no loop position: they go straight onto
                            // the station, with Quantità as their count.
                            if (TT == Type_Prod.ACCESSORY && FF == Family_Prod.OBB_BASE)
                            {
                                FD_Device DEs1 = new FD_Device(PP, int.Parse(DeviceRow["Quantità"].ToString()), 0, 1);
                                ls_Station.ls_Devices.Add(DEs1);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                // Indices refer to ListaDeviceDataRow, which does not change
                                // during this loop, so they still match when RimuoviElementi
                                // receives that list.
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                            else if (string.IsNullOrEmpty(DeviceRow["Posizione/Loop"].ToString()))
                            {
                                ScartaDato(DeviceRow, TablenScartati, 4);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                            else if (DeviceRow["FamigliaProdotto"].ToString() == "LOOPDEVICE" && int.Parse(DeviceRow["Posizione/Loop"].ToString()) > NumeroSlot)
                            {
                                ScartaDato(DeviceRow, TablenScartati, 5);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                            else if (DeviceRow["FamigliaProdotto"].ToString() == "SPIDEVICE" && int.Parse(DeviceRow["Posizione/Loop"].ToString()) > NumeroEvac)
                            {
                                ScartaDato(DeviceRow, TablenScartati, 6);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                            else if (DeviceRow["FamigliaProdotto"].ToString() == "IPGDEVICE" && int.Parse(DeviceRow["Posizione/Loop"].ToString()) > NumeroLoop)
                            {
                                ScartaDato(DeviceRow, TablenScartati, 7);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                            else if (DeviceRow["FamigliaProdotto"].ToString() == "FFTDEVICE" && int.Parse(DeviceRow["Posizione/Loop"].ToString()) > NumeroFft)
                            {
                                ScartaDato(DeviceRow, TablenScartati, 8);
                                dtNewCluster.Rows.Remove(DeviceRow);
                                ToRemove.Add(ListaDeviceDataRow.IndexOf(DeviceRow));
                            }
                        }
                        // Drops the accepted accessories and rejected devices from the list, so
                        // the module stages below see only devices that still need a module.
                        RimuoviElementi(ToRemove, ListaDeviceDataRow);

                        //DEVICE IFM2L
                        List<DataRow> ListaIFM2L = ListaDeviceDataRow.Where(IFM2L => IFM2L["FamigliaProdotto"].ToString() == "IFM2LDEVICE").ToList();//DISPOSITIVI PER IFM2L
                        // Devices of the IFM2LDEVICE family go to the station's first IFM2L
                        // module; First throws, aborting the import, if the station holds none.
                        if (ListaIFM2L.Count != 0) { InserisciDispositiviIFM2L(ListaIFM2L, ls_Station.ls_Modules.First(Mod => Mod.i_code == Codice_Prodotto.IFM2L), TablenScartati, ListaDeviceDataRow); }
                        foreach (DataRow Mod in ModuleList.ModuliIFM2L)//DISPOSITIVI PER LOOPEDGE
                        {
                            // Each IFM2L row becomes its own module and receives the devices whose
                            // Modulo matches it. The module is added to the station even when it
                            // gets no devices.
                            ListaIFM2L = ListaDeviceDataRow.Where(Dev => Dev["Modulo"].ToString() == Mod["Modulo"].ToString()).ToList();
                            Enum.TryParse(Mod["CodiceProdotto"].ToString(), out Codice_Prodotto MM);
                            FD_Module LOOPEDGE = new FD_Module(MM, int.Parse(Mod["Modulo"].ToString()), "", 1);
                            if (ListaIFM2L.Count != 0) { InserisciDispositiviIFM2L(ListaIFM2L, LOOPEDGE, TablenScartati, ListaDeviceDataRow); }
                            ls_Station.ls_Modules.Add(LOOPEDGE);
                            dtNewCluster.Rows.Remove(Mod);
                            RimuoviElementi(ToRemove, ListaDeviceDataRow);
                        }

                        //DEVICE IFAMEVAC
                        List<DataRow> ListaIFAMEVAC = ListaDeviceDataRow.Where(IFAMEVAC => IFAMEVAC["FamigliaProdotto"].ToString() == "SPIDEVICE").ToList();//Dispositivi assegnati a IFAMEVAC
                        // SPIDEVICE devices go to the station's first IFAMEVAC module; this again
                        // throws if the station holds none.
                        if (ListaIFAMEVAC.Count != 0) { InserisciDispositiviIFAMEVAC(ListaIFAMEVAC, ls_Station.ls_Modules.First(Mod => Mod.i_code == Codice_Prodotto.IFAMEVAC), TablenScartati, ListaDeviceDataRow); }
                        foreach (DataRow Mod in ModuleList.ModuliIFAMEVAC)//DISPOSITIVI PER IFAMEVAC SUCCESSIVI AL PRIMO
                        {
                            ListaIFAMEVAC = ListaDeviceDataRow.Where(Dev => Dev["Modulo"].ToString() == Mod["Modulo"].ToString()).ToList();
                            Enum.TryParse(Mod["CodiceProdotto"].ToString(), out Codice_Prodotto MM);
                            FD_Module IFAMEVAC = new FD_Module(MM, int.Parse(Mod["Modulo"].ToString()), "", 1);
                            if (ListaIFAMEVAC.Count != 0) { InserisciDispositiviIFAMEVAC(ListaIFAMEVAC, IFAMEVAC, TablenScartati, ListaDeviceDataRow); }
                            ls_Station.ls_Modules.Add(IFAMEVAC);
                            dtNewCluster.Rows.Remove(Mod);
                            RimuoviElementi(ToRemove, ListaDeviceDataRow);
                        }

                        //DEVICE IFAMAMP FFT
                        List<DataRow> ListaIFAMAMP = ListaDeviceDataRow.Where(IFAMAMP_FFT => IFAMAMP_FFT["FamigliaProdotto"].ToString() != "IPGDEVICE").ToList();//Dispositivi assegnati a IFAMAMP
                        // Every remaining device whose family is not IPGDEVICE is offered to the
                        // station's first IFAMAMP module.
                        if (ListaIFAMAMP.Count != 0) { InserisciDispositiviIFAM_AMP_FFT(ListaIFAMAMP, ls_Station.ls_Modules.First(Mod => Mod.i_code == Codice_Prodotto.IFAMAMP), TablenScartati, ListaDeviceDataRow); }
                        foreach (DataRow Mod in ModuleList.ModuliIFAMAMP)//DISPOSITIVI PER IFAMAMP SUCCESSIVI AL PRIMO
                        {
                            ListaIFAMAMP = ListaDeviceDataRow.Where(Dev => Dev["Modulo"].ToString() == Mod["Modulo"].ToString()).ToList();
                            Enum.TryParse(Mod["CodiceProdotto"].ToString(), out Codice_Prodotto MM);
                            FD_Module IFAMAMP = new FD_Module(MM, int.Parse(Mod["Modulo"].ToString()), "", 1);
                            if (ListaIFAMAMP.Count != 0) { InserisciDispositiviIFAM_AMP_FFT(ListaIFAMAMP, IFAMAMP, TablenScartati, ListaDeviceDataRow); }
                            ls_Station.ls_Modules.Add(IFAMAMP);
                            dtNewCluster.Rows.Remove(Mod);
                            RimuoviElementi(ToRemove, ListaDeviceDataRow);
                        }

                        // IFAMFFT modules only receive devices matched by Modulo; they get no
                        // family-based first pass.
                        foreach (DataRow Mod in ModuleList.ModuliIFAMFFT)//DISPOSITIVI PER IFAMFFT SUCCESSIVI AL PRIMO
                        {
                            var ListaDev = ListaDeviceDataRow.Where(Dev => Dev["Modulo"].ToString() == Mod["Modulo"].ToString()).ToList();
                            Enum.TryParse(Mod["CodiceProdotto"].ToString(), out Codice_Prodotto MM);
                            FD_Module IFAMFFT = new FD_Module(MM, int.Parse(Mod["Modulo"].ToString()), "", 1);
                            if (ListaDev.Count != 0) { InserisciDispositiviIFAM_AMP_FFT(ListaDev, IFAMFFT, TablenScartati, ListaDeviceDataRow); }
                            ls_Station.ls_Modules.Add(IFAMFFT);
                            dtNewCluster.Rows.Remove(Mod);
                            RimuoviElementi(ToRemove, ListaDeviceDataRow);
                        }
                        // The station is added to its cluster only after all of its modules and
                        // devices are attached.
                        Cluster.ls_Stations.Add(ls_Station);
                    }

                }

                #endregion

                #region report

                //ordina i dati
                if (TablenScartati.Rows.Count > 0)
                {
                    TablenScartati = TablenScartati.AsEnumerable().OrderBy(r => int.Parse(r["NumeroRigaCSV"].ToString())).CopyToDataTable();
                    string listaScartati = "";

                    foreach (DataRow r in TablenScartati.Rows)
                    {
                        // One tab-separated line per discard (line number, code, reason), matching
                        // the three columns in order.
                        string stampa = string.Format("\n\tN°:{0} \t {1} \t {2}", r[0], r[1], r[2]);
                        listaScartati = listaScartati + stampa;
                    }

                    // The report is named after the input file without its extension.
                    string SheetName = Path.GetFileNameWithoutExtension(ImportFilePath) ?? "";
                    ScriviReport(SheetName, TablenScartati);

                    // Shows the localized notice, the report location and the full discard list.
                    // The solution is still returned afterwards.
                    MessageToUser(GET_String("_Some rows removed") + "\n" + fdStatic.FOLDER_TEMP_REPORT + SheetName + "\n" + listaScartati, "_Ok", "");
                }

                #endregion

                Solutions.Add(ls_Solution);
            }
            catch (Exception e)
            {
                // Any failure, including a missing column, an unparsable number or a lookup that
                // finds no match, ends up here and only the message is logged.
                NLog.LogManager.GetCurrentClassLogger().Error(e.Message);

                // Clearing guarantees that callers get an empty list rather than a partly built
                // solution.
                Solutions.Clear();
            }


            return Solutions;
        }
        /// <summary>
        /// Appends a discard row with the source line number, the code as it stands at that stage
        /// (raw text for reason 0, the enum name after that) and a localized reason chosen by
        /// errore.
        /// </summary>
        private static void ScartaDato(DataRow TableRow, DataTable DatiScartati, int errore)
        {
            DataRow ScartaRow = DatiScartati.NewRow();
            ScartaRow["NumeroRigaCSV"] = TableRow["NumeroRigaCSV"];
            ScartaRow["Codice"] = TableRow["CodiceProdotto"];

            switch (errore)
            {
                case 0: //codice prodotto errato
                    ScartaRow["TipoErrore"] = GET_String("_Not recognized product code");
                    break;
                case 1: //Numero Cluster non assegnato a CLUSTER
                    ScartaRow["TipoErrore"] = GET_String("_Not specified cluster number");
                    break;
                case 2: //Numero Centrale non assegnato a CLUSTER
                    ScartaRow["TipoErrore"] = GET_String("_Not specified panel number");
                    break;
                case 3: //Numero Modulo non assegnato
                    ScartaRow["TipoErrore"] = GET_String("_Not specified module number");
                    break;
                case 4: //Numero Posizione non Assegnato/Corretto
                    ScartaRow["TipoErrore"] = GET_String("_Not specified loop/line number");
                    break;
                case 5: //Numero Dispositivo Non compatibile con IFM2L
                    ScartaRow["TipoErrore"] = GET_String("_Device assigned to not valid IFM2L loop");
                    break;
                case 6: //Numero Dispositivo Non compatibile con IFAMAMP
                    ScartaRow["TipoErrore"] = GET_String("_Device assigned to not valid IFAMAMP line");
                    break;
                case 7: //Numero Dispositivo Non compatibile con IFAMEVAC
                    ScartaRow["TipoErrore"] = GET_String("_Device assigned to not valid IFAMEVAC line");
                    break;
                case 8: //Numero Dispositivo Non compatibile con IFAMFFT
                    ScartaRow["TipoErrore"] = GET_String("_Device assigned to not valid IFAMFFT line");
                    break;
                case 9: //Accessorio non assegnato a LDDET
                    ScartaRow["TipoErrore"] = GET_String("_Accessory not assignable to previous device");
                    break;
                case 10: //PSU in posizioni non corrette
                    ScartaRow["TipoErrore"] = GET_String("_PSU module in wrong position");
                    break;
                // Any code outside 0-10 is reported as an unknown error instead of failing.
                default: // errore sconosciuto
                    ScartaRow["TipoErrore"] = GET_String("_Unknown Error");
                    break;
            }

            DatiScartati.Rows.Add(ScartaRow);
        }
        /// <summary>
        /// Deletes the listed rows and removes them from DataRows, then empties ToRemove for the
        /// next stage.
        /// </summary>
        private static void RimuoviElementi(List<int> ToRemove, List<DataRow> DataRows)
        {
            // The indices are gathered in ascending order while rows are walked, so reversing them
            // deletes from the end first and keeps the earlier indices valid: [1, 4] removes 4,
            // then 1.
            ToRemove.Reverse();
            foreach (int EachValue in ToRemove)
            {
                // Delete acts on the row in its table, while RemoveAt only shortens the list
                // passed in, which may be a copy.
                DataRows[EachValue].Delete();
                DataRows.RemoveAt(EachValue);
            }
            ToRemove.Clear();
        }
    }
}
