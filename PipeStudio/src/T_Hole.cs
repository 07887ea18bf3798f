using NLog;
using System;
using System.Collections.Generic;

using static PipeStudio.PipeEnum;

namespace PipeStudio
{
	/// <summary>
	/// A sampling hole or end cap. It has no length, and its direction is fixed by the caller
	/// rather than taken from its points.
	/// </summary>
	public class T_Hole : T_PipeNode
	{
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		public double TUBE_DIA = 0.015d;
		public double TUBE_LENGHT = 0.015d;

		public double JOINT_DIA = 0.1d; //giunto verde di estremita'

		public Directions DIRECTION;
		/// <summary>
		/// true selects sensor 1, false selects sensor 2.
		/// </summary>
		public bool i_is_sens; //true sensore 1 sensore 2 false
		public double r_dia;   //controllabile x gli sketch plans

		public T_Hole()
		{
			i_is_sens = true;
		}

		//Pipe c'e' sempre almeno un next
		//next c'e' sempre una posizione in bocca -> out_position[0]
		//Se e' un T ci
		//sono due next e due out_position
		//se e' una cappa ha 0 next
		public T_Hole(Point3D from, Directions dir, PipeEnum.NodeType type = PipeEnum.NodeType.N_MANUAL_HOLE, int d = 2)
		{
			try
			{
				LABEL = "_NONAME";
				INDEX = 0;
				TYPE = type;
				DIRECTION = dir;
				r_dia = d;
				// -1 marks flow and velocity as not yet calculated.
				r_flow = -1;
				r_velocita = -1;
				i_is_sens = true;
				switch (type)
				{
					case PipeEnum.NodeType.N_MANUAL_HOLE:
					{
						MAX_NUM_OUT = 1;
						break;
					}
					// Caps end a branch, so they get zero outlets and empty next and out_position
					// arrays.
					case PipeEnum.NodeType.N_END_CAP:
					case PipeEnum.NodeType.N_FLEX_CAP:
					{
						MAX_NUM_OUT = 0;
						break;
					}
					default:
					{
						MAX_NUM_OUT = 1;
						break;
					}
				}
				out_position = new Point3D[MAX_NUM_OUT];
				next = new T_PipeNode[MAX_NUM_OUT];

				// No outlet position is ever set here, so out_position[0] stays null even for
				// manual holes.
				position = new Point3D(from.X, from.Y, from.Z);
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		///  Ritorna la direzione del tubo rispetto a from
		/// </summary>
		/// <param name="out_position_index"></param>
		/// <returns></returns>
		public override Directions GET_NODE_DIRECTION(int out_position_index)
		{
			return DIRECTION;
		}

		/// <summary>
		/// A hole offers only none as the next direction, so nothing is steered after it.
		/// </summary>
		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
		{
			return new List<Directions>() { Directions.none };
		}

		public override double GET_NODE_LENGTH(int out_position_index){	return 0; }
	}
}
