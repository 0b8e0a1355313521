using System;
using System.IO;

namespace RuralSystem.Common
{
    class Access
    {
        /// <summary>
        /// Returns true only when the file opens for read and write with no sharing; the handle is
        /// closed right away. Any IOException, such as a missing or locked file, gives false, and so
        /// does an UnauthorizedAccessException, such as a read-only file or one without write rights.
        /// </summary>
        public static bool IsAccessAble(string path)
        {
            FileStream stream = null;

            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return true;
        }
    }
}
