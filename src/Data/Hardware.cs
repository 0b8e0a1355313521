namespace RuralSystem.Data
{
    /// <summary>
    /// A device on the home tab; HardwareForm reads a row back in this order.
    /// </summary>
    public class Hardware
    {
        public string Name { get; set; }
        public string IP { get; set; }
        public string Mac { get; set; }
        public string State { get; set; }
    }
}
