/*
 * First wizard screen; its Next button hides it and shows the second screen, which is kept in
 * Program.objSecondForm.
 */
using System;
using System.Windows.Forms;

namespace LocalToCloud
{
    /// <summary>
    /// First wizard screen, the main form.
    /// </summary>
    public class FirstForm : Form
    {
        private Button btnNext = new Button();

        public FirstForm()
        {
            btnNext.Text = "Next";
            btnNext.Left = 80;
            btnNext.Click += btnNext_Click;
            Controls.Add(btnNext);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The second screen is built only on the first click, and later clicks reuse that
            // instance and its state.
            Program.objSecondForm = Program.objSecondForm ?? new SecondForm();
            Hide();
            Program.objSecondForm.Show();
        }
    }
}
