using System;
using System.Windows.Forms;
using Veldavio;

namespace CourseCatcher2018
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var info = common.User.Login(txtName.Text.Trim(), txtPassword.Text);
            if (info.IsNotEmpty())
            {
                MessageBox.Show(info);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
