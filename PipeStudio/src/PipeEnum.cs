/*
 * Groups the program's enumerations inside one class, so they are referenced as PipeEnum.Name.
 * They cover editor actions and screens, language codes, pipe node and billing item types,
 * directions, detector hardware settings and logged event records. Several enums mix implicit and
 * explicit values. A member without a value takes the previous value plus one, so inserting or
 * reordering members renumbers those after it. That matters wherever the numbers are cast from
 * integers, as FA_Tunnel does with node and accessory types.
 */
namespace PipeStudio
{
    public class PipeEnum
    {
        public enum AlertDialogType
        {
            ASK, ERROR, VERIFIED
        }

        public enum ClassWhy
        {
            HighSens,
            LowSens,
            LowTime,
            LowFlow,
            LowBalancing,
            HighFlow,
            HighDist,
            HighLen,
            HighHoleNum,
            ExLen
        }

        public enum CalcType
        {
            Standard,
            Flow,
            Speed
        }

        public enum FiltersBilling
        {
            ALL,
            BYSENSOR,
            BYFLOOR,
            BYTREE
        }

        /// <summary>
        /// Implicit values continue from the last explicit one: MOVE_SENSOR is 9, MOVE_T 11, and
        /// ADD_QUAD through ADD_FILTER run from 13 to 17. COPY_SENSOR (99) and COPY_T (111) sit
        /// outside that run.
        /// </summary>
        public enum Actions
        {
            NONE,
            ADD_SENSOR,
            ADD_V_PIPE,
            ADD_PIPE,
            ADD_T,
            ADD_V_T,
            ADD_HOLE,
            ADD_CAP,
            ADD_FLEX,
            MOVE_SENSOR,
            COPY_SENSOR = 99,
            MOVE_HOLE = 10,
            MOVE_T,
            COPY_T = 111,
            ADD_LINE = 12,
            ADD_QUAD,
            ADD_CIRCLE,
            ERASE,
            ADD_TRAP,
            ADD_FILTER,
        }
        /// <summary>
        /// Numbers are explicit and unordered; only EN (0) and IT (1) take implicit values, so a
        /// member's value cannot be inferred from its position.
        /// </summary>
        public enum SW_LANGUAGE
        {
            EN,       //ENGLISH
            IT,       //ITALIAN
            DE = 4,   //GERMAN
            ES = 2,   //SPANISH
            FR = 8,   //FRENCH
            PR = 3,   //PORTUGUESE
            CZ = 37,  //CZECH
            NL = 7,   //DUTCH
            DA = 5,   //DANISH
            HR = 6,   //CROATIAN
            EL = 9,   //GREEK
            FI = 16,  //FINNISH
            IS = 17,  //ICELANDIC
            TR = 18,  //TURKISH 
            LT = 19,  //LITHUANIAN
            RS = 20,  //SERBIAN
            PL = 21,  //POLISH
            NO = 22,  //NORWEGIAN
            RO = 23,  //ROMANIAN
            RU = 24,  //RUSSIAN
            EE = 25,  //ESTONIAN
            HU = 32,  //HUNGARIAN
            LV = 33,  //LATVIAN
            SE = 34,  //SWEDISH
            BG = 35,  //BULGARIAN 
            SI = 36,  //SLOVENIAN
            IR = 38,  //IRAN
            ARB = 39, //ARABIC
            GE = 40,  //GEORGIAN 
            MK = 41,  //MACEDONIAN
            EB = 48,  //ENGLISH (BRITISH)
            AL = 49,  //ALBANIAN
            SK = 50   //SLOVAK
        }

        public enum UserControl
        {
            ucImpianto,
            ucFA100,
            ucDesigner,
            ucBillingList
        }

