using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would (under Xvfb): hosts a screen in a shown form,
    /// finds its controls by name, and answers the message boxes and dialogs that an action opens.
    /// </summary>
    static class Ui
    {
        /// <summary>Shows the screen in a form of its own, so its bindings and handles exist.</summary>
        public static Form Host(Control screen)
        {
            Form form = screen as Form ?? new Form { Width = 1200, Height = 800 };
            if (form != screen)
            {
                screen.Dock = DockStyle.Fill;
                form.Controls.Add(screen);
            }
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            if (found.Length == 0) throw new ArgumentException("no control " + name);
            return (T)found[0];
        }

        /// <summary>Sets a control's text as typing would.</summary>
        public static void Type(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
        }

        /// <summary>Makes a row the grid's current row, as a click on it would.</summary>
        public static void Pick(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Application.DoEvents();
        }

        /// <summary>Picks the row whose cell in the column (an index or a name) holds the value.</summary>
        public static void Pick(DataGridView grid, object column, string value)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(column is int ? r.Cells[(int)column].Value : r.Cells[(string)column].Value) == value)
                {
                    Pick(grid, r.Index);
                    return;
                }
            throw new ArgumentException("no row " + value);
        }

        /// <summary>Clicks a button and returns the texts of the message boxes it showed.</summary>
        public static List<string> Click(Control root, string name, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            return Run(() => Find<Button>(root, name).PerformClick(), answer, onDialog);
        }

        /// <summary>
        /// Runs the action; each message box shown meanwhile is answered with <paramref name="answer"/>
        /// and its text returned; any other modal dialog is handed once to <paramref name="onDialog"/>,
        /// or closed when there is none.
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            // A thread-pool timer looks for the dialogs and hands each to the thread that shows it,
            // so it keeps working inside any modal loop.
            List<string> messages = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            System.Threading.Timer timer = new System.Threading.Timer(delegate
            {
                lock (handled)
                {
                    Form[] open;
                    try { open = new List<Form>(OpenForms()).ToArray(); } catch (InvalidOperationException) { return; }
                    foreach (Form f in open)
                    {
                        if (!f.Modal || !f.Visible || !f.IsHandleCreated) continue;
                        // First sight: read the message or hand the dialog over; a dialog still
                        // open on a later tick is closed again.
                        bool first = handled.Add(f);
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            if (!f.Visible) return;
                            if (text != null)
                            {
                                if (first) messages.Add((string)text.GetValue(f));
                                f.DialogResult = answer;
                                f.Close();
                            }
                            else if (first && onDialog != null) onDialog(f);
                            else f.Close();
                        });
                    }
                }
            }, null, 100, 100);
            try { action(); }
            finally { timer.Dispose(); }
            Application.DoEvents();
            return messages;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
