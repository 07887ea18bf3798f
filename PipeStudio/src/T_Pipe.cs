/*
 * Models a straight pipe run between an inlet point and a single outlet point, with internal and
 * external diameters set by pipe type. The run's direction is derived from the coordinate
 * differences between the two points. The allowed next directions are every direction except that
 * one, and the length is the distance between the points.
 */
using NLog;
using System;
using System.Collections.Generic;

using static PipeStudio.PipeEnum;

namespace PipeStudio
{
	public class T_Pipe : T_PipeNode
	{
		private readonly Logger logger = LogManager.GetCurrentClassLogger();

		public double TUBE_DIA = 0.02d;

		public int PIPE_DIA_INT;

		public int PIPE_DIA_EXT;

		public int HOLE_DIA_MAX;

		public T_Pipe() { }

		//Pipe c'e' sempre almeno un next
		//next c'e' sempre una posizione in bocca -> out_position[0]
		//Se e' un T ci
		//sono due next e due out_position
		//se e' una cappa ha 0 next
		public T_Pipe(Point3D from, Point3D to, PipeEnum.NodeType type = PipeEnum.NodeType.N_PVC_PIPE)
		{
			try
			{
				TYPE = type;
				MAX_NUM_OUT = 1;
				next = new T_PipeNode[MAX_NUM_OUT];
				out_position = new Point3D[MAX_NUM_OUT];

				position = new Point3D(from.X, from.Y, from.Z);
				out_position[0] = new Point3D(to.X, to.Y, to.Z);
				// Types other than N_PVC_PIPE and N_FLEX_PIPE keep both diameters at 0 and leave
				// LABEL unset.
				switch (type)
				{
					case PipeEnum.NodeType.N_PVC_PIPE:
					{
						PIPE_DIA_INT = 21;
						PIPE_DIA_EXT = 25;
						LABEL = "GenericPipe";
						break;
					}
					case PipeEnum.NodeType.N_FLEX_PIPE:
					{
						PIPE_DIA_INT = 8;
						PIPE_DIA_EXT = 12;
						LABEL = "FlexPipe";
						break;
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		/// Ritorna la direzione del tubo rispetto a from
		/// </summary>
		/// <param name="out_position_index"></param>
		/// <returns></returns>
		public override Directions GET_NODE_DIRECTION(int out_position_index)
		{
			// Differences are compared exactly, so a run that changes X and Y by different nonzero
			// amounts yields none rather than a compass direction.
			double xx = Math.Abs(position.X - out_position[out_position_index].X);
			double yy = Math.Abs(position.Y - out_position[out_position_index].Y);
			double zz = Math.Abs(position.Z - out_position[out_position_index].Z);
			// Equal X and Y spans, including a vertical run where both are 0, are decided by Z;
			// from (0,0,3) to (0,0,1) gives DOWN, and a zero-length run gives UP.
			if (xx == yy)
			{
				if (position.Z - out_position[out_position_index].Z > 0)
				{
					return Directions.DOWN;
				}
				else
				{
					return Directions.UP;
				}
			}
			else if (xx == 0)
			{
				// A run along Y: from (0,5,0) to (0,2,0) Y falls, giving SOUTH.
				if (position.Y - out_position[out_position_index].Y > 0)
				{
					return Directions.SOUTH;
				}
				else
				{
					return Directions.NORTH;
				}
			}
			else if (yy == 0)
			{
				// A run along X: a decreasing X gives WEST, an increasing one gives EAST.
				if (position.X - out_position[out_position_index].X > 0)
				{
					return Directions.WEST;
				}
				else
				{
					return Directions.EAST;
				}
			}
			return Directions.none;
		}

		public override List<Directions> GET_ALOWED_DIRECTION(int out_position_index)
		{
			List<Directions> dirList = new List<Directions>();
			Point3D p = out_position[out_position_index];
			// Returns the five directions other than the run's own, or all six when the run has
			// none; the index must be valid for out_position, so only 0 works.
			Directions dirOut = GET_NODE_DIRECTION(out_position_index);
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

		public override double GET_NODE_LENGTH(int out_position_index)
		{
			if (out_position[out_position_index] != null)
			{
				// Rounds to three decimals, so a distance of 1.23456 is reported as 1.235; a null
				// outlet gives 0.
				return Math.Round(position.DistanceTo(out_position[out_position_index]), 3);
			}
			return 0;
		}
	}
}
