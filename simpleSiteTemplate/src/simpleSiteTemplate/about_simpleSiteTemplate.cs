/*
 * Shows a fixed-size About dialog: the constructor builds the controls, then puts the executing
 * assembly's product name and version into the label and a licence string from common_tools into
 * the read-only text box; OK closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using dorsato.ppc;

namespace simpleSiteTemplate
{
    /// <summary>
    /// The product name, the version and the licence text.
    /// </summary>
    public class about_simpleSiteTemplate : Form
    {
        private Label label_product;
        private TextBox idc_eula;
        private Button btn_ok;

        public about_simpleSiteTemplate()
        {
            // This must run first, because the label and text box filled below stay null until it
            // creates them.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            label_product.Text = product.Product + " " + assembly.GetName().Version.ToString();
            idc_eula.Text = common_tools.str_eula;
        }

        private void InitializeComponent()
        {
            this.label_product = new Label();
            this.idc_eula = new TextBox();
            this.btn_ok = new Button();
            this.SuspendLayout();
            //
            // label_product
            //
            this.label_product.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.label_product.Location = new Point(3, 3);
            this.label_product.Name = "label_product";
            this.label_product.Size = new Size(386, 24);
            //
            // idc_eula
            //
            this.idc_eula.Location = new Point(3, 30);
            this.idc_eula.Multiline = true;
            this.idc_eula.Name = "idc_eula";
            this.idc_eula.ReadOnly = true;
            this.idc_eula.ScrollBars = ScrollBars.Vertical;
            this.idc_eula.Size = new Size(386, 300);
            //
            // btn_ok
            //
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(316, 336);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(73, 22);
            this.btn_ok.Text = "OK";
            //
            // about_simpleSiteTemplate
            //
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new Size(392, 362);
            this.Controls.Add(this.label_product);
            this.Controls.Add(this.idc_eula);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "about_simpleSiteTemplate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
