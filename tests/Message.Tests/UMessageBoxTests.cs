/*
 * Exercises the static UMessageBox.Show. Dialogs.Answer presses a named button and records the
 * text of each box it sees. One test instead polls the open forms with a timer to read which
 * button has focus. The assembly attribute runs the tests one at a time because each one shows a
 * modal window.
 */
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Message.Tests
{
    public class UMessageBoxTests
    {
        [Theory]
        [InlineData("Yes", DialogResult.Yes)]
        [InlineData("No", DialogResult.No)]
        public void YesNoBoxShowsTextAndTitleAndReturnsTheButtonPressed(string button, DialogResult expected)
        {
            using (Dialogs dialogs = Dialogs.Answer(button))
            {
                DialogResult result = GARLELIA.Brarorex.Message.UMessageBox.Show("Delete this record?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Course", UMessageBox.AnimateStyle.FadeIn);

                Assert.Equal(expected, result);
                Assert.Contains("Delete this record?", dialogs.Seen[0]);
                Assert.Contains("Course", dialogs.Seen[0]);
            }
        }

        [Fact]
        public void YesNoBoxStartsWithTheFocusOnItsAcceptButton()
        {
            string focused = null;
            // Show does not return until the box closes, so a Windows Forms timer ticking on the
            // same UI thread is the only way this test reaches the open box; it polls every 20 ms
            // until a visible MSGBox exists.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.OfType<MSGBox>().FirstOrDefault(f => f.Visible);
                if (box == null)
                    return;
                timer.Stop();
                // The focused control's text is read before Close, because after closing the box
                // can no longer be inspected; the assertion expects the "No" button to hold focus.
                focused = box.ActiveControl == null ? null : box.ActiveControl.Text;
                box.Close();
            };
            timer.Start();
            UMessageBox.Show("Delete this record?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Course", UMessageBox.AnimateStyle.FadeIn);
            timer.Dispose();
            Assert.Equal("No", focused);
        }

        [Fact]
        public void OkBoxReturnsOkAndKeepsTheResultOrdinal()
        {
            using (Dialogs dialogs = Dialogs.Answer("Ok"))
            {
                Assert.Equal(DialogResult.OK, UMessageBox.Show("Record saved", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State"));
                // MessageResult is expected to hold the pressed button as the int value of
                // MsgBoxResult, not as a DialogResult.
                Assert.Equal((int)MsgBoxResult.Ok, UMessageBox.MessageResult);
            }
        }
    }
}
