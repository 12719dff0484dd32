using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// The search list that the Find buttons open. List ListId is the document whose table
    /// (Documents.DocumentTable, key Documents.PrimaryKey) is listed; its SearchConfig rows name
    /// the columns shown (IsDisplay 'Y', in DisplayOrder; a RefTableName column shows
    /// RefDisplayKey of the referenced row) and those that can be searched (IsSearchable 'Y').
    /// Filter is an SQL condition on that table, e.g. "Area.Centre_Id=3", or empty. The picked
    /// row's key is returned in Utility.id; 0 means nothing was picked.
    /// </summary>
    public partial class ListDetails : Form
    {
        #region Variables

        private readonly int intListId;
        private readonly string strFilter;
        private string strSelect = "";
        private string strOrderBy = "";

        #endregion

        #region Constructor

        public ListDetails(int ListId, string Filter)
        {
            InitializeComponent();
            intListId = ListId;
            strFilter = Filter;
            Utility.id = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the SELECT of the list from its configuration and fills the field combo with
        /// the searchable columns.
        /// </summary>
        protected void LoadConfiguration()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Document objDocument = objGARLELIADataContext.Documents.SingleOrDefault(d => d.Document_ID == intListId);
                List<SearchConfig> objSearchConfig = objGARLELIADataContext.SearchConfigs.Where(c => c.Document_ID == intListId).OrderBy(c => c.DisplayOrder).ToList();
                if (objDocument == null || string.IsNullOrEmpty(objDocument.DocumentTable) || objSearchConfig.Count == 0)
                    throw new Exception("The search list " + intListId + " is not configured.");

                string Table = objDocument.DocumentTable.Trim();
                // The key is the document's primary key, or else the first field in display order.
                string Key = string.IsNullOrEmpty(objDocument.PrimaryKey) ? objSearchConfig[0].FieldName.Trim() : objDocument.PrimaryKey.Trim();
                lblname.Text = Table;

                StringBuilder Columns = new StringBuilder(Table + "." + Key + " AS [Id]");
                StringBuilder Joins = new StringBuilder();
                List<KeyValuePair<string, string>> Searchable = new List<KeyValuePair<string, string>>();
                for (int i = 0; i < objSearchConfig.Count; i++)
                {
                    SearchConfig objConfig = objSearchConfig[i];
                    if (string.IsNullOrEmpty(objConfig.FieldName) || objConfig.FieldName.Trim() == Key)
                        continue;
                    string Expression = Table + "." + objConfig.FieldName.Trim();
                    if (!string.IsNullOrEmpty(objConfig.RefTableName))
                    {
                        Joins.Append(" LEFT JOIN " + objConfig.RefTableName.Trim() + " R" + i + " ON R" + i + "." + objConfig.RefPrimaryKey.Trim() + " = " + Expression);
                        Expression = "R" + i + "." + objConfig.RefDisplayKey.Trim();
                    }
                    string Caption = string.IsNullOrEmpty(objConfig.DisFieldName) ? objConfig.FieldName.Trim() : objConfig.DisFieldName.Trim();
                    if (objConfig.IsDisplay == 'Y')
                    {
                        Columns.Append(", " + Expression + " AS [" + Caption.Replace("]", "") + "]");
                        if (strOrderBy == "")
                            strOrderBy = " ORDER BY " + Expression;
                    }
                    if (objConfig.IsSearchable == 'Y')
                        Searchable.Add(new KeyValuePair<string, string>(Caption, Expression));
                }
                strSelect = "SELECT " + Columns + " FROM " + Table + Joins;

                cmbField.DataSource = Searchable;
                cmbField.DisplayMember = "Key";
                cmbField.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Lists the rows that pass the caller's filter and contain the search text in the chosen
        /// field.
        /// </summary>
        protected void LoadList()
        {
            StringBuilder Query = new StringBuilder(strSelect + " WHERE 1=1");
            if (!string.IsNullOrEmpty(strFilter))
                Query.Append(" AND (" + strFilter + ")");
            bool Search = txtSearch.Text.Trim() != "" && cmbField.SelectedValue != null;
            if (Search)
                Query.Append(" AND " + cmbField.SelectedValue + " LIKE @Search");
            Query.Append(strOrderBy);

            DataTable dtList = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(Query.ToString(), Program.constring))
            {
                if (Search)
                    da.SelectCommand.Parameters.AddWithValue("@Search", "%" + txtSearch.Text.Trim() + "%");
                da.Fill(dtList);
            }
            gdList.DataSource = dtList;
            gdList.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Returns the key of the selected row in Utility.id and closes the list.
        /// </summary>
        protected void PickSelected()
        {
            if (gdList.CurrentRow == null)
                return;
            Utility.id = Convert.ToInt32(gdList.CurrentRow.Cells["Id"].Value);
            Utility.htSearchHistory[intListId] = txtSearch.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Events

        private void ListDetails_Load(object sender, EventArgs e)
        {
            try
            {
                LoadConfiguration();
                // The last search text of this list is offered again.
                if (Utility.htSearchHistory.ContainsKey(intListId))
                    txtSearch.Text = Convert.ToString(Utility.htSearchHistory[intListId]);
                LoadList();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Search", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (strSelect != "")
                    LoadList();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Search", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void gdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                PickSelected();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            PickSelected();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Utility.id = 0;
            this.Close();
        }

        #endregion
    }
}
