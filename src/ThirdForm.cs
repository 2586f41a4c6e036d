/*
 * Same pattern one step on: Back shows the second screen, Next creates the fourth screen once and
 * shows it, and closing this screen closes the first one.
 */
using System;
using System.Windows.Forms;

namespace LocalToCloud
{
    /// <summary>
    /// Third wizard screen.
    /// </summary>
    public class ThirdForm : Form
    {
        private Button btnBack = new Button();
        private Button btnNext = new Button();

        public ThirdForm()
        {
            btnBack.Text = "Back";
            btnBack.Click += btnBack_Click;
            Controls.Add(btnBack);
            btnNext.Text = "Next";
            btnNext.Left = 80;
            btnNext.Click += btnNext_Click;
            Controls.Add(btnNext);
            FormClosed += ThirdForm_FormClosed;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Hide();
            // objSecondForm is already set, because the second screen's Next sets it before
            // creating this screen.
            Program.objSecondForm.Show();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Program.objForthForm = Program.objForthForm ?? new ForthForm();
            // Hiding rather than closing keeps this instance, so a later Back from the fourth
            // screen shows it as the user left it.
            Hide();
            Program.objForthForm.Show();
        }

        private void ThirdForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.objFirstForm.Close();
        }
    }
}
