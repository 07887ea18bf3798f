/*
 * Lists node and accessory kinds with explicit numeric codes grouped by hundreds; members below
 * 700 carry the N_ prefix and those from 700 up carry the A_ prefix.
 */
namespace PipeStudio
{
    public enum NodeType
    {
        N_SENSOR  			= 000,
        N_PIPE				= 001,
        N_FITTING			= 002,
        N_ELBOW				= 003,
		N_HOLE				= 004,
		N_SENSOR_FA100		= 100,
		N_ELBOW_90			= 201,
		N_FITTING_T			= 300,
		N_PVC_PIPE			= 400,
		N_FLEX_PIPE			= 401,		
		N_MANUAL_HOLE		= 500,
		N_END_CAP			= 501,		
		N_FLEX_CAP			= 502,		
		N_FILTER			= 600,
		N_TRAP				= 601,
		A_CLIP				= 700,
		A_GLUE250			= 701,
		A_LABELS			= 702,
		A_JOINT				= 703,
		A_SENSOR_FAD100		= 704,
		A_ELBOW_45			= 801,
		A_GLUE500			= 805,
		A_OPENJOINT			= 806,
		A_CLEARTUBE			= 807,
		A_REDTUBE			= 808,
		A_3WVALVE			= 809,
		A_JOINT_M_F_1		= 810,
		A_JOINT_M_F_2		= 811
	}
}
