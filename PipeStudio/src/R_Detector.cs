/*
 * Holds one detector's settings, with defaults, a JSON deep copy and range clamping. The
 * parameterised constructor fills every setting, and CloneMe copies the object through a
 * Newtonsoft round trip. SET_Validate snapshots the detector with CloneMe, clamps each setting to
 * the static limits in place, and reports whether the result still serializes to the same JSON as
 * the snapshot.
 */
using NLog;
using Newtonsoft.Json;
using System;

namespace PipeStudio
{
    public class R_Detector
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Inclusive limits used only by SET_Validate, one MAX/MIN pair per setting.
        /// </summary>
        private static readonly int MAX_MDETECTOR = 20000;
        private static readonly int MIN_MDETECTOR = 235;
        private static readonly int MAX_DHOLES = 51;
        private static readonly int MIN_DHOLES = 1;
        private static readonly int MAX_ADELAY = 60;
        private static readonly int MIN_ADELAY = 15;
        private static readonly int MAX_WARNINGTH = 100;
        private static readonly int MIN_WARNINGTH = 20;
        private static readonly int MAX_CUSTOMTH = 150;
        private static readonly int MIN_CUSTOMTH = 20;
        private static readonly int MAX_LOGGERTH = 150;
        private static readonly int MIN_LOGGERTH = 20;
        private static readonly int MAX_NOMFLOW = 18000;
        private static readonly int MIN_NOMFLOW = 1;
        private static readonly int MAX_PIPEDIA = 30;
        private static readonly int MIN_PIPEDIA = 15;
        private static readonly int MAX_HIGHFLTH = 99;
        private static readonly int MIN_HIGHFLTH = 1;
        /// <summary>
        /// The low-flow limits are negative: MAX_LOWFLTH (-99) is the lowest allowed value and
        /// MIN_LOWFLTH (-1) the highest.
        /// </summary>
        private static readonly int MAX_LOWFLTH = -99;
        private static readonly int MIN_LOWFLTH = -1;
        private static readonly int MAX_TEMPTH = 60;
        private static readonly int MIN_TEMPTH = -20;

        #region attributi
        public int MIN_IR = 0;
        public int MIN_TEMPERATURE = -64;
        public int MAX_TEMPERATURE = 64;
        public int MAX_SPEED = 255;
        public double MAX_SPEED_REAL = 6.375;
        public int MAX_IR = 255;
        public Guid i_id;

        // - Default setting of one detector in tunnel
        public bool i_copyHoleFromDesign;
        public bool i_copyFlowFromDesign;
        public int i_position;
        // Others
        public string s_label;
        public string s_serial;
        public bool s_enabled;
        // Thresholds
        public int s_mdetector;
        public PipeEnum.HW_DetClass s_class;
        public int s_holes;
        public int s_alarmDelay;
        public int s_nomFlow;

        public int s_warningThr;
        public int s_customThr;
        public string s_customLabel;
        public int s_dataloggerThr;

        public int s_highFlowThr;
        public int s_lowFlowThr;
        public int s_temperatureThr;
        // Other
        public int s_dia;


        #endregion attributi


