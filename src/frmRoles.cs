/*
 * Lists the roles and adds new ones by name, reloading the grid after each successful add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfflineCOMES.Classes;

namespace OfflineCOMES
{
    public partial class frmRoles : Form
    {

        public frmRoles()
        {
            InitializeComponent();
        }

        private void frmRoles_Load(object sender, EventArgs e)
        {
            LoadRoles();
        }

        private void LoadRoles()
        {
            // Only RoleID and RoleName are shown; the grid is rebound on every call.
            dgvRoles.DataSource = ContextDataProvider.GetGridRoles().Select(r => new { r.RoleID, r.RoleName }).ToList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtRoleName.Text.Trim();
            // The name was trimmed, so a name of only spaces is rejected too.
            if (name == "")
            {
                MessageBox.Show("Enter the role name.", "Roles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The box is cleared and the grid reloaded only when AddRoles returns true, so a
            // refused name stays in the box for editing.
            if (ContextDataProvider.AddRoles(name, new Role { RoleName = name }))
            {
                txtRoleName.Text = "";
                LoadRoles();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
