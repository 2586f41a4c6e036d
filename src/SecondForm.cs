/*
 * Middle wizard screen: Back hides it and shows the first screen, and Next creates the third
 * screen once and moves to it. Closing it closes the first screen so the whole wizard ends rather
 * than leaving hidden screens open.
 */
using System;
using System.Windows.Forms;

namespace LocalToCloud
{
    /// <summary>
    /// Second wizard screen.
    /// </summary>
    public class SecondForm : Form
    {
        private Button btnBack = new Button();
        private Button btnNext = new Button();

        public SecondForm()
        {
            btnBack.Text = "Back";
            btnBack.Click += btnBack_Click;
            Controls.Add(btnBack);
            btnNext.Text = "Next";
            // Back keeps the default left edge of 0, so Next starts at 80, past Back's default
            // 75-pixel width.
            btnNext.Left = 80;
            btnNext.Click += btnNext_Click;
            Controls.Add(btnNext);
            FormClosed += SecondForm_FormClosed;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Hide();
            Program.objFirstForm.Show();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Program.objThirdForm = Program.objThirdForm ?? new ThirdForm();
            Hide();
            Program.objThirdForm.Show();
        }

        private void SecondForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.objFirstForm.Close();
        }
    }
}
