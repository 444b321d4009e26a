using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Md5Creator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ISOVerifier.Tests
{
    /// <summary>
    /// Runs test bodies on one STA thread, where every form lives, and reaches Form1's private
    /// members the way the designer wires them.
    /// </summary>
    static class Ui
    {
        static Thread thread;
        static SynchronizationContext context;

        public static void Run(Action body)
        {
            if (thread == null)
            {
                var ready = new ManualResetEvent(false);
                thread = new Thread(() =>
                {
                    Application.EnableVisualStyles();
                    context = new WindowsFormsSynchronizationContext();
                    SynchronizationContext.SetSynchronizationContext(context);
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            var done = new ManualResetEvent(false);
            context.Post(_ =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }, null);
            if (!done.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI test body did not finish");
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>A Form1 made and shown as Program does, with its start finished.</summary>
        public static Form1 Start(string argument = null)
        {
            Form1.Val = argument;
            var form = new Form1();
            form.Show();
            WaitFor(() => form.Text == "Windows and Office Genuine ISO Verifier v.11.12.34.23" && !Get<ProgressBar>(form, "progressBar1").Visible);
            return form;
        }

        /// <summary>Closes the form without its exit question and frees its single-instance mutex.</summary>
        public static void Close(Form1 form)
        {
            Set(form, "temp", Get<TextBox>(form, "txtSHA1HashData").Text);
            var mutex = (Mutex)typeof(Form1).GetField("mutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            form.Close();
            form.Dispose();
            try { mutex.ReleaseMutex(); } catch { }
            mutex.Close();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > until) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// Answers the next modal box (message box or dialog) with the result, and records its
        /// text. The answer comes from a timer, inside the box's own message loop.
        /// </summary>
        public static Answer Answer(DialogResult result, Action<Form> fill = null)
        {
            var answer = new Answer();
            var owners = Application.OpenForms.Count;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.Modal && box.Visible)
                    {
                        timer.Stop();
                        answer.Text = Texts(box);
                        answer.Title = box.Text;
                        if (fill != null) fill(box); else box.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
            answer.Timer = timer;
            return answer;
        }

        static string Texts(Control control)
        {
            var text = control.Text;
            foreach (Control child in control.Controls) text += "\n" + Texts(child);
            return text;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(object form, string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        public static object Call(object form, string name, params object[] args)
        {
            var method = typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return method.Invoke(form, args.Length == 0 && method.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static string MakeFile(string name, string content)
        {
            var folder = Path.Combine(Path.GetTempPath(), "isoverifier-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }
    }

    class Answer
    {
        public string Text;
        public string Title;
        public System.Windows.Forms.Timer Timer;
    }
}
