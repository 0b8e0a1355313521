using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RuralServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RuralSystem.Tests
{
    /// <summary>
    /// A fresh stand-in server on a free loopback port, with the client pointed at it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public Server Server { get; }

        public StandIn()
        {
            Server = new Server(0);
            Server.Start();
            SuperData.ServerURL = Server.URL;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    /// <summary>
    /// A fresh working directory for a test whose forms keep files in ../data, removed afterwards.
    /// </summary>
    public sealed class WorkDirectory : IDisposable
    {
        private readonly string cwd = Directory.GetCurrentDirectory(), root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>The ../data folder the forms write to.</summary>
        public string Data => Path.Combine(root, "data");

        public WorkDirectory()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(root, "run")).FullName);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(root, true);
        }
    }

    /// <summary>
    /// Reaches a form's private controls and click handlers, as a user's click would.
    /// </summary>
    public static class Ui
    {
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static object Get(object form, string field)
        {
            return form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)Get(form, field);
        }
    }

    /// <summary>
    /// Runs an action and closes every modal window (message box or dialog) that opens meanwhile,
    /// so that no test stops on one. Returns what each showed: its title, then its message.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Closing(Action act, Func<Form, bool> answer = null)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(form.Text + (text != null ? ": " + text.GetValue(form) : ""));
                    if (answer == null || !answer(form))
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    }
}
