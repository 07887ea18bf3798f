// Replacement of the SpiceSharp circuit simulator, written for this project from the program's calls
// (cfModuleIFM2L.cs: new OP(name), ExportSimulationData, Run(circuit), (sender as OP).Name, e.GetVoltage(node)).
// OP.Run builds the modified-nodal-analysis system A·x = b of the circuit (unknowns: the voltage of every
// node but ground "0", then the current of every voltage source), solves it by Gaussian elimination with
// partial pivoting, and raises ExportSimulationData once with the result.
using System;
using System.Collections.Generic;
using SpiceSharp.Diagnostics;

namespace SpiceSharp.Simulations
{
    /// <summary>DC operating-point analysis.</summary>
    public class OP
    {
        public OP(string name) { Name = name; }

        public string Name { get; }

        /// <summary>Raised once by Run, after the operating point is solved.</summary>
        public event EventHandler<ExportDataEventArgs> ExportSimulationData;

        public void Run(Circuit circuit)
        {
            if (circuit == null) throw new ArgumentNullException(nameof(circuit));
            var s = new MnaSystem(circuit);
            double[] x = s.Solve();
            var voltages = new Dictionary<string, double>(StringComparer.Ordinal) { [MnaSystem.Ground] = 0.0 };
            foreach (var kv in s.NodeIndex) voltages[kv.Key] = x[kv.Value];
            ExportSimulationData?.Invoke(this, new ExportDataEventArgs(voltages));
        }
    }

    /// <summary>The solved operating point, handed to ExportSimulationData handlers.</summary>
    public class ExportDataEventArgs : EventArgs
    {
        private readonly Dictionary<string, double> _voltages;
        internal ExportDataEventArgs(Dictionary<string, double> voltages) { _voltages = voltages; }

        /// <summary>The voltage of a node against ground; 0 for "0". An unknown node throws.</summary>
        public double GetVoltage(string node)
        {
            if (node == null) throw new ArgumentNullException(nameof(node));
            if (_voltages.TryGetValue(node, out double v)) return v;
            throw new ArgumentException($"The circuit has no node '{node}'.", nameof(node));
        }
    }

    /// <summary>The MNA matrix and right-hand side of a circuit. Index -1 (ground) is left out.</summary>
    internal sealed class MnaSystem
    {
        internal const string Ground = "0";
        internal readonly Dictionary<string, int> NodeIndex = new Dictionary<string, int>(StringComparer.Ordinal);
        private readonly List<string> _unknowns = new List<string>();
        private readonly double[,] _a;
        private readonly double[] _b;

        internal MnaSystem(Circuit circuit)
        {
            foreach (var e in circuit.Entities)
                foreach (var node in new[] { e.NodePos, e.NodeNeg })
                    if (node != Ground && !NodeIndex.ContainsKey(node)) { NodeIndex[node] = _unknowns.Count; _unknowns.Add($"the voltage of node '{node}'"); }
            var branches = new Dictionary<Entities.Entity, int>();
            foreach (var e in circuit.Entities)
                if (e.HasBranch) { branches[e] = _unknowns.Count; _unknowns.Add($"the current of '{e.Name}'"); }
            _a = new double[_unknowns.Count, _unknowns.Count];
            _b = new double[_unknowns.Count];
            foreach (var e in circuit.Entities) e.Stamp(this, branches.TryGetValue(e, out int br) ? br : -1);
        }

        internal int Node(string name) => name == Ground ? -1 : NodeIndex[name];
        internal void AddMatrix(int row, int col, double v) { if (row >= 0 && col >= 0) _a[row, col] += v; }
        internal void AddRhs(int row, double v) { if (row >= 0) _b[row] += v; }

        /// <summary>Gaussian elimination with partial pivoting, then back substitution.</summary>
        internal double[] Solve()
        {
            int n = _b.Length;
            double scale = 0;
            foreach (double v in _a) scale = Math.Max(scale, Math.Abs(v));
            double tiny = scale * 1e-13;
            for (int k = 0; k < n; k++)
            {
                int p = k;
                for (int i = k + 1; i < n; i++) if (Math.Abs(_a[i, k]) > Math.Abs(_a[p, k])) p = i;
                if (Math.Abs(_a[p, k]) <= tiny || scale == 0)
                    throw new SingularCircuitException($"The circuit has no unique DC operating point: {_unknowns[k]} is not determined " +
                        "(a node with no DC path to ground \"0\", or voltage sources in a loop).");
                if (p != k)
                {
                    for (int j = k; j < n; j++) { double t = _a[k, j]; _a[k, j] = _a[p, j]; _a[p, j] = t; }
                    double tb = _b[k]; _b[k] = _b[p]; _b[p] = tb;
                }
                for (int i = k + 1; i < n; i++)
                {
                    double f = _a[i, k] / _a[k, k];
                    if (f == 0) continue;
                    for (int j = k; j < n; j++) _a[i, j] -= f * _a[k, j];
                    _b[i] -= f * _b[k];
                }
            }
            var x = new double[n];
            for (int i = n - 1; i >= 0; i--)
            {
                double sum = _b[i];
                for (int j = i + 1; j < n; j++) sum -= _a[i, j] * x[j];
                x[i] = sum / _a[i, i];
            }
            return x;
        }
    }
}
