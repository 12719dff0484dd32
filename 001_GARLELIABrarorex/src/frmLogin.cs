/*
 * Checks a user name and password against the Users table and, on a match, copies the user's role
 * permissions, administrator privileges, centre, theme and the database clock into Utility's
 * static members before closing with OK. btnok_Click runs the query and LoadSession inside one
 * data context, because LoadSession follows the user's Employee, Centre and Theme relations and
 * reads two more tables. Callers read the session from Utility once the dialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// The login: a user name and password of table Users. A right pair fills the session
    /// (Utility statics) and closes with DialogResult.OK; a wrong pair is refused with a message
    /// and the dialog stays open.
    /// </summary>
    public partial class frmLogin : Form
    {
        #region Constructor

        public frmLogin()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the Utility session members of the logged in user: user, role and its permissions,
        /// employee, centre, the application settings' privileges, the theme and the server time.
        /// </summary>
        protected void LoadSession(GARLELIADataContext objGARLELIADataContext, User objUser)
        {
            Utility.UserId = Convert.ToInt32(objUser.User_Id);
            Utility.UserName = objUser.User_Name;
            Utility.RoleId = Convert.ToInt32(objUser.RoleId);
            Utility.EmployeeId = Convert.ToInt32(objUser.EmployeeId);
            // Employee is read without a null check, so the user needs a linked employee.
            Utility.EmployeeName = objUser.Employee.Name;
            Utility.Email = objUser.Employee.EMail;

            // Cleared first so permissions of an earlier login in the same process do not carry
            // over; each permission row of the role is then stored under its Document_ID.
            Utility.userRoleList.Clear();
            foreach (vw_StartupRolePermision objPermission in objGARLELIADataContext.vw_StartupRolePermisions.Where(c => c.RoleId == objUser.RoleId))
                Utility.userRoleList[Convert.ToInt32(objPermission.Document_ID)] = objPermission;

            // The role of the application settings is the administrator's: it holds the privileges.
            ApplicationSetting objSetting = objGARLELIADataContext.ApplicationSettings.FirstOrDefault();
            // With no settings row AdminRole is 0.
            Utility.AdminRole = objSetting != null ? Convert.ToInt32(objSetting.RoleId) : 0;
            Utility.IsAdminUser = Utility.RoleId == Utility.AdminRole;
            // Needs both a settings row and a matching role; the short-circuit also keeps
            // objSetting from being read when it is null. Example: no settings row and RoleId 0
            // give IsAdminUser true but IsAdminRole false, so every privilege below is false.
            bool IsAdminRole = objSetting != null && Utility.IsAdminUser;
            Utility.AllForm_BulkDelete = IsAdminRole && objSetting.AllForm_BulkDelete;
            Utility.Admission_Delete = IsAdminRole && objSetting.Admission_Delete;
            Utility.Admission_ChangeFeesAmount = IsAdminRole && objSetting.Admission_ChangeFeesAmount;
            Utility.Admission_ChangeCourseStatus = IsAdminRole && objSetting.Admission_ChangeCourseStatus;
            Utility.Admission_ChangeAdmissionCourse = IsAdminRole && objSetting.Admission_ChangeAdmissionCourse;
            Utility.Admission_InstallmentSetup = IsAdminRole && objSetting.Admission_InstallmentSetup;
            Utility.Admission_BackDated = IsAdminRole && objSetting.Admission_BackDated;
            Utility.Receipt_Delete = IsAdminRole && objSetting.Receipt_Delete;
            Utility.Receipt_BackDated = IsAdminRole && objSetting.Receipt_BackDated;
            // Unlike the others, this privilege has no settings flag and follows IsAdminRole
            // alone.
            Utility.Receipt_InstallmentAdjustment = IsAdminRole;

            // A head-office user (no centre) works for all centres; a centre user for his own.
            Utility.Centre_Id = 0;
            Utility.Centre_Name = "";
            Utility.Centre_FullName = "";
            Utility.CentreRoleId = 0;
            Utility.CentreFilterList = "";
            Utility.CentreShortNameFilterList = "";
            // With a centre its values replace the blanks above; the tax, font, audit and currency
            // members are set only here, so a user without a centre leaves them as they were.
            Centre objCentre = objUser.Centre;
            if (objCentre != null)
            {
                Utility.Centre_Id = Convert.ToInt32(objCentre.Centre_Id);
                Utility.Centre_Name = objCentre.Short_Name;
                Utility.Centre_FullName = objCentre.Name;
                Utility.CentreRoleId = Convert.ToInt32(objCentre.CentreRoleId);
                Utility.CentreFilterList = Utility.Centre_Id.ToString();
                Utility.CentreShortNameFilterList = objCentre.Short_Name;
                // Defaults when the centre leaves a value null: tax applicable 1, tax method "E",
                // audit log false through the == true comparison, and currency symbol "" when no
                // currency is linked.
                Utility.IsTaxApplicable = objCentre.IsTaxApplicable == null ? 1 : Convert.ToInt32(objCentre.IsTaxApplicable);
                Utility.FontFamily = objCentre.FontFamily;
                Utility.IsTaxMethod = objCentre.TaxMethod == null ? "E" : objCentre.TaxMethod.ToString();
                Utility.IsAuditLogApplicable = objCentre.IsAuditLogApplicable == true;
                Utility.CurrenciesId = Convert.ToInt32(objCentre.CurrenciesId);
                Utility.CurrencySymbol = objCentre.Currency != null ? objCentre.Currency.Symbol : "";
            }

            // Theme is read without a null check, so the user needs a theme; font sizes are
            // converted to double.
            Theme objTheme = objUser.Theme;
            Utility.Theme_Id = Convert.ToInt32(objTheme.Theme_Id);
            Utility.ThemeName = objTheme.ThemeName;
            Utility.HeaderColour = objTheme.HeaderColour;
            Utility.TitleBackColour = objTheme.TitleBackColour;
            Utility.TitleForeColour = objTheme.TitleForeColour;
            Utility.TitleFontSize = Convert.ToDouble(objTheme.TitleFontSize);
            Utility.TitleFontStylye = objTheme.TitleFontStylye;
            Utility.TitleFont = objTheme.TitleFont;
            Utility.BodyColour = objTheme.BodyColour;
            Utility.FooterColour = objTheme.FooterColour;
            Utility.FindBackColour = objTheme.FindBackColour;
            Utility.FindForeColour = objTheme.FindForeColour;
            Utility.FindFontSize = Convert.ToDouble(objTheme.FindFontSize);
            Utility.FindFontStylye = objTheme.FindFontStylye;
            Utility.FindFont = objTheme.FindFont;
            Utility.DeleteBackColour = objTheme.DeleteBackColour;
            Utility.DeleteForeColour = objTheme.DeleteForeColour;
            Utility.DeleteFontSize = Convert.ToDouble(objTheme.DeleteFontSize);
            Utility.DeleteFontStylye = objTheme.DeleteFontStylye;
            Utility.DeleteFont = objTheme.DeleteFont;
            Utility.RefreshBackColour = objTheme.RefreshBackColour;
            Utility.RefreshForeColour = objTheme.RefreshForeColour;
            Utility.RefreshFontSize = Convert.ToDouble(objTheme.RefreshFontSize);
            Utility.RefreshFontStylye = objTheme.RefreshFontStylye;
            Utility.RefreshFont = objTheme.RefreshFont;
            Utility.SaveBackColour = objTheme.SaveBackColour;
            Utility.SaveForeColour = objTheme.SaveForeColour;
            Utility.SaveFontSize = Convert.ToDouble(objTheme.SaveFontSize);
            Utility.SaveFontStylye = objTheme.SaveFontStylye;
            Utility.SaveFont = objTheme.SaveFont;
            Utility.CloseBackColour = objTheme.CloseBackColour;
            Utility.CloseForeColour = objTheme.CloseForeColour;
            Utility.CloseFontSize = Convert.ToDouble(objTheme.CloseFontSize);
            Utility.CloseFontStylye = objTheme.CloseFontStylye;
            Utility.CloseFont = objTheme.CloseFont;

            // GETDATE runs on the database server, so ServerDateTime is the server's clock at
            // login, not the client's.
            Utility.ServerDateTime = objGARLELIADataContext.ExecuteQuery<DateTime>("SELECT GETDATE()").First();
        }

        #endregion

        #region Events

        private void btnok_Click(object sender, EventArgs e)
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The user name is trimmed but the password is compared as typed; FirstOrDefault
                // takes the first match.
                User objUser = objGARLELIADataContext.Users.Where(u => u.User_Name == txtUserName.Text.Trim() && u.Password == txtPassword.Text).FirstOrDefault();
                if (objUser == null)
                {
                    // On no match the password is cleared and focused and the method returns,
                    // leaving the dialog open for another try.
                    UMessageBox.Show("Invalid user name or password.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Login", UMessageBox.AnimateStyle.FadeIn);
                    txtPassword.Clear();
                    txtPassword.Focus();
                    return;
                }
                // Called before the context is disposed, since the related rows LoadSession reads
                // are loaded through it.
                LoadSession(objGARLELIADataContext, objUser);
            }
            // OK tells the caller that the session has been filled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // Closing a dialog opened with ShowDialog without setting DialogResult yields Cancel,
            // so the caller sees no login.
            this.Close();
        }

        #endregion
    }
}
