namespace RuralSystem.Data
{
    /// <summary>
    /// The one-column row a grid shows when there is nothing to show.
    /// </summary>
    public class Dummy
    {
        public string DummyData { get; set; }
    }
}
