using NLog;
using System;
using System.Collections.Generic;

using static PipeStudio.PipeEnum;

namespace PipeStudio
{
	/// <summary>
	/// Base for direction-changing fittings. Its length is the fixed PIPE_FIX_LEN, not the distance
	/// between its points, and its direction comes from DIR_IN and DIR_OUT.
	/// </summary>
	public abstract class T_Elbow : T_PipeNode
    {
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		public double TUBE_DIA = 0.021d;
        public int PIPE_DIA;
        public double PIPE_FIX_LEN;
        public double OFFSET_IN;
        public double OFFSET_OUT;
        public Directions DIR_IN;
        public Directions DIR_OUT;
        //Pipe c'e' sempre almeno un next
        //next c'e' sempre una posizione in bocca -> out_position[0]
        //Se e' un T ci
        //sono due next e due out_position
        //se e' una cappa ha 0 next
        public T_Elbow()
        {
			try
            {
				MAX_NUM_OUT = 1;
				// Default fixed length of 0.07. Subclass constructors can overwrite it, since this
				// base constructor runs first.
				PIPE_FIX_LEN = 0.07;
				next = new T_PipeNode[MAX_NUM_OUT];
				out_position = new Point3D[MAX_NUM_OUT];
			}
			catch (Exception ex)
            {
				logger.Error(ex.Message);
            }
        }
		public override double GET_NODE_LENGTH(int out_index) { return PIPE_FIX_LEN; }

		/// <summary>
		/// Ritorna la direzione del tubo rispetto a from
		/// </summary>
		/// <param name="out_position_index"></param>
		/// <returns></returns>
		public override Directions GET_NODE_DIRECTION(int out_position_index)
        {
			return DIR_OUT;
		}
		/// <summary>
		/// Only DIR_OUT is offered as the next direction, whatever the index.
		/// </summary>
		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
        {
			return new List<Directions>() { DIR_OUT };
        }
	}
}
