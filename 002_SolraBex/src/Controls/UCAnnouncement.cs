/*
 * A user control that, when built, fills a read-only grid with the five newest student notices for
 * Program.CentreId. The query formats each date in SQL and sorts newest first.
 */
using System.Data;
using System.Windows.Forms;

namespace SolraBex.Controls
{
    public class UCAnnouncement : UserControl
    {
        private DataGridView gdAnnouncement;
        private System.ComponentModel.IContainer components = null;
      
        public UCAnnouncement()
        {
            InitializeComponent();
            
            // This must run after InitializeComponent, because that call creates gdAnnouncement.
            LoadStatus();
        }

        protected void LoadStatus()
        {
            // The grid is unbound first because a data-bound DataGridView throws if Rows.Clear is
            // called on it.
            gdAnnouncement.DataSource = null;
            gdAnnouncement.Rows.Clear();
            string sqlStatus = "SELECT TOP (5) convert(varchar, AnnouncementDate, 106) [Announcement Date], Announcement FROM  Announcement WHERE Centre_Id=" + Program.CentreId + " AND (IsStudentNotice = 1) ORDER BY AnnouncementDate DESC";
            DataSet dsStatus = Utility.GetDataSet(sqlStatus);
            // If the data set is null or has no tables, the grid stays empty.
            if (dsStatus != null && dsStatus.Tables.Count > 0)
            {
                gdAnnouncement.DataSource = dsStatus.Tables[0];
                
            }
        }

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
            this.gdAnnouncement = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gdAnnouncement)).BeginInit();
            this.SuspendLayout();
            // 
            // gdAnnouncement
            // 
            this.gdAnnouncement.AllowUserToAddRows = false;
            this.gdAnnouncement.AllowUserToDeleteRows = false;
            this.gdAnnouncement.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gdAnnouncement.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdAnnouncement.Location = new System.Drawing.Point(19, 22);
            this.gdAnnouncement.Name = "gdAnnouncement";
            this.gdAnnouncement.ReadOnly = true;
            this.gdAnnouncement.RowHeadersVisible = false;
            this.gdAnnouncement.Size = new System.Drawing.Size(484, 368);
            this.gdAnnouncement.TabIndex = 0;
            // 
            // UCAnnouncement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gdAnnouncement);
            this.Name = "UCAnnouncement";
            this.Size = new System.Drawing.Size(519, 409);
            ((System.ComponentModel.ISupportInitialize)(this.gdAnnouncement)).EndInit();
            this.ResumeLayout(false);
        }

    }

}
