/*
 * Creates the print designer form, whose controls, invoice field tree and sample invoice layout
 * all come from InitializeComponent.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Restaurant
{
    public partial class frmPrintDesigner : Form
    {
        public frmPrintDesigner()
        {
            // Creates every control field, so it must run before any code touches them.
            InitializeComponent();
        }

        private void frmPrintDesigner_Load(object sender, EventArgs e)
        {
        }
    }
}
