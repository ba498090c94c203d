/*
 * Holds the last known state of the pointer device, filled by decoding single status bytes.
 * ParseDeviceInfo sets mode, model and feature flags from one byte, and ParsePercentage routes a
 * 7-bit value to either the battery level or the vibration intensity.
 */
using System.Drawing;

namespace AirPointer
{
    public class AirPointerDevice
    {
        public const int AP_REPORT_TYPE_INDEX = 0;
        public const int AP_REPORT_TYPE_MOTION = 0x12;
        public const int AP_REPORT_TYPE_STATUS = 0x13;

        public const int AP_REPORT_STATUS_PERCENTAGE_INDEX = 1;
        public const int AP_REPORT_STATUS_DEVICEINFO_INDEX = 2;

        public const int AP_REPORT_MOTION_BUTTONINFO_INDEX = 1;
        public const int AP_REPORT_MOTION_BUTTON_POINT_INDEX = 0;
        public const int AP_REPORT_MOTION_BUTTON_APREV_INDEX = 1;
        public const int AP_REPORT_MOTION_BUTTON_ANEXT_INDEX = 2;
        public const int AP_REPORT_MOTION_BUTTON_COLOR_INDEX = 3;
        public const int AP_REPORT_MOTION_BUTTON_SIZES_INDEX = 4;
        public const int AP_REPORT_MOTION_BUTTON_STYLE_INDEX = 5;

        public static readonly string[] AP_DEVICE_MODEL = new string[] { "PR1", "PR3", "PR7" };

        public static readonly Image[] AP_LOW_BATTERY_IMAGE = new Image[]
        {
            Resources.img_battery_low,
            Resources.img_battery_low_charge,
            Resources.img_battery_low
        };

        public bool IsConnected { get; set; }

        public int OperationMode { get; set; }

        public int Model { get; set; }

        public int LaserMode { get; set; }

        public int CustomCursorMode { get; set; }

        public int TimerAlertMode { get; set; }

        /// <summary>
        /// Stays -1 until a percentage byte whose element 7 is nonzero arrives.
        /// </summary>
        public int VibrationIntensity { get; set; } = -1;

        public int Battery { get; private set; }

        public string GetDeviceType()
        {
            // Model indexes the three-entry model table, so a value outside 0 to 2 throws
            // IndexOutOfRangeException.
            return AP_DEVICE_MODEL[Model];
        }

        public void ParsePercentage(byte data)
        {
            byte[] temp = Utils.DecodeData(data);
            int percentage = 0;
            // Rebuilds a number from elements 0 to 6, each shifted to its own position; elements
            // 1,0,1,0,0,0,0 give 1 | 4 = 5.
            for (int bit = 6; bit >= 0; --bit)
            {
                percentage |= temp[bit] << bit;
            }

            if (temp[7] == 0)
            {
                this.Battery = percentage;
            }
            else
            {
            this.VibrationIntensity = percentage;
            }

            
        }

        public void ParseDeviceInfo(byte data)
        {
            byte[] temp = Utils.DecodeData(data);
            this.OperationMode = temp[0];
            // Element 1 equal to 1 gives model 1; otherwise a nonzero element 5 forces model 2,
            // else element 1 is used as is.
            this.Model = (temp[1] != 1) ? ((temp[5] != 0) ? 2 : temp[1]) : temp[1];
            this.LaserMode = temp[2];
            this.CustomCursorMode = temp[3];
            this.TimerAlertMode = temp[4];
        }
    }

}
