/*
 * Holds every setting as a public property, so XmlSerializer can write and read the whole object.
 * Instance loads it once, Save rewrites the file, and Apply saves and then raises Changed. The
 * Selected properties are XmlIgnore views that send each read and write to the 01 or 02 field that
 * Profile picks, so Profile must be set before they are used.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace AirPointer
{
    /// <summary>
    /// The program's settings, kept in one XML file in the config folder and read back at start.
    /// Profile A keeps the values ending in 01, profile B those ending in 02.
    /// </summary>
    public class CurrentConfig
    {
        /// <summary>
        /// Joined to the config folder both when loading in Instance and when writing in Save.
        /// </summary>
        public const string CONFIG_FILE = "config.xml";

        /// <summary>
        /// Element names of the languages resource, indexed by UILanguage.
        /// </summary>
        public static string[] LANGUAGE_CODES = new string[] { "en", "ja", "en" };

        private static CurrentConfig instance;

        public event EventHandler<SettingChangedArgs> Changed;

        /// <summary>
        /// Index into LANGUAGE_CODES; the default 0 selects "en".
        /// </summary>
        public int UILanguage { get; set; } = 0;
        public int TimerFormat { get; set; } = 0;
        /// <summary>
        /// 0 selects the values ending in 01; any other number selects those ending in 02.
        /// </summary>
        public int Profile { get; set; } = 0;
        public int PointerSpeed { get; set; } = 10;
        public int Style01 { get; set; } = 1;
        public int Style02 { get; set; } = 2;
        public int Color01 { get; set; } = 4;
        public int Color02 { get; set; } = 4;
        public int Sizes01 { get; set; } = 35;
        public int Sizes02 { get; set; } = 35;
        public int StampColor01 { get; set; } = Constants.COLOR_RED;
        public int StampSize01 { get; set; } = Constants.SIZE_MEDIUM;
        public int StampColor02 { get; set; } = Constants.COLOR_RED;
        public int StampSize02 { get; set; } = Constants.SIZE_MEDIUM;
        public int ColorCustomFunction { get; set; } = Constants.BUTTON_CUSTOM_NONE;
        public int SizeCustomFunction { get; set; } = Constants.BUTTON_CUSTOM_NONE;
        public int IsDisplayMsgPR1 { get; set; } = 1;
        public int IsDisplayMsgPR7 { get; set; } = 1;

        [XmlIgnore]
        public int SelectedStyle
        {
            // With Profile 1 and the defaults, this returns Style02, which is 2.
            get { return Profile == 0 ? Style01 : Style02; }
            set { if (Profile == 0) Style01 = value; else Style02 = value; }
        }

        [XmlIgnore]
        public int SelectedColor
        {
            get { return Profile == 0 ? Color01 : Color02; }
            set { if (Profile == 0) Color01 = value; else Color02 = value; }
        }

        [XmlIgnore]
        public int SelectedSizes
        {
            get { return Profile == 0 ? Sizes01 : Sizes02; }
            set { if (Profile == 0) Sizes01 = value; else Sizes02 = value; }
        }

        /// <summary>
        /// The saved settings on first use, or the defaults when there is no file yet.
        /// </summary>
        public static CurrentConfig Instance()
        {
            if (instance == null)
            {
                instance = new CurrentConfig();
                // The folder is created through the fresh defaults object before the file is
                // checked.
                string file = Path.Combine(instance.GetAndCreateConfigFolder(), CONFIG_FILE);
                if (File.Exists(file))
                {
                    using (FileStream stream = File.OpenRead(file))
                    {
                        // XmlSerializer builds a new object first, so properties missing from the
                        // file keep their initialiser defaults. If this throws, instance still
                        // holds the defaults object assigned above.
                        instance = (CurrentConfig)new XmlSerializer(typeof(CurrentConfig)).Deserialize(stream);
                    }
                }
            }
            return instance;
        }

        public string GetAndCreateConfigFolder()
        {
            // Under the user's roaming application data folder. CreateDirectory does nothing when
            // the folder already exists.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AirPointer");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Save()
        {
            // File.Create truncates an existing file, so every save replaces the whole XML.
            using (FileStream stream = File.Create(Path.Combine(GetAndCreateConfigFolder(), CONFIG_FILE)))
            {
                new XmlSerializer(typeof(CurrentConfig)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// Saves, then tells the listeners the current profile's style, colour and size.
        /// </summary>
        public void Apply()
        {
            Save();
            // The values are read after Save through the Selected views, so they belong to
            // whichever profile is current at that moment.
            Changed?.Invoke(this, new SettingChangedArgs { Style = SelectedStyle, Color = SelectedColor, Sizes = SelectedSizes });
        }

        /// <summary>
        /// Carries a snapshot of the three values, so handlers need not read the config back.
        /// </summary>
        public class SettingChangedArgs : EventArgs
        {
            public int Style { get; set; }
            public int Color { get; set; }
            public int Sizes { get; set; }
        }
    }
}
