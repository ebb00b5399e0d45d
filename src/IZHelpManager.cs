/*
 * Finds help for the current UI language, either as a web help address or as a local .chm file.
 * The URL methods choose a language-specific base address from the UI culture's LCID and append a
 * keyword, taken either from a type's component resources or from a default index page. The file
 * methods probe a fixed series of Lang\<lcid> paths with English and German fallbacks, check each
 * with File.Exists, and return an empty string when none exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace IZLocalization
{
    /// <summary>
    /// Die Klasse IZHelpManager dient zum Suchen von Hilfedateien
    /// 
    /// für MSDE und für UIDomains (CHM-Help-Dateien)
    /// </summary>
    public class IZHelpManager
    {
        /// <summary>
        /// liefert Reportinghilfedateinamen
        /// </summary>
        public static string GetReportHelpFileName(bool _fIncludeLangID)
        {
            // _fIncludeLangID is passed on, but GetInfoZoomHelpFileName(bool) does not read it.
            return GetInfoZoomHelpFileName(_fIncludeLangID);
        }

        public static string GetInfoZoomHelpFileName(bool _fIncludeLangID)
        {
            // Only German (LCID 1031) gets the German base address; every other UI language gets
            // the English one.
            if (GetCurrentHelpLcid() == 1031)//German
            {
                return "https://docs.velvitix.com/de-DE/bundle/InfoZoomDesktop/page/";
            }

            return "https://docs.velvitix.com/en-US/bundle/InfoZoomDesktop/page/";
        }

        public static string GetInfoZoomHelpUrl(Type type)
        {
            return GetInfoZoomHelpUrl(GetInfoZoomHelpKeyword(type));
        }

        public static string GetInfoZoomHelpKeyword(Type type)
        {
            // Reads the "$this.HelpKeyword-disabled" entry from the type's resources; a null
            // result selects the default index page.
            string helpKeyword = new System.ComponentModel.ComponentResourceManager(type).GetString("$this.HelpKeyword-disabled");
           
            if(helpKeyword == null)
            {
                return "/hlp/iz/all/index_.html";
            }
            else
            {
                return helpKeyword;
            }
        }

        public static string GetInfoZoomHelpUrl(string keyword)
        {
            // The keyword is lowercased so the ".htm" check matches in any case. The Contains
            // guard is needed because ".html" itself contains ".htm" and would otherwise become
            // ".htmll". Example: "/Help/Page.HTM" becomes "/help/page.html".
            keyword = keyword.ToLower();

            if (!keyword.Contains(".html"))
            {
                keyword = keyword.Replace(".htm", ".html");
            }

            // Trailing slashes are trimmed because the default keyword starts with '/', so the
            // base and the keyword join with exactly one slash.
            string baseUrl = GetInfoZoomHelpFileName(true).TrimEnd(new char[] { '/' });
            return baseUrl + keyword;
        }

        public static string GetHelpFileName(string _strDomainName, bool _fIncludeLangID)
        {
            // The executable's directory plus a backslash, because the overload below appends
            // names directly to the path.
            string strPath = Path.GetDirectoryName(Application.ExecutablePath);
            strPath += @"\";

            return GetHelpFileName(_strDomainName, strPath, _fIncludeLangID);
        }



        /// <summary>
        /// Search order, for example with LCID 1036, domain "Abc" and _fIncludeLangID true:
        /// Lang\1036\Abc1036.chm, then Lang\1033\Abc1033.chm, then Lang\1031\Abc1031.chm, then
        /// Abc.chm in _strPath. The first file that exists wins; otherwise the result is
        /// string.Empty.
        /// </summary>
        public static string GetHelpFileName(string _strDomainName, string _strPath, bool _fIncludeLangID)
        {
            int lcid = IZHelpManager.GetCurrentHelpLcid();

            string strFilename = _strPath;
            bool fFileFoundInPath;

            if (_fIncludeLangID)
            {
                string strCurrentID = lcid.ToString();

                strFilename += "Lang\\";
                strFilename += strCurrentID;
                strFilename += @"\";

                strFilename += _strDomainName;
                strFilename += strCurrentID;
                strFilename += ".chm";
            }
            else
            {
                strFilename += _strDomainName;
                strFilename += ".chm";
            }

            fFileFoundInPath = File.Exists(strFilename);

            if (!fFileFoundInPath)
            {
                // The English fallback is skipped for English and German, which go straight to
                // their next candidate.
                if (lcid != 0x0409 && lcid != 0x0407)
                {
                    strFilename = _strPath;
                    strFilename += "Lang\\1033\\";
                    strFilename += _strDomainName;
                    strFilename += "1033.chm";

                    fFileFoundInPath = File.Exists(strFilename);
                }
            }

            if (!fFileFoundInPath)
            {
                // The German fallback is skipped only when German is already the UI language.
                if (lcid != 0x0407)
                {
                    strFilename = _strPath;

                    strFilename += "Lang\\1031\\";
                    strFilename += _strDomainName;
                    strFilename += "1031.chm";

                    fFileFoundInPath = File.Exists(strFilename);
                }
            }

            if (!fFileFoundInPath)
            {
                strFilename = _strPath;
                strFilename += _strDomainName;
                strFilename += ".chm";

                fFileFoundInPath = File.Exists(strFilename);
            }

            if (!fFileFoundInPath)
            {
                strFilename = string.Empty;
            }

            return strFilename;
        }

        public static string GetInfoZoomHelpFileName(string path, bool _fIncludeLangID)
        {
            int lcid = GetCurrentHelpLcid();

            string strPath = path;
            // Unlike the domain overload, this one adds the separator itself, so path is given
            // without a trailing backslash.
            strPath += @"\";


            string strFilename = strPath;
            bool fFileFoundInPath;

            if (_fIncludeLangID)
            {
                string strCurrentID = lcid.ToString();

                strFilename += "Lang\\";
                strFilename += strCurrentID;
                strFilename += @"\InfoZoom";
                strFilename += strCurrentID;
                strFilename += ".chm";
            }
            else
            {
                strFilename += "InfoZoom.chm";
            }

            fFileFoundInPath = File.Exists(strFilename);

            if (!fFileFoundInPath)
            {
                if (lcid != 0x0409 && lcid != 0x0407)
                {
                    strFilename = strPath;
                    strFilename += "Lang\\1033\\InfoZoom1033.chm";

                    fFileFoundInPath = File.Exists(strFilename);
                }
            }

            if (!fFileFoundInPath)
            {
                if (lcid != 0x0407)
                {
                    strFilename = strPath;

                    strFilename += "Lang\\1031\\InfoZoom1031.chm";

                    fFileFoundInPath = File.Exists(strFilename);
                }
            }

            if (!fFileFoundInPath)
            {
                strFilename = strPath;
                strFilename += "InfoZoom.chm";

                fFileFoundInPath = File.Exists(strFilename);
            }

            if (!fFileFoundInPath)
            {
                strFilename = string.Empty;
            }

            return strFilename;
        }



        /// <summary>
        /// Uses the UI culture rather than CurrentCulture, so the help language can differ from the
        /// culture IZFormatManager uses for numbers and dates.
        /// </summary>
        public static int GetCurrentHelpLcid()
        {
            return Thread.CurrentThread.CurrentUICulture.LCID;
        }
    }
}
