using System;
using System.Resources;


namespace IZLocalization
{
    /// <summary>
    /// Die Klasse IZResourceManager liefert die lokalisierten Texte der Komponente
    /// 
    /// aus der Ressourcentabelle Strings
    /// </summary>
    public class IZResourceManager
    {
        /// <summary>
        /// The base name must match the embedded resource name. Satellite assemblies for the UI
        /// culture fall back to the neutral resources. One manager is created and shared by all
        /// calls.
        /// </summary>
        private static ResourceManager s_rm = new ResourceManager("IZLocalization.Localization.Resources.Strings", typeof(IZResourceManager).Assembly);


        /// <summary>
        /// Liefert den lokalisierten Text zum übergebenen Schlüssel in der aktuellen UI-Sprache
        /// </summary>
        /// <param name="_strKey">Schlüssel des Textes (z.B. "Error.InvalidFormula")</param>
        /// <returns>Lokalisierter Text oder null, wenn der Schlüssel fehlt</returns>
        public static String GetString(string _strKey)
        {
            // Looks up by the current UI culture and returns null for a missing key.
            return s_rm.GetString(_strKey);
        }
    }
}