        /// <summary>
        /// Values are grouped by hundreds. The members after A_OPENJOINT continue implicitly as
        /// 807, 808 and 809, and N_UNDEFINED follows A_JOINT_M_F_2 as 812. FA_Tunnel uses these
        /// values as billing keys for nodes and accessories alike, and adds A_CLIP, A_GLUE250,
        /// A_LABELS, A_JOINT and A_SENSOR_FAD100 entries itself.
        /// </summary>
        public enum NodeType
        {
            N_SENSOR,
            N_PIPE,
            N_FITTING,
            N_ELBOW,
            N_HOLE,
            N_SENSOR_FA100 = 100,
            N_ELBOW_90 = 201,
            N_FITTING_T = 300,
            N_PVC_PIPE = 400,
            N_FLEX_PIPE = 401,
            N_MANUAL_HOLE = 500,
            N_END_CAP = 501,
            N_FLEX_CAP = 502,
            N_FILTER = 600,
            N_TRAP=601,
            A_CLIP = 700,
            A_GLUE250 = 701,
            A_LABELS = 702,
            A_JOINT = 703,
            A_SENSOR_FAD100 = 704,
            A_ELBOW_45 = 801,
            A_GLUE500 = 805,
            A_OPENJOINT = 806,
            A_CLEARTUBE,
            A_REDTUBE,
            A_3WVALVE,
            A_JOINT_M_F_1 = 810,
            A_JOINT_M_F_2 = 811,
            N_UNDEFINED
        }
        /// <summary>
        /// Declared out of numeric order: UP is 4, DOWN 5 and NORTH 6.
        /// </summary>
        public enum Directions
        {
            none,
            EAST,
            SOUTH,
            WEST,
            UP,
            NORTH = 6,
            DOWN = 5
        }
        public enum FILTER
        {
            FABS, TRAP, CHAMBER
        }
        public enum HW_Direction
        {
            D_INPUT,
            D_OUTPUT
        }
        public enum HW_PullUp
        {
            v24,
            Ground
        }
        public enum HW_Polarity
        {
            P_NC,
            P_NO
        }
        public enum HW_Operator
        {
            AND,
            OR
        }
        /// <summary>
        /// A separate, contiguous numbering whose values do not line up with SW_LANGUAGE: L_FRENCH
        /// is 3 here while FR is 8 there.
        /// </summary>
        public enum HW_Language
        {
            L_ENGLISH,
            L_ITALIAN,
            L_SPANISH,
            L_FRENCH,
            L_DUTCH,
            L_CZECH
        }
        /// <summary>
        /// A, B and C are 0 to 2, and none is set apart at 255.
        /// </summary>
        public enum HW_DetClass
        {
            A,
            B,
            C,
            none = 255
        }
        public enum HW_LenClass
        {
            English,
            Italian
        }
        public enum HW_Supervision
        {
            S_DISABLED,
            D_ENABLED
        }
        public enum HW_Hardware
        {
            Rev0A
        }
        public enum HW_Model
        {
            Model0A
        }
        public enum HW_Relay
        {
            Relay1,
            Relay2,
            Relay3,
            Relay4,
            Relay5,
            Relay6,
        }
        public enum HW_Event
        {
            None,
            AlwaysActive,
            Alarm,
            Warning,
            Faults,
            CustomEvent,
            HighTemp,
            LoopRemoteOutput,
            DateChanged,
            RecognizedPin,
            WrongPin
        }
        /// <summary>
        /// ServiceMode is fixed at 4, which leaves 3 unnamed; the members after it are 5, 6 and 7.
        /// </summary>
        public enum HW_Action
        {
            Generic,
            Rearm,
            BuzzerMuting,
            ServiceMode = 4,
            DetectorIsolation,
            RelaySupervision,
            ConventZoneSupervision
        }
        public enum HW_Detector
        {
            Detector1,
            Detector2,
            And,
            Or
        }
        public enum HW_DetectorMask
        {
            None,
            Detector1,
            Detector2,
            All
        }

        /// <summary>
        /// Starts at 1, so a field of this type left at its default value 0 matches no member.
        /// </summary>
        public enum HW_WifiMode
        {
            Station = 1,
            AccessPoint
        }
        public enum HW_WifiEncryption
        {
            Open,
            WEP,
            WPA_PSK,
            WPA2_PSK,
            WPA_WPA2_PSK
        }

