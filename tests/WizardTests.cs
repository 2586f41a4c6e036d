/*
 * Runs the real Program entry point on a separate thread and drives the wizard from inside its
 * message loop. The steps click buttons, check which screen is visible and check that the same
 * screen instances are reused, and each test then requires Main to return within ten seconds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LocalToCloud
{
    public class WizardTests
    {
        /// <summary>
        /// Runs Program.Main on a UI thread, the steps on it once the first screen is up; true when
        /// Main returns within ten seconds.
        /// </summary>
        private static bool RunMain(Action steps)
        {
            Exception failure = null;
            EventHandler idle = null;
            // Application.Idle fires once the loop is running and the first screen is up;
            // unsubscribing first makes the steps run just once.
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Closing the first screen lets Main return, so the exception can be rethrown
                    // on the test thread instead of the test hanging.
                    Program.objFirstForm.Close();
                }
            };
            Thread main = new Thread(() =>
            {
                Application.Idle += idle;
                typeof(Program).Assembly.EntryPoint.Invoke(null, null);
            });
            // A background thread cannot keep the test process alive if Main never returns.
            main.IsBackground = true;
            main.Start();
            bool returned = main.Join(10000);
            if (failure != null)
            {
                throw failure;
            }
            return returned;
        }

        /// <summary>
        /// Clicks a button on a screen, which must be the one showing.
        /// </summary>
        private static void Click(Form form, string text)
        {
            // Catches a navigation that left a different screen showing; Single also fails unless
            // exactly one control carries that text.
            Assert.True(form.Visible);
            ((Button)form.Controls.Cast<Control>().Single(c => c.Text == text)).PerformClick();
        }

        [Fact]
        public void Main_ShowsFirstForm_AndReturnsWhenItCloses()
        {
            Assert.True(RunMain(() =>
            {
                Assert.True(Program.objFirstForm.Visible);
                Program.objFirstForm.Close();
            }));
        }

        [Fact]
        public void NextAndBack_KeepEachScreen_AndClosingALaterOneEndsMain()
        {
            Assert.True(RunMain(() =>
            {
                Click(Program.objFirstForm, "Next");
                Assert.False(Program.objFirstForm.Visible);
                SecondForm second = Program.objSecondForm;
                Click(second, "Next");
                Click(Program.objThirdForm, "Next");
                Click(Program.objForthForm, "Back");
                Assert.False(Program.objForthForm.Visible);
                Click(Program.objThirdForm, "Back");
                Click(second, "Back");
                Click(Program.objFirstForm, "Next");
                // Next from the first screen reused the second screen built earlier rather than
                // making a new one.
                Assert.Same(second, Program.objSecondForm);
                Assert.True(second.Visible);
                second.Close();
            }));
        }
    }
}
