/*
 * Checks that IZDumpManager writes info texts, exceptions with their inner exceptions and assembly
 * details into the dump file, writes nothing while DumpMode is None or OutputWindow, and accepts a
 * target either by file name or by an open file handle. Every test opens the target with
 * SetDumpFile, writes, and calls CloseDumpFile before the file is inspected.
 */
using System;
using System.IO;

using Xunit;

namespace IZLocalization.Tests
{
    public class IZDumpManagerTests
    {
        [Fact]
        public void DumpFileHoldsInfoTextExceptionAndAssemblyInfos()
        {
            // Path.GetTempFileName creates an empty file, so anything found later came from the
            // dump calls.
            string strFile = Path.GetTempFileName();
            // The inner IOException shows whether DumpException also writes the inner exception's
            // message, not just the outer one.
            Exception e = new InvalidOperationException("Außen", new IOException("Innen"));

            Assert.True(IZDumpManager.SetDumpFile(strFile));
            IZDumpManager.DumpInfoText("Infotext");
            IZDumpManager.DumpException(e, "Zusatztext");
            IZDumpManager.DumpAssemblyInfos(typeof(object).Assembly, typeof(FactAttribute).Assembly);
            IZDumpManager.CloseDumpFile();

            string strDump = File.ReadAllText(strFile);
            Assert.Contains("Infotext", strDump);
            Assert.Contains("Zusatztext", strDump);
            Assert.Contains("InvalidOperationException", strDump);
            Assert.Contains("Außen", strDump);
            Assert.Contains("Innen", strDump);
            Assert.Contains(typeof(object).Assembly.FullName, strDump);
            Assert.Contains(typeof(FactAttribute).Assembly.FullName, strDump);
            // This assembly is not passed to DumpAssemblyInfos, yet its name must still appear in
            // the dump.
            Assert.Contains(typeof(IZDumpManager).Assembly.FullName, strDump);
        }

        [Fact]
        public void NothingIsWrittenUnderDumpModeNoneOrOutputWindow()
        {
            string strFile = Path.GetTempFileName();
            Assert.True(IZDumpManager.SetDumpFile(strFile));

            // DumpMode is static, and it is changed only after SetDumpFile, so the empty file
            // shows that neither mode writes into the open dump file.
            IZDumpManager.DumpMode = DumpMode.None;
            IZDumpManager.DumpInfoText("None");
            IZDumpManager.DumpException(new Exception("None"));
            IZDumpManager.DumpMode = DumpMode.OutputWindow;
            IZDumpManager.DumpInfoText("OutputWindow");
            IZDumpManager.DumpException(new Exception("OutputWindow"), "OutputWindow");
            IZDumpManager.CloseDumpFile();

            Assert.Equal(0, new FileInfo(strFile).Length);
        }

        [Fact]
        public void SetDumpFileByNameEmptiesTheFileOrFails()
        {
            string strFile = Path.GetTempFileName();
            // Text written beforehand shows whether SetDumpFile by name overwrites or appends.
            File.WriteAllText(strFile, "alter Inhalt");

            Assert.True(IZDumpManager.SetDumpFile(strFile));
            IZDumpManager.CloseDumpFile();

            Assert.Equal(0, new FileInfo(strFile).Length);
            // A path that runs through an existing file cannot be created, and SetDumpFile must
            // report this as false instead of throwing.
            Assert.False(IZDumpManager.SetDumpFile(Path.Combine(strFile, "kein Ordner", "dump.txt")));
        }

        [Fact]
        public void SetDumpFileByHandleWritesIntoThatFile()
        {
            string strFile = Path.GetTempFileName();

            using (FileStream fs = new FileStream(strFile, FileMode.Create, FileAccess.ReadWrite))
            {
                Assert.True(IZDumpManager.SetDumpFile(fs.SafeFileHandle.DangerousGetHandle()));
                IZDumpManager.DumpInfoText("über das Handle");
                // CloseDumpFile runs inside the using block, while the handle is still open, and
                // before the FileStream is disposed.
                IZDumpManager.CloseDumpFile();
            }

            Assert.Contains("über das Handle", File.ReadAllText(strFile));
        }
    }
}
