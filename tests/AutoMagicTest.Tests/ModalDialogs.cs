using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Answers the modal windows a handler opens, as a user would: each step waits for an open
    /// window of its kind and acts on it. The action is posted to the window, so the timer goes
    /// on ticking while the action's own dialogs are open. After the time limit the top window is
    /// cancelled, so that a test fails instead of hanging.
    /// </summary>
    public sealed class ModalDialogs : IDisposable
    {
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> _steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Stopwatch _watch = Stopwatch.StartNew();
        private bool _acting;

        /// <summary>The first exception of an action, or the time limit being reached.</summary>
        public Exception Error { get; private set; }

        /// <summary>Steps still waiting for their window.</summary>
        public int Pending { get { return _steps.Count; } }

        public ModalDialogs()
        {
            _timer.Tick += Tick;
            _timer.Start();
        }

        public ModalDialogs On<T>(Action<T> action) where T : Form
        {
            _steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(x => x is T, x => action((T) x)));
            return this;
        }

        /// <summary>Answers a message box (Mono's MessageBoxForm) with the given button.</summary>
        public ModalDialogs OnMessageBox(DialogResult answer)
        {
            _steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(x => x.GetType().Name == "MessageBoxForm", x => x.DialogResult = answer));
            return this;
        }

        /// <summary>Acts on a message box (Mono's MessageBoxForm), e.g. reads and answers it.</summary>
        public ModalDialogs OnMessageBox(Action<Form> action)
        {
            _steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(x => x.GetType().Name == "MessageBoxForm", action));
            return this;
        }

        private void Tick(object sender, EventArgs e)
        {
            Form[] open = Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !_answered.Contains(x)).ToArray();
            if (_watch.Elapsed.TotalSeconds > 60 && open.Length > 0)
            {
                Error = Error ?? new TimeoutException("Modal window left open: " + open.Last().GetType().Name);
                open.Last().DialogResult = DialogResult.Cancel;
                return;
            }
            if (_acting || _steps.Count == 0 || open.Length == 0 || !_steps.Peek().Item1(open.Last()))
            {
                return;
            }

            Form form = open.Last();
            Action<Form> action = _steps.Dequeue().Item2;
            _acting = true;
            form.BeginInvoke(new Action(() =>
            {
                // Cleared first: the action may open dialogs of its own, answered by later steps.
                _acting = false;
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    Error = Error ?? ex;
                    form.DialogResult = DialogResult.Cancel;
                }
                if (form.DialogResult != DialogResult.None)
                {
                    _answered.Add(form);
                }
            }));
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
