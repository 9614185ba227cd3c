using System;

namespace ClientTaobaoApi
{
    public class Log
    {
        /// <summary>
        /// The path is built for the current date each time it is read, so a new day starts a new file.
        /// </summary>
        private static string logFile => AppDomain.CurrentDomain.BaseDirectory + "log/" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
        /// <summary>
        /// Appends the current local time to each message.
        /// </summary>
        public  static void writeLog(string logInfo)
        {
            if (System.IO.File.Exists(logFile))
            {  //文件存在
                writeLogToFile(logInfo + "  time:" + DateTime.Now.ToString());
            }
            else
            {  //文件不存在
                createAndWriteLogFile(logInfo + "  time:" + DateTime.Now.ToString());
            }
        }

        private static void writeLogToFile(string logInfo)
        {
            try
            {

                // Any failure here, including a missing log folder, is only printed to the
                // console.
                using (System.IO.StreamWriter file = System.IO.File.AppendText(logFile))
                {
                    file.Flush(); //更新缓冲
                    file.WriteLine(logInfo);
                    file.Flush();
                    file.Dispose(); //释放存储空间
                    file.Close();
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        private static void createAndWriteLogFile(string logInfo)
        {

            // The log folder is created first. This constructor is outside the try, so an open
            // failure reaches the caller. FileMode.Append keeps any file that appeared after the
            // Exists check.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(logFile));
            using (System.IO.FileStream fs = new System.IO.FileStream(logFile,System.IO.FileMode.Append,System.IO.FileAccess.Write))
            {
                try
                {
                    using (System.IO.StreamWriter filewriter = new System.IO.StreamWriter(fs))
                    {
                        filewriter.Flush(); //更新缓冲
                        filewriter.WriteLine(logInfo);
                        filewriter.Flush();
                        filewriter.Dispose(); //释放存储空间
                        filewriter.Close();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);

                }

            }

            

        }

    }
}
