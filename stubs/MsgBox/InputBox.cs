// Small working replacement for the outside MsgBox.InputBox dialog (not served by any
// registry): only the members frmMalpracticeCapture calls. It asks for one line of text.
using System.Drawing;
using System.Windows.Forms;

namespace MsgBox
{
    public static class InputBox
    {
        public enum Language { English }
        public enum Icon { Question, Information, Warning, Error }
        public enum Buttons { OK, OKCancel, YesNo }
        public enum Type { TextBox, ComboBox, Nothing }

        /// <summary>The text typed in the last dialog.</summary>
        public static string ResultValue { get; private set; }

        public static void SetLanguage(Language language) { }

        public static DialogResult ShowDialog(string message, string title, Icon icon, Buttons buttons, Type type, string[] items, bool showInTaskbar, Font font)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(360, 110), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = showInTaskbar, Font = font })
            {
                var label = new Label { Text = message, Location = new Point(10, 10), Size = new Size(340, 34) };
                var text = new TextBox { Location = new Point(10, 45), Width = 340 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 75), Size = new Size(75, 28) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 75), Size = new Size(75, 28) };
                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                DialogResult result = form.ShowDialog();
                ResultValue = result == DialogResult.OK ? text.Text : "";
                return result;
            }
        }
    }
}
