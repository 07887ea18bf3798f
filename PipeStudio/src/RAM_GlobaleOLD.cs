/*
 * Holds shared application state in a lazily created singleton, along with project header data,
 * JSON converters that write Point3D values as comma-separated text with dot decimals, and plain
 * containers for tree calculation parameters. The singleton constructor builds an empty solution,
 * sensor list and design, so those references are non-null from the first read of Instance. The
 * converters write each coordinate in the current culture and swap any comma for a dot. The
 * single-point reader then parses the parts back with the invariant culture.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

using Newtonsoft.Json.Serialization;
using System.Security.Cryptography.X509Certificates;

#pragma warning disable RCS1036

namespace PipeStudio
{
    public sealed class RAM_GlobaleOLD
    {
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		public Dictionary<string, string> Dictionary = new Dictionary<string, string>();

		public R_SolutionOLD Solution;
        public List<R_Sensor> Sensors;
        public R_Design Design;

        public R_Sensor CurrentSensor;

        public PipeEnum.SW_LANGUAGE i_language;
        public double i_time_cheat = 1.156;
		public double i_btime_cheat = 0.8329;
		public double i_pascal_cheat = -200.0;
		public double i_flow_cheat = 1.15;

		public string i_pin = "00000";
		public double i_zone_dia = 6.5;
		public double[] i_hole_sizes;

		public bool i_flex_cheat = true;

		public bool i_elbow;

		public int i_accuracy = 3;

        public bool viewTable;


		public static RAM_GlobaleOLD Instance
        {
            get { return lazy.Value; }
        }
		/// <summary>
		/// Lazy&lt;T&gt; in its default mode builds the instance once, on the first read of
		/// Instance, even under concurrent access; the constructor is still public, so separate
		/// instances can also be created.
		/// </summary>
		private static readonly Lazy<RAM_GlobaleOLD> lazy = new Lazy<RAM_GlobaleOLD>(() => new RAM_GlobaleOLD());

		public RAM_GlobaleOLD()
		{	
			viewTable = false;

			Solution = new R_SolutionOLD();
			Sensors = new List<R_Sensor>();
			Design = new R_Design();
		}
	}


    public class R_SolutionOLD
    {
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		public Guid i_id;
        public string i_label, i_owner, i_email, i_tel, i_address, i_note;
        public DateTime i_data;

        public R_SolutionOLD()
        {
            // Only this constructor assigns a fresh id, a placeholder label and the current time;
            // the Guid overload leaves label and date at their defaults, null and
            // DateTime.MinValue.
            this.i_id = Guid.NewGuid();
            this.i_label = "_Nuova_Soluzione";
            this.i_data = DateTime.Now;            
        }

        public R_SolutionOLD(Guid id)
        {
            this.i_id = id;            
        }
    }


	class Point3DArrayConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(Point3D);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			string outS = "[ ";
			Point3D[] mats = value as Point3D[];
			foreach (Point3D p in mats)
			{
				if (p != null)
				{
					outS += "\"" + string.Format("{0}, {1}, {2}",
					p.X.ToString().Replace(',', '.'),
					p.Y.ToString().Replace(',', '.'),
					p.Z.ToString().Replace(',', '.')) + "\",";
				}
			}
			// Drops the last character, which is the trailing comma after the final point; for an
			// empty array it is the space after the bracket, so no points give "[]".
			outS = outS.Substring(0, outS.Count() - 1);
			outS += "]";
			writer.WriteValue(outS);
		}
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.Value == null) return null;

			string s = (string)reader.Value;
			return JsonConvert.DeserializeObject<Point3D[]>(s);
		}
	}

	class Point3DConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(Point3D);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			Point3D p = (Point3D)value;
			writer.WriteValue(string.Format("{0}, {1}, {2}",
			p.X.ToString().Replace(',', '.'),
			p.Y.ToString().Replace(',', '.'),
			p.Z.ToString().Replace(',', '.')));
		}
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.Value == null) return null;

			// Splits text such as "1.5, 2, 3" on commas; the invariant-culture parse accepts the
			// leading spaces, giving 1.5, 2 and 3.
			string[] s = reader.Value.ToString().Split(',');
			double[] nums = new double[3];
			int i = 0;
			foreach (string ss in s)
			{
				nums[i++] = Convert.ToDouble(ss, System.Globalization.CultureInfo.InvariantCulture);
			}

			return new Point3D(nums[0], nums[1], nums[2]);
		}
	}

	public class U_TreeParams
    {
		public struct U_CalcFunction
		{
			public string LABEL;
			public double f_xx;
			public double f_x;
			public double f_c;

			public double GET_Value(double x)
            {
				// Evaluates f_xx·x² + f_x·x + f_c; for example, with f_xx=1, f_x=3, f_c=1 and x=2
				// it gives 4+6+1 = 11.
				return (f_xx * Math.Pow(x, 2) + f_x * x + f_c);
			}
		}
		public struct U_CalcTubeDia
        {
			public string LABEL;
			public double dim;
        }

		public int MINHOLENUMBER;
		public int MAXHOLENUMBER;
        public int MINBALANCING;
        public int M_DETECTOR_MIN;
        public int T_ON_MAX;
		public int GAIN_LOW_MIN;
		public int GAIN_HIGH_MIN;
		public int ALARM_THR_MIN;
		public double SENS;
		public int MAXTIME;
		public int MAXDISTANCE;
		public int MAXTOTALLEN;
		public int MAXEXLEN;
    }
}
