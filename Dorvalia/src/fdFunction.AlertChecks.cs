/*
 * Checks a station's configuration against its module, device, loop and energy limits, and adds an
 * FD_Alert to the caller's list for each rule it breaks. CheckStationModules makes one pass over
 * the station's modules, counting module types and running checks on each one. For modules that
 * hold EWT100/EWT100B devices it hands off to CheckFireVibesAlert, and for IFAMEVAC modules it
 * calls CheckIpgDevices and CheckEmergencyCables. It then makes a pass over the station's devices
 * and compares the collected totals with the fdStatic limits and the station family. Both methods
 * return nothing: the shared alerts list is their only output. Each method catches any exception,
 * logs only its message and returns, so alerts added before the failure stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#region CODE

namespace Dorvalia
{
    public static partial class fdFunction
    {
        /// <summary>
        /// For each EWT100/EWT100B device on the module, derives two per-device counts from its
        /// accessories and compares them with fixed limits. indexItems counts accessories whose
        /// code is a key in fdStatic.DicInt_IndexUse, and xwtItems counts XWT100/XWT100B
        /// accessories.
        /// </summary>
        private static void CheckFireVibesAlert(FD_Station station, FD_Module module, List<FD_Alert> alerts)
        {
            try
            {
                // Called from the IFM2L and Previdia loop cases only after this same Exists test
                // has passed, so the guard here just repeats the caller's check.
                if (module.ls_Devices.Exists(x => x.i_code == fdEnum.Codice_Prodotto.EWT100 || x.i_code == fdEnum.Codice_Prodotto.EWT100B))
                {
                    foreach (FD_Device device in module.ls_Devices.FindAll(x => x.i_code == fdEnum.Codice_Prodotto.EWT100 || x.i_code == fdEnum.Codice_Prodotto.EWT100B))
                    {
                        // Reset for each EWT device, so counts from one device never add to the
                        // limits of another.
                        int indexItems = 0;
                        foreach (FD_Device item in device.ls_accessories)
                        {
                            if (fdStatic.DicInt_IndexUse.ContainsKey(item.i_code))
                            {
                                // Divides each accessory's quantity by the device's own quantity
                                // using integer division. Accessory 6 and device 2 adds 3, while 5
                                // and 2 adds 2. A device quantity of 0 throws
                                // DivideByZeroException, which the catch below logs, and the
                                // remaining devices are skipped.
                                indexItems = indexItems + item.i_number_stby / device.i_number_stby;
                            }
                        }

                        // The index limit depends on how many XWT units the device carries: with
                        // none the limit is 32, with one it is 64, with two it is 96, and with any
                        // other count it is 128.
                        if (device.ls_accessories.Exists(x => x.i_code == fdEnum.Codice_Prodotto.XWT100 || x.i_code == fdEnum.Codice_Prodotto.XWT100B))
                        {
                            int xwtItems = 0;
                            foreach (FD_Device item in device.ls_accessories.FindAll(x => x.i_code == fdEnum.Codice_Prodotto.XWT100 || x.i_code == fdEnum.Codice_Prodotto.XWT100B))
                            {
                                xwtItems = xwtItems + item.i_number_stby / device.i_number_stby;
                            }

                            // The XWT count is checked on its own, so one device can raise both
                            // XWT_OVERLOAD and EWT_OVERLOAD.
                            if (xwtItems > 15)
                            {
                                // The detail shows the device position one-based, so position 0 is
                                // reported as loop 1.
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.XWT_OVERLOAD, station = station, module = module, device = device, detail = GET_String("_LOOP") + (device.i_position + 1) + " " });
                            }

                            // Worked cases: xwtItems 1 with 65 indexed items raises an alert,
                            // while xwtItems 3 with 100 items does not (limit 128). If XWT
                            // accessories exist but their per-device share truncates to 0
                            // (quantity 1 on a device of quantity 2), xwtItems is 0 and the 128
                            // limit applies.
                            if ((xwtItems == 1 && indexItems > 64) || (xwtItems == 2 && indexItems > 96) || (xwtItems != 1 && xwtItems != 2 && indexItems > 128))
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.EWT_OVERLOAD, station = station, module = module, device = device, detail = GET_String("_LOOP") + (device.i_position + 1) + " " });
                            }
                        }
                        else
                        {
                            // Without XWT accessories, more than 32 indexed items per device
                            // raises EWT_OVERLOAD.
                            if (indexItems > 32)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.EWT_OVERLOAD, station = station, module = module, device = device, detail = GET_String("_LOOP") + (device.i_position + 1) + " " });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and the caller carries on with its own checks.
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }

        /// <summary>
        /// Walks every module of the station once, then every station device, then applies the
        /// per-family and per-station limits. Counters filled in the loops are read only after both
        /// loops have finished.
        /// </summary>
        private static void CheckStationModules(FD_Cluster cluster, FD_Station station, List<FD_Alert> alerts)
        {
            try
            {
                int FPMCPU_counter = 0;
                int FPMEXT_counter = 0;
                int Ifm24160counter = 0;
                int IFM2L_counter = 0;
                int IFM4R_counter = 0;
                int IFM4IO_counter = 0;
                int IFM16IO_counter = 0;
                int IFMDIAL_counter = 0;
                int IFMLAN_counter = 0;
                int FPM_counter = 0;
                int IFMEXT_counter = 0;
                int PrepMax = 0;
                int PrepCurent = 0;
                int PRCAB = 0;
                int PACCOM_counter = 0;
                int PACDIAL_counter = 0;
                int IFMHNET_counter = 0;
                int IFAMnet_counter = 0;
                int IFAMEVAC_counter = 0;
                // Counts IFAMAMP modules in four position bands: up to 8, 9–17, 18–26 and 27–35. A
                // position above 35 falls in no band, and a negative one lands in the first band.
                int[] AMP_Load = new int[4];


                // The first switch counts modules and runs the per-code checks. The two
                // compatibility checks after it run for every module whatever its case.
                foreach (FD_Module module in station.ls_Modules)
                {
                    switch (module.i_code)
                    {
                        case fdEnum.Codice_Prodotto.IFMNET:
                            IFMHNET_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFAMIDANET:
                            IFAMnet_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.FPMCPUL:
                        case fdEnum.Codice_Prodotto.FPMCPUG:
                            FPMCPU_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFM24160:
                            // The station capacity, less the standby and alarm battery demand
                            // (argument 1), must stay positive. The same test runs in the PSU
                            // case, so a station with several of these modules gets one alert per
                            // module.
                            if ((station.GET_Capacity() - station.GET_BatterySTD(1) - station.GET_BatteryALR(1)) <= 0)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.STATION_BATTERY_CAPACITY, cluster = cluster, station = station, detail = GET_String("_Capacity requested: ") + (station.GET_BatterySTD(1) + station.GET_BatteryALR(1)) + fdStatic.MeUnit.CAPACITY + " " });
                            }
                            Ifm24160counter++;
                            break;
                        case fdEnum.Codice_Prodotto.PREVIDIACCOM:
                        case fdEnum.Codice_Prodotto.PREVIDIACCOMLAN:
                            PACCOM_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.PREVIDIACDIAL:
                            PACDIAL_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFM4R:
                            IFM4R_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFM4IO:
                            IFM4IO_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFM16IO:
                            IFM16IO_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFMDIAL:
                            IFMDIAL_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFMLAN:
                            IFMLAN_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.FPMEXT:
                        case fdEnum.Codice_Prodotto.FPMEXTL:
                        case fdEnum.Codice_Prodotto.FPMEXTG:
                            FPMEXT_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFMEXT:
                            IFMEXT_counter++;
                            break;
                        case fdEnum.Codice_Prodotto.IFAMPSU:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUL:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACPSUS:
                            if ((station.GET_Capacity() - station.GET_BatterySTD(1) - station.GET_BatteryALR(1)) <= 0)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.STATION_BATTERY_CAPACITY, cluster = cluster, station = station, detail = GET_String("_Capacity requested: ") + (station.GET_BatterySTD(1) + station.GET_BatteryALR(1)) + fdStatic.MeUnit.CAPACITY + " " });
                            }
                            break;
                        case fdEnum.Codice_Prodotto.IFM2L:
                            IFM2L_counter++;
                            // Readings 0 and 2 belong to the first loop and 1 and 3 to the second.
                            // A reading of 0 is skipped, so only nonzero readings below
                            // C_MIN_LOOPVOLTAGE raise an alert.
                            if ((module.GET_MinVoltage(0) != 0 && module.GET_MinVoltage(0) < fdStatic.C_MIN_LOOPVOLTAGE) || (module.GET_MinVoltage(2) != 0 && module.GET_MinVoltage(2) < fdStatic.C_MIN_LOOPVOLTAGE))
                            {
                                // List.Find returns null when position 0 has no CABLE device, so
                                // the alert's device can be null.
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_LOOP_VOLTAGE, cluster = cluster, station = station, module = module, device = module.GET_DevicesByPosition(0).Find(x => x.i_family == fdEnum.Family_Prod.CABLE) });
                            }

                            if ((module.GET_MinVoltage(1) != 0 && module.GET_MinVoltage(1) < fdStatic.C_MIN_LOOPVOLTAGE) || (module.GET_MinVoltage(3) != 0 && module.GET_MinVoltage(3) < fdStatic.C_MIN_LOOPVOLTAGE))
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_LOOP_VOLTAGE, cluster = cluster, station = station, module = module, device = module.GET_DevicesByPosition(1).Find(x => x.i_family == fdEnum.Family_Prod.CABLE) });
                            }

                            // Checks each of the two loops. An i_max_index of 0 turns the index
                            // check off. The standby and alarm loads are each compared with the
                            // same i_max_load.
                            for (int j = 0; j < 2; j++)
                            {
                                if (module.i_max_index > 0 && module.GET_IndexNumber(j) > module.i_max_index)
                                {
                                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_INDEX_NUMBER, station = station, module = module, detail = GET_String("_LOOP") + (j + 1) + " " });
                                }

                                if (module.GET_LoadSTD(j) > module.i_max_load || module.GET_LoadALR(j) > module.i_max_load)
                                {
                                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.LOOP_OVERLOAD, station = station, module = module, device = module.GET_DevicesByPosition(j).Find(x => x.i_family == fdEnum.Family_Prod.CABLE), detail = GET_String("_LOOP") + (j + 1) + " " });
                                }
                            }

                            if (module.ls_Devices.Exists(x => x.i_code == fdEnum.Codice_Prodotto.EWT100 || x.i_code == fdEnum.Codice_Prodotto.EWT100B))
                            {
                                CheckFireVibesAlert(station, module, alerts);
                            }

                            break;
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPSMALL:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOP:
                        case fdEnum.Codice_Prodotto.SW_PREVIDIACLOOPDOUBLE:
                            // Any of the four low readings raises a single alert, attached to the
                            // position-0 cable. IFM2L instead reports each loop separately.
                            if ((module.GET_MinVoltage(0) != 0 && module.GET_MinVoltage(0) < fdStatic.C_MIN_LOOPVOLTAGE) || (module.GET_MinVoltage(1) != 0 && module.GET_MinVoltage(1) < fdStatic.C_MIN_LOOPVOLTAGE) || (module.GET_MinVoltage(2) != 0 && module.GET_MinVoltage(2) < fdStatic.C_MIN_LOOPVOLTAGE) || (module.GET_MinVoltage(3) != 0 && module.GET_MinVoltage(3) < fdStatic.C_MIN_LOOPVOLTAGE))
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_LOOP_VOLTAGE, cluster = cluster, station = station, module = module, device = module.GET_DevicesByPosition(0).Find(x => x.i_family == fdEnum.Family_Prod.CABLE) });
                            }

                            for (int i = 0; i < 2; i++)
                            {
                                if (module.GET_LoadSTD(i) > module.i_max_load || module.GET_LoadALR(i) > module.i_max_load)
                                {
                                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.LOOP_OVERLOAD, station = station, module = module, device = module.GET_DevicesByPosition(i).Find(x => x.i_family == fdEnum.Family_Prod.CABLE), detail = GET_String("_LOOP") + (i + 1) + " " });
                                }

                                // This index alert has no loop detail, so a module over the limit
                                // on both loops adds two identical alerts.
                                if (module.i_max_index > 0)
                                {
                                    if ((module.GET_IndexNumber(i) > module.i_max_index || module.GET_IndexNumber(i) > module.i_max_index))
                                    {
                                        alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_INDEX_NUMBER, station = station, module = module });
                                    }
                                }
                            }

                            if (module.ls_Devices.Exists(x => x.i_code == fdEnum.Codice_Prodotto.EWT100 || x.i_code == fdEnum.Codice_Prodotto.EWT100B))
                            {
                                CheckFireVibesAlert(station, module, alerts);
                            }

                            break;
                        case fdEnum.Codice_Prodotto.IFAMEVAC:
                            IFAMEVAC_counter++;
                            // Unlike the loop modules, this check has no i_max_index > 0 guard, so
                            // with a limit of 0 any line that has indexed devices raises an alert.
                            // The detail text is a fixed "Line " rather than a localized string.
                            for (int j = 0; j < 2; j++)
                            {
                                if (module.GET_IndexNumber(j) > module.i_max_index)
                                {
                                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_INDEX_NUMBER, station = station, module = module, detail = "Line " + (j + 1) + " " });
                                }
                            }

                            // Called once per IFAMEVAC module with the same alert list, so alerts
                            // from these helpers mix with the ones added here.
                            CheckIpgDevices(cluster, station, module, alerts);
                            // Integer halving of the module's SW_AUDIOIN count is compared with
                            // the IASADAPT1000 devices on the whole station. Five audio inputs
                            // give 2, which needs at least two adapters. Three give 1, so one
                            // adapter is enough.
                            if (module.ls_Devices.FindAll(x => x.i_code == fdEnum.Codice_Prodotto.SW_AUDIOIN).Count / 2 > station.ls_Devices.Count(x => x.i_code == fdEnum.Codice_Prodotto.IASADAPT1000))
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_IASADAPT, station = station, module = module, cluster = cluster });
                            }

                            // Every IPG-type device needs a matching IPGPTT or IPGGOOSENECK on the
                            // module. For example, 3 IPG devices against 1 PTT plus 1 gooseneck
                            // gives 3 > 2, which raises an alert.
                            if (module.ls_Devices.Count(x => x.i_type == fdEnum.Type_Prod.IPG) > module.GET_DevicesNumberByCode(fdEnum.Codice_Prodotto.IPGPTT) + module.GET_DevicesNumberByCode(fdEnum.Codice_Prodotto.IPGGOOSENECK))
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_PPS_GOOSE, station = station, module = module, cluster = cluster });
                            }

                            CheckEmergencyCables(cluster, station, module, alerts);

                            break;
                        case fdEnum.Codice_Prodotto.IFAMAMP:
                            if (module.GET_CableLOSS(0) > module.GET_EnergyALR(0) / 10)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_CABLE_OVERLOAD, cluster = cluster, station = station, module = module, device = module.GET_DevicesByPosition(0).Find(x => x.i_family == fdEnum.Family_Prod.CABLE), detail = "Cable Line 1 - " + module.GET_CableLOSS(0).ToString("N2") + " " + fdStatic.MeUnit.ENERGY });
                            }

                            if (module.GET_CableLOSS(1) > module.GET_EnergyALR(1) / 10)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_CABLE_OVERLOAD, cluster = cluster, station = station, module = module, device = module.GET_DevicesByPosition(1).Find(x => x.i_family == fdEnum.Family_Prod.CABLE), detail = "Cable Line 2 - " + module.GET_CableLOSS(1).ToString("N2") + " " + fdStatic.MeUnit.ENERGY });
                            }

                            // The module's total budget is 250. GET_EnergyALR(-1) plus both cable
                            // losses must fit within it, for example 230 + 12 + 9 gives -1, which
                            // raises an alert with detail 1.00. Rounding to two decimals means an
                            // excess under 0.005 is ignored.
                            if (Math.Round(250 - module.GET_EnergyALR(-1) - (module.GET_CableLOSS(0) + module.GET_CableLOSS(1)), 2) < 0)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_SPI_OVERLOAD, cluster = cluster, station = station, module = module, detail = (module.GET_EnergyALR(-1) + module.GET_CableLOSS(0) + module.GET_CableLOSS(1) - 250).ToString("N2") + fdStatic.MeUnit.ENERGY });
                            }

                            // Each IFAMAMP module with a position of 35 or less adds to exactly
                            // one band. These totals are checked after the loop against
                            // C_MAX_AMP_NUMBER.
                            if (module.i_position <= 8)
                            {
                                AMP_Load[0] += 1;
                            }

                            if (module.i_position > 8 && module.i_position <= 17)
                            {
                                AMP_Load[1] += 1;
                            }

                            if (module.i_position > 17 && module.i_position <= 26)
                            {
                                AMP_Load[2] += 1;
                            }

                            if (module.i_position > 26 && module.i_position <= 35)
                            {
                                AMP_Load[3] += 1;
                            }

                            break;
                        case fdEnum.Codice_Prodotto.IFAMFFT:
                            // An IFAMFFT module needs at least one IFFTPHONE device anywhere on
                            // the station. Each IFAMFFT module without one adds its own alert.
                            if (station.ls_Devices.Find(x => x.i_code == fdEnum.Codice_Prodotto.IFFTPHONE) == null)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFAMFFT_NUMBER, station = station, module = module });
                            }

                            // Each of the four index counts is limited to 32 on its own; the
                            // counts are not summed.
                            if (module.GET_IndexNumber(0) > 32 || module.GET_IndexNumber(1) > 32 || module.GET_IndexNumber(2) > 32 || module.GET_IndexNumber(3) > 32)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFAMFFT_DEVICES_NUMBER, station = station, module = module });
                            }

                            break;
                    }
                    // The FPM CPU and extension modules are rejected on PREVIDIAULTRA216 and
                    // PREVIDIAULTRA216R stations, with the module code in the detail.
                    if (module.i_code == fdEnum.Codice_Prodotto.FPMCPUL || module.i_code == fdEnum.Codice_Prodotto.FPMCPUG || module.i_code == fdEnum.Codice_Prodotto.FPMEXT || module.i_code == fdEnum.Codice_Prodotto.FPMEXTL || module.i_code == fdEnum.Codice_Prodotto.FPMEXTG)
                    {
                        if (station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216 || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRA216R)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_ULTRA_INCOMPATIBLE, station = station, module = module, detail = " " + module.i_code_string + " " });
                        }
                    }

                    // On PREVIDIAVOX and PREVIDIAVOXR stations each of these module codes adds one
                    // incompatibility alert per module.
                    switch (module.i_code)
                    {
                        case fdEnum.Codice_Prodotto.FPMEXT:
                        case fdEnum.Codice_Prodotto.FPMEXTL:
                        case fdEnum.Codice_Prodotto.FPMEXTG:
                        case fdEnum.Codice_Prodotto.IFM24160:
                        case fdEnum.Codice_Prodotto.IFM2L:
                        case fdEnum.Codice_Prodotto.IFMDIAL:
                        case fdEnum.Codice_Prodotto.IFMLAN:
                        case fdEnum.Codice_Prodotto.IFMEXT:
                            if (station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOX || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAVOXR)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_VOX_INCOMPATIBLE, station = station, module = module, detail = " " + module.i_code_string + " " });
                            }

                            break;
                    }
                }

                // Counts FPM- and FPAM-type modules together. Since the counter starts at 0, +=
                // works as a plain assignment.
                FPM_counter += station.GET_ModuleListByType(fdEnum.Type_Prod.FPM).Count + station.GET_ModuleListByType(fdEnum.Type_Prod.FPAM).Count;
                // Sums device quantities rather than list entries. PrepMax takes PRREP, PRCAB
                // takes the four cabinet codes, and PrepCurent takes the FPM CPU codes found in
                // the device list.
                foreach (FD_Device device in station.ls_Devices)
                {
                    switch (device.i_code)
                    {
                        case fdEnum.Codice_Prodotto.PRREP:
                            PrepMax += device.i_number_stby;
                            break;
                        case fdEnum.Codice_Prodotto.PRCABPLUS:
                        case fdEnum.Codice_Prodotto.PRCAB:
                        case fdEnum.Codice_Prodotto.PRCABR:
                        case fdEnum.Codice_Prodotto.PRCABPLUSR:
                            PRCAB += device.i_number_stby;
                            break;
                        case fdEnum.Codice_Prodotto.FPMCPU:
                        case fdEnum.Codice_Prodotto.FPMCPUL:
                        case fdEnum.Codice_Prodotto.FPMCPUG:
                            PrepCurent += device.i_number_stby;
                            break;
                    }
                }

                // MAX needs between 1 and C_MAX_IFM24160 IFM24160 modules and at least one FPM
                // CPU. COMPACT, ULTRA and REPEATER allow no IFM24160, and ULTRA needs an FPM CPU
                // unless the station is VOX or VOXR. Any other family skips these checks.
                switch (station.i_family)
                {
                    case fdEnum.Family_Prod.MAX:
                        if (Ifm24160counter == 0 || Ifm24160counter > fdStatic.C_MAX_IFM24160)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM24160_NUMBER, cluster = cluster, station = station, detail = "0 >" + Ifm24160counter.ToString() + " < " + fdStatic.C_MAX_IFM24160.ToString() });
                        }

                        // The same alert type is used for an excess at the C_MAX_FPMCPU check
                        // below, so MODULE_FPMCPU_NUMBER covers both the zero and the over-limit
                        // case.
                        if (FPMCPU_counter == 0)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPMCPU_NUMBER, cluster = cluster, station = station });
                        }

                        break;
                    case fdEnum.Family_Prod.COMPACT:
                        if (Ifm24160counter > 0)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM24160_NUMBER, cluster = cluster, station = station, detail = Ifm24160counter.ToString() + " > 0 " });
                        }

                        break;
                    case fdEnum.Family_Prod.ULTRA:
                        if (Ifm24160counter > 0)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM24160_NUMBER, cluster = cluster, station = station, detail = Ifm24160counter.ToString() + " > 0 " });
                        }

                        if (station.i_code != fdEnum.Codice_Prodotto.PREVIDIAVOX && station.i_code != fdEnum.Codice_Prodotto.PREVIDIAVOXR)
                        {
                            if (FPMCPU_counter == 0)
                            {
                                alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPMCPU_NUMBER, cluster = cluster, station = station });
                            }
                        }

                        break;
                    case fdEnum.Family_Prod.REPEATER:
                        if (Ifm24160counter > 0)
                        {
                            alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM24160_NUMBER, cluster = cluster, station = station, detail = Ifm24160counter.ToString() + " > 0 " });
                        }

                        break;
                }

                // Counts the position bands whose IFAMAMP total exceeds C_MAX_AMP_NUMBER. Each
                // such band needs one PRCABBOOSTFAN, so two overloaded bands with one fan gives 2
                // > 1 and an alert.
                int amp_load_max_number = 0;
                foreach (int _load in AMP_Load)
                {
                    if (_load > fdStatic.C_MAX_AMP_NUMBER)
                    {
                        amp_load_max_number += 1;
                    }
                }

                if (amp_load_max_number > station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN))
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_BOOSTFAN_NUMBER_LESS, station = station, cluster = cluster });
                }

                // Applies to every family, separately from the per-band requirement above.
                if (station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN) > fdStatic.C_MAX_PRCAB)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_BOOSTFAN_NUMBER_OVERLIMIT, station = station, cluster = cluster });
                }

                // && binds tighter than ||, so this reads as two full alternatives, one for
                // ULTRAVOX with PRCABPLUS and one for ULTRAVOXR with PRCABPLUSR. Fans may exceed
                // the cabinet count by at most one, so 3 fans with 1 cabinet raises an alert.
                // Counts above C_MAX_PRCAB are left to the over-limit alert.
                if (station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOX && station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN) > station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABPLUS) + 1 && station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN) <= fdStatic.C_MAX_PRCAB
                || station.i_code == fdEnum.Codice_Prodotto.PREVIDIAULTRAVOXR && station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN) > station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABPLUSR) + 1 && station.GET_DeviceNumberByCode(fdEnum.Codice_Prodotto.PRCABBOOSTFAN) <= fdStatic.C_MAX_PRCAB)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.DEVICE_BOOSTFAN_NUMBER_EXTRA, station = station, cluster = cluster });
                }

                if (IFAMEVAC_counter > fdStatic.C_MAX_IFAMEVAC)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFAMEVAC_NUMBER, station = station, cluster = cluster, detail = IFAMEVAC_counter.ToString() + " / " + fdStatic.C_MAX_IFAMEVAC.ToString() + " " });
                }

                if (IFM2L_counter > fdStatic.C_MAX_IFM2L)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM2L_NUMBER, cluster = cluster, station = station, detail = IFM2L_counter.ToString() + " / " + fdStatic.C_MAX_IFM2L.ToString() + " " });
                }

                if (IFM4R_counter > fdStatic.C_MAX_IFM4R)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM4R_NUMBER, cluster = cluster, station = station, detail = IFM4R_counter.ToString() + " / " + fdStatic.C_MAX_IFM4R.ToString() + " " });
                }

                if (IFM4IO_counter > fdStatic.C_MAX_IFM4IO)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM4IO_NUMBER, cluster = cluster, station = station, detail = IFM4IO_counter.ToString() + " / " + fdStatic.C_MAX_IFM4IO.ToString() + " " });
                }

                if (IFM16IO_counter > fdStatic.C_MAX_IFM16IO)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFM16IO_NUMBER, cluster = cluster, station = station, detail = IFM16IO_counter.ToString() + " / " + fdStatic.C_MAX_IFM16IO.ToString() + " " });
                }

                if (IFMDIAL_counter > fdStatic.C_MAX_IFMDIAL)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFMDIAL_NUMBER, cluster = cluster, station = station, detail = IFMDIAL_counter.ToString() + " / " + fdStatic.C_MAX_IFMDIAL.ToString() + " " });
                }

                if (IFMLAN_counter > fdStatic.C_MAX_IFMLAN)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFMLAN_NUMBER, cluster = cluster, station = station, detail = IFMLAN_counter.ToString() + " / " + fdStatic.C_MAX_IFMLAN.ToString() + " " });
                }

                if (FPMCPU_counter > fdStatic.C_MAX_FPMCPU)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPMCPU_NUMBER, cluster = cluster, station = station });
                }

                if (PACCOM_counter > fdStatic.C_MAX_PREVIDIACCOM)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_PREVIDIACCOMLAN_UNI, cluster = cluster, station = station });
                }

                if (PACDIAL_counter > fdStatic.C_MAX_PREVIDIACDIAL)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_PREVIDIACDIAL_NUMBER, cluster = cluster, station = station });
                }

                if (IFMEXT_counter > fdStatic.C_MAX_IFMEXT)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_IFMEXT_NUMBER, cluster = cluster, station = station, detail = IFMEXT_counter.ToString() + " / " + fdStatic.C_MAX_IFMEXT.ToString() + " " });
                }

                // Each FPMEXT serves up to five IFMEXT. This test catches surplus FPMEXT: 2 FPMEXT
                // with 4 IFMEXT gives 10 - 4 = 6 ≥ 5, which raises an alert, while 2 with 7 gives
                // 3 and does not.
                if ((FPMEXT_counter * 5) - IFMEXT_counter >= 5)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPMEXT_NUMBER, cluster = cluster, station = station });
                }

                // This test catches too few FPMEXT: 1 FPMEXT with 6 IFMEXT gives 5 < 6, which
                // raises an alert. Together with the test above, IFMEXT must lie in the range
                // 5×(FPMEXT−1)+1 to 5×FPMEXT. Zero of both raises nothing.
                if (FPMEXT_counter * 5 < IFMEXT_counter)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPMEXT_NUMBER, cluster = cluster, station = station });
                }

                // The PRREP total must equal the FPM CPU device total and may not exceed
                // C_MAX_PRREP. A station with 1 FPM CPU and no PRREP gives 0 != 1, which raises an
                // alert.
                if (PrepMax != PrepCurent || PrepMax > fdStatic.C_MAX_PRREP)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_PRREP_NUMBER, cluster = cluster, station = station });
                }

                if (station.i_family == fdEnum.Family_Prod.MAX || station.i_family == fdEnum.Family_Prod.ULTRA)
                {
                    // MAX and ULTRA need at least two FPM/FPAM modules, plus two more for each
                    // cabinet when cabinets are present. With PRCAB 1 the check needs (1 + 1) × 2
                    // = 4, so 3 modules raises an alert.
                    if (FPM_counter < 2 || (PRCAB > 0 && (PRCAB + 1) * 2 > FPM_counter))
                    {
                        alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.MODULE_FPM_NUMBER, cluster = cluster, station = station });
                    }
                }

                // A station may hold at most one IFAMIDANET and at most one IFMNET. Either count
                // above 1 adds one shared alert.
                if (IFAMnet_counter > 1 || IFMHNET_counter > 1)
                {
                    alerts.Add(new FD_Alert { TYPE = fdEnum.Alert.HINET_NUMBER, cluster = cluster, station = station });
                }
            }
            catch (Exception ex)
            {
                // A thrown exception ends the remaining checks for this station. Only its message
                // is logged, and alerts already added stay in the list.
                NLog.LogManager.GetCurrentClassLogger().Error(ex.Message);
            }
        }
    }
}
#endregion CODE
