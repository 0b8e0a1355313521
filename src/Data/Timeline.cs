namespace RuralSystem.Data
{
    /// <summary>
    /// One entry of the video timeline. TimelineEditorForm reads a row back by position: Index,
    /// Order, Template, PrivateTemplate, Message, Message2.
    /// </summary>
    public class Timeline
    {
        public int Index { get; set; }
        public int Order { get; set; }
        public string Template { get; set; }
        public string PrivateTemplate { get; set; }
        public string Message { get; set; }
        public string Message2 { get; set; }
        public string Lunch { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
