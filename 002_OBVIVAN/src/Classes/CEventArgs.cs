/*
 * Carries progress data for events: a step number with an optional total, a message, a status
 * text, an image state from enumStatusImage, and a Cancel flag.
 */
using System;

namespace OBVIVAN.Classes
{
    public class CEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public string Message { get; set; }
        public enumStatusImage StatusImage { get; set; }
        public string Status { get; set; }
        public int Total { get; set; }
        public int Step { get; set; }

        /// <summary>
        /// Total and Cancel are not set here, so they default to 0 and false.
        /// </summary>
        public CEventArgs(int stepData, string messageData, string statusData, enumStatusImage statusImageData)
        {
            Message = messageData;
            Step = stepData;
            Status = statusData;
            StatusImage = statusImageData;
        }

        public enum enumStatusImage
        {
            Waiting,
            Processing,
            Completed,
            Failed
        };
    }
}
