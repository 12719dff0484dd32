/*
 * A user control that steps a student through a list of feedback question ids one at a time. Each
 * question's poll options are drawn as radio buttons, and Next saves the checked option as a
 * PollAnswer and moves on. The current position (1-based) lives in lblSrNo and the current
 * question id in the hidden lblFeedbackDetailId, so LoadFeedback and btnNext_Click share state
 * through these labels. The control disposes itself after the last answer, or when
 * GetFeedbackQuestion finds nothing left to answer.
 */
using System;
using System.Linq;
using GARLELIA.Brarorex.Data;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace SolraBex.Controls
{
    public class UCFeedback : UserControl
    {
        private Feedback _objFeedback;
        public Feedback objFeedback
        {
            get { return _objFeedback; }
            set { _objFeedback = value; }
        }

        private int _iPollCount;
        public int PollCount
        {
            get { return _iPollCount; }
            set { _iPollCount = value; }
        }

        /// <summary>
        /// This holds the question ids that LoadFeedback reads by position. The constructor
        /// replaces it with the caller's list.
        /// </summary>
        public ArrayList FeedbackDetails = new ArrayList();

        public UCFeedback(ArrayList objFback)
        {
            InitializeComponent();
            FeedbackDetails = objFback;

            PollCount = FeedbackDetails.Count;
            // The list must not be empty here, because index 0 is read at once.
            LoadFeedback(0);
        }


        protected void GetFeedbackQuestion()
        {
            // This gets the ids of the form's questions that Program.AddId has no PollAnswer for
            // yet.
            DataSet Questions = Utility.GetDataSet("Select FeedBackDetails_Id From FeedbackDetails WHERE FeedBackDetails_Id NOT IN (Select FeedBackDetails_Id From PollAnswer WHERE Add_Id=" + Program.AddId + ") and FeedbackForm_Id=" + objFeedback.FeedbackForm_Id);
           
            if (Questions != null && Questions.Tables.Count>0 && Questions.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < Questions.Tables[0].Rows.Count; i++)
                {
                    foreach (FeedbackDetail detail in objFeedback.FeedbackDetails)
                    {
                        // Ids are compared as strings. Each match is appended after any ids
                        // already in the list, and PollCount is kept equal to the list size.
                        if (detail.FeedBackDetails_Id.ToString() == Questions.Tables[0].Rows[i][0].ToString())
                        {
                            FeedbackDetails.Add(detail.FeedBackDetails_Id);
                            PollCount = FeedbackDetails.Count;
                            break;
                        }
                    }
                }

              
            }
            else
            {
                // With no unanswered rows, or no result at all, the control disposes itself.
                Dispose();
            }
        }

        protected void LoadFeedback(int Index)
        {
            
            using (GARLELIA_StudentAttendanceDataContext dtContext = new GARLELIA_StudentAttendanceDataContext())
            {
                // This looks up the question whose id sits at position Index. An id with no row
                // gives null, and the next lines then throw.
                FeedbackDetail objDetail = dtContext.FeedbackDetails.SingleOrDefault(c => c.FeedBackDetails_Id == Convert.ToInt32(FeedbackDetails[Index as int? ?? 0]));
                // lblSrNo shows Index + 1, and btnNext_Click reads this back as the next
                // zero-based index.
                lblSrNo.Text = Convert.ToString(Index + 1);
                lblFormName.Text = objDetail.Feedback.FeedbackForm_Name;
                lblQuestion.Text = objDetail.Poll.Question;
                lblFeedbackDetailId.Text = objDetail.FeedBackDetails_Id.ToString();

                // Each option is placed 50 px below the previous one, so three options sit at y =
                // 20, 70 and 120.
                int dYCoord = 20;

                // This removes the previous question's buttons so that btnNext_Click only sees the
                // current options.
                groupBox1.Controls.Clear();
                for (int i = 0; i < objDetail.Poll.PollOptions.Count;i++ )
                {
                    PollOption opt = objDetail.Poll.PollOptions[i];
                    RadioButton btn = new RadioButton();
                    // The option id kept in Tag becomes PollAnswer.PK_OptionId when the answer is
                    // saved.
                    btn.Tag = opt.PK_OptionId;
                    btn.Text = opt.Answer;
                    btn.AutoSize = true;
                    btn.Location = new System.Drawing.Point(50, dYCoord);
                    groupBox1.Controls.Add(btn);
                    dYCoord = btn.Location.Y + 50;
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            using (GARLELIA_StudentAttendanceDataContext dtContext = new GARLELIA_StudentAttendanceDataContext())
            {
                PollAnswer objAnswer = new PollAnswer();
                objAnswer.FeedBackDetails_Id = Convert.ToInt32(lblFeedbackDetailId.Text);
                objAnswer.Add_Id  = Program.AddId;
                bool optionChosen = false;

                foreach (Control ctr in groupBox1.Controls)
                {
                    // The cast relies on groupBox1 holding only the RadioButtons that LoadFeedback
                    // adds.
                    RadioButton btn = (RadioButton)ctr;
                    if (btn.Checked)
                    {
                        objAnswer.PK_OptionId = Convert.ToInt32(btn.Tag.ToString());
                        optionChosen = true;
                        break;
                    }
                }
                
                // With nothing checked, nothing is saved and the same question stays on screen.
                if (!optionChosen)
                {
                    return;
                }
                objAnswer.Last_Updated_Date = DateTime.Now;
                dtContext.PollAnswers.InsertOnSubmit(objAnswer);
                dtContext.SubmitChanges();

                // For example, with PollCount 3, answering question 2 leaves lblSrNo at "2", so
                // LoadFeedback(2) shows the third question. After the third answer, 3 < 3 is false
                // and the control disposes itself.
                if (Convert.ToInt32(lblSrNo.Text) < PollCount)
                {
                    LoadFeedback(Convert.ToInt32(lblSrNo.Text));
                }
                else
                {
                    Dispose();
                }
            }
        }

        #region Generated part of the class implementation

        private System.ComponentModel.IContainer components = null;
        private Label lblSrNo;
        private Label lblQuestion;
        private Label lblFormName;
        private Button btnNext;
        private Label lblFeedbackDetailId;
        private GroupBox groupBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSrNo = new Label();
            this.lblQuestion = new Label();
            this.lblFormName = new Label();
            this.btnNext = new Button();
            this.lblFeedbackDetailId = new Label();
            this.groupBox1 = new GroupBox();
            this.SuspendLayout();
            // 
            // lblSrNo
            // 
            this.lblSrNo.AutoSize = true;
            this.lblSrNo.Location = new System.Drawing.Point(43, 42);
            this.lblSrNo.Name = "lblSrNo";
            this.lblSrNo.Size = new System.Drawing.Size(14, 14);
            this.lblSrNo.TabIndex = 0;
            this.lblSrNo.Text = "1";
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(72, 42);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(38, 14);
            this.lblQuestion.TabIndex = 1;
            this.lblQuestion.Text = "label1";
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormName.Location = new System.Drawing.Point(194, 13);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(97, 14);
            this.lblFormName.TabIndex = 3;
            this.lblFormName.Text = "Feedback Form";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(398, 375);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // lblFeedbackDetailId
            // 
            this.lblFeedbackDetailId.AutoSize = true;
            this.lblFeedbackDetailId.Location = new System.Drawing.Point(21, 26);
            this.lblFeedbackDetailId.Name = "lblFeedbackDetailId";
            this.lblFeedbackDetailId.Size = new System.Drawing.Size(14, 14);
            this.lblFeedbackDetailId.TabIndex = 5;
            this.lblFeedbackDetailId.Text = "0";
            this.lblFeedbackDetailId.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(24, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 268);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // UCFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblFeedbackDetailId);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblFormName);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.lblSrNo);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UCFeedback";
            this.Size = new System.Drawing.Size(501, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
