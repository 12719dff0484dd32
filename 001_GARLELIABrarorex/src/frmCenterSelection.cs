using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre selection. One checked centre becomes the working centre (Utility.Centre_Id,
    /// Centre_Name, Centre_FullName). Several checked centres leave Centre_Id 0 (all centres) and
    /// are kept in Utility.CentreFilterList / CentreShortNameFilterList, which the screens use as
    /// their centre filter. A screen that opens it passes itself, and its centre link then shows
    /// the choice; opened without a screen (a screen of one centre) it takes one centre only.
    /// </summary>
    public partial class frmCenterSelection : Form
    {
        #region Variables

        private Form objCallerForm = null;

        #endregion

        #region Constructor

        public frmCenterSelection()
        {
            InitializeComponent();
        }

        public frmCenterSelection(Form objForm) : this()
        {
            objCallerForm = objForm;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists the centres by name and checks the working centre, or the centres of the filter
        /// list when no single centre is selected.
        /// </summary>
        protected void LoadCentre()
        {
            clbCentre.Items.Clear();
            List<string> Selected = Utility.CentreFilterList.Split(',').Select(s => s.Trim()).ToList();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                foreach (Centre objCentre in objGARLELIADataContext.Centres.OrderBy(c => c.Name).ToList())
                {
                    int Id = Convert.ToInt32(objCentre.Centre_Id);
                    bool IsChecked = Utility.Centre_Id != 0 ? Id == Utility.Centre_Id : Selected.Contains(Id.ToString());
                    clbCentre.Items.Add(new CentreItem(Id, objCentre.Short_Name, objCentre.Name), IsChecked);
                }
            }
        }

        #endregion

        #region Events

        private void frmCenterSelection_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCentre();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Selection", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            List<CentreItem> Checked = clbCentre.CheckedItems.Cast<CentreItem>().ToList();
            if (Checked.Count == 0 || (objCallerForm == null && Checked.Count > 1))
            {
                UMessageBox.Show(Checked.Count == 0 ? "Please select a centre." : "Please select one centre.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Selection", UMessageBox.AnimateStyle.FadeIn);
                return;
            }

            if (Checked.Count == 1)
            {
                Utility.Centre_Id = Checked[0].Centre_Id;
                Utility.Centre_Name = Checked[0].Short_Name;
                Utility.Centre_FullName = Checked[0].Name;
            }
            else
            {
                Utility.Centre_Id = 0;
                Utility.Centre_Name = "";
                Utility.Centre_FullName = "";
            }
            Utility.CentreFilterList = string.Join(",", Checked.Select(c => c.Centre_Id.ToString()));
            Utility.CentreShortNameFilterList = string.Join(", ", Checked.Select(c => c.Short_Name));

            // The calling screen's centre link shows the centres now selected.
            if (objCallerForm != null)
            {
                Control[] Links = objCallerForm.Controls.Find("lnkCentre", true);
                if (Links.Length > 0)
                    Links[0].Text = Checked.Count == 1 ? Checked[0].Name : Utility.CentreShortNameFilterList;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// One centre of the list; shows its name.
        /// </summary>
        private class CentreItem
        {
            public readonly int Centre_Id;
            public readonly string Short_Name;
            public readonly string Name;

            public CentreItem(int Centre_Id, string Short_Name, string Name)
            {
                this.Centre_Id = Centre_Id;
                this.Short_Name = Short_Name;
                this.Name = Name;
            }

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
