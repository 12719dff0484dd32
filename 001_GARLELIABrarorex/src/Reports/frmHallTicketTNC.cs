using System;
using System.Text;
using System.IO.Compression;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Message;
using Microsoft.Reporting.WinForms;
namespace GARLELIA.Brarorex.Reports
{	
	/// <summary>
	/// Report form for hall ticket terms-and-conditions rows. Its centre filter depends on whether
	/// the user is an admin and on Utility.Centre_Id.
	/// </summary>
	public class frmHallTicketTNC : TReport
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The always-true WHERE clause lets later centre clauses be appended, each starting with
		/// "and".
		/// </summary>
		public string strSelect = " SELECT * From vw_HallTicketTNC Where HallTicketTNC IS NOT NULL ";
		public frmHallTicketTNC(int DocId)
		{	
			InitializeComponent();
			//Hides the SMS and Email buttons
				this.btnSMS.Visible=false;
				this.btnEmail.Visible=false;
			LoadAllDropDown(DocId);
		}
		#region "Private Functions"
		/// <summary>
		/// This method shows or hides the centre filter controls based on the user account
		/// </summary>
		public void LoadAllDropDown(int DocId)
		{
			try
			{	
				#region Admin Account
				// Non-admin users with Centre_Id 0 match none of these branches, so both controls
				// keep their designer visibility.
				if(Utility.IsAdminUser==false && Utility.Centre_Id!=0)
				{
					picCentre.Visible=false;
					lnkCentre.Visible=false;
				}
				else if(Utility.IsAdminUser==true && Utility.Centre_Id!=0)
				{
					picCentre.Visible=false;
					lnkCentre.Visible=true;
				}
				else if(Utility.IsAdminUser==true)
				{
					picCentre.Visible=true;
					lnkCentre.Visible=true;
				}
				#endregion Ends 
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Hall Ticket TNC Report");
			}
		}

		/// <summary>
		/// This method has SelectQuery and CentreFilter as argument.
		/// </summary>
		/// <param name=Query>It contains the select query based on which the report needs to be displayed</param>
		/// <param name=Filter>It contains the filter string that needs to be displayed in the report. User might select some filters. 
		/// This filter value need to be reflected in the report</param>
		protected void LoadReport(String Query, String Filter)
		{
			DataSet ds = Utility.GetDataSet(Query);
			if(ds!=null && ds.Tables !=null  && ds.Tables[0].Rows.Count > 0)
			{
				#region Admin Account
				// Only an admin with Centre_Id 0 gets the admin layout. Non-admins, and admins
				// tied to a centre, get the centre layout.
				if(Utility.IsAdminUser==false || Utility.Centre_Id!=0)
				{
					//Report DataSource.
					ReportDataSource rptDataSource = new ReportDataSource("DataSet1",ds.Tables[0]);
					// Clearing first keeps exactly one "DataSet1" source bound, even when Display
					// is clicked again.
					reportViewer1.LocalReport.DataSources.Clear();
					reportViewer1.LocalReport.DataSources.Add(rptDataSource);
					reportViewer1.LocalReport.ReportEmbeddedResource="GARLELIA.Brarorex.Reports.SSRS.HallTicketTNC.rdlc";
					reportViewer1.RefreshReport();
					//Report Parameters.
					if (Filter.Length > 0)
					{
						// The filter text is expected to end with one separator character, which
						// is dropped. An empty filter is passed through unchanged, so Substring
						// never gets a negative length.
						Filter = Filter.ToString().Substring(0, Filter.Length -1);
					}	
					ReportParameter filter = new ReportParameter("Filter", Filter.ToString());
					// The layout declares a "Filter" parameter, so it is always set, even to an
					// empty string.
					reportViewer1.LocalReport.SetParameters(new ReportParameter[] { filter});
					reportViewer1.RefreshReport();
				}
				else
				{
					//Report DataSource.
					ReportDataSource rptDataSource = new ReportDataSource("DataSet1",ds.Tables[0]);
					reportViewer1.LocalReport.DataSources.Clear();
					reportViewer1.LocalReport.DataSources.Add(rptDataSource);
					reportViewer1.LocalReport.ReportEmbeddedResource="GARLELIA.Brarorex.AdminReports.SSRS.HallTicketTNC.rdlc";
					reportViewer1.RefreshReport();
					//Report Parameters.
					if (Filter.Length > 0)
					{
						Filter = Filter.ToString().Substring(0, Filter.Length -1);
					}	
					ReportParameter filter = new ReportParameter("Filter", Filter.ToString());
					reportViewer1.LocalReport.SetParameters(new ReportParameter[] { filter});
					reportViewer1.RefreshReport();
					// Only the admin layout receives the selected centre short names, so its
					// report can list the centres it covers.
					ReportParameter CenterFilter = new ReportParameter("CentreShortNames", Utility.CentreShortNameFilterList);
					reportViewer1.LocalReport.SetParameters(new ReportParameter[] { CenterFilter});
					reportViewer1.RefreshReport();
				}
				#endregion Ends
			}
			else
			{
				// When there are no rows, the viewer is left as it was, so an earlier report stays
				// on screen.
				MessageBox.Show("No Record Found","HallTicket Report");
			}
		}
		#endregion

