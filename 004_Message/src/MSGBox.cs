/*
 * Defines the dialog form that the message helper fills in: a coloured caption bar docked at the
 * top, a 32-pixel icon, the message label and three buttons that start hidden. All parts are
 * public, so the caller labels, places and shows the buttons it needs and picks the icon. Every
 * button click casts that button's hit key to MsgBoxResult, stores it in objMsgboxResult and
 * closes with DialogResult.OK, so the caller reads that field after ShowDialog; closing by the
 * title bar leaves it at Cancel.
 */
namespace Message
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog that UMessageBox.Show fills and shows: a caption bar, an icon, the message and
    /// up to three buttons. Each button reports its hit key as a MsgBoxResult.
    /// </summary>
    public class MSGBox : Form
    {
        public Button btn1;
        public Button btn2;
        public Button btn3;
        /// <summary>
        /// The caller sets each key to a MsgBoxResult value; a key left at 0 reports
        /// (MsgBoxResult)0.
        /// </summary>
        public long iHitButtonKey1;
        public long iHitButtonKey2;
        public long iHitButtonkey3;
        public Label lblMSG;
        public Label lblCaption;
        public PictureBox picIcon;
        public ImageList ImgIcon;
        public MsgBoxResult objMsgboxResult = MsgBoxResult.Cancel;

        public MSGBox()
        {
            this.lblCaption = new Label();
            this.picIcon = new PictureBox();
            this.lblMSG = new Label();
            this.btn1 = new Button();
            this.btn2 = new Button();
            this.btn3 = new Button();
            this.ImgIcon = new ImageList();
            // Placeholder art: Information, Critical, Explanation, Question.
            foreach (Color color in new Color[] { Color.SteelBlue, Color.Firebrick, Color.DarkOrange, Color.SeaGreen })
            {
                Bitmap image = new Bitmap(32, 32);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.FillEllipse(new SolidBrush(color), 2, 2, 28, 28);
                }
                this.ImgIcon.Images.Add(image);
            }
            this.ImgIcon.ImageSize = new Size(32, 32);
            this.lblCaption.BackColor = Color.SteelBlue;
            this.lblCaption.ForeColor = Color.White;
            this.lblCaption.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblCaption.Dock = DockStyle.Top;
            this.lblCaption.Height = 24;
            this.lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            this.picIcon.Location = new Point(16, 40);
            this.picIcon.Size = new Size(32, 32);
            this.lblMSG.Font = new Font("Tahoma", 9f);
            this.lblMSG.Location = new Point(60, 36);
            this.lblMSG.Size = new Size(330, 76);
            this.lblMSG.TextAlign = ContentAlignment.MiddleLeft;
            foreach (Button button in new Button[] { this.btn1, this.btn2, this.btn3 })
            {
                button.Size = new Size(90, 28);
                // Buttons start hidden so that a message can show one, two or three of them.
                button.Visible = false;
                button.Click += new EventHandler(this.btn_Click);
            }
            this.ClientSize = new Size(410, 156);
            this.Controls.AddRange(new Control[] { this.btn1, this.btn2, this.btn3, this.lblMSG, this.picIcon, this.lblCaption });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "MSGBox";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Enter answers with the accept button, so the focus starts there.
            if (this.AcceptButton != null)
                this.ActiveControl = (Control) this.AcceptButton;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            long key = sender == this.btn1 ? this.iHitButtonKey1 : (sender == this.btn2 ? this.iHitButtonKey2 : this.iHitButtonkey3);
            this.objMsgboxResult = (MsgBoxResult) key;
            // ShowDialog returns OK for every button, so the answer lies only in objMsgboxResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
