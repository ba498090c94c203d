/*
 * Bridges the unmanaged pointer library to .NET events. Its two callback delegates receive
 * connection changes and raw report buffers, update a shared AirPointerDevice and raise
 * StatusReport or BufferReport. Motion reports are split into button states and a signed position,
 * while status reports refresh the device's info, battery and vibration fields. Certain button
 * presses set a static flag that a background thread polls to broadcast a monitor-power command
 * once per second. Both callbacks run under one lock, so handlers execute on the calling thread
 * while the lock is held.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace AirPointer
{
    public class AirPointerDeviceConnector
    {
        public class StatusReportArgs : EventArgs
        {
            public AirPointerDevice Device { get; set; }

            public StatusReportArgs(AirPointerDevice device)
            {
                this.Device = device;
            }
        }

        public class BufferReportArgs : EventArgs
        {
            public AirPointerDevice Device { get; set; }

            public Extras Extras { get; set; }

            public int Type { get; set; }
        }

        /// <summary>
        /// Empty base so BufferReportArgs can carry per-type data; only motion reports attach an
        /// instance.
        /// </summary>
        public class Extras { }

        public class MotionReportExtras : Extras
        {
            public int PointButton { get; set; }

            public int APrevButton { get; set; }

            public int ANextButton { get; set; }

            public int ColorButton { get; set; }

            public int SizesButton { get; set; }

            public int StyleButton { get; set; }

            public int X { get; set; }

            public int Y { get; set; }
        }

        private AirPointerDevice _pointerDevice = null;
        /// <summary>
        /// Held in fields so the delegates stay reachable as long as the connector does, which
        /// unmanaged code holding their function pointers relies on.
        /// </summary>
        private AirPointerLibrary.OnStatusReport onStatusReport = null;
        private AirPointerLibrary.OnBufferReport onBufferReport = null;
        /// <summary>
        /// Static, so it is shared by every connector and its wake-up thread; the latest motion
        /// report decides its value.
        /// </summary>
        private static bool isWakeupRequired = false;
        public event EventHandler<StatusReportArgs> StatusReport;
        public event EventHandler<BufferReportArgs> BufferReport;

        public AirPointerLibrary.OnStatusReport StatusReportHandler
        {
            get { return onStatusReport; }
        }

        public AirPointerLibrary.OnBufferReport BufferReportHandler
        {
            get { return onBufferReport; }
        }

        public AirPointerDevice Device
        {
            get { return _pointerDevice; }
        }
        private readonly object syncLock = new object();
        private Thread wakeupThread = new Thread(() =>
        {
            System.Diagnostics.Stopwatch lastBroadcast = new System.Diagnostics.Stopwatch();
            lastBroadcast.Start();
            while (true)
            {
                // Polls every 10 ms but sends at most once per 1000 ms while the flag is set; the
                // stopwatch restarts at each send.
                if (isWakeupRequired && lastBroadcast.ElapsedMilliseconds > 1000)
                {
                    lastBroadcast.Reset();
                    lastBroadcast.Start();
                    User32.SendMessage(User32.HWND_BROADCAST, User32.WM_SYSCOMMAND, User32.SC_MONITORPOWER, User32.MONITOR_ON);
                }
                Thread.Sleep(10);
            }
        });

        public AirPointerDeviceConnector()
        {
            _pointerDevice = new AirPointerDevice();
            onStatusReport = AP_OnStatusReport;
            onBufferReport = AP_OnBufferReport;

            // Every connector starts its own wake-up thread, and the loop never exits; as a
            // background thread it ends with the program.
            wakeupThread.IsBackground = true;
            wakeupThread.Start();
        }

        private void AP_OnStatusReport(bool bIsConnected)
        {
            lock (syncLock)
            {
                _pointerDevice.IsConnected = bIsConnected;
                StatusReport?.Invoke(this, new StatusReportArgs(_pointerDevice));
            }
        }

        private void AP_OnBufferReport(IntPtr buffer, uint size)
        {
            lock (syncLock)
            {
                // The buffer is copied before anything reads it; a zero size would make the type
                // lookup below throw.
                byte[] data = new byte[size];
                Marshal.Copy(buffer, data, 0, (int)size);

                BufferReportArgs eventArgs = new BufferReportArgs
                {
                    Type = data[AirPointerDevice.AP_REPORT_TYPE_INDEX],
                    Device = _pointerDevice
                };

                // Unknown report types match neither case and are still raised, with Extras left
                // null.
                switch (data[AirPointerDevice.AP_REPORT_TYPE_INDEX])
                {
                    case AirPointerDevice.AP_REPORT_TYPE_MOTION:
                        {
                            byte[] buttons = Utils.DecodeData(data[AirPointerDevice.AP_REPORT_MOTION_BUTTONINFO_INDEX]);
                            Point position = AirPointerLibrary.GetPointerData(data);
                            MotionReportExtras extras = new MotionReportExtras
                            {
                                PointButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_POINT_INDEX],
                                APrevButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_APREV_INDEX],
                                ANextButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_ANEXT_INDEX],
                                ColorButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_COLOR_INDEX],
                                SizesButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_SIZES_INDEX],
                                StyleButton = buttons[AirPointerDevice.AP_REPORT_MOTION_BUTTON_STYLE_INDEX],
                                X = position.X,
                                Y = position.Y
                            };
                            // APrev and ANext presses do not count toward the wake-up flag; a
                            // report with none of the other four pressed clears it.
                            if (extras.PointButton != 0 || extras.ColorButton != 0 || extras.SizesButton != 0 || extras.StyleButton != 0)
                            {
                                isWakeupRequired = true;
                            }
                            else
                            {
                                isWakeupRequired = false;
                            }
                            eventArgs.Extras = extras; }
                        break;
                    case AirPointerDevice.AP_REPORT_TYPE_STATUS:
                        {
                            // Status layout: byte 1 carries the percentage and byte 2 the device
                            // info.
                            _pointerDevice.ParseDeviceInfo(data[AirPointerDevice.AP_REPORT_STATUS_DEVICEINFO_INDEX]);
                            _pointerDevice.ParsePercentage(data[AirPointerDevice.AP_REPORT_STATUS_PERCENTAGE_INDEX]);
                            break;
                        }
                }
                // Raised inside the lock, so a handler that blocks holds up the next callback.
                BufferReport?.Invoke(this, eventArgs);
            }
        }
    }
}
