/*
 * Holds the application's shared constants: UI colours, timer limits, keep-alive settings, pointer
 * size limits, style indices, hotspot ratios, stamp options and image lookup tables built from
 * Resources. Two members, GetCultureInfo and TIMER_CLOCK_FORMAT, are computed from the
 * CurrentConfig singleton on every call, so they follow config changes without any reset. Static
 * fields initialise in the order written, so the custom cursor paths call CurrentConfig.Instance()
 * the first time Constants is touched.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AirPointer
{
    /// <summary>
    /// Static holder only; instances carry no state.
    /// </summary>
    class Constants
    {
        public static readonly Color MAIN_COLOR_1ST = Color.FromArgb(128, 128, 128);
        public static readonly Color MAIN_COLOR_2ND = Color.FromArgb(246, 248, 251);
        public static readonly Color SIDE_COLOR_SELECTOR = Color.FromArgb(166, 166, 166);
        public static readonly Color HIGH_LIGHT_TEXT = Color.FromArgb(0, 120, 215);
        public static readonly Color QUICK_SETTING_BACKGROUND = Color.FromArgb(122, 125, 131);
        public static readonly Color GROUPBOX_BORDER_COLOR = Color.Gray;
        public static readonly int QUICK_SETTING_TIMEOUT = 2000;
        /// <summary>
        /// Inclusive time range 1 to 999.
        /// </summary>
        public static readonly int MAX_VALUE_TIME = 999;
        public static readonly int MIN_VALUE_TIME = 1;

        /// <summary>
        /// Count times interval is 8000 ms for BLE and 3000 ms for USB.
        /// </summary>
        public static readonly int KEEP_ALIVE_RETRIAL_TIME_BLE = 4;
        public static readonly int KEEP_ALIVE_RETRIAL_TIME_USB = 6;
        public static readonly int KEEP_ALIVE_INTERVAL_BLE = 2000; //2000ms
        public static readonly int KEEP_ALIVE_INTERVAL_USB = 500; //500ms

        /// <summary>
        /// Evaluated once, during type initialisation, so a later change to the config folder is
        /// not reflected here.
        /// </summary>
        public static readonly String CUSTOMER_CURSOR_DIR = System.IO.Path.Combine(CurrentConfig.Instance().GetAndCreateConfigFolder(), "user");
        /// <summary>
        /// Template for string.Format, where {0} fills the file extension and {1} the subfolder;
        /// for example, "png" and "3" give user/3/data.png under the config folder.
        /// </summary>
        public static readonly String CUSTOMER_CURSOR_IMG = System.IO.Path.Combine(CUSTOMER_CURSOR_DIR, "{1}", "data.{0}");

        /// <summary>
        /// MAX_SIZE equals POINTER_BASE_SIZE plus POINTER_MULTIPLER times MAX_SIZE_MULTIPLER: 28 +
        /// 2 × 71 = 170, and MIN_SIZE matches the base of 28.
        /// </summary>
        public static readonly int MAX_SIZE = 170;
        public static readonly int MIN_SIZE = 28;
        public static readonly int POINTER_BASE_SIZE = 28;
        public static readonly int POINTER_MULTIPLER = 2;
        public static readonly int MAX_SIZE_MULTIPLER = 71;
        /// <summary>
        /// Index 0 lines up with the null first row of POINTER_MAP.
        /// </summary>
        public static readonly int STYLE_INDEX_DISABLE = 0;
        public static readonly int STYLE_INDEX_MAGNIFY = 6;
        public static readonly int STYLE_INDEX_CUSTOM = 7;
        public static readonly int STYLE_INDEX_ANIMATOR = 8;


        /// <summary>
        /// Nine entries each, the same count as POINTER_MAP's outer array; a value is a fraction of
        /// the image's width or height, so 0.5 on a 170-pixel pointer gives 85.
        /// </summary>
        public static readonly float[] HOTSPOT_RATIO_X = new float[] { 0.0f, 0.5F, 0.5F, 0.0f, 1.0f, 0.41f, 0.0f, 0.0f, 0.5f }; //0.0-1.0 ratio
        public static readonly float[] HOTSPOT_RATIO_Y = new float[] { 0.0f, 0.5F, 0.5F, 0.0f, 0.0f, 0.01f, 0.0f, 0.0f, 0.5f }; //0.0-1.0 ratio
        /// <summary>
        /// UILanguage 0 and 2 map to en-US and 1 maps to ja-JP; any other value keeps the ja-JP
        /// default. A new CultureInfo is created on each call.
        /// </summary>
        public static CultureInfo GetCultureInfo() {
            CurrentConfig curConfig = CurrentConfig.Instance();
            String strLang = "ja-JP";
            switch (curConfig.UILanguage)
            {
                case 0:
                    strLang = "en-US";
                    break;
                case 1:
                    strLang = "ja-JP";
                    break;
                case 2:
                    strLang = "en-US";
                    break;
            }
            return (new CultureInfo(strLang));
        }

        /// <summary>
        /// TimerFormat 0 selects 12-hour time, with the AM/PM designator after the time for
        /// languages 0 and 2 and before it otherwise; any other TimerFormat selects 24-hour
        /// "HH:mm", so 14:05 stays 14:05.
        /// </summary>
        public static string TIMER_CLOCK_FORMAT { 
            get  
            { 
                CurrentConfig curConfig = CurrentConfig.Instance();
                if (curConfig.TimerFormat == 0)
                    {
                    if (curConfig.UILanguage == 0
                        || curConfig.UILanguage == 2)
                    {
                        return "h:mm tt";
                    }
                    else
                    {
                        return "tt h:mm";
                    }
                }
                else
                {
                    return "HH:mm";
                }
            } 
        }

        public static readonly String FONT_DEFAULT = "Default Font";
        public static readonly float FONT_CONST_DIVISION = 0.352778f;
        /// <summary>
        /// Nine entries: index 4 is red, 5 lime, 6 blue and 8 white; every other index is black.
        /// </summary>
        public static readonly Color[] COLOR_MAP = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black, Color.Red, Color.Lime, Color.Blue, Color.Black, Color.White };
        public enum Stamp_Size { Small = 35, Medium = 71, Big = 111 }
        public enum Custom_Function { None = 0, Black_Screen = 1, Slide_Show_Play = 2, Stamp = 3, Undo_Stamp = 4 }
        /// <summary>
        /// White is 0, so the enum values 0 to 4 index STAMP_MAP directly in its white, red, green,
        /// blue, black order.
        /// </summary>
        public enum Stamp_Color { Red = 1, Green = 2, Blue = 3, Black = 4, White = 0 }
        public const string MODEL_PR1 = "PR1", MODEL_PR3 = "PR3", MODEL_PR7 = "PR7";
        /// <summary>
        /// Int mirrors of the enums, usable where a constant int is required.
        /// </summary>
        public const int BUTTON_CUSTOM_NONE = (int)Custom_Function.None, BUTTON_CUSTOM_SCREEN_BLACK = (int)Custom_Function.Black_Screen,
            BUTTON_CUSTOM_SLIDESHOW = (int)Custom_Function.Slide_Show_Play, BUTTON_CUSTOM_STAMP = (int)Custom_Function.Stamp, BUTTON_CUSTOM_UNDO_STAMP = (int)Custom_Function.Undo_Stamp;
        public const int COLOR_WHITE = (int)Stamp_Color.White, COLOR_RED = (int)Stamp_Color.Red, COLOR_GREEN = (int)Stamp_Color.Green,
            COLOR_BLUE = (int)Stamp_Color.Blue, COLOR_BLACK = (int)Stamp_Color.Black;
        public const int SIZE_SMALL = (int)Stamp_Size.Small, SIZE_MEDIUM = (int)Stamp_Size.Medium, SIZE_LARGE = (int)Stamp_Size.Big;
        /// <summary>
        /// Entries 0 to 3 are null; only indices 4 to 8 have a preview.
        /// </summary>
        public static readonly Image[] ANIMATOR_PREVIEW = new Image[] { null, null, null, null, Resources.ic_cursor_08_04_preview, Resources.ic_cursor_08_05_preview, Resources.ic_cursor_08_06_preview, Resources.ic_cursor_08_07_preview, Resources.ic_cursor_08_08_preview };
        /// <summary>
        /// Outer index 0 is null, as is index 0 of each row, so reading [0][n] throws. Rows 6, 7
        /// and 8 repeat their _07 image at positions 1 to 3.
        /// </summary>
        public static readonly Image[][] POINTER_MAP = new Image[][] { null, new Image[] { null, Resources.ic_cursor_01_01, Resources.ic_cursor_01_02, Resources.ic_cursor_01_03, Resources.ic_cursor_01_04, Resources.ic_cursor_01_05, Resources.ic_cursor_01_06, Resources.ic_cursor_01_07, Resources.ic_cursor_01_08 },
            new Image[] { null, Resources.ic_cursor_02_01, Resources.ic_cursor_02_02, Resources.ic_cursor_02_03, Resources.ic_cursor_02_04, Resources.ic_cursor_02_05, Resources.ic_cursor_02_06, Resources.ic_cursor_02_07, Resources.ic_cursor_02_08 },
            new Image[] { null, Resources.ic_cursor_03_01, Resources.ic_cursor_03_02, Resources.ic_cursor_03_03, Resources.ic_cursor_03_04, Resources.ic_cursor_03_05, Resources.ic_cursor_03_06, Resources.ic_cursor_03_07, Resources.ic_cursor_03_08 },
            new Image[] { null, Resources.ic_cursor_04_01, Resources.ic_cursor_04_02, Resources.ic_cursor_04_03, Resources.ic_cursor_04_04, Resources.ic_cursor_04_05, Resources.ic_cursor_04_06, Resources.ic_cursor_04_07, Resources.ic_cursor_04_08 },
            new Image[] { null, Resources.ic_cursor_05_01, Resources.ic_cursor_05_02, Resources.ic_cursor_05_03, Resources.ic_cursor_05_04, Resources.ic_cursor_05_05, Resources.ic_cursor_05_06, Resources.ic_cursor_05_07, Resources.ic_cursor_05_08 },
            new Image[] { null, Resources.ic_cursor_06_07, Resources.ic_cursor_06_07, Resources.ic_cursor_06_07, Resources.ic_cursor_06_04, Resources.ic_cursor_06_05, Resources.ic_cursor_06_06, Resources.ic_cursor_06_07, Resources.ic_cursor_06_08 },
            new Image[] { null, Resources.ic_cursor_07_07, Resources.ic_cursor_07_07, Resources.ic_cursor_07_07, Resources.ic_cursor_07_04, Resources.ic_cursor_07_05, Resources.ic_cursor_07_06, Resources.ic_cursor_07_07, Resources.ic_cursor_07_08 },
            new Image[] { null, Resources.ic_cursor_08_07, Resources.ic_cursor_08_07, Resources.ic_cursor_08_07, Resources.ic_cursor_08_04, Resources.ic_cursor_08_05, Resources.ic_cursor_08_06, Resources.ic_cursor_08_07, Resources.ic_cursor_08_08 }
        };

        public static readonly Image[] STAMP_MAP = new Image[] { Resources.ic_stamp_white, Resources.ic_stamp_red, Resources.ic_stamp_green, Resources.ic_stamp_blue, Resources.ic_stamp_black };
    }
}
