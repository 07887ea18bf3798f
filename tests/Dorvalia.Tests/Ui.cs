using System;
using System.Linq;
using System.Windows.Forms;

namespace Dorvalia.Tests
{
    /// <summary>
    /// What the tests do on screen, as a user would: find a control by its name, answer the
    /// dialogs the program opens.
    /// </summary>
    internal static class Ui
    {
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// While the returned timer runs, answers the newest modal dialog of type T, one at a time
        /// (ShowDialog's loop runs the timer).
        /// </summary>
        internal static Timer Answer<T>(Action<T> answer) where T : Form
        {
            bool answering = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || answering) return;
                answering = true;
                answer(form);
                answering = false;
            };
            timer.Start();
            return timer;
        }
    }
}
