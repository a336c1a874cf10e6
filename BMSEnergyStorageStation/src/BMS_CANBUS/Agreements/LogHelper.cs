/*
 * Appends run and error entries to one text file per day in a Log folder under the program
 * directory. Both public methods pass their entries to Write, which lets only one writer in at a
 * time through the shared lock and ignores any I/O failure.
 */
using System;
using System.IO;
using BMSEnergyStorageStation;

namespace BMS_CANBUS.Agreements
{
    /// <summary>
    /// 写运行日志和错误日志到程序目录下 Log\yyyy-MM-dd.txt
    /// </summary>
    public class LogHelper : ILog
    {
        private static readonly string LogDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        public void WriteRunnigLog(string title, string details)
        {
            Write("RUN", title, details);
        }

        public void WriteErrorLog(string title, Exception errorDetails)
        {
            // A null exception gives null details, and string.Format prints that as an empty line.
            Write("ERROR", title, errorDetails?.ToString());
        }

        private static void Write(string level, string title, string details)
        {
            lock (CommonMethod.WriteLogLock)
            {
                try
                {
                    // CreateDirectory does nothing if the folder already exists, so a Log folder
                    // deleted while the program runs is created again.
                    Directory.CreateDirectory(LogDirectory);
                    string file = Path.Combine(LogDirectory, DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                    // Each entry is a millisecond timestamp, [level] and the title on one line,
                    // then the details on the next, with each line ended by a newline.
                    File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}{4}{3}", DateTime.Now, level, title, Environment.NewLine, details));
                }
                catch
                {
                }
            }
        }
    }
}
