/*
 * Models a panel module, its devices with nested accessories, and its input/output entries as
 * PetaPoco rows, and computes electrical totals from them. FD_Module sums capacity, power, standby
 * and alarm loads and energy from its own values, its devices' values (each device adding its
 * accessories) and, unfiltered, its I/O loads. Loop voltages, driving modes and section lists are
 * kept as lists and stored through JSON string columns. GET_LoopCircuit splits one loop's cable
 * and load into equal sections in ls_Sections, and Compute_Circuit_Graph turns those sections into
 * a SpiceSharp ladder circuit. Per-code numbers come lazily from static dictionaries and are
 * cached in fields where -1 means "not read yet".
 */
using Dorvalia;
using Newtonsoft.Json;
using NLog;
using PetaPoco;
using SpiceSharp;
using SpiceSharp.Components;
using SpiceSharp.Entities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using static Dorvalia.fdDatabase;
using static Dorvalia.fdEnum;
using static Dorvalia.fdFunction;
using static Dorvalia.fdStatic;
using static Dorvalia.RAM_Globale;

namespace Dorvalia
{
    [TableName("FD_Module")]
    [PetaPoco.PrimaryKey("ID", AutoIncrement = false)]
    public class FD_Module : FD_Product 
    {
        /// <summary>
        /// Every method catches its own exceptions, logs only the message here and returns whatever
        /// total or default it had reached, so callers never see these errors.
        /// </summary>
        private NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Caches for the per-code lookups below; -1 means not read yet, so each getter reads its
        /// dictionary on first use and keeps the value for this instance even if i_code changes
        /// later.
        /// </summary>
        private int _max_index = -1;
        private int _nac_number = -1;
        private int _nac_max_load = -1;
        private int _rele_number = -1;
        private int _voltage_number = -1;
        //dati Loop
        public List<double> ls_Voltage;
        /// <summary>
        /// One flag per loop, read as ls_DrivingMode[loop] in GET_LoopCircuit, where true in alarm
        /// mode adds an extra section and a far-end feed.
        /// </summary>
        public List<bool> ls_DrivingMode;
        /// <summary>
        /// Four section lists: GET_LoopCircuit writes index loop for standby and loop + 2 for
        /// alarm, so only loops 0 and 1 stay inside the four entries.
        /// </summary>
        public List<ObservableCollection<fdLoopSection>> ls_Sections;
        public List<FD_InOut> ls_Ios;
        public List<FD_Device> ls_Devices;

        /// <summary>
        /// Builds the empty lists and four section slots but leaves ls_Voltage and ls_DrivingMode
        /// null until the i_voltage and i_driving_mode setters assign them.
        /// </summary>
        public FD_Module()
        {
            ls_Devices = new List<FD_Device>();
            ls_Ios = new List<FD_InOut>();
            ls_Sections = new List<ObservableCollection<fdLoopSection>>();
            // Four slots so that both the standby index (loop) and the alarm index (loop + 2) used
            // by GET_LoopCircuit exist.
            for (int j = 0; j < 4; j++)
            {
                ls_Sections.Add(new ObservableCollection<fdLoopSection>());
            }
        }
        /// <summary>
        /// i_code must be set before the I/O loops below, because i_nac_number and i_rele_number
        /// look up and cache their counts by that code on first read.
        /// </summary>
        public FD_Module(Codice_Prodotto c, int p,string label, int n = 1)
        {
            this.i_id = Guid.NewGuid();
            this.ls_Devices = new List<FD_Device>();
            this.ls_Ios = new List<FD_InOut>();
            //loop
            this.ls_Voltage= new List<double>();
            // One driving-mode flag per section slot, all starting true.
            this.ls_DrivingMode = new List<bool>() { true, true, true, true };
            this.ls_Sections = new List<ObservableCollection<fdLoopSection>>();
            this.i_number_stby = n;
            this.i_code = c;
            this.i_position = p;
            this.i_label = label;
            //creo IO
            for (int j = 0; j < this.i_nac_number; j++)
            {
                this.ls_Ios.Add(new FD_InOut(Direction.NAC, j + 1));
            }
            for (int j = 0; j < this.i_rele_number; j++)
            {
                this.ls_Ios.Add(new FD_InOut(Direction.RELE, j + 1));
            }
            for (int j = 0; j < 4; j++)
            {
                // Each of the four slots gets the same starting voltage and an empty section list,
                // keeping ls_Voltage and ls_Sections index-aligned.
                this.ls_Voltage.Add(27.5);
                this.ls_Sections.Add(new ObservableCollection<fdLoopSection>());
            }
        }
        /// <summary>
        /// The chained constructor first builds I/O entries from the code table; they are cleared
        /// and replaced by copies of the source's entries, so the copy matches the source rather
        /// than the table. The standby count is not passed, so it falls back to 1, and the section
        /// lists start empty.
        /// </summary>
        public FD_Module(FD_Module module, int position)
            :this(module.i_code, position, module.i_label)
        {
            this.i_optbyte = module.i_optbyte;
            this.i_driving_mode = module.i_driving_mode;
            // The i_voltage getter serializes the source list and the setter deserializes it, so
            // the copy gets its own ls_Voltage list rather than sharing the source's.
            this.i_voltage = module.i_voltage;
            this.ls_DrivingMode = new List<bool>(module.ls_DrivingMode);
            this.ls_Ios.Clear();
            foreach (FD_InOut io in module.ls_Ios)
            {
                this.ls_Ios.Add(new FD_InOut(io));
            }
            foreach (var device in module.ls_Devices)
            {
                // Devices are deep-copied through FD_Device(FD_Device), which also copies
                // accessories, so edits to the copy do not touch the source's devices.
                this.ls_Devices.Add(new FD_Device(device));
            }
        }

