using System;
using System.Data.Odbc;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    static class Helpers
    {
        /// <summary>The MariaDB that .ci/install starts, unless ENTERPRISE_ODBC names another.</summary>
        public static string Odbc =>
            Environment.GetEnvironmentVariable("ENTERPRISE_ODBC")
            ?? "Driver={MariaDB Unicode};Server=localhost;Database=enterprise;Uid=enterprise;Pwd=enterprise";

        public static void Sql(string sql, params object[] values)
        {
            using (var con = new OdbcConnection(Odbc))
            using (var cmd = new OdbcCommand(sql, con))
            {
                foreach (var v in values) cmd.Parameters.AddWithValue("?", v);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs an action that ends on a message box, and answers each box it opens: with the
        /// button whose text is given, or else by closing it.
        /// </summary>
        public static void AnsweringBoxes(Action action, string answer = null)
        {
            Answering<Form>(box =>
            {
                var button = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<Button>(box.Controls), b => b.Text.Replace("&", "") == answer);
                if (button != null) button.PerformClick(); else box.Close();
            }, action, form => form.GetType().Name.Contains("MessageBox"));
        }

        /// <summary>Runs an action that opens dialogs of type T, and answers each one when it is open.</summary>
        public static void Answering<T>(Action<T> answer, Action action, Func<T, bool> which = null) where T : Form
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<T>(Application.OpenForms), f => f.Visible && (which == null || which(f)));
                    if (form != null) answer(form);
                };
                timer.Start();
                action();
            }
        }

        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);

        /// <summary>Sets a field of a form or control, by its name.</summary>
        public static void Set(object owner, string name, object value)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var field = owner.GetType().GetField(name, all);
            if (field != null) field.SetValue(owner, value); else owner.GetType().GetProperty(name, all).SetValue(owner, value);
        }

        /// <summary>A designer field of a form or control, by its name.</summary>
        public static T Field<T>(object owner, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var field = owner.GetType().GetField(name, all);
            return (T)(field != null ? field.GetValue(owner) : owner.GetType().GetProperty(name, all).GetValue(owner));
        }
    }
}
