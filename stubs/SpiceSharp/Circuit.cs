// Replacement of the SpiceSharp circuit simulator, written for this project from the program's calls
// (c_Module.cs GET_LoopCircuit / Compute_Circuit_Graph, cfModuleIFM2L.cs RefreshInfo / Simulation_Completed).
// It holds only what the program uses: a circuit of resistors and independent DC sources, and a DC
// operating point (OP) solved by modified nodal analysis. Node "0" is ground.
using System;
using System.Collections.Generic;
using SpiceSharp.Entities;

namespace SpiceSharp
{
    /// <summary>A set of uniquely named circuit elements.</summary>
    public class Circuit
    {
        internal readonly List<Entity> Entities = new List<Entity>();
        private readonly HashSet<string> _names = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>Adds an element; a second element with the same name is refused.</summary>
        public void Add(Entity entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (!_names.Add(entity.Name))
                throw new ArgumentException($"The circuit already holds an element named '{entity.Name}'.", nameof(entity));
            Entities.Add(entity);
        }
    }
}

namespace SpiceSharp.Entities
{
    /// <summary>A two-terminal circuit element: a name, a positive and a negative node, a value.</summary>
    public abstract class Entity
    {
        internal readonly string Name, NodePos, NodeNeg;
        internal readonly double Value;

        private protected Entity(string name, string nodePos, string nodeNeg, double value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            NodePos = nodePos ?? throw new ArgumentNullException(nameof(nodePos));
            NodeNeg = nodeNeg ?? throw new ArgumentNullException(nameof(nodeNeg));
            Value = value;
        }

        /// <summary>True when the element adds its own current as an unknown (voltage sources).</summary>
        internal virtual bool HasBranch => false;

        /// <summary>Adds the element's contribution to the MNA system; branch is its current's row, or -1.</summary>
        internal abstract void Stamp(Simulations.MnaSystem system, int branch);
    }
}

namespace SpiceSharp.Diagnostics
{
    /// <summary>Thrown by OP.Run when the circuit has no unique operating point.</summary>
    public class SingularCircuitException : Exception
    {
        public SingularCircuitException(string message) : base(message) { }
    }
}
