/*
 * Holds one sensor's configuration, its runtime readings and its child detectors and I/O points,
 * and can copy itself deeply. CloneMe writes the whole object graph, including the R_Detector and
 * R_IO arrays, to JSON and reads it back into a new instance. The copy therefore shares no arrays
 * or child objects with the source. The empty constructor leaves fields at their defaults, apart
 * from s_wifi_mode.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Concurrent;
using System.IO.Compression;
using static PipeStudio.PipeEnum;
using static PipeStudio.PipeFunction;

namespace PipeStudio
{
    public class R_Sensor
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public Guid i_tree_id;

        public Guid i_id;

        public string s_label;

        public double i_m_detector_min;

        public double i_m_detector_max;

        public NodeType i_type;

        public R_Detector[] i_detectors;

        public R_IO[] i_nac;

        public R_IO[] i_rele;

        //Utility

        public int i_calc_status;

        public int[] i_ip;

        public int i_port;

        public string i_com;

        public bool i_useCon;

        public bool i_is_read;

        public double i_T_temperature;

        public double i_Pa_pressure;

        public double[] i_rpms;

        public int i_current_DIA;

        //Sensor setup

        public string s_boot;

        public string s_frimware;

        public HW_Hardware s_hardware;

        public HW_Model s_model;

        public UInt32 s_programming_version;

        public HW_Language s_language;

        [JsonConverter(typeof(DoubleToIntConverter))]
        public int s_currentRPM;

        public string s_userPin;

        public string s_installerPin;

        public string s_serial;

        private static readonly int MAX_FAULTDL = 60;

        private static readonly int MIN_FAULTDL = 5;

        public int s_mainsFaultDelay;

        public DateTime[] s_daylight;

        public int[] s_daylight_offset;

        public bool s_enabled;

        public bool s_autoAlarmRestore;

        public bool s_buttonsTone;

        public bool s_eventsTone;

        public bool s_loop;

        public bool s_eth;

        public bool s_eth_modbus;

        public bool s_eth_coils;

        public int s_eth_port;

        public bool s_wifi;

        public string s_wifi_ipaddress;

        public string s_wifi_gateway;

        public string s_wifi_netmask;

        public string s_wifi_dns1;

        public string s_wifi_dns2;

        public string s_wifi_dhcpRangeStart;

        public string s_wifi_dhcpRangeEnd;

        public string s_wifi_ssid;

        public string s_wifi_password;

        public int s_wifi_listeningPort;

        public int s_wifi_channel;

        public HW_WifiEncryption s_wifi_encryption;

        /// <summary>
        /// Station unless the JSON being deserialized supplies another value, which overwrites this
        /// initializer.
        /// </summary>
        public HW_WifiMode s_wifi_mode = HW_WifiMode.Station;

        public int s_wifi_timezone;

        public bool s_wifi_sntpEnable;

        public bool s_wifi_hidden;

        public bool s_wifi_dhcpEnable;

        public bool s_auxSupply;

        public R_Sensor CloneMe()
        {
            try
            {
                // TypeNameHandling.All writes a $type entry for objects and collections so that
                // deserialization can rebuild the same runtime types. Both calls use the same
                // setting so that those entries are read back.
                String json = JsonConvert.SerializeObject(this,
                          new JsonSerializerSettings()
                          {
                              TypeNameHandling = TypeNameHandling.All
                          });

                // Only public fields and properties pass through the JSON, so the private logger
                // is recreated by its initializer and the static limits are untouched. i_id and
                // i_tree_id are copied, so the clone and the source carry the same ids.
                R_Sensor clone = JsonConvert.DeserializeObject<R_Sensor>(json,
                          new JsonSerializerSettings()
                          {
                              TypeNameHandling = TypeNameHandling.All
                          });

                return clone;
            }
            catch(Exception ex)
            {
                // Any serialization or deserialization failure lands here. The message is logged
                // and the method falls through to return null, so callers must check the result.
                logger.Error(ex.Message);
            }
            return null;
        }

        public R_Sensor()
        {

        }
    }
}
