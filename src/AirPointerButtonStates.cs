/*
 * Tracks one button's press as two flags. Setting Pushed to true starts timing, and StartChecker
 * then arms a 500 ms WinForms timer whose single tick marks the press as held. Setting Pushed to
 * false cancels that timer and clears the hold.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AirPointer
{
    class AirPointerButtonStates
    {
        private bool pushed = false;
        private bool holding = false;
        /// <summary>
        /// Not reset on release, so Elapsed keeps counting from the last push; it reads 0 only
        /// before the first push.
        /// </summary>
        private Stopwatch lastPush = null;
        private System.Windows.Forms.Timer stateChecker = null;

        public bool Pushed
        {
            get { return pushed; }
            set
            {
                pushed = value;
                if (pushed)
                {
                    lastPush = Stopwatch.StartNew();
                }
                else
                {
                    if (stateChecker != null)
                    {
                        stateChecker.Stop();
                        stateChecker = null;
                    }
                    holding = false;
                }
            }
        }

        public bool Holding
        {
            get { return holding; }
        }

        public long Elapsed
        {
            get { return lastPush != null ? lastPush.ElapsedMilliseconds : 0; }
        }

        public void StartChecker()
        {
            if (stateChecker != null)
            {
                stateChecker.Stop();
                stateChecker = null;
            }

            // The timer ticks on the UI message loop; a release before 500 ms nulls it first, so
            // Holding stays false.
            stateChecker = new System.Windows.Forms.Timer { Interval = 500 };
            stateChecker.Tick += StateChecker_Tick;
            stateChecker.Start();
        }

        private void StateChecker_Tick(object sender, EventArgs e)
        {
            holding = true;
            stateChecker.Stop();
            stateChecker = null;
        }
    }
}
