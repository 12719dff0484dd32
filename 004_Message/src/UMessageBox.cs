/*
 * Shows a modal message box, with its button layout, captions, icon and font set from the
 * arguments. The three-argument style of call maps its simple enums onto the detailed Show, then
 * turns the stored result code into a WinForms DialogResult. The detailed Show opens the dialog
 * and writes the pressed button's code into the static iKeyCode, which MessageResult also exposes.
 * Each call overwrites that code, so it must be read after the dialog closes.
 */
namespace Message
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Static helpers only; the instance constructor creates nothing that the Show methods use.
    /// </summary>
    public class UMessageBox
    {
        /// <summary>
        /// Holds the MsgBoxResult value of the last dialog shown, as an int; it is 0 (Yes) before
        /// any dialog has run.
        /// </summary>
        private static int iKeyCode;

        public enum Buttons { OK, YesNo }

        public enum Icon { Info, Question }

        public enum AnimateStyle { FadeIn }

        /// <summary>
        /// The form the program's screens call: shows the dialog and returns the button pressed.
        /// </summary>
        public static DialogResult Show(string text, Buttons buttons, Icon icon, string caption, AnimateStyle style = AnimateStyle.FadeIn)
        {
            // Any icon other than Question is shown as Information, and the default button is left
            // at Ok.
            Show(text, buttons == Buttons.YesNo ? MsgBoxButtonStyle.YesNo : MsgBoxButtonStyle.OkButton, icon == Icon.Question ? MsgBoxDisplayIcon.Question : MsgBoxDisplayIcon.Information, caption);
            // Casts the stored code back to MsgBoxResult; e.g. the OK button stores 6, which is
            // MsgBoxResult.Ok, which returns DialogResult.OK.
            switch ((MsgBoxResult) iKeyCode)
            {
                case MsgBoxResult.Yes: return DialogResult.Yes;
                case MsgBoxResult.No: return DialogResult.No;
                case MsgBoxResult.Ok: return DialogResult.OK;
                // Cancel, Retry, Abort and Ignore all end here as DialogResult.Cancel.
                default: return DialogResult.Cancel;
            }
        }

        [DebuggerNonUserCode]
        public UMessageBox()
        {
        }

        public static void Show(string sMsgString, MsgBoxButtonStyle MsgButtonStyle, MsgBoxDisplayIcon MsgDisplayIcon, string sMessageBoxCaption, MsgBoxDefaultButton MsgDefaultButton = MsgBoxDefaultButton.Ok)
        {
            // A new font object is built on every call, but it is used only in the "M" branch
            // below.
            Font DevLys = new Font("DevLys 010", 14f, FontStyle.Regular);
            MSGBox objMsg = new MSGBox();
            string Version = ConfigurationSettings.AppSettings["Versions"];
            // Every layout places its buttons at the same height (0x76 = 118) and changes only the
            // x positions.
            if (MsgButtonStyle == MsgBoxButtonStyle.OkButton)
            {
                objMsg.btn1.Location = new Point(140, 0x76);
                objMsg.btn1.Text = "Ok";
                objMsg.btn1.Visible = true;
                // Each key is the MsgBoxResult code for its button; 6 is Ok.
                objMsg.iHitButtonKey1 = 6L;
            }
            if (MsgButtonStyle == MsgBoxButtonStyle.YesNo)
            {
                objMsg.btn1.Location = new Point(80, 0x76);
                objMsg.btn2.Location = new Point(200, 0x76);
                objMsg.btn1.Text = "Yes";
                objMsg.btn2.Text = "No";
                objMsg.btn1.Visible = true;
                objMsg.btn2.Visible = true;
                // 0 and 1 are MsgBoxResult.Yes and No.
                objMsg.iHitButtonKey1 = 0L;
                objMsg.iHitButtonKey2 = 1L;
                // Any default other than Yes, including the Ok parameter default, makes No the
                // accept button.
                if (MsgDefaultButton == MsgBoxDefaultButton.Yes)
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn1;
                }
                else
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn2;
                }
            }
            if (MsgButtonStyle == MsgBoxButtonStyle.YesNoCancel)
            {
                objMsg.btn1.Location = new Point(0x2d, 0x76);
                objMsg.btn2.Location = new Point(140, 0x76);
                objMsg.btn3.Location = new Point(0xeb, 0x76);
                objMsg.btn1.Text = "Yes";
                objMsg.btn2.Text = "No";
                objMsg.btn3.Text = "Cancel";
                objMsg.btn1.Visible = true;
                objMsg.btn2.Visible = true;
                objMsg.btn3.Visible = true;
                objMsg.iHitButtonKey1 = 0L;
                objMsg.iHitButtonKey2 = 1L;
                // 2 is MsgBoxResult.Cancel; any default other than Yes or No picks Cancel below.
                objMsg.iHitButtonkey3 = 2L;
                if (MsgDefaultButton == MsgBoxDefaultButton.Yes)
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn1;
                }
                else if (MsgDefaultButton == MsgBoxDefaultButton.No)
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn2;
                }
                else
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn3;
                }
            }
            if (MsgButtonStyle == MsgBoxButtonStyle.RetryAbortIgnore)
            {
                objMsg.btn1.Location = new Point(100, 0x76);
                objMsg.btn2.Location = new Point(200, 0x76);
                objMsg.btn3.Location = new Point(300, 0x76);
                objMsg.btn1.Text = "Retry";
                objMsg.btn2.Text = "Abort";
                objMsg.btn3.Text = "Ignore";
                objMsg.btn1.Visible = true;
                objMsg.btn2.Visible = true;
                objMsg.btn3.Visible = true;
                // Codes 3, 4 and 5 are Retry, Abort and Ignore; btn3 gets 5 and btn2 gets 4.
                objMsg.iHitButtonKey1 = 3L;
                objMsg.iHitButtonkey3 = 5L;
                objMsg.iHitButtonKey2 = 4L;
                // Any default other than Retry or Ignore, including Ok, makes Abort the accept
                // button.
                if (MsgDefaultButton == MsgBoxDefaultButton.Retry)
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn1;
                }
                else if (MsgDefaultButton == MsgBoxDefaultButton.Ignore)
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn3;
                }
                else
                {
                    objMsg.AcceptButton = (IButtonControl) objMsg.btn2;
                }
            }
            // A binary, case-sensitive compare, so only a Versions setting of exactly "M" switches
            // the message label to the font built above.
            if (Operators.CompareString(Version, "M", false) == 0)
            {
                objMsg.lblMSG.Font = DevLys;
            }
            objMsg.lblMSG.Text = sMsgString;
            objMsg.lblCaption.Text = sMessageBoxCaption;
            // UError matches no branch, so the picture is left as the form set it.
            if (MsgDisplayIcon == MsgBoxDisplayIcon.Critical)
            {
                objMsg.picIcon.Image = objMsg.ImgIcon.Images[1];
            }
            else if (MsgDisplayIcon == MsgBoxDisplayIcon.Information)
            {
                objMsg.picIcon.Image = objMsg.ImgIcon.Images[0];
            }
            else if (MsgDisplayIcon == MsgBoxDisplayIcon.Explanation)
            {
                objMsg.picIcon.Image = objMsg.ImgIcon.Images[2];
            }
            else if (MsgDisplayIcon == MsgBoxDisplayIcon.Question)
            {
                objMsg.picIcon.Image = objMsg.ImgIcon.Images[3];
            }
            // Blocks until the dialog closes, so the result read next is the button that closed
            // it.
            objMsg.ShowDialog();
            // Stored for MessageResult and for the mapping in the three-argument Show.
            iKeyCode = (int) objMsg.objMsgboxResult;
        }

        /// <summary>
        /// Returns the stored code of the most recent dialog, which each later Show overwrites.
        /// </summary>
        public static int MessageResult
        {
            get
            {
                return iKeyCode;
            }
        }
    }
}

namespace GARLELIA.Brarorex.Message
{
    /// <summary>
    /// The name the program's screens use for the same message box (frmStationary.cs aliases it).
    /// </summary>
    public class UMessageBox : global::Message.UMessageBox
    {
    }
}
