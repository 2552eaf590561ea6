/*
 * Makes each test run in two processes. When the test runner calls Run, it finds the calling
 * [Fact] method, starts this assembly under mono with that method's name, and waits. In the child,
 * Main sets m_InChild and invokes the test again, so Run now executes the body on an STA thread. A
 * 50 ms WinForms timer on that thread calls AnswerOpenDialog, which hands each newly visible modal
 * form to the next queued answer, so Expect must be called before the action that opens the
 * dialog. The queue, Seen, m_Answered and m_AnswerError are shared static state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs a test on its own UI thread and answers the modal dialogs the program opens: each
    /// expected dialog is handed, in order, to the next answer given to Expect; a message box
    /// nobody expected is closed and its caption kept in Seen. The programs find their files
    /// beside the running exe, so each test runs in a child process started from this
    /// assembly in the output folder, which holds them; the whole test goes inside Run.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Answers wait in call order. Run clears them at its start and asserts the queue is empty
        /// at its end, so every expected dialog must really open.
        /// </summary>
        private static Queue<Action<Form>> m_Answers = new Queue<Action<Form>>();
        /// <summary>
        /// Captions of the message boxes seen, in the order they opened; Run clears it at its
        /// start.
        /// </summary>
        public static List<string> Seen = new List<string>();
        /// <summary>
        /// True only in the child process, where Main sets it; it decides whether Run delegates or
        /// executes.
        /// </summary>
        private static bool m_InChild;
        /// <summary>
        /// The first exception thrown by an answer. Run rethrows it after the body, so a failed
        /// assertion inside a dialog fails the test.
        /// </summary>
        private static Exception m_AnswerError;
        /// <summary>
        /// Forms already handled, so a dialog still open on later ticks is not answered again;
        /// Forget takes a form out when it hides.
        /// </summary>
        private static List<Form> m_Answered = new List<Form>();

        /// <summary>
        /// Entry point of the child. args[0] is "Type:Method" as built by RunInChild. It returns 0
        /// when the test passes and 1 when it throws, after writing the exception to standard
        /// output, where the parent's assertion shows it. Other exceptions, such as from an unknown
        /// type, propagate out of Main.
        /// </summary>
        public static int Main(string[] args)
        {
            m_InChild = true;
            string[] test = args[0].Split(':');
            try
            {
                Type type = Type.GetType(test[0]);
                type.GetMethod(test[1]).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine(ex.InnerException);
                return 1;
            }
        }

        private static void RunInChild()
        {
            MethodBase test = null;
            // Stack frames run from innermost to outermost, and the loop keeps overwriting, so the
            // outermost method marked [Fact] is the one chosen.
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                if (frame.GetMethod().IsDefined(typeof(FactAttribute), false))
                {
                    test = frame.GetMethod();
                }
            }
            // CodeBase is a file URI and LocalPath turns it into a path. That path's folder
            // becomes the child's working directory, so relative names such as xp.xml resolve
            // there.
            string exe = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}:{2}", exe, test.DeclaringType.FullName, test.Name));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.WorkingDirectory = Path.GetDirectoryName(exe);
            using (Process child = Process.Start(psi))
            {
                // Output is read asynchronously before waiting, so a child that prints a lot
                // cannot block on a full pipe while the parent waits.
                System.Threading.Tasks.Task<string> output = child.StandardOutput.ReadToEndAsync();
                // A child still running after 60 seconds is killed, and the assertion then reports
                // whatever it printed.
                if (!child.WaitForExit(60000))
                {
                    child.Kill();
                    child.WaitForExit();
                }
                Assert.True(child.ExitCode == 0, output.Result);
            }
        }

        public static void Expect(Action<Form> answer)
        {
            m_Answers.Enqueue(answer);
        }

        public static void Run(Action body)
        {
            // Outside the child, Run only delegates, and the body never runs in this process.
            if (!m_InChild)
            {
                RunInChild();
                return;
            }
            Exception error = null;
            m_Answers.Clear();
            Seen.Clear();
            // Forms need an STA thread. ShowDialog pumps that thread's messages, so timer ticks
            // reach AnswerOpenDialog even while a handler waits on a modal dialog.
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) => AnswerOpenDialog();
                timer.Start();
                try
                {
                    body();
                    // An answer's error fails a body that otherwise completed. If the body itself
                    // threw, its exception is the one reported.
                    if (m_AnswerError != null)
                    {
                        throw m_AnswerError;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Forms are disposed whether or not the body failed, so no window outlives the
                // test.
                timer.Dispose();
                foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                {
                    f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
            {
                // The original exception is kept as the inner one, so Main's output shows both.
                throw new Exception(error.Message, error);
            }
            // This is checked only after the thread ends; an answer left over means a dialog the
            // test expected never opened.
            Assert.Empty(m_Answers);
        }

        /// <summary>
        /// Handles at most one new modal form per tick and returns after it; any other dialog waits
        /// for a later tick.
        /// </summary>
        private static void AnswerOpenDialog()
        {
            foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
            {
                if (f.Modal && f.Visible && !m_Answered.Contains(f))
                {
                    m_Answered.Add(f);
                    f.VisibleChanged += Forget;
                    Console.WriteLine("dialog: " + f.GetType().Name + " " + f.Text);
                    // Only forms whose type name is MessageBoxForm go into Seen, and their Text is
                    // the caption.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Seen.Add(f.Text);
                    }
                    if (m_Answers.Count > 0)
                    {
                        Action<Form> answer = m_Answers.Dequeue();
                        // BeginInvoke makes the answer run later from the dialog's own message
                        // loop instead of inside the timer tick.
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(f);
                            }
                            catch (Exception ex)
                            {
                                // Only the first error is kept. The dialog is cancelled so the
                                // modal call returns and the body can finish.
                                m_AnswerError = m_AnswerError ?? ex;
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                    else
                    {
                        // With no answer queued the dialog is cancelled, so an unexpected dialog
                        // cannot hang the test; a message box still left its caption in Seen.
                        f.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Answers an open or save file dialog as a user does: picks the file type, types the
        /// path and presses its accept button.
        /// </summary>
        public static void ChooseFile(Form dialog, string path, int filterIndex = 1)
        {
            foreach (Control c in dialog.Controls)
            {
                // A DropDownList combo box is taken as the file-type list. filterIndex counts from
                // 1 like FileDialog.FilterIndex, so the default of 1 selects item 0.
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (((ComboBox)c).Items.Count > 0)
                        ((ComboBox)c).SelectedIndex = filterIndex - 1;
                }
                else if (c.GetType() == typeof(ComboBox))
                {
                    // Any other combo box is taken as the file-name box and gets the path.
                    c.Text = path;
                }
            }
            // Buttons are clicked in a second pass, after every field is filled, so the accept
            // button sees the path; one labelled "Save" or "Open" counts as accept.
            foreach (Control c in dialog.Controls)
            {
                if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                {
                    ((Button)c).PerformClick();
                }
            }
        }

        /// <summary>
        /// A file dialog's form is hidden, not closed, and shown again the next time.
        /// </summary>
        private static void Forget(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            if (!f.Visible)
            {
                // Unsubscribing as well stops the handler from stacking up when AnswerOpenDialog
                // subscribes again the next time the form shows.
                m_Answered.Remove(f);
                f.VisibleChanged -= Forget;
            }
        }

        public static T Get<T>(object o, string field)
        {
            // Reads an instance field by name, public or not, and casts it to T. An unknown name
            // makes GetField return null, so the call throws NullReferenceException, and a wrong T
            // throws InvalidCastException. Private fields of base types are not found.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls one of the form's own event handlers, as a click on the control would.
        /// </summary>
        public static void Click(object o, string handler, object sender = null)
        {
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try
            {
                // Handlers receive the given sender (null by default) and EventArgs.Empty.
                m.Invoke(o, new object[] { sender, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception makes a failure inside the handler appear as
                // itself rather than as a reflection wrapper.
                throw ex.InnerException;
            }
        }
    }
}
