/*
 * Models one station inside a cluster. Its own product data comes from the FD_Product base, and it
 * owns a list of modules, each with devices and their accessories, plus devices attached straight
 * to the station. The query methods filter or count these lists, and the electrical totals
 * (capacity, power, standby and alarm load) add the station's own value to each module's and each
 * direct device's result. The battery methods multiply those loads by the standby and alarm times,
 * and Get_Cluster finds the owning cluster by scanning the global solution.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorvalia
{
    [TableName("FD_Station")]
    [PrimaryKey("ID", AutoIncrement = false)]
    public class FD_Station : FD_Product
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Defaults applied by both constructors: standby time 24, alarm time 30 and a battery
        /// performance factor of 1.
        /// </summary>
        private readonly int DEFAULT_time_stby = 24;
        private readonly int DEFAULT_time_alarm = 30;
        private readonly int DEFAULT_battery_performance = 1;

        [Column("Cluster")]
        public Guid i_id_Cluster { get; set; }
        [Column("time_stby")]
        public int i_time_stby { get; set; }
        [Column("time_alarm")]
        public int i_time_alarm { get; set; }
        /// <summary>
        /// Multiplier on the summed capacity in GET_Capacity: a factor of 0.8 turns a total of 10
        /// into 8, and the default of 1 leaves it unchanged.
        /// </summary>
        [Column("battery_performance")]
        public double i_battery_performance { get; set; }
        public List<FD_Module> ls_Modules;
        /// <summary>
        /// Devices attached straight to the station rather than through a module; only their own
        /// code is counted, and their accessories are not visited.
        /// </summary>
        public List<FD_Device> ls_Devices;
        [Ignore]
        public Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int> i_Products
        {
            get
            {
                Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int> dic = new Dictionary<Dorvalia.fdEnum.Codice_Prodotto, int>();        //Elenco codici univoci lista dispositivi
                // Same merge rule as the cluster roll-up: a new code stores its count with zero
                // raised to one, and an existing code adds its count.
                void UpdateDictionary(Dorvalia.fdEnum.Codice_Prodotto code, int count)
                {
                    if (dic.ContainsKey(code))
                    {
                        dic[code] += count;
                    }
                    else
                    {
                        if (count == 0) count = 1;
                        dic.Add(code, count);
                    }
                }

                // Walks three levels under each module (the module, its devices and each device's
                // accessories), each weighted by its own i_number_stby.
                foreach (var m in this.ls_Modules)                                      //MODULES
                {
                    UpdateDictionary(m.i_code, m.i_number_stby);                        //Counts the module
                    foreach (var d in m.ls_Devices)                                     //DEVICES
                    {
                        UpdateDictionary(d.i_code, d.i_number_stby);                    //Counts the device
                        foreach (var sd in d.ls_accessories)                            //SUBDEVICES
                            UpdateDictionary(sd.i_code, sd.i_number_stby);              //Counts the subdevice
                    }
                }
                // The station's own code is not included here; FD_Cluster.i_Products adds it.
                foreach (var device in this.ls_Devices)                                 //DEVICES (ONLY SOLUTION)
                    UpdateDictionary(device.i_code, device.i_number_stby);              //Counts the device

                return dic;
            }
        }

        //Constructor
        public FD_Station()
        {
            this.i_time_stby = this.DEFAULT_time_stby;
            this.i_time_alarm = this.DEFAULT_time_alarm;
            // This constructor sets only defaults and empty lists, with one unit for the station.
            this.i_number_stby = 1;
            this.i_battery_performance = this.DEFAULT_battery_performance;
            this.ls_Modules = new List<FD_Module>();
            this.ls_Devices = new List<FD_Device>();
        }
        /// <summary>
        /// Builds a ready station for code c: it assigns a new Guid, applies the defaults and fills
        /// ls_Modules from fdDatabase.GET_DeafaultModuleList for that code, while direct devices
        /// start empty.
        /// </summary>
        public FD_Station(Dorvalia.fdEnum.Codice_Prodotto c, int position, int number, string label)
        {
            this.i_id = System.Guid.NewGuid();
            this.i_code = c;
            this.i_position = position;
            this.i_time_stby = this.DEFAULT_time_stby;
            this.i_time_alarm = this.DEFAULT_time_alarm;
            this.i_battery_performance = this.DEFAULT_battery_performance;
            this.i_number_stby = number;
            this.i_label = label;
            this.ls_Devices = new List<FD_Device>();
            this.ls_Modules = Dorvalia.fdDatabase.GET_DeafaultModuleList(this.i_code);
        }

        public string GET_ModuleList(List<Dorvalia.fdEnum.Type_Prod> type = null)
        {
            string result = "";
            try
            {
                foreach (KeyValuePair<Dorvalia.fdEnum.Codice_Prodotto, int> kp in this.i_Products)
                {
                    // Same filter and formatting rules as FD_Cluster.GET_ModuleList, but over this
                    // station's contents only, without the station's own code.
                    if (type == null || type.Contains(new Dorvalia.fdStatic.CodeInfo(kp.Key).type))
                        result += string.Format("{0} x {1}, ", Dorvalia.fdFunction.GET_ProductInfo(kp.Key, "code_string"), kp.Value);
                }
            } catch(Exception) { }
            return result;
        }

        public List<Dorvalia.fdEnum.Codice_Prodotto> GET_CodesList()
        {
            // The list starts with the station's own code, adds every code from each module's
            // GET_CodesList and each direct device's code, then removes repeats.
            List<Dorvalia.fdEnum.Codice_Prodotto> result = new List<Dorvalia.fdEnum.Codice_Prodotto>() { this.i_code };
            try
            {
                foreach (FD_Module m in ls_Modules)
                {
                    result.AddRange(m.GET_CodesList());
                }
                foreach (var d in ls_Devices)
                    result.Add(d.i_code);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result.Distinct().ToList();
        }

        public List<FD_Module> GET_ModuleListByType(Dorvalia.fdEnum.Type_Prod type)
        {
            List<FD_Module> result = new List<FD_Module>();
            try
            {
                foreach (FD_Module m in this.ls_Modules)
                {
                    if (m.i_type == type)
                        result.Add(m);
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        //ATTENZIONE: Se passo codice LV1 ritorna LV2
        public List<FD_Module> GET_ModuleListByCode(Dorvalia.fdEnum.Codice_Prodotto code)
        {
            List<FD_Module> result = new List<FD_Module>();
            try
            {
                foreach (FD_Module m in this.ls_Modules)
                {
                    // A module matches on its own code, or when DicSt_CodProdLV2 maps its code to
                    // the requested one, so a mapped-to code also returns every module whose code
                    // maps to it. ContainsKey guards the lookup, so unmapped codes never throw.
                    if (m.i_code == code ||                                                                                    //Codice LV1
                        (Dorvalia.fdStatic.DicSt_CodProdLV2.ContainsKey(m.i_code) && Dorvalia.fdStatic.DicSt_CodProdLV2[m.i_code] == code))    //Codice LV2
                        result.Add(m);
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public List<FD_Device> GET_DeviceListByCode(Dorvalia.fdEnum.Codice_Prodotto code)
        {
            List<FD_Device> result = new List<FD_Device>();
            try
            {
                foreach (FD_Device d in this.ls_Devices)
                {
                    // Same two-way match as GET_ModuleListByCode, applied to direct devices only.
                    if (d.i_code == code ||
                        (Dorvalia.fdStatic.DicSt_CodProdLV2.ContainsKey(d.i_code) && Dorvalia.fdStatic.DicSt_CodProdLV2[d.i_code] == code))
                        result.Add(d);
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public List<FD_Device> GET_DeviceListByType(Dorvalia.fdEnum.Type_Prod type)
        {
            List<FD_Device> result = new List<FD_Device>();
            try
            {
                foreach (FD_Device d in this.ls_Devices)
                {
                    if (d.i_type == type)
                        result.Add(d);
                }                  
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public int GET_DeviceNumberByCode(Dorvalia.fdEnum.Codice_Prodotto code)
        {
            int result = 0;
            try
            {
                // Sums i_number_stby over the matches, so two matching devices with 2 and 3 units
                // give 5; devices inside modules are not counted.
                var list = this.GET_DeviceListByCode(code);
                foreach (var l in list)
                    result += l.i_number_stby;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public FD_Cluster Get_Cluster()
        {
            try
            {
                // Casting both sides to object forces a reference comparison, so only this exact
                // instance matches. The method returns null when the station is in no cluster of
                // the global solution or the scan throws.
                foreach (FD_Cluster c in Dorvalia.RAM_Globale.Instance.Solution.ls_Clusters)
                    foreach (FD_Station s in c.ls_Stations)
                        if ((object)s == (object)this)
                            return c;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return null;
        }

        public double GET_Capacity()
        {
            double result = 0;
            try
            {
                result += this.i_capacity;
                foreach (FD_Module module in this.ls_Modules)
                    result += module.GET_Capacity();
                foreach (FD_Device device in this.ls_Devices)
                    result += device.GET_Capacity();
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            // The battery factor multiplies the whole sum (station, modules and direct devices),
            // including a partial sum left after an exception.
            return result * this.i_battery_performance;
        }

        public double GET_Power()
        {
            double result = 0;
            try
            {
                result += this.i_power;
                // Each module is called with -1 as its first argument, the same value the load
                // totals below pass.
                foreach (FD_Module module in this.ls_Modules)
                    result += module.GET_Power(-1);
                foreach (FD_Device device in this.ls_Devices)
                    result += device.GET_Power();
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public double GET_LoadSTD(double um = 1)
        {
            double result = 0;
            try
            {
                // The station's own i_load_std is added as stored, while um and true are handed to
                // every module and device.
                result += this.i_load_std;
                foreach (FD_Module module in this.ls_Modules)
                    result += module.GET_LoadSTD(-1, um, true);
                foreach (FD_Device device in this.ls_Devices)
                    result += device.GET_LoadSTD(um, true);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            return result;
        }

        public double GET_LoadALR(double um = 1)
        {
            double result = 0;
            try
            {
                // Mirrors GET_LoadSTD, using i_load_alr and the alarm figures of the modules and
                // devices.
                result += this.i_load_alr;
                foreach (FD_Module module in this.ls_Modules)
                    result += module.GET_LoadALR(-1, um, true);
                foreach (FD_Device device in this.ls_Devices)
                    result += device.GET_LoadALR(um, true);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }

        public double GET_BatterySTD(double um = 1)
        {
            double result = 0;
            try
            {
                // Standby load with a factor of 1, times i_time_stby: a load of 0.5 over the
                // default 24 gives 12.
                result = GET_LoadSTD(1) * this.i_time_stby;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            return result;
        }

        public double GET_BatteryALR(double um = 1)
        {
            double result = 0;
            try
            {
                // Alarm load times i_time_alarm, then divided by 60, which the standby figure is
                // not: a load of 2 over the default 30 gives 1.
                result = (GET_LoadALR(1) * this.i_time_alarm) / 60;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return result;
        }
    }
}