        public R_Detector()
        {

        }
        /// <summary>
        /// index is zero-based and the label shows it plus one, so index 0 gives "DETECTOR 1"; a
        /// new GUID is drawn on every call.
        /// </summary>
        public R_Detector(int index, bool enabled = true)
        {
            i_id = Guid.NewGuid();
            i_copyHoleFromDesign = false;
            i_copyFlowFromDesign = false;
            i_position = index;
            s_label = "DETECTOR " + (index + 1);
            s_serial = "0x000000";
            s_customLabel = "CUSTOM";
            s_enabled = enabled;
            s_mdetector = 667;
            s_class = PipeEnum.HW_DetClass.C;
            s_holes = 15;
            s_alarmDelay = 15;
            s_warningThr = 70;
            s_customThr = 150;
            s_dataloggerThr = 70;
            s_nomFlow = 5000;
            s_dia = 21;
            s_highFlowThr = 15;
            s_lowFlowThr = -15;
            s_temperatureThr = 60;
        }
        /// <summary>
        /// Copies through JSON with type names, so the result is a separate object built from the
        /// public members; on any failure it logs and returns null.
        /// </summary>
        public R_Detector CloneMe()
        {
            try
            {
                string objtmp = JsonConvert.SerializeObject(this, new JsonSerializerSettings()
                {
                    TypeNameHandling = TypeNameHandling.All
                });
                return JsonConvert.DeserializeObject<R_Detector>(objtmp, new JsonSerializerSettings()
                {
                    TypeNameHandling = TypeNameHandling.All
                });

            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return null;
        }
        /// <summary>
        /// Returns true only if every setting was already in range, because the comparison is
        /// against the snapshot taken before clamping; values are clamped either way. If CloneMe
        /// failed, temp is null and serializes as null, so the result is false. For example,
        /// s_holes 0 becomes 1 and s_mdetector 100 becomes 235, giving false.
        /// </summary>
        public bool SET_Validate()
        {
            try
            {
                R_Detector temp = CloneMe();
                s_mdetector = s_mdetector > MAX_MDETECTOR ? MAX_MDETECTOR : s_mdetector;
                s_mdetector = s_mdetector < MIN_MDETECTOR ? MIN_MDETECTOR : s_mdetector;

                s_holes = s_holes > MAX_DHOLES ? MAX_DHOLES : s_holes;
                s_holes = s_holes < MIN_DHOLES ? MIN_DHOLES : s_holes;

                s_alarmDelay = s_alarmDelay > MAX_ADELAY ? MAX_ADELAY : s_alarmDelay;
                s_alarmDelay = s_alarmDelay < MIN_ADELAY ? MIN_ADELAY : s_alarmDelay;
                // The delay always ends at 15, so any other stored value, such as 30, is replaced
                // and makes the result false.
                s_alarmDelay = 15;

                s_warningThr = s_warningThr > MAX_WARNINGTH ? MAX_WARNINGTH : s_warningThr;
                s_warningThr = s_warningThr < MIN_WARNINGTH ? MIN_WARNINGTH : s_warningThr;

                s_customThr = s_customThr > MAX_CUSTOMTH ? MAX_CUSTOMTH : s_customThr;
                s_customThr = s_customThr < MIN_CUSTOMTH ? MIN_CUSTOMTH : s_customThr;

                s_dataloggerThr = s_dataloggerThr > MAX_LOGGERTH ? MAX_LOGGERTH : s_dataloggerThr;
                s_dataloggerThr = s_dataloggerThr < MIN_LOGGERTH ? MIN_LOGGERTH : s_dataloggerThr;

                s_nomFlow = s_nomFlow > MAX_NOMFLOW ? MAX_NOMFLOW : s_nomFlow;
                s_nomFlow = s_nomFlow < MIN_NOMFLOW ? MIN_NOMFLOW : s_nomFlow;

                s_dia = s_dia > MAX_PIPEDIA ? MAX_PIPEDIA : s_dia;
                s_dia = s_dia < MIN_PIPEDIA ? MIN_PIPEDIA : s_dia;

                s_highFlowThr = s_highFlowThr > MAX_HIGHFLTH ? MAX_HIGHFLTH : s_highFlowThr;
                s_highFlowThr = s_highFlowThr < MIN_HIGHFLTH ? MIN_HIGHFLTH : s_highFlowThr;

                // Clamps into [-99, -1]: -150 becomes -99 and 5 becomes -1.
                s_lowFlowThr = s_lowFlowThr < MAX_LOWFLTH ? MAX_LOWFLTH : s_lowFlowThr;
                s_lowFlowThr = s_lowFlowThr > MIN_LOWFLTH ? MIN_LOWFLTH : s_lowFlowThr;

                s_temperatureThr = s_temperatureThr > MAX_TEMPTH ? MAX_TEMPTH : s_temperatureThr;
                s_temperatureThr = s_temperatureThr < MIN_TEMPTH ? MIN_TEMPTH : s_temperatureThr;

                return JsonConvert.SerializeObject(this) == JsonConvert.SerializeObject(temp);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                return false;
            }
        }
    }

}
