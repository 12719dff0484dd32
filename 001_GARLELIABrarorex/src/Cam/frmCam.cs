/*
 * Builds the photo dialog in code and drives a WebCamCapture through the form's life. Capture
 * starts on Load, each ImageCaptured frame replaces the picture box image, and capture stops on
 * FormClosing; the camera is disposed with the form. The admission form passed in receives either
 * the copied frame or the clear request. Capture closes the dialog after handing the frame over,
 * while Clear leaves it open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Message;
using WebCam_Capture;

namespace GARLELIA.Brarorex.Cam
{
    /// <summary>
    /// Takes the student's photo from the webcam for the admission screen: the camera's frames show
    /// while the dialog is open; Capture hands the current frame back through SetImage, Clear removes
    /// the photo through ClearImage.
    /// </summary>
    public class frmCam : Form
    {
        private frmAdmission objfrmAdmission;
        private WebCamCapture webCam = new WebCamCapture();
        private PictureBox picCam = new PictureBox();
        private Button btnCapture = new Button();
        private Button btnClear = new Button();
        private Button btnClose = new Button();

        public frmCam(frmAdmission objAdmission)
        {
            objfrmAdmission = objAdmission;
            picCam.SetBounds(10, 10, 320, 240);
            picCam.BorderStyle = BorderStyle.FixedSingle;
            picCam.SizeMode = PictureBoxSizeMode.Zoom;
            btnCapture.SetBounds(10, 260, 100, 30);
            btnCapture.Text = "Capture";
            btnCapture.Click += btnCapture_Click;
            btnClear.SetBounds(120, 260, 100, 30);
            btnClear.Text = "Clear";
            btnClear.Click += btnClear_Click;
            btnClose.SetBounds(230, 260, 100, 30);
            btnClose.Text = "Close";
            btnClose.Click += (s, e) => this.Close();
            Controls.AddRange(new Control[] { picCam, btnCapture, btnClear, btnClose });
            ClientSize = new Size(340, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Student Photo";
            webCam.ImageCaptured += (source, e) => picCam.Image = e.WebCamImage;
            // The camera runs only between loading and closing, so the frames stop whichever way
            // the dialog is closed.
            Load += (s, e) => webCam.Start(0);
            FormClosing += (s, e) => webCam.Stop();
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // new Bitmap copies the current frame, so later frames do not replace the
                // handed-over photo. Before the first frame, picCam.Image is null and the Bitmap
                // constructor throws; the catch shows the error and the dialog stays open.
                objfrmAdmission.SetImage(new Bitmap(picCam.Image));
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Student Photo", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            objfrmAdmission.ClearImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                webCam.Dispose();
            base.Dispose(disposing);
        }
    }
}
