using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GARLELIA.Tests
{
    /// <summary>
    /// Answers the modal dialogs (UMessageBox's MSGBox, MessageBox, any modal form) that the code
    /// under test opens, so that nothing waits for a person. Call Answer on the thread that will
    /// show the dialogs, before the code runs: each dialog that opens gets the next button text
    /// pressed, and its labels' text and grid rows are kept in Seen.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Queue<string> answers;
        private readonly Timer timer = new Timer();
        public readonly List<string> Seen = new List<string>();

        private Dialogs(IEnumerable<string> buttons)
        {
            answers = new Queue<string>(buttons);
            timer.Interval = 30;
            timer.Tick += Tick;
            timer.Start();
        }

        public static Dialogs Answer(params string[] buttons)
        {
            return new Dialogs(buttons);
        }

        private void Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
                return;
            // Mono's MessageBox draws its text itself and keeps it in the field msgbox_text.
            System.Reflection.FieldInfo drawn = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Seen.Add(string.Join("\n", new[] { dialog.Text, drawn == null ? null : (string)drawn.GetValue(dialog) }.Concat(All(dialog).OfType<Label>().Select(l => l.Text))
                .Concat(All(dialog).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))))
                .Where(t => !string.IsNullOrEmpty(t))));
            string wanted = answers.Count > 0 ? answers.Dequeue() : null;
            Button button = All(dialog).OfType<Button>().Where(b => b.Visible)
                .FirstOrDefault(b => wanted == null || string.Equals(b.Text.Replace("&", ""), wanted, StringComparison.OrdinalIgnoreCase));
            if (button != null)
                button.PerformClick();
            else
                dialog.Close();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
