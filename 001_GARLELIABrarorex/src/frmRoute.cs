/*
 * Maintains bus routes for the current centre: a hidden id box holding "0" means a new record, and
 * any other value means an existing one that Save updates and Delete removes. Find opens a list
 * dialog that hands the chosen id back through Utility.id, and ClearForm returns the form to the
 * blank new-record state. Each database action opens its own GARLELIADataContext and submits at
 * once. When the form was opened with a pickup-point form, that form's LoadRoute is called after
 * each successful save or delete so its route list stays current.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// It is used to maintain Route.
    /// </summary>
    public partial class frmRoute : TMaster
    {
        /// <summary>
        /// Set only by the second constructor; while it is null, save and delete refresh nothing
        /// outside this form.
        /// </summary>
        public frmPickupPoint objfrmPickupPoint = null;
        #region Constructor
        /// <summary>
        /// It is used to create Initialize Class.
        /// </summary>
        public frmRoute()
        {
            // Any failure during setup or authorization is shown in a message box instead of being
            // thrown to the caller.
            try
            {
                InitializeComponent();
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public void LoadAllDropDown()
        {
            // "A" is the mode also used by ClearForm for the blank new-record state, while Getdata
            // switches to "E" once an existing route is loaded.
            Authorization((int)MenuCode.BusRoute, "A");
        }
        public frmRoute(frmPickupPoint objPickupPoint)
        {
            try
            {
                InitializeComponent();
                // Stored before LoadAllDropDown, so the reference is already set if authorization
                // throws.
                objfrmPickupPoint = objPickupPoint;
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Inserts a new Route from the form; btnok_Click calls this only when the id box holds
        /// "0", so the id branch below is skipped and Route_Id keeps its default.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext Ect = new GARLELIADataContext())
            {
                Route newEntity = new Route();

                {
                    if (!string.IsNullOrEmpty(txtRoute_Id.Text) && txtRoute_Id.Text != "0")
                    {
                        newEntity.Route_Id = Convert.ToInt32(txtRoute_Id.Text);
                    }
                    // The centre is read at save time, so a centre picked through lnkCentre after
                    // the form opened is the one the route is saved under.
                    newEntity.Centre_Id = Utility.Centre_Id;
                    // ValidateData rejects an empty name before this runs, so in the save path the
                    // name is always assigned.
                    if (!string.IsNullOrEmpty(txtBusRouteName.Text))
                    {
                        newEntity.Route_Name = txtBusRouteName.Text.Trim();                       
                    }
                    newEntity.LastUpdated_By = Utility.UserId;
                    newEntity.Last_Updated_Date = DateTime.Now;
                    Ect.Routes.InsertOnSubmit(newEntity);
                    Ect.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// Reloads the route by the id in the hidden box and overwrites its fields; if no row has
        /// that id, nothing is written and no exception is raised.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext Ect = new GARLELIADataContext())
            {
                {
                    // Convert.ToInt32 throws on text that is not a number; the box is read-only
                    // and only code writes to it.
                    var q = Ect.Routes.Where(c => c.Route_Id == Convert.ToInt32(txtRoute_Id.Text)).SingleOrDefault();
                    if (q != null)
                    {
                        if (!string.IsNullOrEmpty(txtRoute_Id.Text) && txtRoute_Id.Text!="0")
                        {
                            q.Route_Id = Convert.ToInt32(txtRoute_Id.Text);
                        }                       
                        if (!string.IsNullOrEmpty(txtBusRouteName.Text))
                        {
                            q.Route_Name = txtBusRouteName.Text.Trim();
                        }
                        // The route is moved to the currently selected centre on every update.
                        q.Centre_Id = Utility.Centre_Id;
                        q.LastUpdated_By = Utility.UserId;
                        q.Last_Updated_Date = DateTime.Now;
                        Ect.SubmitChanges();
                    }
                }
            }
        }
        /// <summary>
        /// ClearForm runs first to drop old error marks, then the form is put into edit mode with
        /// Delete enabled for the loaded route.
        /// </summary>
        protected void Getdata(Route objRoutes)
        {
            ClearForm();
            Authorization((int)MenuCode.BusRoute, "E");
            btndelete.Enabled = true;
            txtRoute_Id.Text = objRoutes.Route_Id.ToString();
            if (!string.IsNullOrEmpty(objRoutes.Route_Name.ToString()))
            {
                txtBusRouteName.Text = objRoutes.Route_Name.Trim();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// It is used to Find Route.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter limits the list to routes of the current centre; for centre 3 the
                // string is "Route.Centre_Id=3".
                ListDetails dlg = new ListDetails((int)MenuCode.BusRoute,"Route.Centre_Id=" + Utility.Centre_Id);
                dlg.ShowDialog();
                // A non-zero Utility.id means a row was chosen in the dialog; it is set back to 0
                // only after the matching route is found and loaded.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext Ect = new GARLELIADataContext())
                    {
                        var q = Ect.Routes.Where(c => c.Route_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (q != null)
                        {
                            Getdata(q);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is touched unless the user answers Yes.
                DialogResult Dresult = Message.UMessageBox.Show("Do you want to delete this Bus Route ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
                if (Dresult == DialogResult.Yes)
                {
                    using (GARLELIADataContext Ect = new GARLELIADataContext())
                    {
                        // After ClearForm the id box is "0" and Delete is disabled, so this lookup
                        // normally runs for a route loaded by Find.
                        var q = Ect.Routes.Where(c => c.Route_Id == Convert.ToInt32(txtRoute_Id.Text)).SingleOrDefault();
                        if (q != null)
                        {
                            // A route that still has any linked pickup points is refused; it is
                            // deleted only when none refer to it.
                            if (q.Pickup_Points != null && q.Pickup_Points.Count>0)
                            {
                                Message.UMessageBox.Show("Bus Route cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                Ect.Routes.DeleteOnSubmit(q);
                                Ect.SubmitChanges();

                                ClearForm();
                                Message.UMessageBox.Show("Bus Route deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
                                if (objfrmPickupPoint != null)
                                {
                                    objfrmPickupPoint.LoadRoute();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Every failure, including database errors, ends with the same refusal message and
                // leaves the form as it was.
                Message.UMessageBox.Show("Bus Route cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
               
            }
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the duplicate check and the empty-name check must pass before anything is
                // saved.
                if (ValidateData())
                {
                    // "0" means no route is loaded, so a new row is inserted; e.g. after Find
                    // loads route 12 the box holds "12" and the row is updated.
                    if (txtRoute_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Clearing sets the id back to "0", so the next save inserts a new route.
                    ClearForm();
                    if (objfrmPickupPoint != null)
                    {
                        objfrmPickupPoint.LoadRoute();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Resets the form to new-record mode: add authorization, no error marks, Delete disabled
        /// and empty fields.
        /// </summary>
        public void ClearForm()
        {
            Authorization((int)MenuCode.BusRoute, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtRoute_Id.Text = "0";

            txtBusRouteName.Text ="";

        }
        protected bool ValidateData()
        {
            bool HasError = false;
            errorProvider1.Clear();
            // The current id is passed along with the name; for a new record that id is "0".
            if (Utility.IsCentreDucplicateRecord("Route", "Route_Name", txtBusRouteName.Text, "Route_Id", txtRoute_Id.Text))
            {
                errorProvider1.SetError(txtBusRouteName, txtBusRouteName.Text + " already exist.Duplicate entry not allowed.");
                HasError = true;
            }
            // When both checks fail, this SetError replaces the duplicate message on the same box,
            // so the user sees the empty-name message.
            if (string.IsNullOrEmpty(txtBusRouteName.Text))
            {
                errorProvider1.SetError(txtBusRouteName, "Please enter Bus Route.");
                HasError = true;
            }
           
            if (HasError)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; it places the starting focus
        /// inside pnBody.
        /// </summary>
        private void frmArea_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The centre dialog receives this form and is shown modally, so editing waits
                // until it closes.
                frmCenterSelection objfrmCenter = new frmCenterSelection(this);
                objfrmCenter.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bus Route", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        
    }
}
