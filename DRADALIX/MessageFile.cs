/*
 * Appends time-stamped messages to a text file. The constructor first creates the file's folder if
 * needed. File-system failures in either step are swallowed, so a bad path or missing rights only
 * turns writing off.
 */
using System;
using System.IO;

namespace DRADALIX
{
    internal class MessageFile
    {
        private string filePath;

        #region Constructor

        public MessageFile(string filePath)
        {
            // On any caught failure filePath stays null, so Write then skips the file and returns
            // quietly.
            try
            {
                filePath = Path.GetFullPath(filePath);
                string path = Path.GetDirectoryName(filePath);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                this.filePath = filePath;
            }
            catch (ArgumentException)
            {
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (NotSupportedException)
            {
            }
        }

        #endregion

        /// <summary>
        /// Writes specified message to message file (when message file could be prepared).
        /// </summary>
        public void Write(string contents)
        {
            // Empty text is rejected just like null, with ArgumentNullException. This check runs
            // even when no file is available.
            if (string.IsNullOrEmpty(contents))
            {
                throw new ArgumentNullException();
            }
            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    // Each entry is a dashed header with the local time, then the text, then a
                    // blank line. AppendAllText creates the file when it is missing.
                    File.AppendAllText(filePath, "-----  " + DateTime.Now.ToString() + "  -----" + Environment.NewLine + contents + Environment.NewLine + Environment.NewLine);
                }
                catch (ArgumentException)
                {
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (NotSupportedException)
                {
                }
                catch (System.Security.SecurityException)
                {
                }
            }
        }
    }
}
