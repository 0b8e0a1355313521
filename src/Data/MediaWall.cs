namespace RuralSystem.Data
{
    /// <summary>
    /// A theme content stored on the server; RemoveTimeline reads a row back as url, Template.
    /// </summary>
    public class MediaWall
    {
        public string url { get; set; }
        public string Template { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
