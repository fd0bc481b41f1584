using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OfflineCOMES.Tests
{
    /// <summary>
    /// Runs code that shows modal dialogs (message boxes, forms): every dialog that opens is
    /// answered with the given result and closed, unless own answers it and returns true, and
    /// its caption is recorded.
    /// </summary>
    public static class Ui
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, Func<Form, bool> own = null)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        seen.Add(form.Text);
                        if (own == null || !own(form)) form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
