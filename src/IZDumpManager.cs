using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

using Microsoft.Win32.SafeHandles;

namespace IZLocalization
{
    /// <summary>
    /// DumpMode Enumerator bestimmt, wohin der IZDumpManager die Informationen ausgibt
    /// </summary>
    public enum DumpMode
    {
        /// <summary>Keine Ausgabe (Default, bis eine Dumpdatei gesetzt ist)</summary>
        None,
        /// <summary>Ausgabe nur in das Ausgabefenster, nicht in die Dumpdatei</summary>
        OutputWindow,
        /// <summary>Ausgabe in die Dumpdatei</summary>
        DumpFile
    }


    /// <summary>
    /// IZDumpManager schreibt Informationen vom Programm in eine Dumpdatei
    /// </summary>
    public class IZDumpManager
    {
        /// <summary>
        /// Starts at None, the enum default, so nothing is written until SetDumpFile succeeds or
        /// the DumpMode property is set.
        /// </summary>
        private static DumpMode s_modeDump;
        private static FileStream s_fs = null;


        /// <summary>
        /// Diese Funktion schreibt den übergebenen String mit Zeitstempel in die Dumpdatei,
        /// sofern ein Dateimodus gewählt ist.
        /// </summary>
        /// <param name="_strInfo">Der auszugebende Text</param>
        public static void DumpInfoText(string _strInfo)
        {
            try
            {
                // The mode is checked first so that, under None, no timestamp or string is built.
                if (s_modeDump == DumpMode.None) return;

                // The resulting line looks like "16.03.1999 23:11:11.123  text", with two spaces
                // between the timestamp and the text and a line break at the end.
                string strTime = System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff");

                strTime += "  ";
                strTime += _strInfo;
                strTime += Environment.NewLine;

                // Under OutputWindow the line is built but this method writes it nowhere.
                if (s_modeDump != DumpMode.OutputWindow)
                    WriteToDumpFile(strTime);
            }
            catch (Exception ex)
            {
                // Every failure is swallowed, so dumping never throws into the caller.
                string s = ex.Message;
            }
        }

        /// <summary>
        /// Diese Funktion DumpException schreibt die Informationen der Exception in die Dumpdatei,
        /// sofern ein Dateimodus gewählt ist.
        /// </summary>
        /// <param name="_e">Die Exception Klasse</param>
        public static void DumpException(Exception _e)
        {
            try
            {
                if (s_modeDump == DumpMode.None) return;

                // A null message makes FormatException leave out the extra text line.
                string strTrace = FormatException(_e, null);

                if (s_modeDump != DumpMode.OutputWindow)
                    WriteToDumpFile(strTrace);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }

        }


