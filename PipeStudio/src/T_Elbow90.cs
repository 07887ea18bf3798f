/*
 * Models a 90-degree elbow whose outlet point is derived from its inlet point and its in and out
 * directions. The base T_Elbow constructor runs first and allocates one outlet slot and one next
 * slot, so this constructor can write out_position[0] directly. Offsets and fixed length depend on
 * the global i_elbow flag.
 */
using NLog;
using System;
using System.Collections.Generic;
using static PipeStudio.PipeEnum;

namespace PipeStudio
{
	public class T_Elbow90 : T_Elbow
	{
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Hides the base TUBE_DIA of 0.021, so code reading it through a T_Elbow reference gets
		/// the base value.
		/// </summary>
		public double TUBE_DIA = 0.02d;

		public T_Elbow90() { }
		//Pipe c'e' sempre almeno un next
		//next c'e' sempre una posizione in bocca -> out_position[0]
		//Se e' un T ci
		//sono due next e due out_position
		//se e' una cappa ha 0 next
		public T_Elbow90(Point3D from, Directions dirIN, Directions dirOUT, PipeEnum.NodeType type)
		{
			try
			{
				switch (type)
				{
					case PipeEnum.NodeType.N_ELBOW:
					{
						// With i_elbow off, this generic elbow has zero offsets and zero fixed
						// length, so its outlet coincides with its inlet point.
						OFFSET_IN = RAM_Globale.Instance.i_elbow ? 0.075 : 0;
						OFFSET_OUT = RAM_Globale.Instance.i_elbow ? 0.075 : 0;
						PIPE_FIX_LEN = RAM_Globale.Instance.i_elbow ? 0.07 : 0;
						PIPE_DIA = 0;
						TYPE = type;
						LABEL = "_90/0mm Elbow Generic";
						break;
					}
					case PipeEnum.NodeType.N_ELBOW_90:
					{
						OFFSET_IN = RAM_Globale.Instance.i_elbow ? 0.075 : 0;
						OFFSET_OUT = RAM_Globale.Instance.i_elbow ? 0.075 : 0;
						PIPE_FIX_LEN = RAM_Globale.Instance.i_elbow ? 0.07 : -0.07;
						PIPE_DIA = 25;
						TYPE = type;
						LABEL = "_90/25mm Elbow";
						break;
					}
				}
				// Any type other than the two above leaves the offsets at 0 and PIPE_FIX_LEN at
				// the base 0.07, and leaves TYPE and LABEL unset.
				position = new Point3D(from.X, from.Y, from.Z);
				DIR_IN = dirIN;
				DIR_OUT = dirOUT;
				// Both offsets are added to the inlet; from (0,0,0) with dirIN UP, dirOUT EAST and
				// i_elbow on, the outlet is (0.075, 0, 0.075).
				out_position[0] = new Point3D(position.X, position.Y, position.Z)
				+ GET_OFFSET_POSITION(dirOUT)
				+ GET_OFFSET_POSITION(dirIN);
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		/// Maps a direction to a step of length OFFSET_IN along its axis, positive for EAST, NORTH
		/// and UP; none gives the zero vector.
		/// </summary>
		private Point3D GET_OFFSET_POSITION(Directions dir)
		{
			double xx = 0;
			double yy = 0;
			double zz = 0;
			try
			{
				switch (dir)
				{
					case Directions.UP:
					{
						zz = OFFSET_IN;
						break;
					}
					case Directions.DOWN:
					{
						zz = -OFFSET_IN;
						break;
					}
					case Directions.EAST:
					{
						xx = OFFSET_IN;
						break;
					}
					case Directions.WEST:
					{
						xx = -OFFSET_IN;
						break;
					}
					case Directions.NORTH:
					{
						yy = OFFSET_IN;
						break;
					}
					case Directions.SOUTH:
					{
						yy = -OFFSET_IN;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
			return new Point3D(xx, yy, zz);
		}

		public override Directions GET_NODE_DIRECTION(int out_position_index)
		{
			// Index -1 asks for the inlet direction; every other index returns the outlet
			// direction.
			if (out_position_index == -1)
			{
				return DIR_IN;
			}
			else
			{
				return DIR_OUT;
			}
		}

		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
		{
			List<Directions> dirList = new List<Directions>();
			// The index is used on out_position before the direction lookup, so it must be 0 here;
			// -1 throws instead of reaching the inlet branch.
			Point3D p = out_position[out_position_index];
			Directions dirOut = GET_NODE_DIRECTION(out_position_index);
			// Allows every direction except the outlet's own, and all six when the outlet has
			// none.
			switch (dirOut)
			{
				case Directions.UP:
				{
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.EAST);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.SOUTH);
					dirList.Add(Directions.WEST);
					break;
				}
				case Directions.DOWN:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.EAST);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.SOUTH);
					dirList.Add(Directions.WEST);
					break;
				}
				case Directions.EAST:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.WEST);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.SOUTH);
					break;
				}
				case Directions.NORTH:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.SOUTH);
					dirList.Add(Directions.EAST);
					dirList.Add(Directions.WEST);
					break;
				}
				case Directions.SOUTH:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.EAST);
					dirList.Add(Directions.WEST);
					break;
				}
				case Directions.WEST:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.SOUTH);
					dirList.Add(Directions.EAST);
					break;
				}
				case Directions.none:
				{
					dirList.Add(Directions.UP);
					dirList.Add(Directions.DOWN);
					dirList.Add(Directions.SOUTH);
					dirList.Add(Directions.EAST);
					dirList.Add(Directions.NORTH);
					dirList.Add(Directions.WEST);
					break;
				}
			}
			return dirList;
		}
	}
}
