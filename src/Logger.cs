/*
 * Appends single lines to a text log, opening the file for each line and closing it straight
 * after, so no handle stays open between calls. If the file cannot be measured, for instance
 * because it does not exist yet, it is created fresh.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrateLin
{
    class Logger
    {
        StreamWriter textlog;
        string textlog_path;

        public Logger(string path)
        {
            textlog_path = path;
        }

        public bool writeLine(string row)
        {
            try
            {
                initFile();
                textlog.WriteLine(row);
                endLog();
                return true;
            }
            catch (Exception ex)
            {
                // False when opening, writing or closing the file throws.
                return false;
            }
        }

        public bool endLog()
        {
            try
            {
                textlog.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        void initFile()
        {
            try
            {
                FileInfo file = new FileInfo(textlog_path);
                // A file over ten million bytes is truncated and restarted. For example, a
                // 12,000,000-byte log becomes empty before the new line is written.
                if (file.Length > 10000000)
                {
                    textlog = File.CreateText(textlog_path);
                }
                else
                {
                    textlog = File.AppendText(textlog_path);
                }
            }
            catch (Exception ex)
            {
                textlog = File.CreateText(textlog_path);
            }
        }
    }
}
