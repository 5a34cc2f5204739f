using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HomeDashboard.Code;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HomeDashboard.Tests
{
    /// <summary>
    /// Runs the forms on one message-loop thread, clicks controls as a user would, and answers the
    /// modal dialogs that a click opens, one step after another.
    /// </summary>
    static class Ui
    {
        private static readonly Control invoker;
        private static Exception stepError;
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                // The close button calls Application.Exit, which ends a loop; the next one starts.
                while (true) Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        /// <summary>
        /// Runs the action on the forms' thread; a dialog left open past a minute is cancelled and
        /// named in the failure.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            stepError = null;
            IAsyncResult done = invoker.BeginInvoke((Action)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (!done.AsyncWaitHandle.WaitOne(60000))
            {
                string open = string.Empty;
                while (!done.AsyncWaitHandle.WaitOne(1000))
                {
                    invoker.BeginInvoke((Action)(() =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            open += " " + (IsMessageBox(form) ? MessageText(form) : form.Name);
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }));
                }
                throw new TimeoutException("left open:" + open);
            }
            error = stepError ?? error;
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Each step is offered the top modal dialog until it takes it (returns true); a step's
        /// click runs after the step returns, so a dialog it opens gets the next step.
        /// </summary>
        public static void Answer(params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            Form taken = null;
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                // The dialog the last step took may still be closing, so it is not offered again.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                try
                {
                    if (queue.Count == 0) timer.Stop();
                    else if (top != null && top != taken && queue.Peek()(top))
                    {
                        taken = top;
                        queue.Dequeue();
                    }
                }
                catch (Exception ex)
                {
                    // A failed step cancels the dialogs, and Run reports it.
                    stepError = ex;
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public static void Later(Action action)
        {
            invoker.BeginInvoke(action);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Members).SetValue(target, value);
        }

        /// <summary>
        /// A click as the mouse gives it: raises the control's Click, and nothing when disabled.
        /// </summary>
        public static void Click(Control control)
        {
            if (control.Enabled) typeof(Control).GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", Members).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form form)
        {
            return Get<string>(form, "msgbox_text");
        }

        /// <summary>
        /// Types a full path into an open or save dialog's file name box and presses its button.
        /// </summary>
        public static void PickFile(Form dialog, string path, string button)
        {
            List<Control> all = Descendants(dialog).ToList();
            Button accept = all.OfType<Button>().First(b => b.Text == button);
            Control name = all.First(c => c.GetType() == typeof(ComboBox) && c.Top == accept.Top);
            Later(() =>
            {
                name.Text = path;
                accept.PerformClick();
            });
        }

        /// <summary>
        /// Opens the file's folder in an open dialog and, once its list and thumbnails are drawn,
        /// picks the file from the list as a user would; a file the list lacks cancels the dialog.
        /// </summary>
        public static void PickListed(Form dialog, string path)
        {
            Button accept = Descendants(dialog).OfType<Button>().First(b => b.Text == "Open");
            ListView list = Descendants(dialog).OfType<ListView>().First();
            System.Windows.Forms.Timer wait = new System.Windows.Forms.Timer();
            wait.Interval = 500;
            wait.Tick += (sender, e) =>
            {
                wait.Stop();
                ListViewItem item = list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == Path.GetFileName(path));
                if (item == null)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                    return;
                }
                item.Selected = true;
                accept.PerformClick();
            };
            PickFile(dialog, Path.GetDirectoryName(path), "Open");
            wait.Start();
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }

        /// <summary>
        /// The colour of the middle of frame index of an embedded picture strip.
        /// </summary>
        public static Color Frame(string resource, int frameWidth, int index)
        {
            using (Bitmap strip = new Bitmap(HomeDashboard.Code.Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources." + resource)))
            {
                return strip.GetPixel(index * frameWidth + frameWidth / 2, strip.Height / 2);
            }
        }

        public static Color Middle(Image image)
        {
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }
    }

    /// <summary>
    /// The stand-in office service on a free loopback port, with the program's settings pointed
    /// at it; each test class gets its own, started from the seeded data.
    /// </summary>
    public class OfficeServiceFixture : IDisposable
    {
        public readonly OfficeService.OfficeService Service;
        public readonly int Port;

        public OfficeServiceFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Service = new OfficeService.OfficeService(Path.GetDirectoryName(new Uri(typeof(OfficeService.OfficeService).Assembly.CodeBase).LocalPath), Utils.GetConfigValueByKey("check-code"));
            Service.Start(Port);
            Setting("WEB_API_PATH", "http://127.0.0.1:" + Port + "/");
            Setting("QINIU_URL", "http://127.0.0.1:" + Port + "/photos/");
        }

        /// <summary>
        /// Saves a setting; Mono's ConfigurationManager reads the settings file once and ignores
        /// RefreshSection, so the copy it has loaded is set as well.
        /// </summary>
        public static void Setting(string key, string value)
        {
            Utils.SaveConfigValueByKey(key, value);
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            FieldInfo loaded = system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic);
            if (loaded != null) ((System.Configuration.Configuration)loaded.GetValue(system)).AppSettings.Settings[key].Value = value;
        }

        public void Dispose()
        {
            Service.Stop();
        }
    }
}
