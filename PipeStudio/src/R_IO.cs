/*
 * Holds the settings of one input/output point and fills them with defaults that depend on its
 * kind. The indexed constructor branches on IOType. NAC points become inputs labeled from their
 * index. RELE points become outputs whose label, event, detector and fault mask come from the
 * index: indices 4 to 9 are fixed, and any other index takes the caller's label. Any other IOType
 * gets only a new id. The empty constructor leaves every field at its type default.
 */
using NLog;
using System;
using System.Runtime.InteropServices;
using static PipeStudio.PipeEnum;

namespace PipeStudio
{
    public class R_IO
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set to a fresh Guid by the indexed constructor and left unset by the empty one, so an id
        /// only carries over a copy when the JSON holds it.
        /// </summary>
        public Guid i_id;

        public IOType i_type;

        public int i_position;

        public string s_label;

        public HW_Direction s_direction;

        public HW_PullUp s_pullup;

        public HW_Polarity s_polarity;

        public bool s_supervision;

        public bool s_activation;

        public bool s_restore;

        public int s_monostableDuration;

        private static readonly int MAX_MONO = 65535;

        private static readonly int MIN_MONO;

        public int s_threshold1;

        public int s_threshold2;

        public int s_threshold3;

        public HW_Action s_action;

        public HW_DetectorMask s_detectorMask;

        public HW_Relay s_relay;

        public HW_Event s_event;

        public HW_Detector s_detector;

        public HW_Operator s_operator;

        public UInt32 s_inputMask;

        public UInt32 s_fault_mask;

        public R_IO(int index, IOType type, string label = "")
        {
            try
            {
                i_id = Guid.NewGuid();
                // Only NAC and RELE have cases. For any other type only i_id is set, and every
                // other field, including i_type and s_label, keeps its default.
                switch (type)
                {
                    case IOType.NAC:
                        // The label is one-based while i_position stays zero-based: index 3 gives
                        // position 3 and label "I/O 4". The label argument is not used for NAC.
                        s_label = "I/O " + (index + 1);
                        i_position = index;
                        i_type = type;
                        s_direction = HW_Direction.D_INPUT;
                        s_pullup = HW_PullUp.Ground;
                        s_polarity = HW_Polarity.P_NO;
                        s_supervision = false;
                        s_activation = true;
                        s_restore = true;
                        s_monostableDuration = 0;
                        // Only NAC points get non-zero thresholds; the relay branch sets all three
                        // to zero.
                        s_threshold1 = 15000;
                        s_threshold2 = 26000;
                        s_threshold3 = 44000;
                        s_action = HW_Action.Generic;
                        s_detectorMask = HW_DetectorMask.Detector1;
                        s_relay = HW_Relay.Relay1;
                        s_event = HW_Event.None;
                        s_detector = HW_Detector.Detector1;
                        s_operator = HW_Operator.AND;
                        s_inputMask = 0;
                        s_fault_mask = 0;
                        break;
                    case IOType.RELE:
                        i_position = index;
                        i_type = type;
                        s_direction = HW_Direction.D_OUTPUT;
                        s_pullup = HW_PullUp.v24;
                        s_polarity = HW_Polarity.P_NO;
                        s_supervision = false;
                        s_activation = true;
                        s_restore = true;
                        s_monostableDuration = 0;
                        s_threshold1 = 0;
                        s_threshold2 = 0;
                        s_threshold3 = 0;
                        s_action = HW_Action.Generic;
                        s_detectorMask = HW_DetectorMask.None;
                        s_relay = HW_Relay.Relay1;
                        s_operator = HW_Operator.AND;
                        s_inputMask = 0;
                        s_fault_mask = 0;

                        // Indices 4 to 6 are bound to detector 1 and 7 to 9 to detector 2, each
                        // trio being faults, alarm and warning in that order. These six ignore the
                        // label argument.
                        switch (index)
                        {
                            // RELAY 1
                            case 4:
                                s_label = "FAULTS " + (1);
                                s_event = HW_Event.Faults;
                                s_detector = HW_Detector.Detector1;
                                // Only the two fault relays change s_fault_mask from the zero set
                                // above, and each of them uses its own value.
                                s_fault_mask = 0x00FFFFFFu;
                            break;
                            case 5:
                                s_label = "ALARM " + (1);
                                s_event = HW_Event.Alarm;
                                s_detector = HW_Detector.Detector1;
                                break;
                            case 6:
                                s_label = "WARNING " + (1);
                                s_event = HW_Event.Warning;
                                s_detector = HW_Detector.Detector1;
                                break;
                            // RELAY 2
                            case 7:
                                s_label = "FAULTS " + (2);
                                s_event = HW_Event.Faults;
                                s_detector = HW_Detector.Detector2;
                                s_fault_mask = 0xFF00FFFFu;
                            break;
                            case 8:
                                s_label = "ALARM " + (2);
                                s_event = HW_Event.Alarm;
                                s_detector = HW_Detector.Detector2;
                                break;
                            case 9:
                                s_label = "WARNING " + (2);
                                s_event = HW_Event.Warning;
                                s_detector = HW_Detector.Detector2;
                                break;
                            default:
                                // Other indices append the caller's label, e.g. index 2 with label
                                // "Pump" gives "RELAY 2: Pump". s_detector is not assigned on this
                                // path, so it keeps its default.
                                s_label = "RELAY " + index + ": " + label;
                                s_event = HW_Event.None;
                                break;
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                // Logs the message and carries on: fields assigned before the throw keep their
                // values and the rest stay at their defaults.
                logger.Error(ex.Message);
            }

        }


        /// <summary>
        /// Json.NET builds objects through a public parameterless constructor when one exists, so
        /// R_IO entries read back from JSON, as in R_Sensor.CloneMe, come through here. Their
        /// public fields are then filled from the JSON, not from the type-specific defaults above.
        /// </summary>
        public R_IO()
        {

        }
    }
}
