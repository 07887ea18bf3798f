/*
 * Holds one accessory entry: a fresh Guid, the given number and a node type. T_PipeTree keeps
 * these entries in its accessoryList.
 */
using NLog;
using System;

namespace PipeStudio
{
    public class T_Accessory
    {
        public Guid ID;
        public int number;
        public PipeEnum.NodeType type;
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        public T_Accessory(PipeEnum.NodeType t, int n)
        {
            try
            {
                ID = Guid.NewGuid();
                number = n;
                type = t;
            }
            catch (Exception e) { logger.Error(e.Message); }
        }
    }
}