        [PetaPoco.Column("Station")]
        public Guid i_id_Station { get; set; }
        [PetaPoco.Column("optbyte")]
        public byte i_optbyte { get; set; }
        /// <summary>
        /// Stores ls_DrivingMode as a JSON string under invariant culture; the setter replaces the
        /// whole list instance instead of filling the existing one.
        /// </summary>
        [PetaPoco.Column("driving")]
        public string i_driving_mode
        {
            get
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(ls_DrivingMode, new Newtonsoft.Json.JsonSerializerSettings() { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All, Culture = System.Globalization.CultureInfo.InvariantCulture });
            }
            set
            {
                ls_DrivingMode = JsonConvert.DeserializeObject<List<bool>>(value, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.None,
                    Culture = CultureInfo.InvariantCulture
                });
            }
        }
        /// <summary>
        /// Same JSON round trip for ls_Voltage; invariant culture keeps a value such as 27.5
        /// written with a dot on any locale.
        /// </summary>
        [PetaPoco.Column("voltage")]
        public string i_voltage
        {
            get
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(ls_Voltage, new Newtonsoft.Json.JsonSerializerSettings() { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All, Culture = System.Globalization.CultureInfo.InvariantCulture });
            }
            set
            {
                ls_Voltage = JsonConvert.DeserializeObject<List<double>>(value, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.None,
                    Culture = CultureInfo.InvariantCulture
                });
            }
        }
        /// <summary>
        /// The setter replaces ls_Sections wholesale, so after loading, the number of slots comes
        /// from the stored JSON and not from the four made by the constructors.
        /// </summary>
        [PetaPoco.Column("section")]
        public string i_section
        {
            get
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(ls_Sections, new Newtonsoft.Json.JsonSerializerSettings() { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All, Culture = System.Globalization.CultureInfo.InvariantCulture });
            }
            set
            {
                ls_Sections = JsonConvert.DeserializeObject<List<System.Collections.ObjectModel.ObservableCollection<fdLoopSection>>>(value, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.None,
                    Culture = CultureInfo.InvariantCulture
                });
            }
        }
        /// <summary>
        /// Unlike the getters below, a code missing from DicInt_MaxIndexNumber leaves the cache at
        /// -1, so the lookup is repeated on every read and -1 is returned.
        /// </summary>
        [PetaPoco.Ignore]
        public int i_max_index
        {
            get
            {
                try
                {
                    if (_max_index == -1)
                    {
                        if (DicInt_MaxIndexNumber.ContainsKey(i_code))
                        {
                            _max_index = DicInt_MaxIndexNumber[i_code];
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _max_index = -1; }

                return _max_index;
            }
        }

        /// <summary>
        /// A missing code caches 0; an exception resets the cache to -1 so the next read tries
        /// again.
        /// </summary>
        [PetaPoco.Ignore]
        public int i_nac_number
        {
            get
            {
                try
                {
                    if (_nac_number == -1)
                    {
                        if (DicInt_NAC.ContainsKey(i_code))
                        {
                            _nac_number = DicInt_NAC[i_code];
                        }
                        else
                        {
                            _nac_number = 0;
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _nac_number = -1; }

                return _nac_number;
            }

        }
        /// <summary>
        /// Same lazy pattern over DicInt_MaxIoLoad: 0 when the code is absent, -1 after an
        /// exception.
        /// </summary>
        [PetaPoco.Ignore]
        public int i_max_load
        {
            get
            {
                try
                {
                    if (_nac_max_load == -1)
                    {
                        if (DicInt_MaxIoLoad.ContainsKey(i_code))
                        {
                            _nac_max_load = DicInt_MaxIoLoad[i_code];
                        }
                        else
                        {
                            _nac_max_load = 0;
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _nac_max_load = -1; }

                return _nac_max_load;
            }

        }
        /// <summary>
        /// Same lazy pattern over DicInt_RELE; this count sets how many RELE entries the code
        /// constructor creates.
        /// </summary>
        [PetaPoco.Ignore]
        public int i_rele_number
        {
            get
            {
                try
                {
                    if (_rele_number == -1)
                    {
                        if (DicInt_RELE.ContainsKey(i_code))
                        {
                            _rele_number = DicInt_RELE[i_code];
                        }
                        else
                        {
                            _rele_number = 0;
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _rele_number = -1; }

                return _rele_number;
            }

        }
        /// <summary>
        /// Same lazy pattern over DicInt_VOLT: 0 when the code is absent, -1 after an exception.
        /// </summary>
        [PetaPoco.Ignore]
        public int i_voltage_number
        {
            get
            {
                try
                {
                    if (_voltage_number == -1)
                    {
                        if (DicInt_VOLT.ContainsKey(i_code))
                        {
                            _voltage_number = DicInt_VOLT[i_code];
                        }
                        else
                        {
                            _voltage_number = 0;
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _voltage_number = -1; }
                return _voltage_number;
            }
        }

        #region calcoli
        /// <summary>
        /// somma le capacità medie di tutti i dispositivi 
        /// </summary>
        /// <returns></returns>
        public double GET_Capacity()
        {
            // Module capacity plus each device's GET_Capacity, which already adds that device's
            // accessories; there is no position filter. Example: module 2, devices 3 and 4 gives
            // 9.
            double tot = 0;
            try
            {
                tot += this.i_capacity;
                foreach (FD_Device dev in this.ls_Devices)
                {
                    tot += dev.GET_Capacity();
                }
            }
            catch (Exception ex) { logger.Error(ex.Message); }

            return tot;
        }
        /// <summary>
        /// position only decides whether the module's own power is counted (only at -1); every
        /// device is summed whatever its position.
        /// </summary>
        public double GET_Power(int position=-1)
        {
            double tot = 0;
            try
            {
                if(position==-1)
                tot += this.i_power;
                foreach (FD_Device dev in this.ls_Devices)
                {
                    tot+=dev.GET_Power();
                   
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// Example with um 1 and me true: module 10, a device on position 0 giving 5 and one on
        /// position 1 giving 7; position 0 returns 15, position -1 returns 22 plus all I/O standby
        /// loads.
        /// </summary>
        public double GET_LoadSTD( int position = -1,double um=1,bool me=true)
        {
            double tot = 0;
            try
            {
                if(me)
                tot+=this.i_load_std*um;
                foreach (FD_Device dev in this.ls_Devices)
                {
                    
                    // Devices are filtered by their own position; um is applied inside the device
                    // method, while I/O loads below are added unscaled.
                    if((position==-1)||(dev.i_position==position))
                       
                    tot += dev.GET_LoadSTD(um);
                }
                // Outputs are added only without a position filter, as in GET_LoadALR.
                foreach (var io in this.ls_Ios)
                {
                    if (position == -1)
                        tot += io.i_load_std;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// Same shape as GET_LoadSTD, but each device contributes GET_LoadALR, which mixes alarm
        /// and standby loads according to its i_number_alarm.
        /// </summary>
        public double GET_LoadALR(int position = -1, double um = 1, bool me = true)
        {
            double tot = 0;
            try
            {
                if (me)
                    tot += this.i_load_alr * um;
                foreach (FD_Device dev in this.ls_Devices)
                {

                    if ((position == -1)||dev.i_position==position)
                    {
                        tot += dev.GET_LoadALR(um);
                    }
                }
                foreach (var io in this.ls_Ios)
                {
                    if (position == -1)
                        tot += io.i_load_alr;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }

        /// <summary>
        /// Devices contribute their RMS alarm totals (always including accessories); the module's
        /// own term uses i_load_std and the I/O entries add their alarm loads only when position is
        /// -1.
        /// </summary>
        public double GET_RmsALR(int position = -1, double um = 1, bool me = true)
        {
            double tot = 0;
            try
            {
                if (me)
                    tot += this.i_load_std * um;
                foreach (FD_Device dev in this.ls_Devices)
                {

                    if ((position == -1) || dev.i_position == position)
                    {
                        tot += dev.GET_RmsALR(um);
                    }
                }
                foreach (var io in this.ls_Ios)
                {
                    if(position==-1)
                        tot += io.i_load_alr;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }

        /// <summary>
        /// Leaves out the module's own load (me false) and uses um 1; a filtered load of 500 gives
        /// 500 × 24 / 1000 = 12.
        /// </summary>
        public double GET_EnergySTD(int position = -1)
        {
            double tot = 0;
            try
            {
                tot = GET_LoadSTD(position,1,false) * 24 / 1000;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }

        /// <summary>
        /// Alarm counterpart of GET_EnergySTD; GET_Spk_R and GET_CableLOSS divide by this value.
        /// </summary>
        public double GET_EnergyALR(int position = -1)
        {
            double tot = 0;
            try
            {
                tot =  GET_LoadALR(position,1,false) * 24 / 1000;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }

        /// <summary>
        /// position indexes ls_Sections directly (alarm results sit at loop + 2) and is not
        /// range-checked, so an index outside the list throws; an empty slot returns 0.
        /// </summary>
        public double GET_MinVoltage(int position)
        {
            if (ls_Sections[position].Count == 0)
            {
                return 0;
            }
            else
            {
                return ls_Sections[position].Min(x => x.Voltage);

            }
        }
        /// <summary>
        /// Compute a circuit for a specific loop, by the type of load
        /// Stand-by: STD loads / Alarm: RMS alarm loads
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="in_stby"></param>
        /// <returns></returns>
        public SpiceSharp.Circuit GET_LoopCircuit(int loop, bool in_stby = true)
        {
            // Takes devices and accessories on this loop's position; the loop cable is found among
            // them by type, and a loop with no cable gives null.
            List<FD_Device> ls_loop_devices = this.GET_DevicesByPosition(loop);
            FD_Device cable = ls_loop_devices.Find(x => x.i_type == Type_Prod.CABLE_LOOP);
            if (cable == null) return null;
            // Selects which voltage entry and section list are used: loop for standby, loop + 2
            // for alarm.
            int pos = in_stby ? loop : loop + 2;
            double cable_length = cable.i_number_stby;
            // The table value is divided by 10, so a stored 15 becomes 1.5. This lookup and the
            // voltage read are outside the try, so a missing key or index reaches the caller.
            double cable_section = (DicInt_CableSection[cable.i_code]) / 10.0;
            double v_loop = this.ls_Voltage[pos];
            fdLoopSection last = null;
            try
            {
                ls_loop_devices.RemoveAll(x => x.i_family != Family_Prod.LOOPDEVICE
                    && x.i_family != Family_Prod.IPGDEVICE // inserisco il dispositivo di terra tra quelli di loop
                    && x.i_family != Family_Prod.SPIDEVICE // inserisco il dispositivo SPI tra quelli di loop
                    && x.i_family != Family_Prod.IFFTDEVICE); //rimuovo tutti i dispositivi 'spenti' dal calcolo
                // Counts units, not list entries: a device with i_number_stby 3 makes three
                // sections.
                int loop_device_number = ls_loop_devices.Sum(x => x.i_number_stby);
                if (loop_device_number == 0) return null;//controllo che ci sia almeno un dispositivo sul loop
                loop_device_number += (this.ls_DrivingMode[loop] && !in_stby) ? 1 : 0; //se il loop è bidirezionale devo calcolare un isolatore in più
                // Total loop load (module excluded, I/O excluded by the position filter) scaled by
                // 0.001 and shared evenly. Example: 40 over 4 sections gives 0.01 per section.
                double load = (in_stby) ? this.GET_LoadSTD(loop,0.001,false) / loop_device_number : this.GET_RmsALR(loop,0.001,false) / loop_device_number;
                // Cable length is split evenly, so 1000 over 4 sections gives 250 per section.
                double ldev = cable_length / loop_device_number;
                for (int j = 0; j < loop_device_number; j++)
                {
                    fdLoopSection sect = new fdLoopSection();
                    sect.Isolator_Resistance = ISOLATOR_RESISTANCE;
                    sect.Rho = RAME_RHO;
                    sect.Cable_Section = cable_section;
                    sect.Length = ldev;
                    sect.Current = load;
                    // Sections are appended without clearing the slot, so sections from an earlier
                    // call stay in the list and are chained into the graph as well.
                    this.ls_Sections[pos].Add(sect);
                }
                //aggiungo la sezione finale (spegnimento)
                if (this.ls_DrivingMode[loop] && !in_stby)
                {
                    last = new fdLoopSection();
                    last.Current = 0;
                    last.Isolator_Resistance = 0;
                    last.Cable_Section = cable_section;
                    last.Length = cable_length / 2;
                    last.Rho = RAME_RHO;
                }
                return Compute_Circuit_Graph(v_loop, last, pos);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            // After an error the circuit is still built from whatever sections were added so far,
            // with last possibly still null.
            return Compute_Circuit_Graph(v_loop, last, pos);
        }
        /// <summary>
        /// Builds a ladder: V_LoopOut feeds S_0_pos against ground "0"; each section splits its
        /// resistance into two halves on the positive and negative legs, puts its isolator
        /// resistance on the negative leg and draws its current between the new pos/neg nodes. Two
        /// sections give nodes S_1 and S_2.
        /// </summary>
        protected Circuit Compute_Circuit_Graph(double v_loop, fdLoopSection final_sect, int position)
        {
            Circuit ckt = new Circuit();
            //node connections
            int j = 0;
            string from_pos = "S_0_pos", from_neg = "0", to_pos = from_pos, to_neg = from_neg;
            string vname = "V_LoopOut";
            try
            {
                ckt.Add(new VoltageSource(vname, "S_0_pos", "0", v_loop));

                foreach (fdLoopSection sec in this.ls_Sections[position])
                {
                    from_pos = to_pos;
                    from_neg = to_neg;
                    to_pos = string.Format(@"S_{0}_pos", j + 1);
                    to_neg = string.Format(@"S_{0}_neg", j + 1);
                    // The intermediate node sits between the negative half-resistance and the
                    // isolator, so each section's negative path is two resistors in series.
                    string interm = string.Format(@"S_{0}_int", j);
                    string Rname_p = string.Format(@"R_{0}_p_loop", j);
                    string Rname_n = string.Format(@"R_{0}_n_loop", j);
                    string Rname_iso = string.Format(@"R_{0}_iso", j);
                    string Iname = string.Format(@"I_{0}", j);

                    ckt.Add(new Resistor(Rname_p, from_pos, to_pos, sec.Resistance / 2));
                    ckt.Add(new Resistor(Rname_n, from_neg, interm, sec.Resistance / 2));
                    ckt.Add(new Resistor(Rname_iso, interm, to_neg, sec.Isolator_Resistance));
                    ckt.Add(new CurrentSource(Iname, to_pos, to_neg, sec.Current));
                    // Each section records its input pair and output pair; the recorded negative
                    // output is the intermediate node before the isolator, not S_{j+1}_neg.
                    sec.Nodes_IN[0] = from_pos;
                    sec.Nodes_IN[1] = from_neg;
                    sec.Nodes_OUT[0] = to_pos;
                    sec.Nodes_OUT[1] = interm;
                    j++;
                }
                // The closing section adds a second source V_LoopIn with the same voltage across
                // the far-end nodes, fed through two half-resistances and no isolator. After two
                // sections this uses R_2_p_loop, R_2_n_loop and nodes S_3_pos and S_3_neg.
                if (final_sect != null)
                {
                    string Rname_p = string.Format(@"R_{0}_p_loop", j);
                    string Rname_n = string.Format(@"R_{0}_n_loop", j);
                    vname = "V_LoopIn";
                    from_pos = to_pos;
                    from_neg = to_neg;
                    to_pos = string.Format(@"S_{0}_pos", j + 1);
                    to_neg = string.Format(@"S_{0}_neg", j + 1);

                    ckt.Add(new VoltageSource(vname, to_pos, to_neg, v_loop));
                    ckt.Add(new Resistor(Rname_p, from_pos, to_pos, final_sect.Resistance / 2));
                    ckt.Add(new Resistor(Rname_n, from_neg, to_neg, final_sect.Resistance / 2));
                }

            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            // On an exception the partly built circuit is returned, not null.
            return ckt;
        }

        #endregion
        #region Elenchi disp-IO
        /// <summary>
        /// get a list of codes present in module
        /// </summary>
        /// <returns></returns>
        public List<Codice_Prodotto> GET_CodesList()
        {
            // The module's own code comes first; device codes follow, accessory codes are not
            // collected, and Distinct keeps the first occurrence, so [A, B, A] becomes [A, B].
            List<Codice_Prodotto> ls = new List<Codice_Prodotto>() { this.i_code };
            try
            {
                foreach (FD_Device dev in this.ls_Devices)
                {
                    ls.Add(dev.i_code);
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return ls.Distinct().ToList();
        }
        /// <summary>
        /// Get all devices V-SPI  installed on module
        /// </summary>
        /// <returns></returns>
        public List<FD_Device> GET_DevicesByCode(Codice_Prodotto code, int position = -1)
        {
            // Returns parent devices only, never accessory objects; position -1 means any
            // position, and otherwise the device's own position is compared.
            List<FD_Device> ls = new List<FD_Device>();
            try
            {
                foreach (FD_Device dev in this.ls_Devices)
                {
                    // A device whose own code does not match is still added once for every
                    // accessory with that code, so it can appear more than once; accessory
                    // matches keep to the position filter too.
                    if ((position == -1 && dev.i_code == code) || position == dev.i_position && dev.i_code == code)
                    {
                        ls.Add(dev);
                    }
                    else// cerca agli accessori
                    {
                        foreach (FD_Device acc in dev.ls_accessories)
                        {
                            if (acc.i_code == code && (position == -1 || position == dev.i_position))
                            {
                                ls.Add(dev);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return ls;
        }
        /// <summary>
        /// Returns devices and, if asked, their accessories in one flat list; accessories take
        /// their parent's position, and the zero-code check is on the parent, so a parent with code
        /// 0 hides its accessories too. Accessories of accessories are not visited.
        /// </summary>
        public List<FD_Device> GET_DevicesByPosition(int position = -1, bool include_accessory = true)
        {
            List<FD_Device> ls = new List<FD_Device>();
            try
            {
                foreach (FD_Device dev in this.ls_Devices)
                {
                    if (position == dev.i_position || position == -1)
                    {
                        if (dev.i_code != 0)
                        {
                            ls.Add(dev);
                        }
                    }
                    if (include_accessory)
                    {
                        foreach (var acc in dev.ls_accessories)
                        {
                            if (position == dev.i_position || position == -1)
                            {
                                if (dev.i_code != 0)
                                {
                                    ls.Add(acc);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {

                logger.Error(e.Message);
            }
            return ls;
        }
        /// <summary>
        /// Get the total number of dispositive of a specif type on the module 
        /// </summary>
        /// <param name="code"></param>
        /// <param name="position">position filter</param>
        /// <returns></returns>
        public int GET_DevicesNumberByCode(Codice_Prodotto code, int position = -1)
        {
            int c = 0;
            try
            {

                // Because GET_DevicesByCode returns the parent for an accessory match, the
                // parent's count is added once per matching accessory: a device with i_number_stby
                // 5 and two matching accessories adds 10.
                List<FD_Device> ls_dev = GET_DevicesByCode(code, position);

                foreach (FD_Device dev in ls_dev)
                {
                    c += dev.i_number_stby;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return c;

        }

        #endregion

        /// <summary>
        /// For each code listed under CABLE_SPI, adds count × 1.1 × table value / 1000. Example: 4
        /// units with value 20 give 4 × 1.1 × 0.02 = 0.088.
        /// </summary>
        private double GET_Cable_R(int position = -1)
        {
            double tot = 0;
            try
            {
                foreach (var code in fdStatic.DicLs_Module[Type_Prod.CABLE_SPI])
                {
                    tot += (this.GET_DevicesNumberByCode(code, position) * 1.1 * (fdStatic.DicDo_SpiR[code] / 1000.0));//10% overhead
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// C_SPK_VOLT squared over the alarm energy. A zero energy gives a double division by zero,
        /// which yields infinity rather than an exception.
        /// </summary>
        private double GET_Spk_R(int position = -1)
        {
            double r = 0;
            try
            {
                r = Math.Pow(fdStatic.C_SPK_VOLT, 2) / GET_EnergyALR(position);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return r;
        }
        /// <summary>
        /// Calcano la LOSS di modulo rispetto al dispositivo con più alto carico (di solito la sirena).
        /// </summary>
        /// <param name="position">posiz filter</param>
        /// <returns></returns>
        public double GET_CableLOSS(int position)
        {
            double tot = 0;
            try
            {
                tot = GET_EnergyALR(position) - Math.Pow(fdStatic.C_SPK_VOLT, 2) / (GET_Spk_R(position) + GET_Cable_R(position));
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return Math.Round(tot, 3);
        }
        /// <summary>
        /// Walks every cluster and station of the global solution and returns the first station
        /// whose module list holds this module under ==; null when none is found or on an error.
        /// </summary>
        public FD_Station Get_Station()
        {
            try
            {
                foreach (FD_Cluster cl in RAM_Globale.Instance.Solution.ls_Clusters)
                {
                    foreach (FD_Station stat in cl.ls_Stations)
                    {
                        foreach (FD_Module mod in stat.ls_Modules)
                        {
                            if (mod == this)
                            {
                                return stat;
                            }
                        }
                    }
                }


            }
            catch (Exception ex) { logger.Error(ex.Message); }
            return null;
        }
        /// <summary>
        /// Calcolo gli indirizzi usati dai dispositivi sul modulo specif. Per il doppio loop()
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public int GET_IndexNumber(int position=0)
        {
            int ind = 0;
            try
            {
                foreach (var dev in ls_Devices)
                {
                    if (dev.i_position == position)
                    {
                        if (dev.i_index_use > 0)
                        {
                            ind += (dev.i_index_use * dev.i_number_stby);
                        }
                       
                        foreach(var acc in dev.ls_accessories)
                        {
                            if (acc.i_index_use > 0)
                            {
                                ind += (acc.i_index_use * acc.i_number_stby);
                            }
                        }
                    }

                }
            }
            catch (Exception ex) { logger.Error(ex.Message); }
            return ind;
        }
    }

    /// <summary>
    /// Device row; accessories are further FD_Device objects kept in ls_accessories, and load
    /// getters pick values from per-code arrays by i_load_index.
    /// </summary>
    [TableName("FD_Device")]
    [PrimaryKey("ID", AutoIncrement = false)]
    public class FD_Device : FD_Product
    {
        /// <summary>
        /// implemento un dispositivo che può generare un allarme per
        /// 'x' dispositivi dello stesso tipo
        /// </summary>
        [PetaPoco.Column("number_alarm")]
        public int i_number_alarm { get; set; }
        /// <summary>
        /// Used as the alarm load for SW_LOAD and SW_CUSTOM_SPEAKER codes and set by the load
        /// constructor.
        /// </summary>
        [PetaPoco.Column("opt1")]
        public double i_opt1 { get; set; }
        [PetaPoco.Column("Parent")]
        public Guid i_id_Parent { get; set; }
        /// <summary>
        /// Index into the per-code load arrays; an index past an array's end makes the related
        /// getter return 0.
        /// </summary>
        [PetaPoco.Column("load_index")]
        public int i_load_index { get; set; }
        /// <summary>
        /// Accessory totals are scaled differently per method: capacity and power multiply by the
        /// parent's i_number_stby, while the load methods use each accessory's own counts.
        /// </summary>
        public List<FD_Device> ls_accessories = new List<FD_Device>();
        /// <summary>
        /// -1 is both "not read" and "code missing", so a code absent from DicInt_IndexUse is
        /// looked up again on each read and returns -1, which GET_IndexNumber skips.
        /// </summary>
        private int _index_use = -1;
        [PetaPoco.Ignore]
        public int i_index_use
        {
            get
            {
                try
                {
                    if (this._index_use == -1)
                    {
                        if (fdStatic.DicInt_IndexUse.ContainsKey(this.i_code))
                        {
                            _index_use = fdStatic.DicInt_IndexUse[this.i_code];
                        }
                        else
                        {
                            _index_use= -1;
                        }
                       
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _index_use = -1; }
               
                return _index_use;
            }
        }
        /// <summary>
        /// The array for the code is read once and cached; the result is the element at
        /// i_load_index, or 0 when the array is null, empty or too short.
        /// </summary>
        [PetaPoco.Ignore]
        public override double i_load_std
        {
            get
            {
                try
                {
                    if (_load_std == null)
                    {
                        _load_std = fdFunction.GET_DOUBLEARRAY_ProductInfo(i_code, "load_std");
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _load_std = null; }

                if (_load_std == null || _load_std.Length == 0 || i_load_index >= _load_std.Length)
                {
                    return 0;
                }
                return _load_std[i_load_index];
            }
        }
        /// <summary>
        /// For the two software load codes the alarm value comes from i_opt1 as a one-element
        /// array, cached at first read, so later changes to i_opt1 are not seen; an SW_LOAD with
        /// i_load_index 1 or more returns 0.
        /// </summary>
        [PetaPoco.Ignore]
        public override double i_load_alr
        {
            get
            {
                try
                {
                    if (_load_alr == null)
                    {
                        if (i_code == Codice_Prodotto.SW_LOAD || i_code == Codice_Prodotto.SW_CUSTOM_SPEAKER)
                        {
                            try
                            {
                                _load_alr = new double[] { i_opt1 };
                            }
                            catch (Exception ex)
                            {
                                LogManager.GetCurrentClassLogger().Error(ex.Message);
                            }
                        }
                        else
                        {
                            _load_alr = fdFunction.GET_DOUBLEARRAY_ProductInfo(i_code, "load_alr");
                        }
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _load_alr = null; }

                if (_load_alr == null || _load_alr.Length == 0 || (i_load_index >= _load_alr.Length && i_code != Codice_Prodotto.SW_CUSTOM_SPEAKER))
                {
                    return 0;
                }
                // The custom speaker always uses the first value, whatever its i_load_index.
                if (i_code == Codice_Prodotto.SW_CUSTOM_SPEAKER)
                {
                    return _load_alr[0];
                }
                return _load_alr[i_load_index];
            }
        }
        /// <summary>
        /// Adds the RMS table entry on top of the alarm load: alarm 50 and RMS 10 give 60; a
        /// missing or short RMS array gives 0 even when the alarm load is not 0.
        /// </summary>
        [PetaPoco.Ignore]
        public double i_rms_alr
        {
            get
            {
                try
                {
                    if (_rms_alr == null)
                    {
                        _rms_alr = fdFunction.GET_DOUBLEARRAY_ProductInfo(i_code, "rms_alr");
                    }
                }
                catch (Exception ex) { logger.Error(ex.Message); _rms_alr = null; }

                if (_rms_alr == null || _rms_alr.Length == 0 || i_load_index >= _rms_alr.Length)
                {
                    return 0;
                }
                return i_load_alr + _rms_alr[i_load_index];
            }
        }
        /// <summary>
        /// Leaves every property at its default; ls_accessories comes from the field initializer.
        /// </summary>
        public FD_Device()
        {

        }
        /// <summary>
        /// a is the number of units in alarm used by GET_LoadALR and GET_RmsALR.
        /// </summary>
        public FD_Device(Codice_Prodotto c, int n, int p, double load, int a)
        {
                i_id = Guid.NewGuid();
                i_code = c;
                i_number_stby = n;
                i_position = p;
                i_opt1 = load;
                // The given load is cached as the alarm value, with no RMS value on top, so the
                // product table is not read for them; the RMS getter then gives the load once.
                _load_alr = new double[] { load };
                _rms_alr= new double[] { 0 };
                ls_accessories = new List<FD_Device>();
                i_number_alarm = a;
        }
        /// <summary>
        /// Load caches stay null, so loads come from the product table, or from i_opt1 for the
        /// software load codes.
        /// </summary>
        public FD_Device(Codice_Prodotto c, int n, int p, int a=1)
        {
                i_id = Guid.NewGuid();
                i_code = c;
                i_number_stby = n;
                i_position = p;
                ls_accessories = new List<FD_Device>();
                i_number_alarm = a;
        }
        /// <summary>
        /// Position 0 and one unit in alarm.
        /// </summary>
        public FD_Device(Codice_Prodotto c, int n)
            : this(c, n, 0)
        {
        }
        /// <summary>
        /// Gets a new id and recursive copies of the accessories. The load caches are not copied,
        /// so the copy rebuilds them from its code: from the copied i_opt1 for the software load
        /// codes, otherwise from the product table.
        /// </summary>
        public FD_Device(FD_Device device)
            :this(device.i_code,device.i_number_stby,device.i_position,device.i_number_alarm)
        {
            i_load_index = device.i_load_index;
            i_opt1 = device.i_opt1;
            foreach (var acc in device.ls_accessories)
            {
                ls_accessories.Add(new FD_Device(acc));
            }
        }
        /// <summary>
        /// After the base reset, the load index and i_opt1 also return to 0; the cached load arrays
        /// are not touched here.
        /// </summary>
        public override void SET_DataEmpty(bool all=true)
        {
            try
            {
                base.SET_DataEmpty(all);
                i_load_index = 0;
                i_opt1=0;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        #region Calcoli
        /// <summary>
        /// somma le capacità STD/PALR dei dispositivi (e accessori) 
        /// </summary>
        /// <returns></returns>
        public double GET_Capacity()
        {
            // The device's own capacity is not multiplied by its count, but each accessory's is
            // multiplied by the parent's count. Example: own 2, count 3, one accessory of 1 gives
            // 5.
            double tot = 0;
            try
            {
                tot +=  this.i_capacity;
                foreach (FD_Device acc in this.ls_accessories)
                {
                    tot += acc.i_capacity * i_number_stby;
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// somma tutte le potenze dell i dispositivi (e accessori)
        /// </summary>
        /// <returns></returns>
        public double GET_Power()
        {
            // Same scaling as GET_Capacity: own power once, accessory power times the parent's
            // i_number_stby.
            double tot = 0;
            try
            {
                tot += this.i_power;
                foreach (FD_Device acc in this.ls_accessories)
                {
                    tot += acc.i_power * i_number_stby;
                }

            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// somma i carichi STD dei dispositivi (e accessori) [PALR TEST RESULTS]
        /// </summary>
        /// <param name="um"></param>
        /// <param name="includeAccessories"></param>
        /// <returns></returns>
        public double GET_LoadSTD(double um=1, bool includeAccessories=true)
        {
            // Own load × own count plus each accessory's load × its own count, then scaled by um.
            // Example: 0.5 × 10 + 2 × 1 = 7, and with um 0.001 this gives 0.007.
            double tot = 0;
            try
            {
                tot += this.i_load_std * i_number_stby;
                if (includeAccessories)
                {
                    foreach (FD_Device acc in this.ls_accessories)
                    {
                        tot += acc.i_load_std * acc.i_number_stby;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot * um;
        }
        /// <summary>
        /// somma i carichi ALR dei dispositivi (e/o) accessori del modulo (colonna finale, quella di dimensionamento) 
        /// [PALR TEST RESULTS]
        /// </summary>
        /// <param name="um"></param>
        /// <param name="includeAccessories"></param>
        /// <returns></returns>
        public double GET_LoadALR(double um = 1, bool includeAccessories = true)
        {
            // Units in alarm draw the alarm load and the rest draw standby. Example: alarm 20,
            // standby 0.5, 10 units, 2 in alarm gives 40 + 4 = 44; if i_number_alarm exceeds
            // i_number_stby the standby term goes negative.
            double tot = 0;
            try
            {
                tot += (this.i_load_alr * this.i_number_alarm) + (this.i_load_std * (this.i_number_stby - this.i_number_alarm));
                if (includeAccessories)
                {
                    foreach (FD_Device acc in this.ls_accessories)
                    {
                        tot += (acc.i_load_alr * acc.i_number_alarm) + (acc.i_load_std * (acc.i_number_stby - acc.i_number_alarm));
                    }
                }

            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot * um;
        }
        /// <summary>
        /// Same split as GET_LoadALR using i_rms_alr for the units in alarm; accessories are always
        /// included.
        /// </summary>
        public double GET_RmsALR( double um = 1)
        {
            double tot = 0;
            try
            {
                tot += (this.i_rms_alr * this.i_number_alarm) + (this.i_load_std * (this.i_number_stby - this.i_number_alarm));
                foreach (FD_Device acc in this.ls_accessories)
                {
                    tot += (acc.i_rms_alr * acc.i_number_alarm) + (acc.i_load_std * (acc.i_number_stby - acc.i_number_alarm));
                }


            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot * um;
        }

        /// <summary>
        /// calcola energia STD di un dispositivo (e accessori) per ciclo di stby 
        /// </summary>
        /// <returns></returns>
        public double GET_EnergySTD(double um = 1)
        {
            double tot = 0;
            try
            {
                // Standby load with accessories, scaled by um, × 24 / 1000: a load of 250 gives 6.
                tot = GET_LoadSTD(um) * 24 / 1000;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        /// <summary>
        /// calcola energia ALR di un dispositivo (e accessori) per ciclo di evacuazione
        /// </summary>
        /// <returns></returns>
        public double GET_EnergyALR(double um)
        {
            // um has no default here; alarm load with accessories × 24 / 1000, so 1000 gives 24.
            double tot = 0;
            try
            {
                tot = GET_LoadALR(um) * 24 / 1000;
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return tot;
        }
        #endregion
    }

    /// <summary>
    /// Module input/output row; loads are set directly rather than looked up by code, and the
    /// module sums them only in its unfiltered totals.
    /// </summary>
    [TableName("FD_InOut")]
    [PetaPoco.PrimaryKey("ID", AutoIncrement = false)]
    public class FD_InOut
    {
        public FD_InOut()
        {

        }
        /// <summary>
        /// The module's constructor numbers positions from 1 within each direction.
        /// </summary>
        public FD_InOut(Direction dir, int p)
        {
            this.i_id = Guid.NewGuid();
            this.direction = dir;
            this.position = p;
        }
        /// <summary>
        /// Copies direction, position and both loads under a new id; label and module id are not
        /// copied.
        /// </summary>
        public FD_InOut (FD_InOut io)
            :this(io.direction,io.position)
        {
            this.i_load_std = io.i_load_std;
            this.i_load_alr = io.i_load_alr;
        }
        
        [PetaPoco.Column("ID")]
        public Guid i_id { get; set; }     
        [PetaPoco.Column("direction")]
        [fdDatabase.CodeEnumConverter]
        public Direction direction { get; set; }
        [PetaPoco.Column("position")]
        public int position { get; set; }

        [PetaPoco.Column("Module")]
        public Guid i_id_Module { get; set; }

        [PetaPoco.Column("load_std")]
        public double i_load_std { get; set; }
        [PetaPoco.Column("load_alr")]
        public double i_load_alr { get; set; }
        [PetaPoco.Column("label")]
        public string  i_label { get; set; }
    }
}
