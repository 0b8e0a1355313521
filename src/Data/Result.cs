namespace RuralSystem.Data
{
    /// <summary>
    /// The server's answer to a change: result is "success" or "fail", msg says why.
    /// </summary>
    public class Result
    {
        public const int SUCCESS = 0;
        public const int NODATA = 1;
        public const int SAVE_FAIL = 2;

        public string result { get; set; }
        public string msg { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
