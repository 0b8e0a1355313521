namespace RuralSystem.Data
{
    /// <summary>
    /// One meal taken at the cafeteria. Student is the person's code and Type the person's
    /// department.
    /// </summary>
    public class Cafeteria
    {
        public string Student { get; set; }
        public string Name { get; set; }
        public string CashCode { get; set; }
        public string Date { get; set; }
        public string Type { get; set; }
    }
}
