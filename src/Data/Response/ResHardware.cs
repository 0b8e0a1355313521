namespace RuralSystem.Data.Response
{
    /// <summary>
    /// One device of the /hwctrl/info reply, which is keyed by device name.
    /// </summary>
    public class ResHardware
    {
        public string IP { get; set; }
        public string Mac { get; set; }
        public string State { get; set; }
    }
}
