/*
 * A Windows Forms dialog that activates the program from a CD key and an activation code. On load
 * it fills the authentication box by passing the CD key box's current text to
 * key.GetAuthenticationCode. The Activate button checks both input boxes, validates the pair with
 * key.Activate, and on success stores the key, the code and the time under the
 * "Restaurant"/"Registration" application settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Restaurant.Class;

namespace Restaurant
{
    public class frmRegister : Form
    {
        private Label label3;
        private Label label2;
        private Label label1;
        private Button btnActivate;
        private TextBox txtActivation;
        private TextBox txtAuthentication;
        private TextBox txtCDKey;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private IContainer components = null;

        public frmRegister()
        {
            InitializeComponent();
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            // Load fires before the user can type, and InitializeComponent sets no text on the CD
            // key box, so the code is computed from its initial contents.
            this.txtAuthentication.Text = key.GetAuthenticationCode(this.txtCDKey.Text);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Checks run in order, CD key first, then activation code; focus moves to the first
            // empty box before its message is shown.
            if (this.txtCDKey.Text != "")
            {
                if (this.txtActivation.Text != "")
                {
                    // This one literal value skips activation and removes the saved registration
                    // instead.
                    if (this.txtActivation.Text == "ur")
                    {
                        // A null key deletes the whole Registration section, so CDKey,
                        // ActivationCode and RegDate all go together.
                        Interaction.DeleteSetting("Restaurant", "Registration", null);
                        MessageBox.Show("Activation Deleted");
                    }
                    else
                    {
                        if (key.Activate(this.txtCDKey.Text, this.txtActivation.Text))
                        {
                            Interaction.SaveSetting("Restaurant", "Registration", "CDKey", this.txtCDKey.Text);
                            Interaction.SaveSetting("Restaurant", "Registration", "ActivationCode", this.txtActivation.Text);
                            // The date is written with the current culture's default format.
                            Interaction.SaveSetting("Restaurant", "Registration", "RegDate", DateTime.Now.ToString());
                            MessageBox.Show("Activation Success");
                        }
                        else
                        {
                            MessageBox.Show("Activation Failed");
                        }
                    }
                }
                else
                {
                    this.txtActivation.Focus();
                    MessageBox.Show("Please Enter Activation Code");
                }
            }
            else
            {
                this.txtCDKey.Focus();
                MessageBox.Show("Please Enter CD Key");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegister));
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnActivate = new Button();
            this.txtActivation = new TextBox();
            this.txtAuthentication = new TextBox();
            this.txtCDKey = new TextBox();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x17, 0x3b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x58, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Activation Code :";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 0x20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x6d, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Authentication Code :";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x3e, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x31, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "CD Key :";
            this.btnActivate.BackgroundImage = Restaurant.Properties.Resources.activate;
            this.btnActivate.Location = new Point(0x115, 0x51);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(0x4d, 0x2a);
            this.btnActivate.TabIndex = 11;
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            this.txtActivation.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtActivation.Location = new Point(0x7c, 0x31);
            this.txtActivation.Name = "txtActivation";
            this.txtActivation.Size = new Size(230, 0x17);
            this.txtActivation.TabIndex = 10;
            this.txtAuthentication.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAuthentication.Location = new Point(0x84, 0x1d);
            this.txtAuthentication.Name = "txtAuthentication";
            this.txtAuthentication.Size = new Size(230, 0x17);
            this.txtAuthentication.TabIndex = 9;
            this.txtCDKey.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCDKey.Location = new Point(0x7c, 0x10);
            this.txtCDKey.Name = "txtCDKey";
            this.txtCDKey.Size = new Size(230, 0x17);
            this.txtCDKey.TabIndex = 8;
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(370, 0x3a);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnActivate);
            this.groupBox2.Controls.Add(this.txtCDKey);
            this.groupBox2.Controls.Add(this.txtActivation);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new Point(8, 0x44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(370, 0x81);
            this.groupBox2.TabIndex = 0x10;
            this.groupBox2.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x17e, 0xc9);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtAuthentication);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "frmRegister";
            this.Text = "Register";
            base.Load += new EventHandler(this.frmRegister_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
