/*
 * Holds one floor's identity, text fields and list of pipe trees, with two lookups that find a
 * node, or the tree that contains it, by GUID.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NLog;

namespace PipeStudio
{
    public class R_Floor
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        public Guid i_id;
        public string i_label;
        public string i_info;
        public string i_dwg;
        public double i_udm;
        public List<T_PipeTree> r_Tree;

        public R_Floor()
        {
            i_id = Guid.NewGuid();
            i_label = "_Nuovo_Piano";
            i_info = "_descrizione";
            i_dwg = "";
            i_udm = 1;
            r_Tree = new List<T_PipeTree>();
        }

        /// <summary>
        /// Asks each tree in list order and returns the first non-null node, passing ex through
        /// unchanged; an error is logged and gives null, the same as not found.
        /// </summary>
        public T_PipeNode GET_Node_By_GUID(Guid GUID, bool ex)
        {
            try
            {
                foreach (T_PipeTree t in r_Tree)
                {
                    T_PipeNode item = t.GET_Node_By_GUID(GUID, ex);
                    if (item != null)
                    {
                        return item;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return null;
        }
        /// <summary>
        /// Same search as GET_Node_By_GUID but returns the owning tree, so both lookups agree on
        /// which tree a GUID belongs to.
        /// </summary>
        public T_PipeTree GET_Tree_By_GUID(Guid GUID, bool ex)
        {
            try
            {
                for (int i = 0; i < r_Tree.Count; i++)
                {
                    if (r_Tree[i].GET_Node_By_GUID(GUID, ex) != null)
                    {
                        return r_Tree[i];
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return null;
        }
    }
}