        /// <summary>
        /// Diese Funktion DumpException schreibt den übergebenen String und die Trace Informationen der Exception
        /// in die Dumpdatei, sofern ein Dateimodus gewählt ist.
        /// </summary>
        /// <param name="_e">Die Exception Klasse</param>
        /// <param name="_strMessage">Der zusätzliche Text</param>
        public static void DumpException(Exception _e, string _strMessage)
        {
            try
            {
                if (s_modeDump == DumpMode.None) return;

                string strTrace = FormatException(_e, _strMessage);

                if (s_modeDump != DumpMode.OutputWindow)
                    WriteToDumpFile(strTrace);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }


        /// <summary>
        /// Returns false instead of throwing on any failure.
        /// </summary>
        public static bool CreateDumpFile(IntPtr _hfile)
        {
            bool fResult = true;

            try
            {
                fResult = SetDumpFile(_hfile);
            }
            catch (Exception)
            {
                fResult = false;
            }

            return fResult;
        }



        /// <summary>
        /// s_fs and the mode stay set after closing. Later dumps hit the closed stream, and
        /// WriteToDumpFile swallows the resulting errors.
        /// </summary>
        public static void CloseDumpFile()
        {
            if (s_fs != null)
                s_fs.Close();
        }


        public static bool SetDumpFile(string _strFilename)
        {
            bool fResult = true;

            try
            {
                // OpenOrCreate keeps existing content, which is why the length is cut to zero
                // next. FileShare.Read lets others read the dump while it is open.
                s_fs = new FileStream(_strFilename, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read);

                // ...und löschen hiermit
                s_fs.SetLength(0);

                // The mode is switched only after the open and the truncation both succeed. On
                // failure the mode is unchanged and false is returned.
                s_modeDump = DumpMode.DumpFile;
            }
            catch (Exception)
            {
                fResult = false;
            }

            return fResult;
        }



        public static bool SetDumpFile(IntPtr _hfile)
        {
            bool fResult = true;

            try
            {
                // ownsHandle is false, so closing s_fs leaves the caller's handle open. The caller
                // keeps ownership and must keep the handle valid while dumping. Writes start at
                // the handle's current position and nothing is truncated.
                SafeFileHandle filehandle = new SafeFileHandle(_hfile, false);
                s_fs = new FileStream(filehandle, FileAccess.Write);

                s_modeDump = DumpMode.DumpFile;
            }
            catch (Exception)
            {
                fResult = false;
            }

            return fResult;
        }



        /// <summary>
        /// Setting None or OutputWindow stops writes without closing the file. Setting DumpFile
        /// again resumes on the same stream.
        /// </summary>
        public static DumpMode DumpMode
        {
            get { return s_modeDump; }
            set { s_modeDump = value; }
        }



        /// <summary>
        /// _e must not be null, because GetType throws on null. Inside DumpException that error is
        /// swallowed.
        /// </summary>
        public static string FormatException(Exception _e, string _strMessage)
        {
            string strTrace = System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff");

            // Header line example: "16.03.1999 23:11:11.123  --------------------------------
            // IOException".
            strTrace += "  -------------------------------- " + _e.GetType().Name;
            strTrace += Environment.NewLine;

            if (!string.IsNullOrEmpty(_strMessage))
            {
                strTrace += _strMessage;
                strTrace += Environment.NewLine;
            }

            strTrace += _e.Message;
            strTrace += Environment.NewLine;

            // Only the direct inner exception's message is included. Deeper inner exceptions are
            // dropped.
            if (_e.InnerException != null)
            {
                strTrace += _e.InnerException.Message;
                strTrace += Environment.NewLine;
            }

            // StackTrace is null for an exception that was never thrown. Concatenating null adds
            // nothing, so only the line break remains.
            strTrace += _e.StackTrace;
            strTrace += Environment.NewLine;

            strTrace += "--------------------------------------------------------------------";
            strTrace += Environment.NewLine;

            return strTrace;
        }



        /// <summary>
        /// Gibt über DumpInfoText die Assemblynamen & MOD-Dates aus.
        /// </summary>
        /// <param name="_assemblyIZDatabase">Die IZDatabase Assembly Klasse</param>
        /// <param name="_assemblyIZJoin">Die IZJoin Assembly Klasse</param>
        public static void DumpAssemblyInfos(Assembly _assemblyIZDatabase, Assembly _assemblyIZJoin)
        {
            // Both assemblies must be non-null and loaded from a file. An empty Location makes
            // GetLastWriteTime throw, and then the whole block is skipped.
            try
            {
                // zuerst In-Assemblys

                string strTrace = Environment.NewLine + "=======================================" + Environment.NewLine;

                strTrace += _assemblyIZDatabase.FullName + "   ";
                // This is the file's last write time in local time, to the second.
                strTrace += (File.GetLastWriteTime(_assemblyIZDatabase.Location)).ToString("dd.MM.yyyy HH:mm:ss");
                strTrace += Environment.NewLine;

                strTrace += _assemblyIZJoin.FullName + "   ";
                strTrace += (File.GetLastWriteTime(_assemblyIZJoin.Location)).ToString("dd.MM.yyyy HH:mm:ss");
                strTrace += Environment.NewLine;

                // ... dann hier
                Assembly assemblyIZLocalization = Assembly.GetAssembly(typeof(IZDumpManager));

                strTrace += assemblyIZLocalization.FullName + "   ";
                strTrace += (File.GetLastWriteTime(assemblyIZLocalization.Location)).ToString("dd.MM.yyyy HH:mm:ss");
                strTrace += Environment.NewLine;
                strTrace += "=======================================" + Environment.NewLine;

                // Going through DumpInfoText adds the timestamp prefix and applies the mode. The
                // leading line break starts the block on its own line.
                DumpInfoText(strTrace);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }




        public static void WriteToDumpFile(string _strText)
        {
            try
            {
                // A new writer wraps the shared stream on each call and is not disposed, because
                // disposing it would also close s_fs. Flush pushes the text through to the stream
                // every time. A null s_fs makes the constructor throw, and that is swallowed.
                StreamWriter sw = new StreamWriter(s_fs);
                sw.Write(_strText);
                sw.Flush();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

    }
}
