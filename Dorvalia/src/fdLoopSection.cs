namespace Dorvalia
{
    /// <summary>
    /// One section of a loop cable between two devices: the cable pair, the isolator in the
    /// negative wire and the current the section's devices draw. The node names are set when the
    /// circuit is built, and Voltage when its operating point is read back.
    /// </summary>
    public class fdLoopSection
    {
        public double Voltage { get; set; }
        public double Isolator_Resistance { get; set; }
        public double Rho { get; set; }
        public double Cable_Section { get; set; }
        public double Length { get; set; }
        public double Current { get; set; }
        public string[] Nodes_IN { get; set; } = new string[2];
        public string[] Nodes_OUT { get; set; } = new string[2];

        /// <summary>
        /// Resistance of the section's cable: rho * length / section.
        /// </summary>
        public double Resistance
        {
            get { return Rho * Length / Cable_Section; }
        }
    }
}
