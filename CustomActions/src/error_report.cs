/*
 * A Windows form that shows an error message, given to the constructor or the err_msg property, in
 * a read-only multiline text box that is copied in when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomActions
{
    public class error_report : Form
    {
        private TextBox idc_error;
        private IContainer components;
        private string m_err_msg = "";

        public error_report()
        {
            InitializeComponent();
        }

        public error_report(string str_err_msg)
        {
            InitializeComponent();
            m_err_msg = str_err_msg;
        }

        public string err_msg
        {
            get { return m_err_msg; }
            set { m_err_msg = value; }
        }

        /// <summary>
        /// Runs only on Load, so setting err_msg after the form has first been shown leaves the
        /// displayed text unchanged.
        /// </summary>
        private void error_report_Load(object sender, EventArgs e)
        {
            idc_error.Text = m_err_msg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.idc_error = new TextBox();
            this.SuspendLayout();
            //
            // idc_error
            //
            this.idc_error.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.idc_error.Location = new Point(3, 35);
            this.idc_error.Multiline = true;
            this.idc_error.Name = "idc_error";
            this.idc_error.ReadOnly = true;
            this.idc_error.Size = new Size(288, 188);
            this.idc_error.TabIndex = 0;
            //
            // error_report
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(292, 266);
            this.Controls.Add(this.idc_error);
            this.Name = "error_report";
            this.Text = "error_report";
            this.Load += new System.EventHandler(this.error_report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
