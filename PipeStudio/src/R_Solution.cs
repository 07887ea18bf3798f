/*
 * Root object of a saved project: contact fields, a date, the sensor list and the design with its
 * floors. The default constructor sets a new GUID, a placeholder label and the current time; the
 * GUID constructor keeps the given id and leaves the label null and the date at its default.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;

namespace PipeStudio
{
    public class R_Solution
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public Guid i_id;
        public string i_label { get; set; }
        public string i_owner;
        public string i_email;
        public string i_tel;
        public string i_address;
        public string i_note;
        public DateTime i_data;
        public List<R_Sensor> Sensors;
        public R_Design Design;

        public R_Solution()
        {
            i_id = Guid.NewGuid();
            i_label = "_Nuova_Soluzione";
            i_data = DateTime.Now;
            Sensors = new List<R_Sensor>();
            Design = new R_Design();
        }
        public R_Solution(Guid id)
        {
            this.i_id = id;
            Sensors = new List<R_Sensor>();
            Design = new R_Design();
        }

        /// <summary>
        /// Builds a current solution from the legacy pieces read by ImportJSONtoSolution; the
        /// sensor list and design are assigned by reference, not copied.
        /// </summary>
        public R_Solution(R_SolutionOLD solution, List<R_Sensor> sensors, R_Design design)
        {
            i_id = solution.i_id;
            i_label = solution.i_label;
            i_owner = solution.i_owner;
            i_email = solution.i_email;
            i_tel = solution.i_tel;
            i_address = solution.i_address;
            i_note = solution.i_note;
            i_data = solution.i_data;
            Sensors = sensors;
            Design = design;
        }
    }
}
