/*
 * Defines two nodes that offer no direction choices: a head-loss node with PIPE_FIX_LEN set to 0,
 * and a 25mm T fitting with two outlets. Both report Directions.none and an empty list of allowed
 * directions.
 */
using NLog;
using System;
using System.Collections.Generic;

using static PipeStudio.PipeEnum;

namespace PipeStudio
{
	public class T_HeadLosses : T_PipeNode
    {
        public double PIPE_FIX_LEN;
        public override double GET_NODE_LENGTH(int out_index) { return PIPE_FIX_LEN; }

        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public T_HeadLosses()
        {
            PIPE_FIX_LEN = 0d;
		}

		public override Directions GET_NODE_DIRECTION(int out_position_index)
		{
			return Directions.none;
		}

		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
		{
			return new List<Directions>(); 
		}
	}

    public class T_FittingT: T_Fitting
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public T_FittingT() { }

		public T_FittingT(Point3D from, PipeEnum.NodeType type) 
        {
            try
            {
                position = new Point3D(from.X, from.Y, from.Z);
				// Both outlets start at the inlet point, and the fixed length inherited from
				// T_Fitting is 0, so the T adds no run length.
				MAX_NUM_OUT = 2;
				out_position = new Point3D[MAX_NUM_OUT];
				out_position[0] = new Point3D(position.X, position.Y, position.Z);
				out_position[1] = new Point3D(position.X, position.Y, position.Z);
				next = new T_PipeNode[MAX_NUM_OUT];
				TYPE = type;
				// Only N_FITTING_T sets the diameter and label; other types leave PIPE_DIA at 0
				// and LABEL unset.
				if (type == PipeEnum.NodeType.N_FITTING_T)
				{
					PIPE_DIA = 25;
					LABEL = "_25mm_T Fitting";
				}
			}
			catch (Exception ex){logger.Error(ex.Message);}
        }

		public override Directions GET_NODE_DIRECTION(int out_position_index)
		{
			return Directions.none;
		}

		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
		{
			return new List<Directions>();
		}
	}
}
