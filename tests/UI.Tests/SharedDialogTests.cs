/*
 * Checks the shared pick dialogs. ListDetails shows the rows of the table a Documents entry names,
 * using that entry's SearchConfig columns, and leaves the picked row's key in the static
 * Utility.id. frmCenterSelection sets Utility.Centre_Id and Centre_Name from the ticked centre.
 * Tests insert with db.Scalar, ignore its result and read keys back by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    public class SharedDialogTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;

        public SharedDialogTests(UIDatabase db)
        {
            this.db = db;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ListDetailsListsTheFilteredRowsOfItsListAndReturnsThePickedId()
        {
            // List 900 lists the University table by name; its key column is hidden.
            db.Scalar("INSERT INTO Documents (Document_ID, DocumentTable, PrimaryKey) VALUES (900, 'University', 'UniversityId')");
            // Neither searchable nor displayed, the key column stays out of sight, yet it is what
            // the list returns as its pick.
            db.Scalar("INSERT INTO SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (900, 'UniversityId', 'Id', 'N', 'N', 1)");
            db.Scalar("INSERT INTO SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (900, 'UniversityName', 'University', 'Y', 'Y', 2)");
            foreach (string name in new[] { "Pune University", "Delhi Board", "Mumbai University" })
                db.Scalar("INSERT INTO University (UniversityName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 1, GETDATE())", name);
            int pune = Convert.ToInt32(db.Scalar("SELECT UniversityId FROM University WHERE UniversityName = 'Pune University'"));

            // The second argument acts as a SQL condition; it keeps the two names ending in
            // 'University' and drops 'Delhi Board'.
            using (ListDetails list = new ListDetails(900, "University.UniversityName LIKE '%University'"))
            {
                list.Show();
                DataGridView grid = Find<DataGridView>(list, "gdList");
                // Columns are headed by DisFieldName, so the cell is read as "University"; rows
                // come back sorted by name, Mumbai before Pune.
                Assert.Equal(new[] { "Mumbai University", "Pune University" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["University"].Value.ToString()));

                // Typing narrows the grid at once, without a search button, to the one row
                // containing "Pune".
                Find<TextBox>(list, "txtSearch").Text = "Pune";
                Assert.Equal(1, grid.Rows.Count);
                Find<Button>(list, "btnok").PerformClick();
            }
            // Utility.id is static, so it can be read after the dialog is disposed.
            Assert.Equal(pune, Utility.id);
        }

        [Fact]
        public void EverySeededSearchListOpensAndReturnsThePickedKey()
        {
            // The lists of the forms in the build are seeded; every seeded list opens without a message.
            int[] seeded = db.Query("SELECT Document_ID FROM Documents WHERE DocumentTable IS NOT NULL AND Document_ID < 900").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
            // Except leaves any of these ids that were not seeded, so a failing Assert.Empty names
            // the missing lists.
            Assert.Empty(new[] { 9, 32, 35, 68, 70, 83, 111, 117, 127, 131, 153 }.Except(seeded));
            db.Scalar("INSERT INTO Agent (Agent_Name, Mobile_No, LastUpdated_By, Last_Updated_Date) VALUES ('Ravi Kulkarni', '9822000000', 1, GETDATE())");
            int agent = Convert.ToInt32(db.Scalar("SELECT Agent_Id FROM Agent WHERE Agent_Name = 'Ravi Kulkarni'"));

            using (Dialogs dialogs = Dialogs.Answer())
            {
                foreach (int id in seeded)
                    using (ListDetails list = new ListDetails(id, ""))
                    {
                        list.Show();
                        // The message names the list and joins every message it raised, so the
                        // failing list is plain from the output.
                        Assert.True(dialogs.Seen.Count == 0, "list " + id + ": " + string.Join(" | ", dialogs.Seen));
                        // Only list 127 is also checked for content; its columns are headed "Agent
                        // Name" and "Mobile No.".
                        if (id != 127)
                            continue;
                        DataGridView grid = Find<DataGridView>(list, "gdList");
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Agent Name"].Value.ToString() == "Ravi Kulkarni");
                        Assert.Equal("9822000000", row.Cells["Mobile No."].Value);
                        // The pick follows the current cell, so setting CurrentCell selects the
                        // agent's row before OK.
                        grid.CurrentCell = row.Cells["Agent Name"];
                        Find<Button>(list, "btnok").PerformClick();
                        Assert.Equal(agent, Utility.id);
                    }
            }
        }

        [Fact]
        public void CentreSelectionMakesThePickedCentreTheWorkingCentre()
        {
            db.Scalar("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('PN', 'Pune Centre', 'Pune', 1, GETDATE())");
            db.Scalar("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('MB', 'Mumbai Centre', 'Mumbai', 1, GETDATE())");
            int pune = Convert.ToInt32(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'PN'"));
            // Zero and an empty filter replace what earlier tests left in Utility, so the asserts
            // can only pass through the pick made here.
            Utility.Centre_Id = 0;
            Utility.CentreFilterList = "";

            using (frmCenterSelection selection = new frmCenterSelection())
            {
                selection.Show();
                CheckedListBox centres = Find<CheckedListBox>(selection, "clbCentre");
                // Items are compared by their text. IndexOf gives -1 if "Pune Centre" is missing,
                // and SetItemChecked then throws.
                centres.SetItemChecked(centres.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Pune Centre"), true);
                Find<Button>(selection, "btnok").PerformClick();
            }
            Assert.Equal(pune, Utility.Centre_Id);
            // The working centre's name is taken from Short_Name, not from the full name.
            Assert.Equal("PN", Utility.Centre_Name);
        }
    }
}
