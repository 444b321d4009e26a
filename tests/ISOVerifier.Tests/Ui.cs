using System;
using System.IO;
using System.Linq;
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
                finally
                {
                    // A failed test leaves no window, box or mutex behind for the next one.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open is Form1) Close((Form1)open);
                        else open.Close();
                    }
                    done.Set();
                }
            }, null);
            if (!done.WaitOne(TimeSpan.FromSeconds(60)))
            {
                // A box nobody answered: close it from inside its own message loop, so that the
                // next test does not wait behind it.
                context.Post(_ =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.DialogResult = DialogResult.Cancel;
                }, null);
                done.WaitOne(TimeSpan.FromSeconds(30));
                throw new TimeoutException("UI test body did not finish");
            }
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
            var field = typeof(Form1).GetField("mutex", BindingFlags.NonPublic | BindingFlags.Static);
            var mutex = (Mutex)field.GetValue(null);
            form.Close();
            form.Dispose();
            if (mutex == null) return;
            try { mutex.ReleaseMutex(); } catch { }
            mutex.Close();
            field.SetValue(null, null);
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
        /// Answers the next modal boxes (message boxes or dialogs) in turn, each with a
        /// DialogResult or an action on the box, and records their texts. The answers come from a
        /// timer, inside the boxes' own message loops.
        /// </summary>
        public static Answer Answer(params object[] responses)
        {
            var answer = new Answer();
            var handled = new System.Collections.Generic.HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.Modal && box.Visible && handled.Add(box))
                    {
                        answer.Titles.Add(box.Text);
                        answer.Texts.Add(Texts(box));
                        var response = responses[answer.Texts.Count - 1];
                        if (answer.Texts.Count == responses.Length) timer.Stop();
                        if (response is DialogResult) box.DialogResult = (DialogResult)response;
                        else ((Action<Form>)response)(box);
                        return;
                    }
                }
            };
            timer.Start();
            return answer;
        }

        /// <summary>Fills a file dialog's name box with the path and clicks its first button.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return box =>
            {
                var name = Find<ComboBox>(box, c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                Find<Button>(box, b => b.DialogResult == DialogResult.None && b.Text.Length > 0 && (b.Text.Contains("Open") || b.Text.Contains("Save"))).PerformClick();
            };
        }

        public static T Find<T>(Control parent, Func<T, bool> test) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T && test((T)child)) return (T)child;
                var found = Find(child, test);
                if (found != null) return found;
            }
            return null;
        }

        static string Texts(Control control)
        {
            var text = control.Text;
            // Mono's message box draws its text, held in a private field, instead of a label.
            foreach (var field in control.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(string)) text += "\n" + field.GetValue(control);
            }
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

        /// <summary>The file's hash as upper-case hex, as the program shows it.</summary>
        public static string Hex(System.Security.Cryptography.HashAlgorithm algorithm, string path)
        {
            return string.Concat(algorithm.ComputeHash(File.ReadAllBytes(path)).Select(b => b.ToString("X2")));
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
        public System.Collections.Generic.List<string> Titles = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();
        public string Title { get { return Titles[0]; } }
        public string Text { get { return Texts[0]; } }
    }
}
