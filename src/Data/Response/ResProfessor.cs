namespace RuralSystem.Data.Response
{
    /// <summary>
    /// A department. The grids read a row back as ProfessorCode, Name, Phone.
    /// </summary>
    public class ResProfessor
    {
        public string ProfessorCode { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
