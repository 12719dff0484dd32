// Stand-in for the WebCam_Capture library (WebCamCapture, WebcamEventArgs), which cannot be had here and has
// no camera to read. Only the members the programs call: once started, it hands out a blank frame of the
// capture size at once and then every TimeToCapture_milliseconds, until stopped.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WebCam_Capture
{
    public class WebcamEventArgs : EventArgs
    {
        public Image WebCamImage { get; set; }
        public ulong FrameNumber { get; set; }
    }

    public class WebCamCapture : Component
    {
        public delegate void WebCamEventHandler(object source, WebcamEventArgs e);

        public event WebCamEventHandler ImageCaptured;

        public int CaptureWidth { get; set; } = 320;
        public int CaptureHeight { get; set; } = 240;
        public int TimeToCapture_milliseconds { get; set; } = 100;

        private readonly Timer timer = new Timer();
        private ulong frameNumber;

        public WebCamCapture()
        {
            timer.Tick += (s, e) => Capture();
        }

        public void Start(ulong FrameNumber)
        {
            frameNumber = FrameNumber;
            Capture();
            timer.Interval = Math.Max(1, TimeToCapture_milliseconds);
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        private void Capture()
        {
            Bitmap frame = new Bitmap(CaptureWidth, CaptureHeight);
            using (Graphics g = Graphics.FromImage(frame))
                g.Clear(Color.Black);
            ImageCaptured?.Invoke(this, new WebcamEventArgs { WebCamImage = frame, FrameNumber = frameNumber++ });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
