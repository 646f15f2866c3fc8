/*
 * Base for the UI tests. It builds a fresh temporary root, points MIVOLOR_ROOT at it and runs
 * Table.sql into a new SQLite file there, so the forms under test read only that data. Helpers
 * reach private controls and protected raisers by reflection. Answer runs a timer that replies to
 * message boxes and passes modal forms to a callback while a click is blocked. Dispose closes
 * every form still open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MIVOLOR.Tests
{
    /// <summary>
    /// Each test gets its own copy of the sample database, found by the path stand-in through
    /// MIVOLOR_ROOT; forms are driven through their private controls and handlers.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps the roots apart, and xUnit creates one instance per
        /// test.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "mivolor-" + Guid.NewGuid().ToString("N"));

        protected Ui()
        {
            Directory.CreateDirectory(Path.Combine(Root, "GB", "Edpslib"));
            // The variable is process-wide, so parallel tests would overwrite each other's root;
            // the assembly attribute above turns parallel runs off.
            Environment.SetEnvironmentVariable("MIVOLOR_ROOT", Root);
            // Table.sql is read from the test output folder, and running it fills the Table.mdb
            // that Exec opens.
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Table.sql"));
            Exec(sql);
        }

        public void Dispose()
        {
            // Copied to a list first, because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        protected List<object[]> Exec(string sql)
        {
            var rows = new List<object[]>();
            using (var con = new SqliteConnection("Data Source=" + Path.Combine(Root, "GB", "Edpslib", "Table.mdb") + ";Journal Mode=Default"))
            {
                con.Open();
                using (var cmd = new SqliteCommand(sql, con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        // Fills the array with the column values in select order.
                        r.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        protected List<string> Column(string sql)
        {
            // Keeps only the first column, so SELECT Name, Price gives just the names; null and
            // DBNull become empty strings.
            return Exec(sql).Select(r => Convert.ToString(r[0])).ToList();
        }

        protected static T Get<T>(object form, string name)
        {
            // Reads a private instance field by name. If the name is wrong, GetField returns null
            // and the call throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(object form, string button)
        {
            // A handler that shows a modal form blocks here until Answer closes that form.
            Get<Button>(form, button).PerformClick();
        }

        protected static void Pick(ComboBox combo, object item)
        {
            combo.SelectedItem = item;
            // Setting SelectedItem alone does not raise SelectionChangeCommitted, so the protected
            // raiser is called to run handlers that respond only to user picks.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        protected static T Show<T>(T form, string template) where T : Form
        {
            // Both properties are looked up by name and set before Show.
            form.GetType().GetProperty("Standard").SetValue(form, "GB");
            form.GetType().GetProperty("SelectTemplate").SetValue(form, template);
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs action while a timer answers every message box by the button with text answer and
        /// records the message box texts.
        /// </summary>
        protected static List<string> Answer(string answer, Action action, Action<Form> dialog = null)
        {
            var seen = new List<string>();
            // This Timer ticks on the UI thread through the message loop of whichever modal form
            // is open, so it can act while action is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The text comes from a private field. If no button's text matches answer,
                        // the last button is clicked instead.
                        seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        (f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer) ?? f.Controls.OfType<Button>().Last()).PerformClick();
                    }
                    else if (dialog != null && f.Modal && f.Visible && !seen.Contains(f.Name))
                    {
                        // A modal form is recorded by its Name and handed to dialog only once,
                        // even if it stays open across later ticks.
                        seen.Add(f.Name);
                        dialog(f);
                    }
                }
            };
            timer.Start();
            // Stopped in finally, so a failing action leaves no timer ticking into later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
