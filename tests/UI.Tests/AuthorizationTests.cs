/*
 * Checks that the fee type screen shows its save button exactly when document 9 grants Add. The
 * rights sit in the static Utility.userRoleList, which every test shares, so the assembly turns
 * off parallel test runs to stop one test's rights leaking into another's.
 */
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UI.Tests
{
    public class AuthorizationTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FeesTypeShowsSaveOnlyWhenTheRoleMayAddFeesTypes(bool mayAdd)
        {
            // Document 9 is the Fees Type master; frmFee applies Authorization(9, "A") on opening.
            Utility.userRoleList.Clear();
            Utility.userRoleList.Add(9, new vw_StartupRolePermision { Document_ID = 9, Add_Permission = mayAdd, Edit_Permission = true });
            // Document 35 gets the opposite Add right, so a screen that read the wrong document
            // would fail one of the two cases.
            Utility.userRoleList.Add(35, new vw_StartupRolePermision { Document_ID = 35, Add_Permission = !mayAdd });

            using (frmFee form = new frmFee())
            {
                form.Show();
                Assert.Equal(mayAdd, form.Controls.Find("btnok", true)[0].Visible);
            }
            Utility.userRoleList.Clear();
        }
    }
}
