/*
 * Checks how IZHelpManager resolves help targets. Help page addresses come from the thread's
 * CurrentUICulture, and a form type gives an index page. A local help file name falls back across
 * language folders to a file with no language.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Xunit;

namespace IZLocalization.Tests
{
    /// <summary>
    /// Formular mit Ressourcen (HelpForm.resx), wie es der Designer erzeugt
    /// </summary>
    public class HelpForm : Form
    {
    }


    public class IZHelpManagerTests
    {
        [Fact]
        public void GetInfoZoomHelpUrlUsesBaseUrlOfUILanguage()
        {
            // It is the UI culture, not CurrentCulture, that chooses the base address.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            // The page name is lower-cased and ".htm" becomes ".html".
            Assert.Equal("https://docs.velvitix.com/de-DE/bundle/InfoZoomDesktop/page/hlp/iz/all/filter.html",
                IZHelpManager.GetInfoZoomHelpUrl("/hlp/iz/all/Filter.htm"));

            // fr-FR has no base address of its own, so the en-US one is expected.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Equal("https://docs.velvitix.com/en-US/bundle/InfoZoomDesktop/page/hlp/iz/all/filter.html",
                IZHelpManager.GetInfoZoomHelpUrl("/hlp/iz/all/Filter.html"));
        }

        [Fact]
        public void GetInfoZoomHelpUrlOfFormTypeGivesIndexPage()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            // HelpForm has a resource file but no help page of its own, so the index_.html page is
            // expected.
            Assert.Equal("https://docs.velvitix.com/en-US/bundle/InfoZoomDesktop/page/hlp/iz/all/index_.html",
                IZHelpManager.GetInfoZoomHelpUrl(typeof(HelpForm)));
        }

        [Fact]
        public void GetHelpFileNameFallsBackFromUILanguageTo1033To1031ToPlainFile()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            string strPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName + "/";
            string[] astrFiles =
            {
                strPath + "Lang\\1036\\Domain1036.chm",
                strPath + "Lang\\1033\\Domain1033.chm",
                strPath + "Lang\\1031\\Domain1031.chm",
                strPath + "Domain.chm"
            };
            foreach (string strFile in astrFiles)
                File.WriteAllText(strFile, "chm");

            // Each file is deleted after it is found, so the next call must fall through to the
            // next candidate in the order: UI language folder, 1033, 1031, then the plain
            // Domain.chm.
            foreach (string strFile in astrFiles)
            {
                Assert.Equal(strFile, IZHelpManager.GetHelpFileName("Domain", strPath, true));
                File.Delete(strFile);
            }

            // When no candidate exists, the result is an empty string rather than null.
            Assert.Equal(string.Empty, IZHelpManager.GetHelpFileName("Domain", strPath, true));
        }
    }
}
