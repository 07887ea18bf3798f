using NLog;

namespace PipeStudio
{
	//Fitting c'e' sempre almeno un next
	//next c'e' sempre una posizione in bocca -> out_position[0]
	public abstract class T_Fitting: T_PipeNode
    {
		public double TUBE_DIA = 0.021d;
		public double TUBE_LENGHT = 0.1d;

		public int PIPE_DIA;
		public double PIPE_FIX_LEN;
		/// <summary>
		/// A fitting adds no length of its own unless a subclass sets PIPE_FIX_LEN.
		/// </summary>
		public T_Fitting()
        {
			PIPE_FIX_LEN = 0;
        }

		public override double GET_NODE_LENGTH(int out_index) { return PIPE_FIX_LEN; }
	}
}
