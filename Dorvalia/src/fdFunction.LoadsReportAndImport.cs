/*
 * Builds a loads report as a GemBox DocumentModel from a template, and imports solution data from
 * files. CREATE_Carichi loads the template and collects its titled block content controls into a
 * dictionary. It then walks RAM_Globale.Instance.Solution cluster by cluster, station by station,
 * module by module and device by device. At each step it clones the matching control, replaces its
 * @ placeholders with model values, removes the alternative sub-blocks that do not apply, and
 * appends the result to a fresh section. That section finally replaces the template section.
 * Import chooses a reader by file extension, then acts on the resulting solution list according to
 * the start mode.
 */
using GemBox.Document;
using GemBox.Document.CustomMarkups;
using GemBox.Document.Tables;
using Newtonsoft.Json;
using NLog;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management.Instrumentation;
using System.Windows.Forms;
using static Dorvalia.fdEnum;
using Formatting = Newtonsoft.Json.Formatting;
using Table = GemBox.Document.Tables.Table;
using ZipArchive = System.IO.Compression.ZipArchive;
using ZipArchiveMode = System.IO.Compression.ZipArchiveMode;
using Task = System.Threading.Tasks.Task;
namespace Dorvalia
{
    public static partial class fdFunction
    {
        /// <summary>
        /// Returns the finished report document. If any step throws, it writes the exception
        /// message to the console and returns null instead. A step can throw when a template lacks
        /// an inner control that a First lookup expects, or when a module code is missing from
        /// fdStatic.DicInt_SLOT.
        /// </summary>
        public static DocumentModel CREATE_Carichi()
        {
            try
            {
                #region definico il documento finale e la sezione sulla quale mi baso per mantenere il design
                // The template is loaded from disk on every call, so each report starts from an
                // untouched copy and inherits the template's styles.
                var document_finale = DocumentModel.Load(fdStatic.FILE_TEMPLATE_LOADS_REPORT);
                var section_template = document_finale.Sections[0];

                // The deep clone keeps the first section's page setup but empties its blocks, so
                // only generated content goes into the output. The template section stays in the
                // document until the end because every dictionary entry points into it.
                var section1 = section_template.Clone(true);
                section1.Blocks.Clear();

                #region importo il content control del titolo
                Block temp_block;
                #endregion
                #region importo tutti i Content Control presenti nella sezione e ne salvo i noemi con tempalte
                // The row counter is shared by every device table in the report and is never
                // reset. If the first table gets rows 1 to 3, the next station's table starts at
                // 4.
                int cont_nud = 1;
                // The dictionary is keyed by control title. If two listed controls share a title,
                // Add throws and the whole method returns null.
                Dictionary<string, BlockContentControl> ls_ContentControls = new Dictionary<string, BlockContentControl>();
                // The search is recursive, so nested controls such as FD_Station.ls_Modules_1
                // inside FD_Station.ls_Modules are also collected. Controls with other titles,
                // such as NOMODULES, NODEVICE, WARNINGS or ALERT, are reached later through clones
                // of their parents.
                foreach (BlockContentControl currentElement in section_template
                             .GetChildElements(
                                 true,
                                 ElementType.BlockContentControl
                             ))
                {
                    switch (currentElement.Properties.Title)
                    {
                        case "Intestazione":
                        case "FD_Cluster.ls_Stations":
                        case "FD_Station.ls_Modules":
                        case "FD_Station.ls_Modules_1":
                        case "FD_Station.ls_Modules_2":
                        case "FD_Station.ls_Loop_1":
                        case "FD_Station.ls_Loop_2":
                        case "FD_Station_Total_Loads":
                        case "RAM_Globale.ls_Clusters":
                        case "FD_Techrtification":

                            //add the content control to the template dictionary
                            ls_ContentControls.Add(currentElement.Properties.Title, currentElement);

                            break;
                    }
                }
                #endregion

                #region intestazione
                // Every template part is optional. When a title is absent from the dictionary, its
                // output is silently skipped.
                if (ls_ContentControls.ContainsKey("Intestazione"))
                {
                    // The dictionary entry is cloned rather than used directly, so the template
                    // control stays intact for the next use.
                    Block current_dictionary_block = ls_ContentControls["Intestazione"].Clone(true);
                    current_dictionary_block.Content.Replace("@FD_Solution.i_label", RAM_Globale.Instance.Solution.i_label);
                    current_dictionary_block.Content.Replace("@FD_Solution.i_address", RAM_Globale.Instance.Solution.i_address);
                    current_dictionary_block.Content.Replace("@FD_Solution.i_owner", RAM_Globale.Instance.Solution.i_owner);
                    current_dictionary_block.Content.Replace("@FD_Solution.i_data", RAM_Globale.Instance.Solution.i_data.ToString());

                    // Import returns the element to place in document_finale, and that returned
                    // block is what gets appended to the new section.
                    temp_block = document_finale.Import(current_dictionary_block, true);
                    section1.Blocks.Add(temp_block);
                }
                #endregion
                #region import all Custom Blocks
                // The output order for each cluster is: the cluster block, then for each
                // non-repeater station its station block, module blocks and totals block, and
                // finally the cluster's alert block.
                foreach (FD_Cluster fd_Cluster in RAM_Globale.Instance.Solution.ls_Clusters)
                {
                    #region cluster
                    if (ls_ContentControls.ContainsKey("RAM_Globale.ls_Clusters"))
                    {
                        Block current_dictionary_block = ls_ContentControls["RAM_Globale.ls_Clusters"].Clone(true);
                        current_dictionary_block.Content.Replace("@FD_Cluster.i_label", fd_Cluster.i_label);
                        current_dictionary_block.Content.Replace("@FD_Cluster.i_type", fd_Cluster.i_class.ToString());

                        // An empty module string means the cluster has no CENTRALE module. In that
                        // case the control's third child block, at index 2, is removed instead of
                        // being filled, so the template control must have at least three child
                        // blocks.
                        string ls_station_central = fd_Cluster.GET_ModuleList(new List<Type_Prod> { Type_Prod.CENTRALE });
                        if (ls_station_central == "")
                        {
                            ((BlockContentControl)current_dictionary_block).Blocks.Remove(((BlockContentControl)current_dictionary_block).Blocks[2]);
                        }
                        else
                        {
                            current_dictionary_block.Content.Replace("@FD_Cluster.GET_StationListString()", ls_station_central);
                        }

                        temp_block = document_finale.Import(current_dictionary_block, true);
                        section1.Blocks.Add(temp_block);
                    }
                    #endregion
                    #region import della station
                    foreach (FD_Station fd_Station in fd_Cluster.ls_Stations)
                    {
                        // Stations of the REPEATER family produce no output at all, including no
                        // totals.
                        if (fd_Station.i_family != Family_Prod.REPEATER)
                        {
                            //import cluster station
                            if (ls_ContentControls.ContainsKey("FD_Cluster.ls_Stations"))
                            {
                                BlockContentControl current_dictionary_block =
                                    (BlockContentControl)ls_ContentControls["FD_Cluster.ls_Stations"].Clone(true);

                                current_dictionary_block.Content.Replace("@FD_Station.i_label", (fd_Station.i_label_or_position ?? ""));
                                current_dictionary_block.Content.Replace("@FD_Cluster.i_label", fd_Cluster.i_label);
                                current_dictionary_block.Content.Replace("@FD_Station.i_code_string", fd_Station.i_code_string);
                                current_dictionary_block.Content.Replace("@FD_Station.i_description", fd_Station.i_description);
                                current_dictionary_block.Content.Replace("@FD_Station.GET_ModuleListString()", fd_Station.GET_ModuleList(new List<Type_Prod> { Type_Prod.FPAM, Type_Prod.IFAM, Type_Prod.FPM, Type_Prod.IFM }));
                                current_dictionary_block.Content.Replace("@FD_Station.i_family", $"{fd_Station.i_family}");
                                // The NOMODULES sub-block is removed for COMPACT stations and for
                                // stations that hold an IFM2L module. Every other station keeps
                                // it.
                                if (fd_Station.i_family == Family_Prod.COMPACT || fd_Station.GET_ModuleListByCode(Codice_Prodotto.IFM2L).Count != 0)
                                {
                                    var block_index = (current_dictionary_block as BlockContentControl).Blocks.First(x =>
                                    x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "NOMODULES");
                                    (current_dictionary_block as BlockContentControl).Blocks.Remove(block_index);
                                }

                                temp_block = document_finale.Import(current_dictionary_block, true);
                                section1.Blocks.Add(temp_block);
                            }
                            #region tables
                            // Module tables and the station totals are both nested under this
                            // check, so a template without FD_Station.ls_Modules produces neither.
                            if (ls_ContentControls.ContainsKey("FD_Station.ls_Modules"))
                            {
                                foreach (FD_Module fd_Module in fd_Station.ls_Modules)
                                {
                                    // Only LOOP, EVAC and AMP modules get blocks. Modules of any
                                    // other family are skipped.
                                    if (fd_Module.i_family == Family_Prod.LOOP||fd_Module.i_family ==Family_Prod.EVAC||fd_Module.i_family ==Family_Prod.AMP)
                                    {
                                        // This outer clone serves as the module's summary block.
                                        // The per-position sub-controls are removed from it while
                                        // the loop runs, and what remains is filled and emitted
                                        // after both positions.
                                        BlockContentControl temp_dictionary_block =
                                        (BlockContentControl)ls_ContentControls["FD_Station.ls_Modules"]
                                            .Clone(true);

                                        #region import loops  LOOP(1)
                                        // The two passes, i = 0 and i = 1, map to template
                                        // suffixes _1 and _2 and to displayed positions 1 and 2.
                                        for (int i = 0; i < 2; i++) //loop 0
                                        {
                                            BlockContentControl temp_block_to_import = null;
                                            // A LOOP module discards the Modules_n sub-block and
                                            // renders the Loop_n variant. For example, at i = 0 it
                                            // removes FD_Station.ls_Modules_1 from the outer clone
                                            // and takes a fresh clone of FD_Station.ls_Loop_1.
                                            // EVAC and AMP modules do the reverse.
                                            if (fd_Module.i_family == Family_Prod.LOOP)
                                            {
                                                if (ls_ContentControls.ContainsKey($"FD_Station.ls_Modules_{i + 1}"))
                                                {
                                                    var block_index = temp_dictionary_block.Blocks.First(x =>
                                                       x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == $"FD_Station.ls_Modules_{i + 1}");
                                                    temp_dictionary_block.Blocks.Remove(block_index);
                                                }

                                                if (ls_ContentControls.ContainsKey($"FD_Station.ls_Loop_{i + 1}"))
                                                {
                                                    temp_block_to_import =
                                                     (BlockContentControl)ls_ContentControls[$"FD_Station.ls_Loop_{i + 1}"].Clone(true);
                                                    var block_index = temp_dictionary_block.Blocks.First(x =>
                                                    x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == $"FD_Station.ls_Loop_{i + 1}");
                                                    temp_dictionary_block.Blocks.Remove(block_index);
                                                }
                                            }

                                            else if (fd_Module.i_family == Family_Prod.EVAC || fd_Module.i_family == Family_Prod.AMP)
                                            {

                                                // EVAC and AMP modules drop the Loop_n sub-block and
                                                // render the Modules_n variant instead.
                                                if (ls_ContentControls.ContainsKey($"FD_Station.ls_Loop_{i + 1}"))
                                                {
                                                    var block_index = temp_dictionary_block.Blocks.First(x =>
                                                     x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == $"FD_Station.ls_Loop_{i + 1}");
                                                    temp_dictionary_block.Blocks.Remove(block_index);
                                                }

                                                if (ls_ContentControls.ContainsKey($"FD_Station.ls_Modules_{i + 1}"))
                                                {
                                                    temp_block_to_import =
                                                  (BlockContentControl)ls_ContentControls[$"FD_Station.ls_Modules_{i + 1}"].Clone(true);
                                                    var block_index = temp_dictionary_block.Blocks.First(x =>
                                                    x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == $"FD_Station.ls_Modules_{i + 1}");
                                                    temp_dictionary_block.Blocks.Remove(block_index);
                                                }
                                            }


                                            // The variant is null when the template lacks it. In
                                            // that case nothing is emitted for this position, but
                                            // the cleanup of the outer clone still happens.
                                            if (temp_block_to_import is object)
                                            {
                                                // Replace matches text literally, so placeholders
                                                // that contain a space after the dot only work if
                                                // the template text has exactly the same spacing.
                                                temp_block_to_import.Content.Replace("@FD_Module. i_cod_anagrafica", fd_Module.i_code_string);
                                                temp_block_to_import.Content.Replace("@FD_Device.i_position", $"{i + 1}");
                                                temp_block_to_import.Content.Replace("@FD_Module.i_position", $"{fd_Module.i_position}");

                                                // This takes the first table among the variant's
                                                // direct children.
                                                var table = (Table)temp_block_to_import.GetChildElements(false)
                                                    .FirstOrDefault(x => x.ElementType == ElementType.Table);

                                                // The value looked up for the module's code acts as
                                                // the count of usable positions. If it is 1, only i
                                                // = 0 is rendered and the second pass emits nothing.
                                                if (fdStatic.DicInt_SLOT[fd_Module.i_code] > i)
                                                {
                                                    // With no device at this position, the device table
                                                    // is removed and the module-level loads are written
                                                    // into the placeholder text. The NODEVICE sub-block
                                                    // is kept.
                                                    if (!fd_Module.ls_Devices.Any(x => x.i_position == i))
                                                    {

                                                        temp_block_to_import.Blocks.Remove(table);
                                                        temp_block_to_import.Content.Replace("@FD_Device.GET_LoadSTD()", $"{fd_Module.GET_LoadSTD(-1, 1, true)}");
                                                        temp_block_to_import.Content.Replace("@FD_Device.GET_LoadALR()", $"{fd_Module.GET_LoadALR(-1, 1, true)}");
                                                        
                                                        temp_block = document_finale.Import(temp_block_to_import, true);
                                                        section1.Blocks.Add(temp_block);
                                                    }
                                                    else
                                                    {
                                                        //EliminaNodevice
                                                        temp_block_to_import.Blocks.Remove(temp_block_to_import.Blocks.First(x =>
                                                          x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "NODEVICE"));


                                                        // Only devices whose family is LOOPDEVICE,
                                                        // IPGDEVICE, SPIDEVICE or IFFTDEVICE become table
                                                        // rows. Other devices at this position are ignored.
                                                        foreach (FD_Device device in fd_Module.GET_DevicesByPosition(i, true))
                                                        {
                                                            if (device.i_family == Family_Prod.LOOPDEVICE ||
                                                                device.i_family == Family_Prod.IPGDEVICE ||
                                                                device.i_family == Family_Prod.SPIDEVICE ||
                                                                device.i_family == Family_Prod.IFFTDEVICE)
                                                            {
                                                                // Row 1 is the pattern row. It is cloned and
                                                                // appended for each device, and its six cells
                                                                // receive the row number, code, counts and loads.
                                                                TableRow tableRow = table.Rows[1].Clone(true);
                                                                table.Rows.Add(tableRow);

                                                                // The post-increment gives the first device row the
                                                                // value 1 and then advances the shared counter for
                                                                // the next row.
                                                                tableRow.Cells[0].Content.Replace("@row", (cont_nud++).ToString());
                                                                tableRow.Cells[1].Content.Replace("@FD_Device.i_cod_anagrafica", (device.i_code_string??""));
                                                                tableRow.Cells[2].Content.Replace("@FD_Device.i_number_stby", $"{device.i_number_stby}");
                                                                tableRow.Cells[3].Content.Replace("@FD_Device.i_number_alarm", $"{device.i_number_alarm}");
                                                                tableRow.Cells[4].Content.Replace("@FD_Device. GET_LoadSTB", $"{device.GET_LoadSTD(1, false)}");
                                                                tableRow.Cells[5].Content.Replace("@FD_Device. GET_LoadALR", $"{device.GET_LoadALR(1, false)}");
                                                            }
                                                        }
                                                        // The pattern row is removed only after all clones
                                                        // are added. If no device passes the family filter,
                                                        // the table keeps only its other rows.
                                                        table.Rows.Remove(table.Rows[1]);

                                                        temp_block = document_finale.Import(temp_block_to_import, true);
                                                        section1.Blocks.Add(temp_block);
                                                    }
                                                }
                                            }
                                        }

                                        #endregion

                                        #region import modules (interstation) LOOP(2)
                                        // After both positions, the remaining outer clone is
                                        // filled with the module code, slot and module-level
                                        // loads, and is appended after the per-position blocks.
                                        temp_dictionary_block.Content.Replace("@FD_Module. i_cod_anagrafica", fd_Module.i_code_string);
                                        temp_dictionary_block.Content.Replace("@FD_Module.i_position", $"{fd_Module.i_position}");
                                        temp_dictionary_block.Content.Replace("@FD_Device.GET_LoadSTD()", $"{fd_Module.GET_LoadSTD(-1, 1, true)}");
                                        temp_dictionary_block.Content.Replace("@FD_Device.GET_LoadALR()", $"{fd_Module.GET_LoadALR(-1, 1, true)}");
                                        temp_block = document_finale.Import(temp_dictionary_block, true);
                                        section1.Blocks.Add(temp_block);

                                        #endregion

                                    }
                                }

                                #region import Total Loads
                                // One totals block is written per station, after all of that
                                // station's module blocks.
                                if (ls_ContentControls.ContainsKey("FD_Station_Total_Loads"))
                                {
                                    BlockContentControl current_dictionary_block =
                                        (BlockContentControl)ls_ContentControls["FD_Station_Total_Loads"].Clone(true);

                                    current_dictionary_block.Content.Replace("@FD_Station.i_label", (fd_Station.i_label_or_position ?? ""));
                                    current_dictionary_block.Content.Replace("@FD_Cluster.i_label", fd_Cluster.i_label);
                                    current_dictionary_block.Content.Replace("@FD_Station.i_code_string", fd_Station.i_code_string);
                                    current_dictionary_block.Content.Replace("@FD_Station.i_time_stby", $"{fd_Station.i_time_stby}");
                                    current_dictionary_block.Content.Replace("@FD_Station.i_time_alarm", $"{fd_Station.i_time_alarm}");
                                    // The stored ratio is multiplied by 100 before display, so 0.8
                                    // appears as 80.
                                    current_dictionary_block.Content.Replace("@FD_Station.i_battery_performance", $"{fd_Station.i_battery_performance * 100}");

                                    // The "N0" format prints whole numbers with group separators
                                    // in the current culture.
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_Power ()", fd_Station.GET_Power().ToString("N0") ?? "");
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_Capacity ()", fd_Station.GET_Capacity().ToString("N0") ?? "");
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_LoadSTD()", fd_Station.GET_LoadSTD(1.0).ToString("N0") ?? "");
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_LoadALR()", fd_Station.GET_LoadALR(1.0).ToString("N0") ?? "");
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_BatterySTD ()", fd_Station.GET_BatterySTD(1.0).ToString("N0") ?? "");
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_BatteryALR ()", fd_Station.GET_BatteryALR(1.0).ToString("N0") ?? "");
                                    // The placeholder key literally contains the text " + ". The
                                    // value written is the sum of the two battery figures.
                                    current_dictionary_block.Content.Replace("@FD_Device.GET_BatterySTD() + FD_Device.GET_BatteryALR()", (fd_Station.GET_BatterySTD(1.0) + fd_Station.GET_BatteryALR(1.0)).ToString("N0") ?? "");

                                    // If capacity is strictly greater than the two battery figures
                                    // combined, WARNINGS is removed and NOWARNINGS stays. For
                                    // example, capacity 12 against 7 + 4 = 11 shows no warning. A
                                    // capacity of exactly 11 keeps the WARNINGS block.
                                    if (fd_Station.GET_Capacity() > (fd_Station.GET_BatterySTD(1.0) + fd_Station.GET_BatteryALR(1.0)))
                                    {
                                        var block_index = (current_dictionary_block as BlockContentControl).Blocks.First(x =>
                                       x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "WARNINGS");
                                        (current_dictionary_block as BlockContentControl).Blocks.Remove(block_index);
                                    }
                                    else
                                    {
                                        var block_index = (current_dictionary_block as BlockContentControl).Blocks.First(x =>
                                       x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "NOWARNINGS");
                                        (current_dictionary_block as BlockContentControl).Blocks.Remove(block_index);
                                    }

                                    temp_block = document_finale.Import(current_dictionary_block, true);
                                    section1.Blocks.Add(temp_block);
                                }
                                #endregion
                            }
                            #endregion
                        }

                    }
                    #endregion

                    #region non certificazione
                    // One alert block is written per cluster, after all of that cluster's
                    // stations.
                    if (ls_ContentControls.ContainsKey("FD_Techrtification"))
                    {
                        BlockContentControl current_dictionary_block = (BlockContentControl)ls_ContentControls["FD_Techrtification"].Clone(true);
                        current_dictionary_block.Content.Replace("@FD_Cluster.i_label", fd_Cluster.i_label);

                        // With no alerts, the ALERT sub-block is removed and an empty-line
                        // paragraph is appended so the NOALERT text is followed by spacing.
                        if (GET_AlertList(fd_Cluster).Count == 0)
                        {
                            current_dictionary_block.Blocks.RemoveAt(current_dictionary_block.Blocks.IndexOf(current_dictionary_block.Blocks.First(x =>
                                       x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "ALERT")));

                            var p = new Paragraph(document_finale);

                            p.Content.LoadText("\n");
                            temp_block = document_finale.Import(p, true);
                            // The paragraph was created for document_finale, so it can be added
                            // directly. The whole control is imported again when it is appended to
                            // the section.
                            current_dictionary_block.Blocks.Add(p); ;
                        }
                        else
                        {
                            current_dictionary_block.Blocks.RemoveAt(current_dictionary_block.Blocks.IndexOf(current_dictionary_block.Blocks.First(x =>
                                       x.ElementType == ElementType.BlockContentControl && (x as BlockContentControl).Properties.Title == "NOALERT")));

                            // Alerts are grouped by a GroupKey made of the station id, TYPE and
                            // detail, and only the first alert of each group is written. An alert
                            // without a station uses Guid.Empty as its station id.
                            foreach (var elemento in GET_AlertList(fd_Cluster).GroupBy(x => new GroupKey<Guid, Alert, string>(x.station?.i_id ?? Guid.Empty, x.TYPE, x.detail)).Select(x => x.First()))
                            {
                                var p = new Paragraph(document_finale);

                                // The alert title is written in bold 9 pt Kumbh Sans. The location
                                // and description follow in the same font but not bold.
                                p.Content.LoadText(elemento.title ?? "", new CharacterFormat() { Bold = true, FontName = "Kumbh Sans", Size = 9 });

                                // The location suffix is assembled piece by piece. For station C1,
                                // module code X at position 2 and a device at position 0, it reads
                                // "(<_Centrale text> C1 - X - Slot2 - L1)". A negative module
                                // position omits the slot, and device positions are shown
                                // one-based.
                                var extra_title = "(" + GET_String("_Centrale") + " " + elemento.station?.i_label_or_position + " ";
                                extra_title += elemento.module != null ? "- " + elemento.module.i_code_string : "";
                                extra_title += elemento.module != null && elemento.module.i_position >= 0 ? $" - Slot{elemento.module.i_position}" : "";
                                extra_title += elemento.device != null ? $" - L{elemento.device.i_position + 1}" : "";
                                extra_title += ")";
                                p.Content.End.LoadText(extra_title + ": " + elemento.description, new CharacterFormat() { Bold = false, FontName = "Kumbh Sans", Size = 9 });
                                temp_block = document_finale.Import(p, true);
                                ((BlockContentControl)current_dictionary_block).Blocks.Add(temp_block);
                            }


                            // This closing empty-line paragraph separates the alert list from the
                            // blocks that follow.
                            var p2 = new Paragraph(document_finale);
                            p2.Content.LoadText("\n");
                            temp_block = document_finale.Import(p2, true);
                            ((BlockContentControl)current_dictionary_block).Blocks.Add(p2); ;
                        }

                        temp_block = document_finale.Import(current_dictionary_block, true);
                        section1.Blocks.Add(temp_block);
                    }
                    #endregion
                }
                #endregion
                #region section
                // The template section is removed only after all cloning is done, because every
                // dictionary entry lives inside it. The generated section then takes its place.
                document_finale.Sections.Remove(section_template);
                document_finale.Sections.Add(section1);
                ForEachContentCollection(document_finale, ChangeContentControlsProperties);  //solo per i block control che non hanno CharacterFormat applicato
                #endregion
                return document_finale;
                #endregion
            }
            catch (Exception ex)
            {
                // Only the message is written. The caller receives null and must handle the
                // missing document.
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads solutions from the file and then acts according to start. The extension switch
        /// compares case-sensitively, so ".IFD" or any other unlisted extension returns without
        /// doing anything.
        /// </summary>
        public static void Import(string ImportFilePath, string start = "")
        {
            Stream stream;
            // The list starts empty, so a reader that finds nothing leads to the "no solutions"
            // path below.
            List<FD_Solution> ls_Solution = new List<FD_Solution>();

            switch (Path.GetExtension(ImportFilePath))
            {
                case ".ifd":

                    ls_Solution = IfdToSolutionList(ImportFilePath);

                    break;
                case ".csv":

                    var csv_importer = new CsvSolutionImporter();
                    ls_Solution = csv_importer.Import(ImportFilePath);
                    break;
                case ".ifdc":
                    // File.Open with only a mode opens the file for reading and writing and does
                    // not share it. The stream is therefore closed before ImportIniCodes receives
                    // the path.
                    stream = File.Open(ImportFilePath, FileMode.Open);
                    // Because && short-circuits, message 26 is shown only when start is "STARTUP",
                    // and message 27 only when start is "IMPORTING CODES". Codes are imported only
                    // if the user answers OK.
                    if (start == "STARTUP" && SendMessage(26) is DialogResult.OK && stream is object)
                    {
                        stream.Close();
                        ImportIniCodes(ImportFilePath);
                    }
                    else if (start == "IMPORTING CODES" && SendMessage(27) is DialogResult.OK && stream is object)
                    {
                        stream.Close();
                        ImportIniCodes(ImportFilePath);
                    }
                    // This closes the stream when neither confirmation branch ran. A second Close
                    // on an already closed FileStream has no effect.
                    stream?.Close();

                    // A .ifdc file never reaches the solution handling below.
                    return;
                default:
                    return;
            }

            // An empty result shows message 28 and replaces the in-memory solution with a new one
            // named from the _Nuova_Soluzione string.
            if (ls_Solution.Count == 0)
            {
                SendMessage(28);

                RAM_Globale.Instance.SET_NewSolution(GET_String("_Nuova_Soluzione"));
                return;
            }

            // Any other start value leaves the parsed solutions unused.
            switch (start)
            {
                case "STARTUP":

                    // With one solution, message 29 appears only if ImportSolutions returns true.
                    // With several, the user picks them in an "ImportDB" form, and a new in-memory
                    // solution is set whatever the form's result.
                    if (ls_Solution.Count == 1 && ImportSolutions(ImportFilePath, ls_Solution, true))
                    {
                        SendMessage(29);
                    }
                    else if (ls_Solution.Count > 1)
                    {
                        if (new FormSelectSolutions("ImportDB", ls_Solution, ImportFilePath).ShowDialog() is DialogResult.OK)
                        {
                            SendMessage(30);
                        }
                        RAM_Globale.Instance.SET_NewSolution(GET_String("_Nuova_Soluzione"));
                    }
                    break;
                // With one solution, it is imported with true as the last argument. With several,
                // an "ImportOne" form is shown, and message 29 appears only on OK.
                case "IMPORT TO RAM":
                    if (ls_Solution.Count == 1)
                    {
                        if (ImportSolutions(ImportFilePath, ls_Solution, true))
                        {
                            SendMessage(29);
                        }
                    }
                    else if (ls_Solution.Count > 1)
                    {
                        if (new FormSelectSolutions("ImportOne", ls_Solution, ImportFilePath).ShowDialog() is DialogResult.OK)
                        {
                            SendMessage(29);
                        }
                    }
                    break;
                // With one solution, it is imported with false as the last argument, and message
                // 31 is shown whatever ImportSolutions returns. The else branch covers several
                // solutions, because an empty list returned earlier, and message 30 is shown
                // whatever the form's result.
                case "IMPORT TO DB":
                    if (ls_Solution.Count == 1)
                    {
                        ImportSolutions(ImportFilePath, ls_Solution, false);
                        SendMessage(31);
                        break;
                    }
                    else
                    {
                        new FormSelectSolutions("ImportDB", ls_Solution, ImportFilePath).ShowDialog();
                        SendMessage(30);
                    }
                    break;
            }
        }
    }
}
