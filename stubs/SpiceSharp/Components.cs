// Replacement of the SpiceSharp circuit simulator, written for this project from the program's calls
// (c_Module.cs Compute_Circuit_Graph). The three elements the program builds, each
// (name, nodePos, nodeNeg, value); how each enters the modified nodal analysis is in Stamp.
using System;
using SpiceSharp.Entities;
using SpiceSharp.Simulations;

namespace SpiceSharp.Components
{
    /// <summary>A resistor of the given resistance in ohms between two nodes.</summary>
    public class Resistor : Entity
    {
        public Resistor(string name, string nodeA, string nodeB, double resistance) : base(name, nodeA, nodeB, resistance) { }

        // A 0-ohm resistor is a short: it is solved as a 0 V source, with its own current unknown.
        internal override bool HasBranch => Value == 0;

        internal override void Stamp(MnaSystem s, int branch)
        {
            if (double.IsNaN(Value)) throw new ArgumentException($"Resistor '{Name}' has a resistance that is not a number.");
            if (Value == 0) { VoltageSource.StampSource(s, NodePos, NodeNeg, 0, branch); return; }
            if (double.IsInfinity(Value)) return; // an open circuit adds nothing
            double g = 1.0 / Value;
            int a = s.Node(NodePos), b = s.Node(NodeNeg);
            s.AddMatrix(a, a, g); s.AddMatrix(b, b, g);
            s.AddMatrix(a, b, -g); s.AddMatrix(b, a, -g);
        }
    }

    /// <summary>An independent DC voltage source: V(nodePos) - V(nodeNeg) = voltage.</summary>
    public class VoltageSource : Entity
    {
        public VoltageSource(string name, string nodePos, string nodeNeg, double voltage) : base(name, nodePos, nodeNeg, voltage) { }

        internal override bool HasBranch => true;

        internal override void Stamp(MnaSystem s, int branch)
        {
            if (double.IsNaN(Value) || double.IsInfinity(Value)) throw new ArgumentException($"Voltage source '{Name}' has no finite voltage.");
            StampSource(s, NodePos, NodeNeg, Value, branch);
        }

        // The branch unknown is the current flowing into nodePos's terminal, through the source, out at nodeNeg.
        internal static void StampSource(MnaSystem s, string nodePos, string nodeNeg, double volts, int branch)
        {
            int p = s.Node(nodePos), n = s.Node(nodeNeg);
            s.AddMatrix(p, branch, 1); s.AddMatrix(n, branch, -1);
            s.AddMatrix(branch, p, 1); s.AddMatrix(branch, n, -1);
            s.AddRhs(branch, volts);
        }
    }

    /// <summary>An independent DC current source: the current leaves nodePos, flows through the source and enters nodeNeg.</summary>
    public class CurrentSource : Entity
    {
        public CurrentSource(string name, string nodePos, string nodeNeg, double current) : base(name, nodePos, nodeNeg, current) { }

        internal override void Stamp(MnaSystem s, int branch)
        {
            if (double.IsNaN(Value) || double.IsInfinity(Value)) throw new ArgumentException($"Current source '{Name}' has no finite current.");
            s.AddRhs(s.Node(NodePos), -Value);
            s.AddRhs(s.Node(NodeNeg), Value);
        }
    }
}
