/*
 * A fixed-size dialog compares the typed text with DebugPassword when OK is clicked or Enter is
 * pressed. On a match it raises ClosePasswordWindow with true and closes the form. On a mismatch
 * it shows a message and selects the text so it can be retyped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    /// <summary>
    /// Asks for the debug password. ClosePasswordWindow carries true when the right password was
    /// entered; a wrong one is told and the window stays open.
    /// </summary>
    public class PasswordPopup : Form
    {
        public const string DebugPassword = "norvitor";
        public event EventHandler<bool> ClosePasswordWindow;

        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", PasswordChar = '*', Location = new Point(12, 12), Width = 200 };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(218, 10) };

        public PasswordPopup()
        {
            Text = "Password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 44);
            Controls.Add(txtPassword);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            btnOk.Click += BtnOk_Click;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != DebugPassword)
            {
                MessageBox.Show(this, "Wrong password.");
                txtPassword.SelectAll();
                return;
            }
            // The event only ever carries true. Closing the window with its title-bar button
            // raises nothing, so listeners must treat a missing event as no access.
            ClosePasswordWindow?.Invoke(this, true);
            Close();
        }
    }
}
