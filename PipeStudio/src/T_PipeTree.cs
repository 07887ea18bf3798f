/*
 * Models a pipe network as a tree of T_PipeNode objects reached from root through each node's next
 * array, plus the exhaust branch of a sensor machine root. It answers queries over that tree:
 * preorder node and hole lists, parent lookups, distances, travel times, flows and open ends.
 * Every traversal goes through TreePreorder, which appends to the shared visitList field, so each
 * caller first puts a new list there. Parent lookups rescan the whole tree on each call. The
 * editing methods swap elbows for T fittings, shift subtrees by a vector and rotate sensors,
 * giving new IDs to the nodes they change.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PipeStudio
{
    public class T_PipeTree
    {
        public T_PipeNode root;
        public List<T_Accessory> accessoryList;
        /// <summary>
        /// This is the output buffer of TreePreorder, which never resets it. That lets
        /// SET_Node_Position_From collect the exhaust branch and the main subtree into one list.
        /// </summary>
        private List<T_PipeNode> visitList;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Recomputed on every read: the number of sensing holes below root outlet 0 and below root
        /// outlet 1, or 0 where the root or that outlet is missing. Reading it indexes
        /// root.next[1], so a non-null root needs at least two outlet slots.
        /// </summary>
        public int[] i_num_hole
        {
            get
            {
                return new int[2] {root != null && root.next[0] != null ? GET_Hole_Preorder_List(root.next[0], false).Count() : 0,
                                    root != null && root.next[1] != null ? GET_Hole_Preorder_List(root.next[1], false).Count() : 0 };
            }
        }
        
        /// <summary>
        /// This array and the ones below have one slot per detector, sized by
        /// PipeStatic.MAX_NUM_DETECTOR in the constructor.
        /// </summary>
        public double[] i_squar_dev;
        public double[] i_c_variation;
        public double[] i_variance;
        public double[] i_c_closeness;
        public double[] i_total_deviation;
        public double[] i_total_flow;
        public double[] i_min_flow;
        public double[] i_average;
        public double[] i_max_time;
        public int[] i_sens;
        public List<PipeEnum.ClassWhy>[] i_why_list;
        public PipeEnum.HW_DetClass[] i_class;
        public int[] i_num_hole_in_class;


        /// <summary>
        /// root may be null. Every per-detector reason list starts empty, and every i_sens entry
        /// starts at 200.
        /// </summary>
        public T_PipeTree(T_PipeNode root = null)
        {
            this.root = root;
            this.i_squar_dev = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_c_variation = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_variance = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_c_closeness = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_total_deviation = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_total_flow = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_min_flow = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_average = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_max_time = new double[PipeStatic.MAX_NUM_DETECTOR];
            this.i_sens = new int[PipeStatic.MAX_NUM_DETECTOR];
            this.i_why_list = new List<PipeEnum.ClassWhy>[PipeStatic.MAX_NUM_DETECTOR];
            this.i_class = new PipeEnum.HW_DetClass[PipeStatic.MAX_NUM_DETECTOR];
            this.i_num_hole_in_class = new int[PipeStatic.MAX_NUM_DETECTOR];
            accessoryList = new List<T_Accessory>();
            for (int i = 0; i < PipeStatic.MAX_NUM_DETECTOR; i++)
            {
                this.i_why_list[i] = new List<PipeEnum.ClassWhy>();
                this.i_sens[i] = 200;
            }
            
            
        }
        /// <summary>
        /// A JSON round trip with concrete type names, so the root and its subtree come back as
        /// their real node classes. The private visitList is not serialized by default, and the
        /// copied nodes keep the original IDs. Returns null after logging a failure.
        /// </summary>
        public T_PipeTree CloneMe()
        {
            try
            {
                string json = JsonConvert.SerializeObject(this, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.All
                });
                return JsonConvert.DeserializeObject<T_PipeTree>(json, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.All
                });
            }
            catch (Exception e) { logger.Error(e.Message); }
            return null;

        }        
        /// <summary>
        /// Takes a node as input and if its type == NodeType.N_ELBOW or NodeType.N_ELBOW_90
        /// replaces it with a T_FittingT of NodeType.N_FITTING_T that keeps the elbow's child.
        /// All the nodes starting from the given node get a new ID.
        /// </summary>
        /// <param name="node"></param>
        public void SET_Elbow_To_Fitting(T_PipeNode node)
        {
            if (node == null) return;
            // Only nodes inside the tree are handled, and that includes the root's exhaust branch.
            if (!GET_Contains_Node(node.ID)) return;

            T_PipeNode node_parent = GET_Parent_Node(node.ID);
            // -1 here means the node is not in its parent's next array, which is the case for a
            // node hanging on a sensor's exhaust link.
            int index = GET_Parent_Index_Node(node);
            if (node == null) return;
            try
            {
                if (node.TYPE == PipeEnum.NodeType.N_ELBOW || node.TYPE == PipeEnum.NodeType.N_ELBOW_90)
                {
                    // The elbow's child at outlet 0 must be a T_Pipe; any other type makes the
                    // cast throw, and the method then only logs the error.
                    T_Elbow old_elbow = (T_Elbow)node;
                    T_Pipe elb_child = (T_Pipe)node.next[0];

                    T_FittingT new_fitting = new T_FittingT(old_elbow.position, PipeEnum.NodeType.N_FITTING_T);
                    // The new fitting takes the elbow's place, in the parent's outlet found above
                    // or in its exhaust link.
                    if (index >= 0) node_parent.next[index] = new_fitting;
                    else (node_parent as T_SensorMachine).exhaust = new_fitting;
                    new_fitting.next[0] = elb_child;
                    // Shifts the child subtree so that its start moves from its current position
                    // to the fitting's outlet 0.
                    SET_Node_Position_From(elb_child, elb_child.position, new_fitting.out_position[0]);
                    elb_child.ID = Guid.NewGuid();
                }
                // The detached elbow still points to the child through its next array, so this
                // preorder walks the elbow and the moved subtree and gives all of them new IDs. A
                // node that is not an elbow also gets new IDs for its whole subtree.
                foreach (T_PipeNode nod in GET_Node_Preorder_List(node)) nod.ID = Guid.NewGuid();
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        /// <summary>
        /// Changes the position of all the nodes starting from a given node by
        /// the vector difference between the two given positions 'to' and 'from'
        /// It also has the ability to change the position of the node itself
        /// </summary>
        /// <param name="f_node"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public void SET_Node_Position_From(T_PipeNode f_node, Point3D from, Point3D to)
        {
            try
            {
                visitList = new List<T_PipeNode>();
                if (f_node is T_SensorMachine)
                {
                    T_SensorMachine ss = f_node as T_SensorMachine;
                    TreePreorder(ss.exhaust);
                }

                TreePreorder(f_node);
                // The vector is computed once, before anything moves, because 'from' may be the
                // same Point3D as a visited node's position (SET_Elbow_To_Fitting passes the
                // child's own position). For example, moving from (0,0,0) to (1,0,2) adds 1 to X
                // and 2 to Z of every visited position and outlet.
                double vx = to.X - from.X, vy = to.Y - from.Y, vz = to.Z - from.Z;
                foreach (T_PipeNode node in visitList)
                {
                    node.position.X += vx;
                    node.position.Y += vy;
                    node.position.Z += vz;
                    if (f_node is T_SensorMachine)
                    {
                        T_SensorMachine ss = f_node as T_SensorMachine;
                        // Makes the exhaust point the same object as the sensor's position, so any
                        // later move of that position also moves the exhaust point.
                        ss.ex_position[0] = f_node.position;
                    }

                    for (int i = 0; i < node.MAX_NUM_OUT; i++)
                    {
                        try
                        {
                            // Empty outlet slots are skipped. A null out_position array throws
                            // inside the per-slot try and is only logged.
                            if (node.out_position[i] != null)
                            {
                                node.out_position[i].X += vx;
                                node.out_position[i].Y += vy;
                                node.out_position[i].Z += vz;
                            }
                        }
                        catch (Exception e) { logger.Error(e.Message); }
                    }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        public void SET_Rotate_Sensor(T_PipeNode node, PipeEnum.Directions dir)
        {
            // Any node that is not a sensor machine is ignored.
            if (node == null) return;
            if (!(node is T_SensorMachine)) return;
            try
            {
                T_SensorMachine sm = (T_SensorMachine)node;
                sm.s_direction = dir;
                // Rebuilds the outlet points for the new direction; children already attached keep
                // their positions.
                sm.SET_OUT_POSITION();
                sm.ID = Guid.NewGuid();
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        /// <summary>
        /// With ex true, the root's exhaust branch is searched after the main tree. Returns the
        /// first match in preorder, or null.
        /// </summary>
        public T_PipeNode GET_Node_By_GUID(Guid guid, bool ex)
        {
            try
            {
                List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
                if (ex && root != null && root is T_SensorMachine && (root as T_SensorMachine).exhaust != null)
                    list_node.AddRange(GET_Node_Preorder_List((root as T_SensorMachine).exhaust));

                foreach (T_PipeNode node in list_node) if (node.ID == guid) return node;
            }
            catch (Exception e) { logger.Error(e.Message); }
            return null;
        }


        /// <summary>
        /// Returns the node whose next array holds GID, or the sensor whose exhaust link has it.
        /// Gives null for the root and for unknown IDs. Nodes under the exhausts of sensors other
        /// than the root are not searched.
        /// </summary>
        public T_PipeNode GET_Parent_Node(Guid GID)
        {
            List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
            if (root != null && root is T_SensorMachine && (root as T_SensorMachine).exhaust != null)
                list_node.AddRange(GET_Node_Preorder_List((root as T_SensorMachine).exhaust));

            foreach (T_PipeNode n in list_node)
            {
                try
                {
                    if (n.next == null) continue;
                    if (n.next.ToList().Find(x => { return (x != null && x.ID == GID); }) != null) return n;

                    if (n is T_SensorMachine && (n as T_SensorMachine).exhaust != null && (n as T_SensorMachine).exhaust.ID == GID) return n;
                }
                catch (Exception e) { logger.Error(e.Message); }
            }
            return null;
        }

        /// <summary>
        /// A null 'from' means root. The returned list is this call's visitList; a later traversal
        /// assigns a fresh list, so earlier results stay intact.
        /// </summary>
        public List<T_PipeNode> GET_Node_Preorder_List(T_PipeNode from = null)
        {
            try
            {
                if (from == null) from = root;
                visitList = new List<T_PipeNode>();
                TreePreorder(from);
            }
            catch (Exception e) { logger.Error(e.Message); }
            return visitList;
        }

        /// <summary>
        /// With all false, only holes flagged i_is_sens are returned, in preorder.
        /// </summary>
        public List<T_Hole> GET_Hole_Preorder_List(T_PipeNode from = null, bool all = false)
        {
            if (from == null) from = root;
            List<T_PipeNode> list_node = GET_Node_Preorder_List(from);
            List<T_Hole> hole_list = new List<T_Hole>();
            try
            {

                foreach (T_PipeNode n in list_node)
                {
                    if (n is T_Hole) { if (all || (n as T_Hole).i_is_sens) hole_list.Add(n as T_Hole); }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return hole_list;
        }
        /// <summary>
        /// Walks upward and returns the ancestors nearest first, ending at the topmost one. Each
        /// step calls GET_Parent_Node, a full tree rescan, three times.
        /// </summary>
        public List<T_PipeNode> GET_Parent_List(T_PipeNode to = null)
        {
            List<T_PipeNode> list_father = new List<T_PipeNode>();
            try
            {
                if (to == null) return list_father;
                while (GET_Parent_Node(to.ID) != null)
                {
                    list_father.Add(GET_Parent_Node(to.ID));
                    to = GET_Parent_Node(to.ID);
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return list_father;
        }

        /// <summary>
        /// Searches both the main tree and the root's exhaust branch.
        /// </summary>
        public bool GET_Contains_Node(Guid GID)
        {
            try
            {
                List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
                if (root is T_SensorMachine && (root as T_SensorMachine).exhaust != null)
                    list_node.AddRange(GET_Node_Preorder_List((root as T_SensorMachine).exhaust));

                return list_node.Find(x => { return x.ID == GID; }) != null;
            }
            catch (Exception e) { logger.Error(e.Message); }
            return false;
        }

        /// <summary>
        /// IndexOf compares references. The result is -1 for null, for the root and for a node
        /// attached by an exhaust link.
        /// </summary>
        public int GET_Parent_Index_Node(T_PipeNode from)
        {
            try
            {
                if (from == null) return -1;
                T_PipeNode parent = GET_Parent_Node(from.ID);
                if (parent == null) return -1;
                return parent.next.ToList().IndexOf(from);
            }
            catch (Exception e) { logger.Error(e.Message); }
            return -1;
        }

        /// <summary>
        /// Sums each node's outlet-0 length over the subtree, starting at root when 'from' is null;
        /// sensor machines add 0.
        /// </summary>
        public double GET_TotalNodesLenght(T_PipeNode from = null)
        {
            if (from == null) from = root;

            double l = 0;
            List<T_PipeNode> list_node = GET_Node_Preorder_List(from);

            try
            {

                foreach (T_PipeNode n in list_node)
                {
                    l += n.GET_NODE_LENGTH(0);
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return l;
        }

        /// <summary>
        /// Counts only the main tree under root; the exhaust branch is not included.
        /// </summary>
        public int GET_Number_of(PipeEnum.NodeType type)
        {
            int number = 0;
            List<T_PipeNode> list_node = GET_Node_Preorder_List(null);

            try
            {

                foreach (T_PipeNode n in list_node) if (n.TYPE == type) number++;

            }
            catch (Exception e) { logger.Error(e.Message); }
            return number;
        }

        public int GET_Sensor_Number()
        {
            int number = 0;
            List<T_PipeNode> list_node = GET_Node_Preorder_List(null);

            try
            {

                foreach (T_PipeNode n in list_node) if (n is T_SensorMachine) number++;

            }
            catch (Exception e) { logger.Error(e.Message); }
            return number;
        }
        /// <summary>
        /// Sums the lengths of 'to' and of each ancestor up to, but not including, 'from'. For
        /// example, a hole of length 0 under a pipe of length 2 whose parent is 'from' gives 2. If
        /// 'from' is not an ancestor, the walk runs past the root and the result is 0; 'to' equal
        /// to 'from' also gives 0.
        /// </summary>
        public double GET_Distance_Node_To_Node(T_PipeNode from, T_PipeNode to)
        {
            double l = 0;
            try
            {
                T_PipeNode n = to;
                if (n == null) return 0;
                while (n != from)
                {
                    l += n.GET_NODE_LENGTH(0);
                    n = GET_Parent_Node(n.ID);
                    if (n == null) return 0;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return l;
        }
        /// <summary>
        /// Function GET_Time_Node_To_Node from "to" to "from"
        /// If from is null get "to" to root
        /// </summary>
        /// <param name="to"></param>
        /// <param name="from"></param>
        /// <returns></returns>
        public double GET_Time_Node_To_Node(T_PipeNode to, T_PipeNode from = null)
        {
            double t = 0;
            try
            {
                if (to == null) to = root;
                T_PipeNode n = to;
                // Adds length divided by velocity for each node on the way up; for example, length
                // 3 at velocity 1.5 adds 2. Nodes with no length, or with an unset or non-positive
                // velocity, add nothing. With 'from' null the root itself is counted before the
                // walk stops. If 'from' is never reached, the partial sum is returned.
                while (n != from)
                {
                    double l = n.GET_NODE_LENGTH(0);
                    if (n.r_velocita != -1 && l > 0 && n.r_velocita > 0) { t += (l / n.r_velocita); }
                    n = GET_Parent_Node(n.ID);
                    if (n == null) break;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return t;
        }

        /// <summary>
        /// Sums r_flow over the sensing holes in the subtree, starting at root when 'from' is null.
        /// A hole whose r_flow is still the -1 default adds -1.
        /// </summary>
        public double GET_TotalFlow(T_PipeNode from = null)
        {
            double t = 0;
            try
            {
                List<T_PipeNode> list_node = GET_Node_Preorder_List(from);
                foreach (T_PipeNode n in list_node)
                {
                    if (n is T_Hole && (n as T_Hole).i_is_sens) t += (n as T_Hole).r_flow;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return t;
        }

        /// <summary>
        /// Numbers every hole, sensing or not, as 1, 2, 3 and so on in root preorder; other nodes
        /// keep their INDEX.
        /// </summary>
        public void SET_Order()
        {
            try
            {
                List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
                int i = 1;
                foreach (T_PipeNode n in list_node)
                {
                    if (n is T_Hole) { n.INDEX = i; i++; }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

        public List<T_PipeNode> GET_EndLine_List(T_PipeNode from = null)
        {
            if (from == null) from = root;
            visitList = new List<T_PipeNode>();
            List<T_PipeNode> list_endline = new List<T_PipeNode>();
            try
            {
                TreePreorder(from);
                foreach (T_PipeNode n in visitList)
                {
                    // In flex mode, a fitting counts as a line end only when none of its outlets
                    // carries a flex pipe, and N_FLEX_CAP is not checked. Otherwise, every
                    // fitting, end cap and flex cap is listed.
                    if (RAM_Globale.Instance.i_flex_cheat)
                    {
                        // Unused (null) outlets on a fitting are skipped.
                        if (n.TYPE == PipeEnum.NodeType.N_END_CAP || (n is T_Fitting && n.next.ToList().Find((x) => { return x != null && x.TYPE == PipeEnum.NodeType.N_FLEX_PIPE; }) == null))
                        { list_endline.Add(n); }
                    }
                    else
                    {
                        if (n.TYPE == PipeEnum.NodeType.N_END_CAP || n.TYPE == PipeEnum.NodeType.N_FLEX_CAP || n is T_Fitting) { list_endline.Add(n); }
                    }
                    // A sensor machine with both outlets connected is also listed.
                    if (n is T_SensorMachine && n.next[0] != null && n.next[1] != null) list_endline.Add(n);
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return list_endline;
        }

        /// <summary>
        /// Collects the ancestors of 'from', starting at its parent, and stops at a node of type
        /// N_UNDEFINED or N_SENSOR_FA100 or at a branching point; the stopping node is not
        /// included. Returns null when 'from' is null or has no parent.
        /// </summary>
        public List<T_PipeNode> GET_SingleLine_List(T_PipeNode from)
        {
            if (from == null) return null;
            List<T_PipeNode> list_singleline = new List<T_PipeNode>();
            try
            {
                T_PipeNode parent_from = GET_Parent_Node(from.ID);
                if (parent_from == null) return null;

                // In flex mode, the branching point is a fitting with no flex pipe on any outlet,
                // so a fitting that feeds a flex pipe is walked through. Otherwise, the walk stops
                // at any N_FITTING_T.
                if (RAM_Globale.Instance.i_flex_cheat)
                {
                    while (parent_from != null && parent_from.TYPE != PipeEnum.NodeType.N_UNDEFINED &&
                        parent_from.TYPE != PipeEnum.NodeType.N_SENSOR_FA100 &&
                        (!(parent_from is T_Fitting) ||
                        parent_from.next.ToList().Find(x => { return x != null && x.TYPE == PipeEnum.NodeType.N_FLEX_PIPE; }) != null))
                    {
                        list_singleline.Add(parent_from);
                        parent_from = GET_Parent_Node(parent_from.ID);
                    }
                }
                else
                {
                    while (parent_from != null && parent_from.TYPE != PipeEnum.NodeType.N_UNDEFINED &&
                        parent_from.TYPE != PipeEnum.NodeType.N_SENSOR_FA100 &&
                        parent_from.TYPE != PipeEnum.NodeType.N_FITTING_T)
                    {
                        list_singleline.Add(parent_from);
                        parent_from = GET_Parent_Node(parent_from.ID);
                    }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return list_singleline;
        }

        /// <summary>
        /// Counts the T_Elbow90 nodes on that run: -1 for a null node, and 0 when the node has no
        /// parent.
        /// </summary>
        public int GET_SingleLine_Curve_Number(T_PipeNode from)
        {
            if (from == null) return -1;
            int number = 0;
            try
            {
                List<T_PipeNode> list_singleline = GET_SingleLine_List(from);
                if (list_singleline == null) return 0;
                foreach (T_PipeNode n in list_singleline)
                {
                    if (n is T_Elbow90) number++;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return number;
        }

        public int GET_SingleLine_Hole_Number(T_PipeNode from)
        {
            if (from == null) return -1;
            int number = 0;
            try
            {
                List<T_PipeNode> list_singleline = GET_SingleLine_List(from);
                if (list_singleline == null) return 0;
                foreach (T_PipeNode n in list_singleline)
                {
                    // In flex mode, a fitting that feeds a flex pipe also counts as one hole.
                    if (RAM_Globale.Instance.i_flex_cheat)
                    {
                        if (n is T_Hole || (n is T_Fitting && n.next.ToList().Find((x) => { return x.TYPE == PipeEnum.NodeType.N_FLEX_PIPE; }) != null)) number++;
                    }
                    else
                    {
                        if (n is T_Hole) number++;
                    }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return number;
        }

        /// <summary>
        /// Counts only holes flagged i_is_sens, starting at root when 'from' is null.
        /// </summary>
        public int GET_Hole_Number(T_PipeNode from = null)
        {
            int number = 0;
            try
            {
                List<T_PipeNode> list_node = GET_Node_Preorder_List(from);
                foreach (T_PipeNode n in list_node)
                {
                    if (n is T_Hole && (n as T_Hole).i_is_sens) number++;
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return number;
        }

        /// <summary>
        /// Returns the node's r_velocita, reading the -1 unset value as 0. A null node throws
        /// inside the try and gives 0.
        /// </summary>
        public double GET_Nominal_Flow(T_PipeNode from = null)
        {
            try { return from.r_velocita == -1 ? 0 : from.r_velocita; }
            catch (Exception e) { logger.Error(e.Message); }
            return 0;
        }

        /// <summary>
        /// Lists the N_PVC_PIPE nodes that have nothing attached at outlet 0.
        /// </summary>
        public List<T_PipeNode> GET_EmptyEndCap()
        {
            List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
            List<T_PipeNode> openPipes = new List<T_PipeNode>();
            try
            {
                foreach (T_PipeNode n in list_node)
                {
                    if (n.TYPE == PipeEnum.NodeType.N_PVC_PIPE && n.next[0] == null) openPipes.Add(n);
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return openPipes;
        }

        /// <summary>
        /// Lists the N_FITTING_T nodes that have at least one empty outlet.
        /// </summary>
        public List<T_PipeNode> GET_EmptyT()
        {
            List<T_PipeNode> list_node = GET_Node_Preorder_List(null);
            List<T_PipeNode> emptyTees = new List<T_PipeNode>();
            try
            {
                foreach (T_PipeNode n in list_node)
                {
                    if (n.TYPE == PipeEnum.NodeType.N_FITTING_T)
                    {
                        if (n.next.ToList().FindAll(x => { return x == null; }).Count > 0)
                            emptyTees.Add(n);
                    }
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
            return emptyTees;
        }


        /// <summary>
        /// Visit of the tree starting from a given node "from"
        /// </summary>
        /// <param name="node"></param>
        private void TreePreorder(T_PipeNode node)
        {
            try
            {
                if (node == null) return;
                visitList.Add(node);
                foreach (T_PipeNode n in node.next)
                {
                    if (node == null) return;
                    TreePreorder(n);
                }
            }
            catch (Exception e) { logger.Error(e.Message); }
        }

    }
}
