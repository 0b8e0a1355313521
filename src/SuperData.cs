/*
 * Holds one process-wide server URL.
 */
namespace RuralSystem {
    public class SuperData {
        /// <summary>
        /// Null until set; only this assembly assigns it.
        /// </summary>
        public static string ServerURL { get; internal set; }
    }
}
