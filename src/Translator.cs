/*
 * Looks up UI strings in an XML resource by key and configured language; Load must run before
 * GetString.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace AirPointer
{
    public class Translator
    {
        private static XElement languages;

        public static void Load()
        {
            languages = XElement.Parse(Resources.languages);
        }

        public static string GetString(string key)
        {
                try
                {
                    var curLang = CurrentConfig.Instance().UILanguage;
                    var mappedLang = CurrentConfig.LANGUAGE_CODES[curLang];
                    // Expects each child to carry a key attribute and one element per language
                    // code; any lookup failure yields the empty string.
                    var matching = from obj in languages.Elements() where obj.Attribute("key").Value.Equals(key) select obj;
                    var trans = from obj in matching.Elements() where obj.Name ==mappedLang select obj;
                    return trans.ElementAt(0).Value;
                }
                catch (Exception)
                {
                    return "";
                }

        }

    }
}
