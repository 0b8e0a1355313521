namespace RuralSystem.Data.Request
{
    /// <summary>
    /// A new department for /professor/reg.
    /// </summary>
    public class ReqProfessor
    {
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
