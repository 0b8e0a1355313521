using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RuralSystem.Management
{
    public class FileManager
    {
        /// <summary>
        /// Creates the directory and an empty file when they are missing, so a first run reads
        /// empty content rather than throwing. The caller owns the returned reader and must dispose
        /// it.
        /// </summary>
        public static StreamReader ReadFile(string directory, string fileName)
        {
            Console.WriteLine("Directory : " + directory);
            Console.WriteLine("File name : " + fileName);
            DirectoryInfo dirInfo = new DirectoryInfo(directory);
            if (!dirInfo.Exists)
            {
                Directory.CreateDirectory(directory);
            }
            FileInfo fileInfo = new FileInfo(directory + @"\" + fileName);
            if (!fileInfo.Exists)
            {
                File.Create(directory + @"\" + fileName).Close();
            }
            // Read as UTF-8, the encoding WriteFile writes, so text outside ASCII survives a round
            // trip.
            return new StreamReader(directory + @"\" + fileName, Encoding.UTF8);
        }
        /// <summary>
        /// Returns false when the file could not be written.
        /// </summary>
        public static bool WriteFile(string directory, string fileName, string data)
        {
            try
            {
                // false overwrites the file. An IOException, for example from a file locked by
                // another program or a missing folder, is shown to the user instead of being thrown.
                using (StreamWriter writer = new StreamWriter(directory + @"\" + fileName, false))
                {
                    writer.Write(data);
                    writer.Close();
                }
                return true;
            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("파일을 저장할 수 없습니다.\n" + ex.Message, "저장 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
