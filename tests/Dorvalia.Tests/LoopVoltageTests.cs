using System.Collections.Generic;
using SpiceSharp;
using SpiceSharp.Components;
using SpiceSharp.Simulations;
using Xunit;

namespace Dorvalia.Tests
{
    public class LoopVoltageTests
    {
        /// <summary>
        /// 24 V into a two-step ladder: 3 A through R1 (2 ohm) leaves 18 V at a, 2 A through R2
        /// (4 ohm) leaves 10 V at b.
        /// </summary>
        [Fact]
        public void Operating_point_of_a_ladder_matches_the_hand_values()
        {
            Circuit ckt = new Circuit();
            ckt.Add(new VoltageSource("V_in", "in", "0", 24));
            ckt.Add(new Resistor("R1", "in", "a", 2));
            ckt.Add(new Resistor("R2", "a", "b", 4));
            ckt.Add(new CurrentSource("I_a", "a", "0", 1));
            ckt.Add(new CurrentSource("I_b", "b", "0", 2));
            Dictionary<string, double> volts = new Dictionary<string, double>();

            OP op = new OP("1");
            op.ExportSimulationData += (sender, e) => { volts["a"] = e.GetVoltage("a"); volts["b"] = e.GetVoltage("b"); };
            op.Run(ckt);

            Assert.Equal(18, volts["a"], 9);
            Assert.Equal(10, volts["b"], 9);
        }
    }
}
