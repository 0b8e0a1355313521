namespace RuralSystem.Data.Request
{
    /// <summary>
    /// A new lecture for /lecture/reg; PrfCd is the department code.
    /// </summary>
    public class ReqLecture
    {
        public string Name { get; set; }
        public string PrfCd { get; set; }
        public string StartDay { get; set; }
        public string EndDay { get; set; }
        public string ClassCode { get; set; }
    }
}
