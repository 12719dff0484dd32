/*
 * Adds a public static flag, CreatePayentOption, to the admission form; it starts false and every
 * instance shares it.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using GARLELIA.Brarorex.Dao;
using System.Net.Mime;
using GARLELIA.Brarorex.Data;
using WebCam_Capture;
using Microsoft.Office.Interop.Outlook;

namespace GARLELIA.Brarorex
{
    public partial class frmAddmission : TTemplate
    {
        public static bool CreatePayentOption = false;
    }
}
