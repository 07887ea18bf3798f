/*
 * Turns a saved solution file into a bill of materials. GET_Solution resets the shared solution in
 * RAM_Globale and has PipeFunction.ImportSolution load the file into it. On success,
 * RiempiBillingItems walks every floor and tree of the loaded design. Quantities go into one
 * dictionary keyed by PipeEnum.NodeType: node counts, summed pipe lengths, and derived items such
 * as clips, joints, glue and labels computed from those totals. The dictionary and the counters
 * are instance fields, so RiempiBillingItems relies on GET_Solution having created the dictionary
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace PipeStudio
{
    public class FA_Tunnel
    {
        /// <summary>
        /// Multiplier on clips per joint: each joint is billed with 2 × this many clips.
        /// </summary>
        private readonly int n_round_clip = 1;
        /// <summary>
        /// Multiplier applied to the joint count derived from the total length of a tree.
        /// </summary>
        private readonly double n_round_joint = 1.0;
        private PipeEnum.FiltersBilling currebtFilter;

        /// <summary>
        /// Result map from item type to quantity: a count for most types, and a sum of
        /// GET_NODE_LENGTH values for pipe nodes.
        /// </summary>
        private Dictionary<PipeEnum.NodeType, double> billingItems;
        /// <summary>
        /// Hole-type nodes (manual holes, end caps, flex caps) counted across all floors and trees,
        /// billed as labels at the end.
        /// </summary>
        private int hole_numer;
        /// <summary>
        /// Per-tree totals, overwritten for each tree just before being added to the dictionary.
        /// </summary>
        private int n_clip;
        private int n_joint;

        /// <summary>
        /// The global solution is replaced with an empty one before importing, so a false import
        /// leaves an empty design and an empty dictionary is returned. A "Multiple solutions file"
        /// exception from the import reaches the caller.
        /// </summary>
        public Dictionary<PipeEnum.NodeType, double> GET_Solution(string path)
        {
            try
            {
                billingItems = new Dictionary<PipeEnum.NodeType, double>();
                RAM_Globale.Instance.Solution = new R_Solution();
                if (PipeFunction.ImportSolution(path, true)) RiempiBillingItems();
                return billingItems;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads RAM_Globale.Instance.Solution. Any exception outside the per-node and flex-cap
        /// blocks is swallowed, leaving whatever was added before it.
        /// </summary>
        private void RiempiBillingItems()
        {
            try
            {
                billingItems.Clear();
                foreach (R_Floor floor in RAM_Globale.Instance.Solution.Design.r_Floor)
                {
                    // Floor slots come from a fixed-size array in which unused entries stay null.
                    if (floor != null)
                    {
                        foreach (T_PipeTree tree in floor.r_Tree)
                        {
                            List<T_PipeNode> nodi_collegati = tree.GET_Node_Preorder_List();

                            // The exhaust branch of a T_SensorMachine root is not reached by the
                            // preorder from the root, so its nodes are appended to be billed too.
                            if (tree.root != null && tree.root is T_SensorMachine && (tree.root as T_SensorMachine).exhaust != null)
                            {
                                nodi_collegati.AddRange(tree.GET_Node_Preorder_List((tree.root as T_SensorMachine).exhaust));
                            }
                            foreach (T_PipeNode node in nodi_collegati)
                            {
                                try
                                {
                                    // Manual holes are only counted for labels and stop here. End
                                    // caps and flex caps are counted as holes and then fall
                                    // through to be billed as their own type as well. A node of
                                    // these types that is not a T_Hole throws on the cast and is
                                    // skipped by the per-node catch before it is counted.
                                    if (node.TYPE == PipeEnum.NodeType.N_MANUAL_HOLE | node.TYPE == PipeEnum.NodeType.N_END_CAP | node.TYPE == PipeEnum.NodeType.N_FLEX_CAP)
                                    {
                                        double Diametro = (node as T_Hole).r_dia;
                                        hole_numer++;
                                        if (node.TYPE != PipeEnum.NodeType.N_FLEX_CAP & node.TYPE != PipeEnum.NodeType.N_END_CAP)
                                            continue;
                                    }
                                    // Pipes add their length and everything else adds one; the
                                    // first occurrence of a type seeds its entry the same way.
                                    if (billingItems.ContainsKey((PipeEnum.NodeType)node.TYPE))
                                    {
                                        // Se il tipo di nodo esiste già, aumenta il contatore
                                        if (node is T_Pipe)
                                            billingItems[(PipeEnum.NodeType)node.TYPE] += node.GET_NODE_LENGTH(0);
                                        else
                                            billingItems[(PipeEnum.NodeType)node.TYPE]++;
                                    }
                                    else
                                    {
                                        // Altrimenti, crea una nuova voce nel dizionario
                                        var a = 1.0;
                                        if (node is T_Pipe)
                                            a = node.GET_NODE_LENGTH(0);
                                        billingItems.Add((PipeEnum.NodeType)node.TYPE, a);
                                    }
                                }
                                catch (Exception) { }
                            }
                            if (tree.root != null)
                            {
                                // One joint per 3 units of the tree's total node length.
                                // Convert.ToInt32 rounds halves to even, so a total of 10 gives
                                // 3.33 → 3 joints and 6 clips, while 7.5 gives 2.5 → 2 joints and
                                // 4 clips.
                                n_joint = Convert.ToInt32((tree.GET_TotalNodesLenght() / 3.0) * n_round_joint);
                                n_clip = n_joint * 2 * n_round_clip;
                                // A root whose first two next slots are both filled adds one
                                // A_SENSOR_FAD100.
                                if (tree.root.next[0] != null && tree.root.next[1] != null)
                                {
                                    //SENSOR_FAD100
                                    if (billingItems.ContainsKey(PipeEnum.NodeType.A_SENSOR_FAD100))
                                    {
                                        billingItems[PipeEnum.NodeType.A_SENSOR_FAD100] += 1;
                                    }
                                    else
                                    {
                                        billingItems.Add(PipeEnum.NodeType.A_SENSOR_FAD100, 1.0);
                                    }
                                }

                                if (n_clip != 0)
                                {
                                    //CLIP
                                    if (billingItems.ContainsKey(PipeEnum.NodeType.A_CLIP))
                                    {
                                        billingItems[PipeEnum.NodeType.A_CLIP] += n_clip;
                                    }
                                    else
                                    {
                                        billingItems[PipeEnum.NodeType.A_CLIP] = n_clip;
                                    }
                                }
                                if (n_joint != 0)
                                {
                                    //JOINT
                                    if (billingItems.ContainsKey(PipeEnum.NodeType.A_JOINT))
                                    {
                                        billingItems[PipeEnum.NodeType.A_JOINT] += n_joint;
                                    }
                                    else
                                    {
                                        billingItems[PipeEnum.NodeType.A_JOINT] = n_joint;
                                    }
                                }
                                //Accessori
                                foreach (T_Accessory accessory in tree.accessoryList)
                                {

                                    // Accessory types are cast straight into NodeType, so they
                                    // share its numbering and merge with any node entry of the
                                    // same value.
                                    if (billingItems.ContainsKey((PipeEnum.NodeType)accessory.type))
                                    {
                                        billingItems[(PipeEnum.NodeType)accessory.type] += accessory.number;
                                    }
                                    else
                                    {
                                        billingItems[(PipeEnum.NodeType)accessory.type] = accessory.number;
                                    }
                                }
                            }
                        }
                    }
                }
                // Glue is derived from the total PVC length before the 10% allowance is added. For
                // example, 450 gives 1 + Convert.ToInt32(1.5) = 3 glue units, and the length then
                // becomes 495. An A_GLUE250 entry that already exists, for example from tree
                // accessories, is left unchanged.
                if (billingItems.ContainsKey(PipeEnum.NodeType.N_PVC_PIPE))
                    if (billingItems[PipeEnum.NodeType.N_PVC_PIPE] != 0)
                    {
                        if (!billingItems.ContainsKey(PipeEnum.NodeType.A_GLUE250))
                            billingItems.Add(PipeEnum.NodeType.A_GLUE250, 1 + Convert.ToInt32((billingItems[PipeEnum.NodeType.N_PVC_PIPE] / 300.0)));
                        if (billingItems.ContainsKey(PipeEnum.NodeType.N_PVC_PIPE))
                            billingItems[PipeEnum.NodeType.N_PVC_PIPE] += (billingItems[PipeEnum.NodeType.N_PVC_PIPE] / 10.0);
                    }
                // One label for each hole-type node counted over the whole design.
                if (hole_numer != 0)
                {
                    if (billingItems.ContainsKey(PipeEnum.NodeType.A_LABELS))
                    {
                        billingItems[PipeEnum.NodeType.A_LABELS] += hole_numer;
                    }
                    else
                    {
                        billingItems[PipeEnum.NodeType.A_LABELS] = hole_numer;
                    }
                }

                try
                {
                    // Flex caps are subtracted from the T fitting count, and the T entry is
                    // dropped when it reaches zero. Without an N_FITTING_T entry the lookup
                    // throws, and the local catch leaves the dictionary unchanged.
                    if (billingItems.Keys.Contains(PipeEnum.NodeType.N_FLEX_CAP))
                    {
                        billingItems[PipeEnum.NodeType.N_FITTING_T] -= billingItems[PipeEnum.NodeType.N_FLEX_CAP];
                        if (billingItems[PipeEnum.NodeType.N_FITTING_T] == 0)
                        {
                            billingItems.Remove(PipeEnum.NodeType.N_FITTING_T);
                        }
                    }
                }
                catch (Exception) { }
            }
            catch (Exception)
            {
            }
        }
    }
}
