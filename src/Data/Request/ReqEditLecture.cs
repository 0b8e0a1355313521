namespace RuralSystem.Data.Request
{
    /// <summary>
    /// A changed lecture for /lecture/edit; Code is the lecture code.
    /// </summary>
    public class ReqEditLecture
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string PrfCode { get; set; }
        public string StartDay { get; set; }
        public string EndDay { get; set; }
        public string ClassCd { get; set; }
    }
}
