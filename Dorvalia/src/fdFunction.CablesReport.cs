/*
 * Builds a cables report by loading a Word template with GemBox.Document, treating its titled
 * block content controls as prototypes, and cloning one per solution, cluster, station, module or
 * cable. Each clone has its "@..." placeholders replaced with values from
 * RAM_Globale.Instance.Solution, unused sub-controls pruned, and table prototype rows copied once
 * per device. The clone is then imported and appended to an empty copy of the template section.
 * Once every cluster is done, that section replaces the template section and
 * ChangeContentControlsProperties is run over the content. Any exception in the process is caught
 * and turned into a null result.
 */
using GemBox.Document;
using GemBox.Document.CustomMarkups;
using GemBox.Document.Tables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorvalia
{
    public static partial class fdFunction
    {
        /// <summary>
        /// Returns the filled document, or null if any step throws. The exception message is
        /// printed to the console, so callers must handle null. The output order is: header, then
        /// for each cluster its block, then for each non-repeater station its station, cables,
        /// loop, amplifier and evacuation blocks, then the cluster's certification block.
        /// </summary>
        public static DocumentModel CREATE_Cavi()
        {
            try
            {
                // The template file is read fresh on every call, so all edits below work on a
                // private in-memory copy and never touch the file itself.
                DocumentModel Doc = DocumentModel.Load(fdStatic.FILE_TEMPLATE_CABLES_REPORT);

                // Only the first section of the template is used as the prototype source. Any
                // later sections are left in the document untouched.
                Section RiProduct = Doc.Sections.First();
                // The deep clone keeps the section's own settings, such as page setup. Clearing
                // its blocks leaves an empty container that receives every generated block in
                // order.
                Section NewDoc = RiProduct.Clone(true);
                NewDoc.Blocks.Clear();

                // Holds the most recent result of Doc.Import. Each imported copy is appended to
                // NewDoc right away.
                Block Blocco_Temp;

                // A single row counter shared by every table. The loop, amplifier and evacuation
                // tables reset it to 1, but the cables table does not, so cable numbering
                // continues from whatever value it currently holds.
                int iRow = 1;
                // Reused for whichever table is being filled at the moment. Each section reassigns
                // it before use.
                Table TABLE;


                // Maps a prototype title to its content control. Only the eight titles listed
                // below are stored; nested controls such as "Cavi", "Alert" or "Devices" are
                // reached later through their parents.
                Dictionary<string, BlockContentControl> Blocchi = new Dictionary<string, BlockContentControl>();
                // The recursive search also finds controls nested inside other controls. If two of
                // them share one of the listed titles, Dictionary.Add throws, and the method
                // returns null through the catch.
                foreach (BlockContentControl Blocco in RiProduct.GetChildElements(true, ElementType.BlockContentControl))
                {
                    switch (Blocco.Properties.Title)
                    {
                        case "Intestazione":
                        case "RAM_Globale.ls_Clusters":
                        case "FD_Cluster.ls_Stations":
                        case "FD_Techrtification":
                        case "FD_Station.ls_Loop":
                        case "FD_Station.ls_Amp":
                        case "FD_Station.ls_Evac":
                        case "FD_Module.ls_Cables":
                            Blocchi.Add(Blocco.Properties.Title, Blocco);
                            break;
                    }
                }


                // The header is optional. Without an "Intestazione" control the report simply
                // starts with the first cluster.
                if (Blocchi.ContainsKey("Intestazione"))
                {
                    Block Blocco = Blocchi["Intestazione"].Clone(true);
                    // Every Replace works on the clone, so the prototype in Blocchi stays intact
                    // and can be cloned again. Here the solution's label, address, owner and date
                    // fill the header.
                    Blocco.Content.Replace("@FD_Solution.i_label", RAM_Globale.Instance.Solution.i_label);
                    Blocco.Content.Replace("@FD_Solution.i_address", RAM_Globale.Instance.Solution.i_address);
                    Blocco.Content.Replace("@FD_Solution.i_owner", RAM_Globale.Instance.Solution.i_owner);
                    Blocco.Content.Replace("@FD_Solution.i_data", RAM_Globale.Instance.Solution.i_data.ToString());
                    // Import gives a copy that belongs to Doc, and that copy is what gets appended
                    // to the new section.
                    Blocco_Temp = Doc.Import(Blocco, true);
                    NewDoc.Blocks.Add(Blocco_Temp);
                }

                // With no clusters, the output holds only the header, if the template has one.
                if (RAM_Globale.Instance.Solution.ls_Clusters.Count > 0)
                {
                    foreach (FD_Cluster Cluster in RAM_Globale.Instance.Solution.ls_Clusters)
                    {
                        if (Blocchi.ContainsKey("RAM_Globale.ls_Clusters"))
                        {
                            // One cluster block is created per cluster, showing its label and its
                            // class. The class fills the "i_type" placeholder.
                            Block Blocco = Blocchi["RAM_Globale.ls_Clusters"].Clone(true);
                            Blocco.Content.Replace("@FD_Cluster.i_label", Cluster.i_label);
                            Blocco.Content.Replace("@FD_Cluster.i_type", Cluster.i_class.ToString());

                            //Aggiunta indice centrali
                            string C = Cluster.GET_ModuleList(new List<fdEnum.Type_Prod>() { fdEnum.Type_Prod.CENTRALE });
                            // An empty string means the cluster has no module of type CENTRALE. In
                            // that case the fourth child block of the cluster control (index 3) is
                            // dropped instead of being filled.
                            if (C == "")
                            {
                                (Blocco as BlockContentControl).Blocks.Remove((Blocco as BlockContentControl).Blocks[3]);
                            }
                            else
                            {
                                Blocco.Content.Replace("@FD_Cluster.GET_StationListString()", C);
                            }

                            Blocco_Temp = Doc.Import(Blocco, true);

                            NewDoc.Blocks.Add(Blocco_Temp);
                        }

                        // Stations are handled in list order. Every block made for a station is
                        // appended before the next station starts.
                        foreach (FD_Station Station in Cluster.ls_Stations)
                        {
                            // Repeater stations are skipped completely: they get no station block
                            // and no cables, loop, amplifier or evacuation block.
                            if (Station.i_family != fdEnum.Family_Prod.REPEATER)
                            {
                                if (Blocchi.ContainsKey("FD_Cluster.ls_Stations"))
                                {
                                    Block Blocco = Blocchi["FD_Cluster.ls_Stations"].Clone(true);
                                    // A null label or position becomes an empty string, so the
                                    // placeholder is still removed.
                                    Blocco.Content.Replace("@FD_Station.i_label", Station.i_label_or_position ?? "");
                                    Blocco.Content.Replace("@FD_Station.i_code_string", Station.i_code_string);
                                    Blocco.Content.Replace("@FD_Station.i_description", Station.i_description);
                                    // The module list covers only the FPAM, IFAM, FPM and IFM
                                    // product types.
                                    Blocco.Content.Replace("@FD_Station.GET_ModuleListString()", Station.GET_ModuleList(	new List<fdEnum.Type_Prod>
                                                                                                                        {
                                                                                                                                fdEnum.Type_Prod.FPAM,
                                                                                                                                fdEnum.Type_Prod.IFAM,
                                                                                                                                fdEnum.Type_Prod.FPM,
                                                                                                                                fdEnum.Type_Prod.IFM
                                                                                                                        }));

                                    Blocco.Content.Replace("@FD_Station.i_family", Station.i_family.ToString());
                                        
                                    Blocco_Temp = Doc.Import(Blocco, true);
                                    NewDoc.Blocks.Add(Blocco_Temp);
                                }

                                //Aggiunta cavi
                                if (Blocchi.ContainsKey("FD_Module.ls_Cables"))
                                {
                                    // A fresh deep clone is needed for each station because its
                                    // child controls are removed below.
                                    BlockContentControl BlockCables = (BlockContentControl)Blocchi["FD_Module.ls_Cables"].Clone(true);
                                    // A station without FPMCAVIMNC among its products keeps only
                                    // the "MNC" part; its loop, amplifier and evacuation blocks
                                    // follow as for any other station.
                                    if (!Station.i_Products.Keys.Any(s => s == fdEnum.Codice_Prodotto.FPMCAVIMNC))
                                    {
                                        // When the "Cavi" part is removed here, the cables table
                                        // is never filled, and the block is imported with only its
                                        // "MNC" part.
                                        BlockCables.Blocks.Remove(BlockCables.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Cavi"));
                                        Blocco_Temp = Doc.Import(BlockCables, true);
                                        NewDoc.Blocks.Add(Blocco_Temp);
                                    }
                                    else
                                    {
                                        // The opposite pruning: "MNC" goes and the "Cavi" table is
                                        // filled with one row per cable device.
                                        BlockCables.Blocks.Remove(BlockCables.Blocks.First(b => (b as BlockContentControl).Properties.Title == "MNC"));

                                        // The "Cavi" table sits inside a nested control that is also
                                        // titled "Cavi", so the lookup runs at both levels and then takes
                                        // the table inside.
                                        TABLE = (Table)(BlockCables.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Cavi") as BlockContentControl).Blocks.First(b => (b as BlockContentControl).Properties.Title == "Cavi").GetChildElements(true, ElementType.Table).First();
                                        // The scan covers every module of the station, not just
                                        // loop modules. Each device whose code maps to the CABLE
                                        // family gets a row.
                                        foreach (FD_Module Modulo in Station.ls_Modules)
                                        {
                                            foreach (FD_Device DEV in Modulo.ls_Devices)
                                            {
                                                // Here the family is derived from the device code
                                                // through CodeInfo. The loop section below reads
                                                // DEV.i_family instead.
                                                if (new fdStatic.CodeInfo(DEV.i_code).family == fdEnum.Family_Prod.CABLE)
                                                {
                                                    // Row 1 is the prototype row; it is cloned with its
                                                    // content and placeholders. Row 0 is left as it is.
                                                    TableRow TABLE_Row = TABLE.Rows[1].Clone(true);
                                                    // The post-increment writes the current counter
                                                    // value and then advances it. For example, if iRow
                                                    // is 1, this row shows "1" and the next row shows
                                                    // "2".
                                                    TABLE_Row.Cells[0].Content.Replace("@row", (iRow++).ToString());
                                                    TABLE_Row.Cells[1].Content.Replace("@FD_Module.i_code_string", Modulo.i_code_string ?? "");
                                                    TABLE_Row.Cells[1].Content.Replace("@FD_Module.i_position", string.Format(@"{0}", Modulo.i_position));
                                                    // Device positions are stored from zero and shown
                                                    // from one: a device at position 0 shows as 1.
                                                    TABLE_Row.Cells[1].Content.Replace("@FD_Device.i_position", string.Format(@"{0}", DEV.i_position + 1));
                                                    TABLE_Row.Cells[2].Content.Replace("@FD_Device.i_code_string", DEV.i_code_string ?? "");
                                                    // The stored section value is divided by ten and
                                                    // shown with one decimal. For example, 15 becomes
                                                    // "1.5" and 10 becomes "1.0", with the current
                                                    // culture's decimal separator. Codes missing from
                                                    // the dictionary leave the cell empty.
                                                    TABLE_Row.Cells[3].Content.Replace("@fdStatic.DicInt_CableSection", (fdStatic.DicInt_CableSection.ContainsKey(DEV.i_code)) ? (fdStatic.DicInt_CableSection[DEV.i_code] / 10.0).ToString("N1") : "");
                                                    TABLE_Row.Cells[4].Content.Replace("@FD_Device.i_number_stby", string.Format(@"{0}", DEV.i_number_stby));
                                                
                                                    // Only the status mark matching the device's state
                                                    // is kept. A device with any alert in its cluster
                                                    // keeps "Errore" and loses "OK".
                                                    if ((GET_AlertList(Cluster)).Any(AL => AL.device == DEV))
                                                    {
                                                        // The alert list is rebuilt for the whole cluster
                                                        // for each cable row. A device counts as faulty if
                                                        // any alert refers to it.
                                                        TABLE_Row.Cells[5].Blocks.Remove(TABLE_Row.Cells[5].Blocks.First(b => (b as BlockContentControl).Properties.Title == "OK"));
                                                    }
                                                    else
                                                    {
                                                        TABLE_Row.Cells[5].Blocks.Remove(TABLE_Row.Cells[5].Blocks.First(b => (b as BlockContentControl).Properties.Title == "Errore"));
                                                    }
                                                    // Filled rows go after the prototype in device
                                                    // order.
                                                    TABLE.Rows.Add(TABLE_Row);
                                                }
                                            }
                                        }
                                        // The prototype row is removed only after all clones are
                                        // added, so the table ends up with row 0 plus one row per
                                        // cable. For example, three cables give 2 + 3 rows, then 4
                                        // after this removal.
                                        TABLE.Rows.Remove(TABLE.Rows[1]);
                                        Blocco_Temp = Doc.Import(BlockCables, true);
                                        NewDoc.Blocks.Add(Blocco_Temp);
                                    }
                                }

                                // One loop block is made for each cable device on a LOOP-family
                                // module. Modules of other families add nothing here.
                                if (Blocchi.ContainsKey("FD_Station.ls_Loop"))
                                {
                                    foreach (FD_Module Modulo in Station.ls_Modules)
                                    {
                                        if (Modulo.i_family == fdEnum.Family_Prod.LOOP)
                                        {
                                            foreach (FD_Device DEV in Modulo.ls_Devices)
                                            {
                                                if (DEV.i_family == fdEnum.Family_Prod.CABLE)
                                                {
                                                    // The clone is typed as a content control so that
                                                    // its child blocks can be looked up by title.
                                                    BlockContentControl Blocco = (BlockContentControl)Blocchi["FD_Station.ls_Loop"].Clone(true);
                                                    Blocco.Content.Replace("@FD_Module.i_code_string", Modulo.i_code_string ?? "");
                                                    Blocco.Content.Replace("@FD_Module.i_position", string.Format(@"{0}", Modulo.i_position));
                                                    Blocco.Content.Replace("@FD_Device.i_position", string.Format(@"{0}", DEV.i_position + 1));
                                                    Blocco.Content.Replace("@FD_Cable.i_code_string", DEV.i_code_string ?? "");
                                                    // Unlike the cables table, the section has no format
                                                    // here. For example, 15 shows as "1.5" and 10 shows
                                                    // as "1".
                                                    Blocco.Content.Replace("@fdStatic.DicInt_CableSection", (fdStatic.DicInt_CableSection.ContainsKey(DEV.i_code)) ? (fdStatic.DicInt_CableSection[DEV.i_code] / 10.0).ToString() : "");
                                                    Blocco.Content.Replace("@FD_Cable.i_number_stby", string.Format(@"{0}", DEV.i_number_stby));

                                                    // If the prototype has no "Alert" child control,
                                                    // nothing is imported for this cable at all. The
                                                    // import step is inside this branch.
                                                    if (Blocco.Blocks.Any(b => (b as BlockContentControl).Properties.Title == "Alert"))
                                                    {
                                                        // The table inside the "Alert" control is moved into
                                                        // the slot of the "Devices" control, which is then
                                                        // removed, and filled there.
                                                        TABLE = (Table)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert").GetChildElements(true, ElementType.Table).First();

                                                        Blocco.Blocks.Insert(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Devices")) + 1, TABLE);
                                                        // The table was inserted just after "Devices", so
                                                        // the index of "Devices" did not change, and this
                                                        // RemoveAt deletes "Devices" itself.
                                                        Blocco.Blocks.RemoveAt(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Devices")));

                                                        // Numbering restarts at 1 for each loop block.
                                                        iRow = 1;
                                                        // Lists every non-cable device at the same position
                                                        // as the cable, that is, the devices on this line.
                                                        foreach (FD_Device DEV2 in Modulo.GET_DevicesByPosition(DEV.i_position, true).FindAll(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                                        {
                                                            TableRow TABLE_Row = TABLE.Rows[1].Clone(true);
                                                            TABLE_Row.Cells[0].Content.Replace("@row", (iRow++).ToString());
                                                            TABLE_Row.Cells[1].Content.Replace("@FD_Device.i_code_string", DEV2.i_code_string ?? "");
                                                            TABLE_Row.Cells[2].Content.Replace("@FD_Device.i_number_stby", string.Format(@"{0}", DEV2.i_number_stby));
                                                            TABLE_Row.Cells[3].Content.Replace("@FD_Device.i_number_alarm", string.Format(@"{0}", DEV2.i_number_alarm));
                                                            TABLE.Rows.Add(TABLE_Row);
                                                        }


                                                        // A count of 2 means only row 0 and the prototype
                                                        // are present: no device was found. The "Title"
                                                        // control is then dropped along with the empty
                                                        // listing.
                                                        if (TABLE.Rows.Count == 2)
                                                        {
                                                            Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Title"));
                                                        }
                                                        // Removes the prototype row after the filled rows
                                                        // are added.
                                                        TABLE.Rows.RemoveAt(1);
                                                        // The "(2)" placeholder gets the minimum voltage at
                                                        // the cable's own position, and "(3)" gets it at
                                                        // position + 2. For example, for a cable at position
                                                        // 0 these are positions 0 and 2.
                                                        Blocco.Content.Replace("@FD_Module.GET_MinVoltage(2)", Modulo.GET_MinVoltage(DEV.i_position).ToString("N2") ?? "");
                                                        Blocco.Content.Replace("@FD_Module.GET_MinVoltage(3)", Modulo.GET_MinVoltage(DEV.i_position + 2).ToString("N2") ?? "");


                                                        // Only alerts of this cluster that refer to this
                                                        // exact cable device are listed.
                                                        foreach (FD_Alert AL in GET_AlertList(Cluster).FindAll(AL => AL.device == DEV))
                                                        {
                                                            // "Alerts2" is removed on the first alert only; on
                                                            // later passes it is already gone. If there are no
                                                            // alerts, "Alerts2" stays.
                                                            if (Blocco.Blocks.Any(b => b.ElementType == ElementType.BlockContentControl && (b as BlockContentControl).Properties.Title == "Alerts2"))
                                                            {
                                                                Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alerts2"));
                                                            }

                                                            // "Alert Descr" is found again on each pass. Since
                                                            // the filled copies are added after it, First still
                                                            // returns the original prototype.
                                                            BlockContentControl Blocco2 = (BlockContentControl)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert Descr").Clone(true);
                                                            Blocco2.Content.Replace("@DEVICE LOOP VOLTAGE detail", AL.description);
                                                            Blocco2.Content.Replace("@DEVICE_LOOP_VOLTAGE", AL.title);
                                                            // Each filled description is appended at the end of
                                                            // the loop block, in alert order.
                                                            Blocco.Blocks.Add(Blocco2);
                                                        }

                                                        // The "Alert Descr" prototype itself is removed, so only
                                                        // its filled copies stay.
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert Descr"));

                                                        // "AVAlerts" is removed from every loop block,
                                                        // whatever the alerts.
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AVAlerts"));

                                                        Blocco_Temp = Doc.Import(Blocco, true);
                                                        NewDoc.Blocks.Add(Blocco_Temp);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                if (Blocchi.ContainsKey("FD_Station.ls_Amp"))
                                {
                                    foreach (FD_Module Modulo in Station.ls_Modules)
                                        {
                                        // Only modules with the IFAMAMP product code get an
                                        // amplifier block. Other codes are skipped.
                                        if (Modulo.i_code == fdEnum.Codice_Prodotto.IFAMAMP)
                                        {
                                            // The block is made only if GET_DevicesByPosition with
                                            // -1 returns at least one non-cable device. Otherwise
                                            // this module adds nothing.
                                            if (Modulo.GET_DevicesByPosition(-1, true).Any(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                            {

                                                BlockContentControl Blocco = (BlockContentControl)Blocchi["FD_Station.ls_Amp"].Clone(true);
                                                // The table inside the "Devices" control is moved to
                                                // just after "endLine2", and "DevicesEND" is removed.
                                                TABLE = (Table)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Devices").GetChildElements(true, ElementType.Table).First();
                                                // The table from "Devices" is placed right after
                                                // "endLine2". Only "DevicesEND" is removed below.
                                                Blocco.Blocks.Insert(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "endLine2")) + 1, TABLE);
                                                Blocco.Blocks.RemoveAt(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "DevicesEND")));

                                                // Placeholders are indexed by device position. For
                                                // example, a device at position 1 fills
                                                // "@FD_Device.i_position(1)" and the related cells,
                                                // and positions with no device keep their
                                                // placeholders for the defaults below.
                                                foreach (FD_Device DEV2 in Modulo.GET_DevicesByPosition(-1, true).FindAll(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                                {
                                                    // These module placeholders have no index, so only
                                                    // the first pass finds them. Later passes match
                                                    // nothing.
                                                    Blocco.Content.Replace("@FD_Module.i_cod_string", Modulo.i_code_string ?? "");
                                                    Blocco.Content.Replace("@FD_Module.i_position", string.Format(@"{0}", Modulo.i_position));
                                                    // In this section the position is shown as stored,
                                                    // without the +1 used in the table rows.
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_position({0})", DEV2.i_position), string.Format(@"{0}", DEV2.i_position));
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_code_string({0})", DEV2.i_position), DEV2.i_code_string ?? "");
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_number_stby({0})", DEV2.i_position), string.Format(@"{0}", DEV2.i_number_stby));
                                                    Blocco.Content.Replace(string.Format("@fdStatic.DicInt_CableSection({0})", DEV2.i_position), (fdStatic.DicInt_CableSection.ContainsKey(DEV2.i_code)) ? (fdStatic.DicInt_CableSection[DEV2.i_code] / 10.0).ToString() : "");


                                                    if (Blocco.Blocks.Any(b => (b as BlockContentControl).Properties.Title == "AlertsDevice"))
                                                    {
                                                        // The counter restarts at 1 for each device, so each
                                                        // group of rows is numbered from 1.
                                                        iRow = 1;
                                                        // Adds one row for every non-cable device at DEV2's
                                                        // position to the shared table.
                                                        foreach (FD_Device DEV3 in Modulo.GET_DevicesByPosition(DEV2.i_position, true).FindAll(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                                        {
                                                            TableRow TABLE_Row = TABLE.Rows[1].Clone(true);
                                                            TABLE_Row.Cells[0].Content.Replace("@row", (iRow++).ToString());
                                                            TABLE_Row.Cells[1].Content.Replace("@FD_Device.i_cod_string", DEV3.i_code_string ?? "");
                                                            TABLE_Row.Cells[2].Content.Replace("@FD_Device.i_position", string.Format(@"{0}", DEV3.i_position + 1));
                                                            TABLE_Row.Cells[3].Content.Replace("@FD_Device.i_number_stby", string.Format(@"{0}", DEV3.i_number_alarm));
                                                            TABLE_Row.Cells[4].Content.Replace("@FD_Device.GET_EnergyALR()", string.Format(@"{0}", DEV3.GET_EnergyALR(1.0)));
                                                            TABLE.Rows.Add(TABLE_Row);
                                                        }
                                                        // These totals are per position, for example
                                                        // "@FD_Module.GET_EnergyALR(0)" for position 0. The
                                                        // un-indexed total is computed once with -1 and is
                                                        // filled on the first pass only.
                                                        Blocco.Content.Replace(string.Format("@FD_Module.GET_EnergyALR({0})", DEV2.i_position), Modulo.GET_EnergyALR(DEV2.i_position).ToString("N2") ?? "");
                                                        Blocco.Content.Replace(string.Format("@FD_Module.GET_CableLOSS({0})", DEV2.i_position), Modulo.GET_CableLOSS(DEV2.i_position).ToString("N2") ?? "");
                                                        Blocco.Content.Replace("@FD_Module.GET_EnergyALR()", Modulo.GET_EnergyALR(-1).ToString("N2") ?? "");
                                                    }
                                                }

                                                //Elimino la tabella segnaposto
                                                if (TABLE.Rows.Count == 2)
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Table"));
                                                }
                                                TABLE.Rows.RemoveAt(1);

                                                //Alert
                                                List<FD_Alert> Y = GET_AlertList(Cluster).FindAll(AL => AL.module == Modulo);
                                                
                                                // With no module alerts, "AlertOK" stays and the
                                                // alert controls "EndLine3" and "Alert3" are
                                                // removed.
                                                if (!Y.Any())
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "EndLine3"));
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert3"));
                                                }
                                                else
                                                {
                                                    // With at least one alert, "AlertOK" goes. Each
                                                    // typed alert control below is then kept and filled
                                                    // only if an alert of its type is in the list.
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertOK"));

                                                    // Only the first cable-overload alert is shown; any
                                                    // later one of the same type is not.
                                                    FD_Alert AL = Y.Find(A => A.TYPE == fdEnum.Alert.DEVICE_CABLE_OVERLOAD);
                                                    if (AL.TYPE != fdEnum.Alert.DEVICE_CABLE_OVERLOAD)
                                                    {
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceCableOverload"));
                                                    }
                                                    else
                                                    {
                                                        BlockContentControl BlockTEMP = (BlockContentControl)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceCableOverload");
                                                        // The alert's description and title pass through
                                                        // GET_String before being inserted.
                                                        BlockTEMP.Content.Replace("@DEVICE_CABLE_OVERLOAD_detail", GET_String(AL.description));
                                                        BlockTEMP.Content.Replace("@DEVICE_CABLE_OVERLOAD", GET_String(AL.title));
                                                    }

                                                    // Same rule for the SPI-overload alert, using the
                                                    // same local variable.
                                                    AL = Y.Find(A => A.TYPE == fdEnum.Alert.DEVICE_SPI_OVERLOAD);
                                                    if (AL.TYPE != fdEnum.Alert.DEVICE_SPI_OVERLOAD)
                                                    {
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceSPIOverload"));
                                                    }
                                                    else
                                                    {
                                                        BlockContentControl BlockTEMP = (BlockContentControl)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceSPIOverload");
                                                        BlockTEMP.Content.Replace("@DEVICE_SPI_OVERLOAD_detail", GET_String(AL.description));
                                                        BlockTEMP.Content.Replace("@DEVICE_SPI_OVERLOAD", GET_String(AL.title));
                                                    }

                                                }




                                                // Any position-0 or position-1 total still present
                                                // here had no device to fill it, so it is shown as
                                                // 0.
                                                Blocco.Content.Replace("@FD_Module.GET_EnergyALR(0)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_CableLOSS(0)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_EnergyALR(1)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_CableLOSS(1)", "0");

                                                // The end-of-line marker for position 0 is dropped
                                                // when no non-cable device sits there. The same rule
                                                // applies to position 1 below.
                                                if (!Modulo.GET_DevicesByPosition(0, true).Any(TEMP => TEMP.i_family != fdEnum.Family_Prod.CABLE))
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "ENDLINE0"));
                                                }
                                                if (!Modulo.GET_DevicesByPosition(1, true).Any(TEMP => TEMP.i_family != fdEnum.Family_Prod.CABLE))
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "ENDLINE1"));
                                                }

                                                // The finished amplifier block is appended after any
                                                // loop blocks of the same station.
                                                Blocco_Temp = Doc.Import(Blocco, true);
                                                NewDoc.Blocks.Add(Blocco_Temp);
                                            }
                                        }
                                    }
                                }

                                if (Blocchi.ContainsKey("FD_Station.ls_Evac"))
                                {
                                    foreach (FD_Module Modulo in Station.ls_Modules)
                                    {
                                        // The evacuation block follows the amplifier layout, but
                                        // only for modules with the IFAMEVAC product code.
                                        if (Modulo.i_code == fdEnum.Codice_Prodotto.IFAMEVAC)
                                        {
                                            if (Modulo.GET_DevicesByPosition(-1, true).Any(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                            {

                                                BlockContentControl Blocco = (BlockContentControl)Blocchi["FD_Station.ls_Evac"].Clone(true);
                                                // As in the amplifier block, the "Devices" table is
                                                // placed after "endLine2" and "DevicesEND" is
                                                // removed.
                                                TABLE = (Table)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Devices").GetChildElements(true, ElementType.Table).First();
                                                Blocco.Blocks.Insert(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "endLine2")) + 1, TABLE);
                                                Blocco.Blocks.RemoveAt(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "DevicesEND")));

                                                foreach (FD_Device DEV2 in Modulo.GET_DevicesByPosition(-1, true).FindAll(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                                {

                                                    // These un-indexed placeholders are filled on the
                                                    // first pass only; later passes match nothing.
                                                    Blocco.Content.Replace("@FD_Module.i_cod_string", Modulo.i_code_string ?? "");
                                                    Blocco.Content.Replace("@FD_Module.i_position", string.Format(@"{0}", Modulo.i_position));
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_position({0})", DEV2.i_position), string.Format(@"{0}", DEV2.i_position));
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_code_string({0})", DEV2.i_position), DEV2.i_code_string ?? "");
                                                    Blocco.Content.Replace(string.Format("@FD_Device.i_number_stby({0})", DEV2.i_position), string.Format(@"{0}", DEV2.i_number_stby));
                                                    Blocco.Content.Replace(string.Format("@fdStatic.DicInt_CableSection({0})", DEV2.i_position), (fdStatic.DicInt_CableSection.ContainsKey(DEV2.i_code)) ? (fdStatic.DicInt_CableSection[DEV2.i_code] / 10.0).ToString() : "");


                                                    if (Blocco.Blocks.Any(b => (b as BlockContentControl).Properties.Title == "AlertsDevice"))
                                                    {
                                                        iRow = 1;
                                                        foreach (FD_Device DEV3 in Modulo.GET_DevicesByPosition(DEV2.i_position, true).FindAll(DEVALL => DEVALL.i_family != fdEnum.Family_Prod.CABLE))
                                                        {
                                                            TableRow TABLE_Row = TABLE.Rows[1].Clone(true);
                                                            TABLE_Row.Cells[0].Content.Replace("@row", (iRow++).ToString());
                                                            TABLE_Row.Cells[1].Content.Replace("@FD_Device.i_cod_string", DEV3.i_code_string ?? "");
                                                            TABLE_Row.Cells[2].Content.Replace("@FD_Device.i_position", string.Format(@"{0}", DEV3.i_position + 1));
                                                            TABLE_Row.Cells[3].Content.Replace("@FD_Device.i_number_stby", string.Format(@"{0}", DEV3.i_number_alarm));
                                                            // The fifth cell uses GET_LoadALR(1.0, false) here,
                                                            // not the energy value used for amplifiers.
                                                            TABLE_Row.Cells[4].Content.Replace("@FD_Device.GET_EnergyALR()", string.Format(@"{0}", DEV3.GET_LoadALR(1.0,false)));
                                                            TABLE.Rows.Add(TABLE_Row);
                                                        }
                                                        // Per-position totals here are plain sums over every
                                                        // device at that position, cables included. The
                                                        // first sum adds alarm counts, the second adds
                                                        // standby counts. For example, devices with 2 and 3
                                                        // alarms give "5".
                                                        Blocco.Content.Replace(string.Format("@FD_Module.GET_EnergyALR({0})", DEV2.i_position), string.Format(@"{0}", Modulo.GET_DevicesByPosition(DEV2.i_position, true).Sum(DEVSUM => DEVSUM.i_number_alarm)));
                                                        Blocco.Content.Replace(string.Format("@FD_Module.GET_CableLOSS({0})", DEV2.i_position), string.Format(@"{0}", Modulo.GET_DevicesByPosition(DEV2.i_position, true).Sum(DEVSUM => DEVSUM.i_number_stby)));
                                                    }
                                                }

                                                //Elimino la tabella segnaposto
                                                if (TABLE.Rows.Count == 2)
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Table"));
                                                }
                                                TABLE.Rows.RemoveAt(1);

                                                //Alert
                                                List<FD_Alert> Y = GET_AlertList(Cluster).FindAll(AL => AL.module == Modulo);

                                                // The same alert pruning as for amplifiers, with the
                                                // IPSE-cable and IPG-not-supplied alert types.
                                                if (!Y.Any())
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "EndLine3"));
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert3"));
                                                }
                                                else
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertOK"));

                                                    // Only the first IPSE-cable alert of the module is
                                                    // shown.
                                                    FD_Alert AL = Y.Find(A => A.TYPE == fdEnum.Alert.DEVICE_IPSE_CABLE);
                                                    if (AL.TYPE != fdEnum.Alert.DEVICE_IPSE_CABLE)
                                                    {
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceIPSECable"));
                                                    }
                                                    else
                                                    {
                                                        BlockContentControl BlockTEMP = (BlockContentControl)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceIPSECable");
                                                        BlockTEMP.Content.Replace("@DEVICE_IPSE_CABLE_detail", GET_String(AL.description));
                                                        BlockTEMP.Content.Replace("@DEVICE_IPSE_CABLE", GET_String(AL.title));
                                                    }

                                                    // Only the first IPG-not-supplied alert of the
                                                    // module is shown.
                                                    AL = Y.Find(A => A.TYPE == fdEnum.Alert.DEVICE_IPGNOTSUPLY_NUMBER);
                                                    if (AL.TYPE != fdEnum.Alert.DEVICE_IPGNOTSUPLY_NUMBER)
                                                    {
                                                        Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceIPGNotSupply"));
                                                    }
                                                    else
                                                    {
                                                        BlockContentControl BlockTEMP = (BlockContentControl)Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "AlertDeviceIPGNotSupply");
                                                        BlockTEMP.Content.Replace("@DEVICE_IPGNOTSUPLY_NUMBER_detail", GET_String(AL.description));
                                                        BlockTEMP.Content.Replace("@DEVICE_IPGNOTSUPLY_NUMBER", GET_String(AL.title));
                                                    }

                                                }

                                                // Totals left unfilled for positions 0 and 1 are
                                                // shown as 0.
                                                Blocco.Content.Replace("@FD_Module.GET_EnergyALR(0)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_CableLOSS(0)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_EnergyALR(1)", "0");
                                                Blocco.Content.Replace("@FD_Module.GET_CableLOSS(1)", "0");

                                                // The position-0 and position-1 end markers are
                                                // removed when no non-cable device is at that
                                                // position.
                                                if (!Modulo.GET_DevicesByPosition(0, true).Any(TEMP => TEMP.i_family != fdEnum.Family_Prod.CABLE))
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "ENDLINE0"));
                                                }
                                                if (!Modulo.GET_DevicesByPosition(1, true).Any(TEMP => TEMP.i_family != fdEnum.Family_Prod.CABLE))
                                                {
                                                    Blocco.Blocks.Remove(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "ENDLINE1"));
                                                }

                                                // The evacuation block comes after the amplifier
                                                // block of the same station.
                                                Blocco_Temp = Doc.Import(Blocco, true);
                                                NewDoc.Blocks.Add(Blocco_Temp);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        {
                            // One certification block per cluster, added after all of the
                            // cluster's stations. This prototype is read without a ContainsKey
                            // check.
                            BlockContentControl Blocco = (BlockContentControl)Blocchi["FD_Techrtification"].Clone(true);
                            // With no alerts in the cluster, the "Alert_List" part goes and a line
                            // break paragraph is appended in its place.
                            if (GET_AlertList(Cluster).Count == 0)
                            {
                                Blocco.Blocks.RemoveAt(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "Alert_List")));
                                var PAR = new Paragraph(Doc);
                                PAR.Content.LoadText("\n");
                                Blocco_Temp = Doc.Import(PAR, true);
                                Blocco.Blocks.Add(PAR);
                            }
                            else
                            {
                                // With alerts present, the "NoAlert" part goes and one paragraph
                                // per alert follows.
                                Blocco.Blocks.RemoveAt(Blocco.Blocks.IndexOf(Blocco.Blocks.First(b => (b as BlockContentControl).Properties.Title == "NoAlert")));

                                // Alerts with the same device, module, station, type and
                                // description are collapsed to the first of each group. For
                                // example, two identical alerts on one device print once.
                                foreach (FD_Alert AL in from AL in GET_AlertList(Cluster)
                                                        group AL by new { AL.device, AL.module, AL.station, AL.TYPE, AL.description } into g
                                                        select g.First())
                                {
                                    var PAR = new Paragraph(Doc);
                                    // The title is written bold, 9 pt Kumbh Sans. A null title
                                    // becomes empty.
                                    PAR.Content.LoadText(AL.title ?? "", new CharacterFormat() { Bold = true, FontName = "Kumbh Sans", Size = 9 });

                                    // The location starts with the GET_String text for "_Centrale"
                                    // and the station label. A null station leaves the label
                                    // empty.
                                    string Station = "(" + GET_String("_Centrale") + " " + AL.station?.i_label_or_position + " ";
                                    Station += (AL.module != null) ? "- " + AL.module.i_code_string : "";
                                    // The slot is shown only when the module position is zero or
                                    // more. For example, slot 2 gives " - Slot2", and a negative
                                    // position adds nothing.
                                    Station += (AL.module != null) && AL.module.i_position >= 0 ? string.Format(" - Slot{0}", AL.module.i_position) : "";
                                    // The line number is shown from one. For example, a device at
                                    // position 0 adds " - L1", giving a line such as "(… - Slot2 -
                                    // L1): description".
                                    Station += (AL.device != null) ? string.Format(" - L{0}", AL.device.i_position + 1) : "";
                                    Station += ")";

                                    // The location and description are appended to the same
                                    // paragraph in regular weight, after the bold title.
                                    PAR.Content.End.LoadText(Station + ": " + AL.description, new CharacterFormat() { Bold = false, FontName = "Kumbh Sans", Size = 9 });
                                    Blocco_Temp = Doc.Import(PAR, true);
                                    Blocco.Blocks.Add(Blocco_Temp);
                                }

                                // A closing line break paragraph follows the last alert.
                                var PAR2 = new Paragraph(Doc);
                                PAR2.Content.LoadText("\n");
                                Blocco_Temp = Doc.Import(PAR2, true);
                                Blocco.Blocks.Add(PAR2);


                            }
                            Blocco_Temp = Doc.Import(Blocco, true);
                            NewDoc.Blocks.Add(Blocco_Temp);
                        }
                    }

                }

                // The template section is removed and the generated section is added in its place.
                // Any other sections stay where they are.
                Doc.Sections.Remove(RiProduct);
                Doc.Sections.Add(NewDoc);
                // This final pass runs over the whole document after the new section is in place.
                ForEachContentCollection(Doc, ChangeContentControlsProperties);

                return Doc;

            }
            catch (Exception ex)
            {
                // Only the message is printed; the caller receives null with no other detail.
                Console.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
