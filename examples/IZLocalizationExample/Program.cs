/*
 * Runs a console demo of the localization library in a fixed order: it writes an info text and a
 * caught exception into a dump file, then prints a culture-formatted number and date, a help URL
 * and help file path, and string-table texts. It ends by showing a localized error box.
 */
using System;
using System.IO;

using IZLocalization;
using IZLocalization.Localization.Resources;
using InfoZoom.Desktop.TemplateMapper.Localization;

namespace IZLocalizationExample
{
    /// <summary>
    /// Beispielprogramm: nutzt die Dienste der IZLocalization wie ein Aufrufer
    /// </summary>
    class Program
    {
        static void Main(string[] _args)
        {
            // Both arguments are read below, so with fewer than two it prints usage and returns
            // before any dump file is set.
            if (_args.Length < 2)
            {
                Console.WriteLine("Aufruf: IZLocalizationExample.exe <Dumpdatei> <Hilfeordner>");
                return;
            }

            // Dumpdatei setzen, Infotext und abgefangene Exception schreiben, schließen
            IZDumpManager.SetDumpFile(_args[0]);
            IZDumpManager.DumpInfoText("IZLocalizationExample gestartet");
            try
            {
                // Thrown on purpose so the catch block has a real exception to dump.
                throw new InvalidOperationException("Beispielfehler");
            }
            catch (Exception ex)
            {
                IZDumpManager.DumpException(ex, "Abgefangen im Beispielprogramm");
            }
            IZDumpManager.CloseDumpFile();
            Console.WriteLine("Dumpdatei:  " + _args[0]);

            // Zahl und Datum in der aktuellen Kultur
            Console.WriteLine("Zahl:       " + IZFormatManager.Format(1234567.891, IZFormatStrings.Number1));
            Console.WriteLine("Datum:      " + IZFormatManager.Format(DateTime.Today, IZFormatStrings.Date1));

            // Online-Hilfe und CHM-Hilfedatei
            Console.WriteLine("Hilfe-URL:  " + IZHelpManager.GetInfoZoomHelpUrl("/hlp/iz/all/index_.htm"));
            // Appending the separator makes the folder end with one, e.g. "C:\Help" becomes
            // "C:\Help\" on Windows.
            Console.WriteLine("Hilfedatei: " + IZHelpManager.GetHelpFileName("InfoZoom", _args[1] + Path.DirectorySeparatorChar, true));

            // Texte der Stringtabellen
            Console.WriteLine(LicenseManager.WindowTitle + ": " + string.Format(LicenseManager.InXDays, 3));
            Console.WriteLine(TemplateMapper.TemplateMapper_WindowTitle + ": " + TemplateMapper.MessageBox_TestSuccessfull);

            // Fehlermeldung der Tabellenkalkulation als lokalisierte Box
            IZErrorManager.ShowErrorEventMessageBox("Invalid formula.");
        }
    }
}