		#region "Events"
		/// <summary>
		/// this is Click event if display button,
		/// this event builds the query and loads the report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDisplay_Click(object sender, EventArgs e)
		{
			try
			{
				//This string filter is used to store the filter selected for the current query.
				StringBuilder strFilter = new StringBuilder();
				
				//This holds the final select query
				StringBuilder strQuery = new StringBuilder();
				
				//Add the main query and assigns it to strQuery.
				strQuery.Append(strSelect);
				
				//Reports Generated only for the Centre
				if(Utility.Centre_Id != 0)
					strQuery.Append( " and Centre_Id=" + Utility.Centre_Id);
				else if (Utility.CentreFilterList!="")
					strQuery.Append(" and Centre_Id IN (" + Utility.CentreFilterList + ")");
				LoadReport(strQuery.ToString()+strQuery.ToString(),strFilter.ToString());
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"HallTicket Report");
			}
		}
		
		/// <summary>
		/// Clears the entire field
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
				ClearForm();
			}
			catch(Exception ex)
			{
				UMessageBox.Show ( ex.Message,UMessageBox.Buttons.OK , UMessageBox.Icon.Info , "Hall Ticket TNC Reports",UMessageBox.AnimateStyle.FadeIn);
			}
		}
		public void ClearForm()
		{
			// This clears only the rendered report. Centre selections held in Utility are kept.
			this.reportViewer1.Clear();
		}
		private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The selection dialog is given this form and shown modally. Its choices are read
				// back through Utility's centre filter lists when Display is next clicked.
				frmCenterSelection centreSelection = new frmCenterSelection(this);
				centreSelection.ShowDialog();
			}
			catch(Exception ex)
			{
				UMessageBox.Show ( ex.Message,UMessageBox.Buttons.OK , UMessageBox.Icon.Info , "Hall Ticket Reports",UMessageBox.AnimateStyle.FadeIn);
			}
		}
		#endregion
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
			this.SuspendLayout();
			// 
			// reportViewer1
			// 
			this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.HallTicketTNC.rdlc";
			// 
			// lblHead
			// 
			this.lblHead.Text = "Hall Ticket TNC";
			// 
			// btnDisplay
			// 
			this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
			// 
			// btnClear
			// 
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// picCentre
			// 
			this.toolTip1.SetToolTip(this.picCentre, "Filter report by centres");
			// 
			// lnkCentre
			// 
			this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
			// 
			// frmHallTicketTNC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.ClientSize = new System.Drawing.Size(1020, 670);
			this.Name = "frmHallTicketTNC";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
