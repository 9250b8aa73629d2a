using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorviTor.Tests
{
    /// <summary>
    /// Runs the demo's Form1 in a real window (under its own Xvfb when there is no DISPLAY) on an
    /// STA thread, with two reader stand-ins started before it so its port combos list them.
    /// Controls and fields are reached by their designer names.
    /// </summary>
    public sealed class DemoForm : IDisposable
    {
        public readonly StandInReader Reader1 = new StandInReader(false);
        public readonly StandInReader Reader2 = new StandInReader(false);
        private readonly Process xvfb;
        private Form form;

        /// <summary>The buttons of both tabs that could be pressed before either reader was connected.</summary>
        public string[] PressableBeforeConnect;

        public DemoForm()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                string display = ":" + (100 + Process.GetCurrentProcess().Id % 400);
                xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1600x1000x24 -nolisten tcp") { UseShellExecute = false });
                Thread.Sleep(1000);
                Environment.SetEnvironmentVariable("DISPLAY", display);
            }
            var shown = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                form = new NorviTor_Demo.Form1();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(shown.Wait(30000), "the form opens");
        }

        public T Get<T>(string name)
        {
            return (T)typeof(NorviTor_Demo.Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public void Ui(Action action)
        {
            form.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)form.Invoke(func);
        }

        /// <summary>
        /// Clicks a button as a user would: brings the tab pages it lies on to the front, then
        /// presses it, and fails the test when it cannot be pressed (disabled or hidden).
        /// </summary>
        public void Click(string button)
        {
            Ui(() =>
            {
                Assert.True(Show(Get<Button>(button)), button + " can be pressed");
                Get<Button>(button).PerformClick();
            });
        }

        /// <summary>
        /// Clicks a button as Click does, then presses OK on the message box that its handler
        /// shows.
        /// </summary>
        public void ClickAndAnswer(string button)
        {
            Ui(() => Assert.True(Show(Get<Button>(button)), button + " can be pressed"));
            form.BeginInvoke(new Action(() => Get<Button>(button).PerformClick()));
            Form box = null;
            Assert.True(StandInReader.WaitFor(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(o => o != form && o.Visible))) != null), "a message box");
            Ui(() => box.Controls.OfType<Button>().First().PerformClick());
        }

        /// <summary>
        /// Whether a user could press the control, once its tab pages are brought to the front.
        /// </summary>
        public bool CanPress(string control)
        {
            return Ui(() => Show(Get<Control>(control)));
        }

        /// <summary>
        /// Holds the left mouse button down on the control (its long press takes two seconds).
        /// </summary>
        public void PressAndHold(string control)
        {
            var onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui(() =>
            {
                Assert.True(Show(Get<Control>(control)), control + " can be pressed");
                onMouseDown.Invoke(Get<Control>(control), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            });
        }

        private static bool Show(Control control)
        {
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
            return control.Enabled && control.Visible;
        }

        public void SetText(string control, string text)
        {
            Ui(() => Get<Control>(control).Text = text);
        }

        public string Text(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        /// <summary>
        /// Picks the stand-in's port in the tab's port combo and clicks its Connect button.
        /// </summary>
        public void Connect(string suffix, StandInReader reader)
        {
            Ui(() => Get<ComboBox>("ComPort" + suffix).SelectedItem = reader.Port);
            Click("Connect" + suffix);
        }

        public bool WaitLog(string suffix, string text, int ms = 10000)
        {
            return StandInReader.WaitFor(() => Text("Devmes" + suffix).Contains(text), ms);
        }

        public void Dispose()
        {
            try { Ui(() => form.Close()); } catch (Exception) { }
            Reader1.Dispose();
            Reader2.Dispose();
            if (xvfb != null && !xvfb.HasExited) xvfb.Kill();
        }
    }
}
