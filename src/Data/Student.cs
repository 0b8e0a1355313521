namespace RuralSystem.Data
{
    /// <summary>
    /// A person of the centre. The grids read a row back by position in this order: Code,
    /// Department, RFID, Name.
    /// </summary>
    public class Student
    {
        public string Code { get; set; }
        public string Department { get; set; }
        public string RFID { get; set; }
        public string Name { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
