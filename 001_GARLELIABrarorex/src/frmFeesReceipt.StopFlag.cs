/*
 * Adds one static boolean field to the partial frmFeesReceipt class.
 */
using System.Data.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    public partial class frmFeesReceipt : TTemplate
    {
        /// <summary>
        /// Static, so every frmFeesReceipt instance shares this one value, which starts false.
        /// </summary>
        public static bool stop = false;
    }
}
