/*
 * Defines the abstract pipe-network node, which T_PipeTree links through each node's next array.
 * It also defines the sensor machine node, which has an extra exhaust branch and which T_PipeTree
 * checks for at the root. Each node carries an ID, its position, its outlet positions and result
 * fields that start at -1. Subclasses report a length, a direction and the allowed directions for
 * each outlet. CloneMe copies a node, and everything reachable from it through next, by a JSON
 * round trip.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PipeStudio
{
    public abstract class T_PipeNode
    {
        public Guid ID;
        /// <summary>
        /// Sets the size of next and out_position in concrete nodes. SET_Node_Position_From loops
        /// up to this count over out_position.
        /// </summary>
        public int MAX_NUM_OUT;
        /// <summary>
        /// Child links: entry i is the node connected at outlet i, and null means nothing is
        /// attached there.
        /// </summary>
        public T_PipeNode[] next;
        public string LABEL;
        /// <summary>
        /// T_PipeTree.SET_Order writes 1, 2, 3 and so on here for the holes, in preorder.
        /// </summary>
        public int INDEX;
        public double FIX_DP;
        public PipeEnum.NodeType TYPE;       
        public double r_velocita;
        public double r_flow;
        public double r_sens;
        public bool i_is_visible;
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        [JsonConverter(typeof(Point3DArrayConverter))]
        public Point3D[] out_position { get; set; }
        [JsonConverter(typeof(Point3DConverter))]
        public Point3D position { get; set; }

        public abstract PipeEnum.Directions GET_NODE_DIRECTION(int out_position_index);
        public abstract List<PipeEnum.Directions> GET_ALOWED_DIRECTION(int out_position_index);
        public abstract double GET_NODE_LENGTH(int out_position_index);

        public T_PipeNode()
        {
            try
            {
                ID = Guid.NewGuid();
                FIX_DP = 0;
                // -1 is the unset value. GET_Time_Node_To_Node skips nodes whose r_velocita is
                // still -1, and GET_Nominal_Flow reads it as 0.
                r_flow = -1;
                r_sens = -1;
                r_velocita = -1;
                i_is_visible = true;
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
        /// <summary>
        /// TypeNameHandling.All writes the concrete type, so the abstract T_PipeNode comes back as
        /// its real subclass. Children in next are copied along with it, and the copy keeps the
        /// original IDs because they are serialized. Returns null after logging if the round trip
        /// fails.
        /// </summary>
        public T_PipeNode CloneMe()
        {
            try
            {
                string json = JsonConvert.SerializeObject(this, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.All
                });

                return JsonConvert.DeserializeObject<T_PipeNode>(json, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.All
                });
            }
            catch (Exception e) { logger.Error(e.Message); }
            return null;
        }

    }
    /// <summary>
    /// Sensing machine node with --> box_size_x, y, z  tube_dia;
    /// the dimensions will refer to nodeType sensor_FA100
    /// </summary>
    public class T_SensorMachine : T_PipeNode
    {
        /// <summary>
        /// SET_OUT_POSITION uses this facing to place the two outlets. The value none falls into
        /// its default layout.
        /// </summary>
        public PipeEnum.Directions s_direction;
        public double BOX_SIZE_X = 10;
        public double BOX_SIZE_Y = 10;
        public double BOX_SIZE_Z = 10;
        public double TUBE_DIA = 0.020;
        /// <summary>
        /// This branch sits outside next, so TreePreorder never reaches it; T_PipeTree adds it
        /// explicitly where it needs it.
        /// </summary>
        public T_PipeNode exhaust;
        public int MAX_NUM_EX;
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        [JsonConverter(typeof(Point3DArrayConverter))]
        public Point3D[] ex_position { get; set; }

        /// <summary>
        /// Leaves MAX_NUM_OUT at 0 and out_position null; only the single exhaust slot is
        /// allocated.
        /// </summary>
        public T_SensorMachine()
        {
            ex_position = new Point3D[1];
        }

        /// <summary>
        /// Scales the box sizes and tube diameter in place, so repeated calls compound. With udm
        /// 1000, a BOX_SIZE_X of 0.2 becomes 200, and a second call makes it 200000.
        /// </summary>
        public void RefreshUDM(double udm)
        {
            BOX_SIZE_X *= udm;
            BOX_SIZE_Y *= udm;
            BOX_SIZE_Z *= udm;
            TUBE_DIA *= udm;
        }

        public T_SensorMachine(Point3D point, PipeEnum.NodeType type)
        {
            try
            {
                // Only the FA100 type sets sizes and outlets. For any other type, MAX_NUM_OUT
                // stays 0, so next becomes an empty array and out_position stays null.
                if (type == PipeEnum.NodeType.N_SENSOR_FA100)
                {
                    MAX_NUM_OUT = 2;
                    MAX_NUM_EX = 1;
                    BOX_SIZE_X = 0.2; // 200
                    BOX_SIZE_Y = 0.4; // 400
                    BOX_SIZE_Z = 0.5; //500
                    FIX_DP = 0;
                    LABEL = "_TalmenexSensor_FA100_unasigned";
                    out_position = new Point3D[MAX_NUM_OUT];
                    ex_position = new Point3D[MAX_NUM_EX];
                    // Both outlets sit 0.55 above the position, 0.05 either side along Y. The
                    // exhaust is a separate point 0.01 below the position.
                    out_position[0] = point + new Point3D(0.000, -0.05, 0.55);
                    out_position[1] = point + new Point3D(0.000, +0.05, 0.55);
                    ex_position[0] = new Point3D(point.X, point.Y, point.Z-0.01); //USCITA ARIA FILTRATA
                }
                // The base constructor already assigned an ID; this line replaces it.
                ID = Guid.NewGuid();
                // Copies the point instead of keeping a reference, so later moves of this node
                // leave the caller's point unchanged.
                position = new Point3D(point.X, point.Y, point.Z);
                TYPE = type;
                s_direction = PipeEnum.Directions.none;
                next = new T_PipeNode[MAX_NUM_OUT];
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
        /// <summary>
        /// A sensor adds no length, so the length sums in T_PipeTree count it as 0.
        /// </summary>
        public override double GET_NODE_LENGTH(int out_position_index)
        {
            return 0;
        }
        public override PipeEnum.Directions GET_NODE_DIRECTION(int out_position_index)
        {
            return PipeEnum.Directions.UP;
        }

        public override List<PipeEnum.Directions> GET_ALOWED_DIRECTION(int out_position_index)
        {
            return new List<PipeEnum.Directions>() { PipeEnum.Directions.UP };
        }

        public void SET_OUT_POSITION()
        {
            try
            {
                // Rebuilds the outlet points as new Point3D objects from the current position and
                // s_direction; nodes already attached to the outlets are not moved. For N_SENSOR
                // only outlet 0 is written, which needs out_position to have at least one slot.
                switch (TYPE)
                {
                    case PipeEnum.NodeType.N_SENSOR:
                        out_position[0] = position + new Point3D(0.000, 0.000, 0.55);
                        break;
                    case PipeEnum.NodeType.N_SENSOR_FA100:
                        // Each direction sets the two outlets 0.1 apart across one axis. SOUTH
                        // splits them along X with outlet 0 at +0.05, and NORTH mirrors that. WEST
                        // splits them along Y with outlet 0 at -0.05. Every other value, including
                        // none, puts outlet 0 at +0.05 on Y.
                        switch (s_direction)
                        {
                            case PipeEnum.Directions.SOUTH:
                                out_position[0] = position + new Point3D(0.05, 0.000, 0.55);
                                out_position[1] = position + new Point3D(-0.05, 0.000, 0.55);
                                break;
                            case PipeEnum.Directions.WEST:
                                out_position[0] = position + new Point3D(0.000, -0.05, 0.55);
                                out_position[1] = position + new Point3D(0.000, 0.05, 0.55);
                                break;
                            case PipeEnum.Directions.NORTH:
                                out_position[0] = position + new Point3D(-0.05, 0.000, 0.55);
                                out_position[1] = position + new Point3D(0.05, 0.000, 0.55);
                                break;
                            default:
                                out_position[0] = position + new Point3D(0.000, 0.05, 0.55);
                                out_position[1] = position + new Point3D(0.000, -0.05, 0.55);
                                break;
                        }

                        break;
                    default: break;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
    }
}
