/*
 * Lets a user create, edit and delete pick-up point records, each tied to a bus route of the
 * current centre, and stores them through a LINQ to SQL data context. The constructors fill the
 * route combo. Find opens a list dialog whose chosen key arrives in the shared Utility.id, and
 * Getdata copies that row into the controls. Save picks insert (Setdata) or update (UpdateData) by
 * whether the hidden id box holds "0", and ClearForm puts "0" back after every save or delete so
 * the next save inserts. When a bus form opened this one, saves and deletes ask it to reload its
 * pick-up points.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

#endregion

namespace GARLELIA.Brarorex
{
    public partial class frmPickupPoint : TMaster
    {
        #region Public Variable

        /// <summary>
        /// Set only by the second constructor. When non-null, a successful save or delete calls its
        /// LoadPickupPoint so that form's list shows the change.
        /// </summary>
        public frmBus objfrmBus;

        #endregion

        #region Constructor

        public frmPickupPoint()
        {
            // Setup errors here are shown in a message box, while the constructor below has no
            // try, so its errors reach the caller.
            try
            {
                InitializeComponent();
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        public frmPickupPoint(frmBus objBus)
        {
            InitializeComponent();
            objfrmBus = objBus;
            LoadAllDropDown();
        }
        #endregion

        #region User Defined Methods

        public void LoadRoute()
        {
            // Centre_Id is joined into the SQL text. The query selects the id column before the
            // name, sorted by name, and the save code reads SelectedValue as the route id.
            Utility.LoadCombo(cmbBusRoute, "Select Route_Id,Route_Name from Route where Centre_Id=" + Utility.Centre_Id + " Order by Route_Name");
        }

        public void LoadAllDropDown()
        {
            // Uses mode "A" here and in ClearForm, while Getdata switches to "E" once a record is
            // loaded.
            Authorization(142, "A");
            LoadRoute();
        }

        /// <summary>
        /// Builds a new row from the controls and queues it for insert. btnok calls this only when
        /// the id box is "0", so the key copy below is skipped on that path and the key keeps its
        /// default.
        /// </summary>
        public void Setdata()
        {

            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Pickup_Point objPickup_Point = new Pickup_Point();

                if (!string.IsNullOrEmpty(txtPickupPoint_Id.Text) && txtPickupPoint_Id.Text != "0")
                    objPickup_Point.Pickup_Point_Id = Convert.ToInt32(txtPickupPoint_Id.Text);

                objPickup_Point.Centre_Id = Utility.Centre_Id;

                // A blank name or no route selection leaves those properties at their defaults,
                // but ValidateData rejects both before btnok gets here.
                if (!string.IsNullOrEmpty(txtPickupPoint.Text))
                    objPickup_Point.Pinckup_Point_Name = txtPickupPoint.Text.Trim();

                if (cmbBusRoute.SelectedIndex > -1)
                    objPickup_Point.Route_Id = Convert.ToInt32(cmbBusRoute.SelectedValue);

                objPickup_Point.LastUpdated_By = Utility.UserId;
                objPickup_Point.Last_Updated_Date = DateTime.Now;

                db.Pickup_Points.InsertOnSubmit(objPickup_Point);
                // Sends the insert. The context is disposed when the using block ends, so each
                // save uses its own context.
                db.SubmitChanges();
            }

        }

        /// <summary>
        /// Loads the row whose key is in the id box and overwrites its name, route and audit
        /// fields. If no row matches, nothing is written and no exception is raised.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Pickup_Point objPickup_Point = db.Pickup_Points.SingleOrDefault(c => c.Pickup_Point_Id == Convert.ToInt32(txtPickupPoint_Id.Text));

                if (objPickup_Point != null)
                {
                    if (!string.IsNullOrEmpty(txtPickupPoint_Id.Text) && txtPickupPoint_Id.Text != "0")
                        objPickup_Point.Pickup_Point_Id = Convert.ToInt32(txtPickupPoint_Id.Text);

                    if (!string.IsNullOrEmpty(txtPickupPoint.Text))
                        objPickup_Point.Pinckup_Point_Name = txtPickupPoint.Text.Trim();

                    if (cmbBusRoute.SelectedIndex > -1)
                        objPickup_Point.Route_Id = Convert.ToInt32(cmbBusRoute.SelectedValue);

                    objPickup_Point.LastUpdated_By = Utility.UserId;
                    objPickup_Point.Last_Updated_Date = DateTime.Now;
                    db.SubmitChanges();
                }
            }

        }

        /// <summary>
        /// ClearForm runs first so stale errors and values are gone before the record's fields are
        /// copied in. It also leaves the delete button enabled, which ClearForm disables.
        /// </summary>
        protected void Getdata(Pickup_Point objPickup_Point)
        {
            ClearForm();

            Authorization(142, "E");

            btndelete.Enabled = true;
            txtPickupPoint_Id.Text = objPickup_Point.Pickup_Point_Id.ToString();

            if (!string.IsNullOrEmpty(objPickup_Point.Pinckup_Point_Name.ToString()))
                txtPickupPoint.Text = objPickup_Point.Pinckup_Point_Name.Trim();

            // Route_Id is checked for null. In that case the combo stays at index -1, as set by
            // ClearForm.
            if (objPickup_Point.Route_Id != null)
                cmbBusRoute.SelectedValue = objPickup_Point.Route_Id;

        }

        #endregion
        
        #region Event Handling

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter string limits the list to the current centre. After the dialog
                // closes, this code reads Utility.id and treats 0 as nothing chosen.
                ListDetails ofrmListDeails = new ListDetails(142, "Pickup_Point.Centre_Id=" + Utility.Centre_Id);

                ofrmListDeails.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Pickup_Point objPickup_Point = db.Pickup_Points.SingleOrDefault(c => c.Pickup_Point_Id == Convert.ToInt32(Utility.id));

                        if (objPickup_Point != null)
                        {
                            Getdata(objPickup_Point);
                            // Utility.id is shared state. It is reset only when the row was found
                            // and loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the loaded row. The button is enabled only after
        /// Getdata, so normally a real id is in the box.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgrsult = Message.UMessageBox.Show("Do you want to delete this " + lblname.Text + " ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
                if (dlgrsult == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Pickup_Point objPickup_Point = db.Pickup_Points.SingleOrDefault(c => c.Pickup_Point_Id == Convert.ToInt32(txtPickupPoint_Id.Text));
                        if (objPickup_Point != null)
                        {
                            // A row still linked from any Bus_Pickup_Points entry is kept, and the
                            // user is told it cannot be deleted.
                            if (objPickup_Point.Bus_Pickup_Points != null && objPickup_Point.Bus_Pickup_Points.Count > 0)
                            {
                                Message.UMessageBox.Show(lblname.Text + " cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text + "", Message.UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                db.Pickup_Points.DeleteOnSubmit(objPickup_Point);
                                db.SubmitChanges();
                                ClearForm();
                                Message.UMessageBox.Show(lblname.Text + " deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
                                if (objfrmBus != null)
                                {
                                    objfrmBus.LoadPickupPoint();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Every exception in this handler, from lookup to submit, ends in this same
                // message, and its cause is not shown.
                Message.UMessageBox.Show(lblname.Text + " cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text + "", Message.UMessageBox.AnimateStyle.FadeIn);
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // For example, after Find loads id 7 the box reads "7" and UpdateData runs.
                    // After ClearForm it reads "0" and Setdata inserts.
                    if (txtPickupPoint_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
                    // Resets the id to "0" so a second click on Save without loading a record
                    // inserts a new row.
                    ClearForm();
                    if (objfrmBus != null)
                    {
                        objfrmBus.LoadPickupPoint();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Returns the form to new-record state, with no errors shown, delete disabled, id "0" and
        /// no route selected.
        /// </summary>
        public void ClearForm()
        {
            Authorization(142, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;

            txtPickupPoint_Id.Text = "0";
            txtPickupPoint.Text = "";
            cmbBusRoute.SelectedIndex = -1;
        }

        /// <summary>
        /// Checks both fields before returning, so both error markers can show at once. Only an
        /// empty string fails the name check, so a name of spaces passes and Setdata stores it
        /// trimmed to empty.
        /// </summary>
        protected bool ValidateData()
        {
            bool blnFlag = false;
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtPickupPoint.Text))
            {
                errorProvider1.SetError(txtPickupPoint, "Please enter " + lblname.Text + ".");
                blnFlag = true;
            }

            if (cmbBusRoute.SelectedIndex == -1)
            {
                blnFlag = true;
                errorProvider1.SetError(cmbBusRoute, "Please Select Bus Route.");
            }

            if (blnFlag)
                return false;
            return true;
        }

        #endregion

        #region Form Load event

        private void frmArea_Load(object sender, EventArgs e)
        {
            try
            {
                // Wired as this form's Load handler in the designer.
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Common Events

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the centre selection dialog modally and passes this form to it.
                frmCenterSelection objfrmCenterSelection = new frmCenterSelection(this);
                objfrmCenterSelection.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnAddBusRoute_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the route dialog modally with this form passed to its constructor. This
                // handler does not call LoadRoute after the dialog closes.
                frmRoute objfrmRoute = new frmRoute(this);
                objfrmRoute.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, lblname.Text, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion
    }
}
