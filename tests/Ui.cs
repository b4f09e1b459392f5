using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Reaches the forms' private parts and drives the message loop, as a user's clicks would.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Runs an event handler (or any method) of the form by name.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, All);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool Until(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers the next modal dialog of type T (or any dialog when T is Form) from inside its
        /// ShowDialog loop: act fills it in and sets its DialogResult.
        /// </summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Like Answer, for dialogs picked by match (Mono's message boxes and file dialogs have no public
        /// type); every one when bAlways; the timer goes when owner (if given) is disposed.
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act, Form owner = null, bool bAlways = false)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (owner != null && owner.IsDisposed)
                {
                    timer.Dispose();
                    return;
                }
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && match(x));
                if (f == null)
                    return;
                if (!bAlways)
                    timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>The rows of a logged table as Data Query shows them; null when it is not listed.</summary>
        public static DataTable Rows(MulDevice.frmQueryData query, string table)
        {
            ListBox tables = Get<ListBox>(query, "lstTableList");
            if (!tables.Items.Contains(table))
                return null;
            tables.SelectedItem = table;
            return (DataTable)Get<DataGridView>(query, "grdData").DataSource;
        }

        /// <summary>Reads a reply from the simulated unit through the program's driver wrapper.</summary>
        public static string Query(int address, string cmd)
        {
            byte[] buff = new byte[255];
            if (PV3600.IteVirtualLayerClass.IteDC_ReadCmd(address, cmd, buff) != 1)
                return null;
            return Encoding.ASCII.GetString(buff).Trim('\0').Trim();
        }

        public static double Number(int address, string cmd)
        {
            return double.Parse(Query(address, cmd), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
