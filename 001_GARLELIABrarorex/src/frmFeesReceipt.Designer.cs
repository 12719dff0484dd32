namespace GARLELIA.Brarorex
{
    partial class frmFeesReceipt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblInstallmentAmount;
        private System.Windows.Forms.CheckBox chkFeesReceived;
        private System.Windows.Forms.TextBox txtFeesReceived;
        private System.Windows.Forms.DateTimePicker dtpChequeDate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtInstallmentId;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtReceipt_Id;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblExTaxAmt;
        private System.Windows.Forms.LinkLabel lnkViewPayment;
        private System.Windows.Forms.PictureBox picStudent;
        private System.Windows.Forms.TextBox txtICardNo;
        private System.Windows.Forms.TextBox txtTaxTotal;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtFeesTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpAddDate;
        private System.Windows.Forms.DataGridView gdFeesBreakUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fees_Receipt_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fees_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fees_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn Allowable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn BreakUp_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeesReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditReceived;
        private System.Windows.Forms.DataGridViewCheckBoxColumn TaxNotApplicable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Principle;
        private System.Windows.Forms.TextBox txtReceived;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlReceived_By;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.TextBox txtBank_Name;
        private System.Windows.Forms.TextBox txtCheque_No;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.ComboBox cmbPayment_Mode;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.TextBox txtbal;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.TextBox txtReceipt_No;
        private System.Windows.Forms.TextBox txtAdd_Id;
        private System.Windows.Forms.DateTimePicker dtpReceipt_Date;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFeesReceivedWithoutTax;
        private System.Windows.Forms.Label txttotaFees;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox grpTaxApply;
        private System.Windows.Forms.RadioButton rdoNoTax;
        private System.Windows.Forms.RadioButton rdoApplyInvoiceTaxRate;
        private System.Windows.Forms.RadioButton rdoApplyCurrentTaxRate;
        private System.Windows.Forms.Label lblinstallmentNo;
        private System.Windows.Forms.TextBox txtInstallmentAmt;
        private System.Windows.Forms.Label lblInstallment;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView gdTaxDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private new System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Calculated_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn Net_Tax;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtCourseIsGov;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    }
}