        public enum RT_EVENTS_CLS
        {
            Alarm,
            Fault,
            Generic,
            Debug
        }
        /// <summary>
        /// NO_DETAILS uses 255 as a no-value marker, while the other members count up from 0.
        /// </summary>
        public enum RT_EVENTS_DETAIL
        {
            SHORT_CIRCUIT,
            OPEN_CIRCUIT,
            POWER_ON,
            BUTTON,
            WATCHDOG,
            SOFTWARE,
            HOST_USB,
            HOST_WIFI,
            INPUT_TERMINAL,
            LOCAL_MENU,
            LOOP,
            PROGRAMMING_TIMEOUT,
            HOST_ETH,
            NO_DETAILS = 255
        }
        /// <summary>
        /// Values count up from EV_ALARM at 0 to EV_FLOW_AUTOCAL at 35, with EV_NOEVENT at 255;
        /// inserting a member renumbers every member that follows it.
        /// </summary>
        public enum RT_EVENTS_ID
        {
            EV_ALARM,
            EV_WARNING,
            EV_CUSTOM,
            EV_HIGH_TEMPERATURE,
            EV_FAULT_DETECTOR_NOT_PRESENT,
            EV_FAULT_DETECTOR_NO_RESPONSE,
            EV_FAULT_DETECTOR_OPTICS,
            EV_FAULT_DETECTOR_CONTAMINATION,
            EV_FAULT_DETECTOR_HIGH_FLOWRATE,
            EV_FAULT_DETECTOR_LOW_FLOWRATE,
            EV_FAULT_DETECTOR_FLOWMETER,
            EV_FAULT_PROGRAMMING,
            EV_FAULT_FW_UPDATE,
            EV_FAULT_PRI_SUPPLY,
            EV_FAULT_AUX_SUPPLY,
            EV_FAULT_FAN,
            EV_FAULT_LOOP_NO_RESPONSE,
            EV_FAULT_LOOP_ISOLATOR,
            EV_FAULT_WIFI_NOT_PRESENT,
            EV_FAULT_WIFI_NO_RESPONSE,
            EV_FAULT_WIFI_NOT_CONNECTED,
            EV_FAULT_INTERCONNECTION,
            EV_INPUT_ACTIVATION,
            EV_OUTPUT_ACTIVATION,
            EV_REMOTE_OUTPUT_ACTIVATION,
            EV_SYSTEM_RESTART,
            EV_REARM,
            EV_FACTORY,
            EV_SET_DATETIME,
            EV_PROGRAMMING,
            EV_FW_UPDATE,
            EV_RECOGNIZED_PIN,
            EV_WRONG_PIN,
            EV_DETECTOR_ISOLATED,
            EV_SERVICE_MODE,
            EV_FLOW_AUTOCAL,
            EV_NOEVENT = 255
        }
        /// <summary>
        /// NO_WHO at 255 marks no source; the other members are 0 to 15.
        /// </summary>
        public enum RT_EVENTS_WHO
        {
            DETECTOR1,
            DETECTOR2,
            IO1,
            IO2,
            IO3,
            IO4,
            RELAY1,
            RELAY2,
            RELAY3,
            RELAY4,
            RELAY5,
            RELAY6,
            USER,
            INSTALLER,
            CONTROLLER_CPU,
            LOOP_IF_CPU,
            NO_WHO = 255
        }
        /// <summary>
        /// S_FLOW is fixed at 4, which leaves 3 unnamed; the rest follow up to S_TH_CUSTOM at 16.
        /// </summary>
        public enum RT_Series
        {
            S_IR,
            S_BLUE,
            S_CONTAM,
            S_FLOW = 4,
            S_TEMP,
            S_COUNT_ALL,
            S_COUNT_ALARM,
            S_COUNT_WARNING,
            S_COUNT_CUSTOM,
            S_COUNT_FAULTS,
            S_THRESHOLD,
            S_TH_TEMP,
            S_TH_FLOW,
            S_TH_WARNING,
            S_TH_ALLARM,
            S_TH_CUSTOM
        }
        public enum IOType
        {
            NAC,
            RELE
        }
    }
}
