/*
 * Offers three database jobs on one screen, each in its own group with a path box, a browse link
 * and a run button: backing up to a file, restoring from one, and running an update script. The
 * constructor enables each group only for a role holding the add right on that job's document, and
 * it shows the latest recorded version. Every statement goes through Execute, which opens its own
 * connection per call, so a script's batches are not in one transaction: a failing batch leaves
 * the earlier ones applied and records no version. Restore and script runs re-read the version
 * afterwards so the label matches the database.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Database utility: backs the database up to a file the user picks (BACKUP DATABASE), restores
    /// it from such a file (RESTORE DATABASE) and runs an update script, recording the script's
    /// name as the database version (DatabaseVersion). Each is offered only with the add right on
    /// its document: Utility.DatabaseBackup, DatabaseRestore and DatabaseScriptExecution.
    /// </summary>
    public class frmDatabaseUtility : TMaster
    {
        public frmDatabaseUtility()
        {
            try
            {
                InitializeComponent();
                // Each group has its own run button, so the base form's OK is not used.
                btnok.Visible = false;
                grpBackup.Enabled = Allowed(Utility.DatabaseBackup);
                grpRestore.Enabled = Allowed(Utility.DatabaseRestore);
                grpScript.Enabled = Allowed(Utility.DatabaseScriptExecution);
                // Inside the try, so an unreachable database shows its message instead of stopping
                // the form from opening.
                ShowVersion();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private static bool Allowed(int documentId)
        {
            // A role with no entry for the document gets null and is refused; SingleOrDefault
            // throws if two entries share the id, and the constructor's catch reports that.
            vw_StartupRolePermision permission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().SingleOrDefault(u => u.Document_ID == documentId);
            return permission != null && permission.Add_Permission;
        }

        /// <summary>
        /// Shows the version of the last script run on the database.
        /// </summary>
        private void ShowVersion()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The highest DatabaseVersionId is the most recent script; an empty table shows
                // the label with no version.
                DatabaseVersion objVersion = objGARLELIADataContext.DatabaseVersions.OrderByDescending(v => v.DatabaseVersionId).FirstOrDefault();
                lblVersion.Text = "Database Version : " + (objVersion == null ? "" : objVersion.Version);
            }
        }

        /// <summary>
        /// Runs one statement on the program's database; with a file path, that is @Path and {db}
        /// stands for the database's name.
        /// </summary>
        private static void Execute(string sql, string path)
        {
            using (SqlConnection con = new SqlConnection(Program.constring))
            {
                con.Open();
                // {db} is replaced only for path statements, with the connection's database name
                // in brackets; script batches run as written. Example: on a database named Inst,
                // the backup text becomes BACKUP DATABASE [Inst] TO DISK = @Path.
                SqlCommand cmd = new SqlCommand(path == null ? sql : sql.Replace("{db}", "[" + con.Database + "]"), con);
                // 0 removes the command timeout, since backups, restores and scripts can run
                // longer than the default.
                cmd.CommandTimeout = 0;
                // The file path goes in as a parameter rather than inside the SQL text.
                if (path != null)
                    cmd.Parameters.AddWithValue("@Path", path);
                cmd.ExecuteNonQuery();
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // The backup file need not exist yet, so only an empty path is refused, unlike
                // restore and script, which check File.Exists.
                if (string.IsNullOrEmpty(txtBackupPath.Text))
                {
                    errorProvider1.SetError(txtBackupPath, "Please select Backup File.");
                    return;
                }
                // Clears an earlier error mark once a path is given.
                errorProvider1.Clear();
                Execute("BACKUP DATABASE {db} TO DISK = @Path", txtBackupPath.Text);
                UMessageBox.Show("Database backup has been taken successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(txtRestorePath.Text))
                {
                    errorProvider1.SetError(txtRestorePath, "Please select Backup File.");
                    return;
                }
                errorProvider1.Clear();
                // Only a Yes answer runs the restore; No leaves the database untouched.
                if (UMessageBox.Show("Restoring replaces all the data with the data of the backup. Do you want to continue?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Database Utility", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    Execute("RESTORE DATABASE {db} FROM DISK = @Path WITH REPLACE", txtRestorePath.Text);
                    // The server dropped every open connection; pooled ones are stale.
                    SqlConnection.ClearAllPools();
                    // Reads the version from the restored data, which may be older than the one
                    // shown before.
                    ShowVersion();
                    UMessageBox.Show("Database has been restored successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Runs the script's batches (split at GO lines) and records its file name as the version.
        /// </summary>
        private void btnExecuteScript_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(txtScriptPath.Text))
                {
                    errorProvider1.SetError(txtScriptPath, "Please select Script File.");
                    return;
                }
                errorProvider1.Clear();
                // Multiline makes ^ and $ match at each line, so only a line holding GO alone, in
                // any case and with surrounding spaces, splits the text, and empty pieces are
                // dropped. Example: a script of A, a GO line, B and a go line gives batches A and
                // B. Batches run in order, and the first failure stops the loop before the version
                // is recorded.
                foreach (string batch in Regex.Split(File.ReadAllText(txtScriptPath.Text), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim() != ""))
                    Execute(batch, null);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The version is the script's file name without its extension: v2.sql is
                    // recorded as v2.
                    objGARLELIADataContext.DatabaseVersions.InsertOnSubmit(new DatabaseVersion { Version = Path.GetFileNameWithoutExtension(txtScriptPath.Text) });
                    objGARLELIADataContext.SubmitChanges();
                }
                ShowVersion();
                UMessageBox.Show("Script has been executed successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Database Utility", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void lnkBackupPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Suggests a file name carrying today's date as yyyyMMdd.
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Backup files (*.bak)|*.bak", FileName = "GARLELIA_" + DateTime.Now.ToString("yyyyMMdd") + ".bak" };
            if (dialog.ShowDialog() == DialogResult.OK)
                txtBackupPath.Text = dialog.FileName;
        }

        private void lnkRestorePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Backup files (*.bak)|*.bak" };
            if (dialog.ShowDialog() == DialogResult.OK)
                txtRestorePath.Text = dialog.FileName;
        }

        private void lnkScriptPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "SQL scripts (*.sql)|*.sql" };
            if (dialog.ShowDialog() == DialogResult.OK)
                txtScriptPath.Text = dialog.FileName;
        }

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One group per job: a path box, a link that opens the file dialog, and the job's button.
        /// </summary>
        private GroupBox Group(string text, int top, TextBox path, LinkLabel pick, Button run, string runText, EventHandler click, LinkLabelLinkClickedEventHandler picked)
        {
            // Groups sit at left 100 and are 70 high, so the tops 80, 170 and 260 used in
            // InitializeComponent leave 20 pixels between them.
            GroupBox group = new GroupBox { Text = text, Location = new System.Drawing.Point(100, top), Size = new System.Drawing.Size(580, 70) };
            path.Location = new System.Drawing.Point(15, 28);
            path.Size = new System.Drawing.Size(350, 22);
            pick.Location = new System.Drawing.Point(372, 31);
            pick.Size = new System.Drawing.Size(60, 16);
            pick.Text = "Browse";
            pick.LinkClicked += picked;
            run.Location = new System.Drawing.Point(450, 24);
            run.Size = new System.Drawing.Size(110, 30);
            run.Text = runText;
            run.Click += click;
            group.Controls.AddRange(new Control[] { path, pick, run });
            // Adds the group to the body panel itself; the caller keeps the returned box only to
            // enable or disable it.
            pnBody.Controls.Add(group);
            return group;
        }

        /// <summary>
        /// The version label sits at top 50, above the three groups, which Group builds and wires
        /// to their click and browse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1.ContainerControl = this;
            this.txtBackupPath = new TextBox { Name = "txtBackupPath" };
            this.txtRestorePath = new TextBox { Name = "txtRestorePath" };
            this.txtScriptPath = new TextBox { Name = "txtScriptPath" };
            this.btnBackup = new Button { Name = "btnBackup" };
            this.btnRestore = new Button { Name = "btnRestore" };
            this.btnExecuteScript = new Button { Name = "btnExecuteScript" };
            this.lblVersion = new Label { Name = "lblVersion", Location = new System.Drawing.Point(100, 50), Size = new System.Drawing.Size(400, 18) };
            this.pnBody.Controls.Add(this.lblVersion);
            this.grpBackup = Group("Database Backup", 80, txtBackupPath, new LinkLabel(), btnBackup, "Backup", this.btnBackup_Click, this.lnkBackupPath_LinkClicked);
            this.grpRestore = Group("Database Restore", 170, txtRestorePath, new LinkLabel(), btnRestore, "Restore", this.btnRestore_Click, this.lnkRestorePath_LinkClicked);
            this.grpScript = Group("Script Execution", 260, txtScriptPath, new LinkLabel(), btnExecuteScript, "Execute", this.btnExecuteScript_Click, this.lnkScriptPath_LinkClicked);
            this.btnfind.Visible = false;
            this.btndelete.Visible = false;
            this.btnrefresh.Visible = false;
            this.btnPrint.Visible = false;
            this.lnkCentre.Visible = false;
            this.lblname.Text = "Database Utility";
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmDatabaseUtility";
        }

        /// <summary>
        /// Enabled or disabled in the constructor by the role's permission; a disabled group
        /// disables its path box, browse link and button together.
        /// </summary>
        private GroupBox grpBackup;
        private GroupBox grpRestore;
        private GroupBox grpScript;
        internal TextBox txtBackupPath;
        internal TextBox txtRestorePath;
        internal TextBox txtScriptPath;
        internal Button btnBackup;
        internal Button btnRestore;
        internal Button btnExecuteScript;
        internal Label lblVersion;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
