namespace RuralSystem.Data.Response
{
    /// <summary>
    /// The special-time flag of the timeline, "0" or "1".
    /// </summary>
    public class ResLunch
    {
        public string Lunch { get; set; }
    }
}
