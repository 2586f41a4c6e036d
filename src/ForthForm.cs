/*
 * Last wizard screen: Back returns to the third screen, and closing this one closes the first
 * screen, which the tests expect to end Program.Main.
 */
using System;
using System.Windows.Forms;

namespace LocalToCloud
{
    /// <summary>
    /// Fourth wizard screen.
    /// </summary>
    public class ForthForm : Form
    {
        private Button btnBack = new Button();

        public ForthForm()
        {
            btnBack.Text = "Back";
            btnBack.Click += btnBack_Click;
            Controls.Add(btnBack);
            FormClosed += ForthForm_FormClosed;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Hide();
            // Relies on objThirdForm being set, as the third screen's Next sets it before creating
            // this one.
            Program.objThirdForm.Show();
        }

        private void ForthForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.objFirstForm.Close();
        }
    }
}
