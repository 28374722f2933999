using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GALDETO.Tests
{
    /// <summary>
    /// The test database: db/schema.sql and db/data.sql loaded afresh, and plain SQL for setting
    /// up and checking rows. The server is the one db/pg.sh started.
    /// </summary>
    static class Db
    {
        static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static NpgsqlConnection Open(string database)
        {
            NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
            b.Host = Environment.GetEnvironmentVariable("PGHOST") ?? System.Configuration.ConfigurationManager.AppSettings["PgHost"];
            b.Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? System.Configuration.ConfigurationManager.AppSettings["PgPort"]);
            b.Database = database;
            b.Username = "galdeto";
            NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString);
            c.Open();
            return c;
        }

        /// <summary>
        /// Drops every table and loads the schema and its data again.
        /// </summary>
        public static void Reset()
        {
            NpgsqlConnection.ClearAllPools();
            using (NpgsqlConnection c = Open("galdeto"))
            using (NpgsqlCommand cmd = new NpgsqlCommand("drop schema public cascade; create schema public;" +
                File.ReadAllText(Path.Combine(Root, "db", "schema.sql")) + File.ReadAllText(Path.Combine(Root, "db", "data.sql")), c))
            {
                cmd.ExecuteNonQuery();
            }
        }

        public static int Exec(string sql, params object[] args)
        {
            using (NpgsqlConnection c = Open("galdeto"))
            using (NpgsqlCommand cmd = Command(c, sql, args))
                return cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (NpgsqlConnection c = Open("galdeto"))
            using (NpgsqlCommand cmd = Command(c, sql, args))
                return cmd.ExecuteScalar();
        }

        static NpgsqlCommand Command(NpgsqlConnection c, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        public static string Path_(params string[] parts)
        {
            string[] all = new string[parts.Length + 1];
            all[0] = Root;
            parts.CopyTo(all, 1);
            return Path.Combine(all);
        }
    }

    /// <summary>
    /// Drives forms as a user would: their own handlers by name, their controls by field name,
    /// and every message box answered (OK, or the answers queued) with its text kept.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// What to do with the next modal forms (other than message boxes) that open, in turn.
        /// </summary>
        public static readonly Queue<Action<Form>> Dialogs = new Queue<Action<Form>>();
        static readonly List<Form> handled = new List<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the thread that made it, and the tests may run on more
        /// than one thread: each gets its own.
        /// </summary>
        [ThreadStatic] static Timer timer;

        public static void Reset()
        {
            Messages.Clear();
            Answers.Clear();
            Dialogs.Clear();
            handled.Clear();
            // As on the program's own UI thread, a BackgroundWorker reports back to the thread of its form.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (timer != null) return;
            timer = new Timer();
            timer.Interval = 30;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Visible || handled.Contains(f)) continue;
                    if (f.GetType().Name != "MessageBoxForm")
                    {
                        if (f.Modal && Dialogs.Count > 0)
                        {
                            handled.Add(f);
                            Dialogs.Dequeue()(f);
                        }
                        continue;
                    }
                    handled.Add(f);
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    DialogResult answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    // A form's background worker may show its message on its own thread: answered there.
                    f.BeginInvoke((Action)delegate { f.DialogResult = answer; });
                }
            };
            timer.Start();
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the form's own event handler, as the click or key that it is wired to would.
        /// </summary>
        public static void Call(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                m.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException x)
            {
                throw x.InnerException;
            }
            Application.DoEvents();
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Form Find(string typeName)
        {
            foreach (Form f in Application.OpenForms.Cast())
                if (f.GetType().Name == typeName && f.Visible) return f;
            return null;
        }

        public static void CloseAll()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                if (f.GetType().Name != "MessageBoxForm") f.Dispose();
        }
    }
}
