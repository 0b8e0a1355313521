namespace RuralSystem.Data
{
    /// <summary>
    /// The payroll deduction code kept in data/cashcode.json.
    /// </summary>
    public class CafeCashCode
    {
        public string CASH_CODE { get; set; }
    }
}
