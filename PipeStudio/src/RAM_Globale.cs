/*
 * Process-wide store, reached through Instance, for the open solution, the current sensor and
 * calculation settings with their defaults; the importer and FA_Tunnel read and replace Solution
 * here.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NLog;
using System.Runtime.CompilerServices;


namespace PipeStudio
{
    public sealed class RAM_Globale
    {
        public R_Solution Solution;
        public R_Sensor CurrentSensor;
        [JsonIgnore]
        public PipeEnum.SW_LANGUAGE i_language;
        public bool viewTable;
        public double i_time_cheat = 1.156;
        public double i_btime_cheat = 0.8329;
        public double i_pascal_cheat = -200;
        public double i_flow_cheat = 1.15;
        public string i_pin = "00000";
        public double i_zone_dia = 6.5;
        public bool i_flex_cheat = true;
        public int i_accuracy = 3;
        public double[] i_hole_sizes;
        public bool i_elbow;

        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public Dictionary<string, string> Dictionary = new Dictionary<string, string>();

        /// <summary>
        /// Lazy creates the instance on the first read of Instance, and in its default mode does so
        /// only once, even across threads.
        /// </summary>
        private static readonly Lazy<RAM_Globale> lazy = new Lazy<RAM_Globale>(() => new RAM_Globale());

        public static RAM_Globale Instance { get { return lazy.Value; } }

        public RAM_Globale()
        {
            viewTable = false;
            Solution = new R_Solution();
        }
    }
    
}
