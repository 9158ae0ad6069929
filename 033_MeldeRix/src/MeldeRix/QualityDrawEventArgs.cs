/*
 * Event data carrying a quality-draw mode, status and progress value, with a readable text form
 * for logging.
 */
using System;
using MeldeRix;
namespace MeldeRix
{
    public class QualityDrawEventArgs : EventArgs
    {
        public override string ToString()
        {
            // Progress is shown only while the status is RUNNING, for example "Mode=M
            // Status=RUNNING Progress=0.5"; in any other status the text ends after the status.
            string sProgress = (Status == QualityDrawStatus.RUNNING) ? (" Progress=" + Progress) : "";
            return "Mode=" + Mode + " Status=" + Status + sProgress;
        }

        internal QualityDrawEventArgs(QualityDrawMode mode, QualityDrawStatus status, float progress) : base()
        {
            Mode = mode;
            Status = status;
            Progress = progress;
        }

        public QualityDrawMode Mode { get; set; }
        public QualityDrawStatus Status { get; set; }
        public float Progress { get; set; }
    }
}
