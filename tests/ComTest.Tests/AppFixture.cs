using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ComTest.Tests
{
    // The whole program as its start joins it (Main -> Amps -> wizard), on its own UI thread,
    // connected to the stand-in drive (stubs/drive) over a socat pseudo-terminal pair.
    public sealed class AppFixture : IDisposable
    {
        public readonly string Near = "/tmp/comtest-app-" + Process.GetCurrentProcess().Id;
        readonly string far;
        readonly Process socat, drive;
        readonly List<string> lines = new List<string>();
        Thread ui;

        public AppFixture()
        {
            LinkData();
            far = Near + "-far";
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Near} pty,raw,echo=0,link={far}") { UseShellExecute = false });
            Until(() => File.Exists(Near) && File.Exists(far));
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            drive = Process.Start(new ProcessStartInfo("dotnet", $"{root}/stubs/drive/bin/Debug/net10.0/Drive.dll --tty {far} --fw-dir {Near}-fw")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            drive.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            drive.BeginOutputReadLine();
            try
            {
                Start();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Start()
        {
            Until(() => Log("drive id") != null);

            ui = new Thread(() =>
            {
                SerialPump.Start(Amps.serialPort);
                var finish = new System.Windows.Forms.Timer { Interval = 200 };
                finish.Tick += (s, e) => Wizard(w => { if (w.Visible) { finish.Stop(); Click(w, "finish_bt"); } });
                finish.Start();
                new Main();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Until(() => Main.amps != null && Main.amps.IsHandleCreated && Ui(() => Amps.uart_page != null && Amps.uart_page.com_cnct_bt.Enabled), 20000);
            Connect();
        }

        // The program reads sys\ and HomePic\ beside its exe (Application.StartupPath); in a test that
        // is the test host's folder, so the data copied into the test output is linked there.
        public static void LinkData()
        {
            foreach (string d in new[] { "sys", "HomePic" })
            {
                Process.Start("ln", $"-sfn {Path.Combine(AppDomain.CurrentDomain.BaseDirectory, d)} {Application.StartupPath}/{d}").WaitForExit();
            }
        }

        // Connects the connection page to the stand-in, as a user does.
        public void Connect()
        {
            Ui(() =>
            {
                Amps.uart_page.com_cb.Text = Near;
                Amps.uart_page.baud_cb.Text = "115200";
                Amps.uart_page.id_tb.Text = "1";
                Amps.uart_page.com_cnct_bt.PerformClick();
            });
            Until(() => Ui(() => Main.amps.connect_tsl.Text) == "Connect State:On");
        }

        public void Ui(Action a) => Main.amps.Invoke(a);
        public void Post(Action a) => Main.amps.BeginInvoke(a);

        // Waits for a message box, answers it with the button whose text is given (the first one if
        // none) and returns its text.
        public string Message(string answer = null, int ms = 5000)
        {
            Form box = null;
            Until(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null, ms);
            return Ui(() =>
            {
                Button b = box.Controls.OfType<Button>().FirstOrDefault(x => answer == null || x.Text.Contains(answer));
                string text = Field<string>(box, "msgbox_text");
                b.PerformClick();
                return text;
            });
        }

        // Runs an action of the program; a message box it opens fails the test.
        public void Do(Action a)
        {
            Post(a);
            if (Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")))
                Assert.Fail(Message());
        }

        // Runs f and tells whether a cell of grid g changed off the UI thread meanwhile.
        public bool ChangedOffUi(DataGridView g, Action f)
        {
            bool off = false;
            DataGridViewCellEventHandler h = (s, e) => off |= g.InvokeRequired;
            Ui(() => g.CellValueChanged += h);
            try
            {
                f();
            }
            finally
            {
                Ui(() => g.CellValueChanged -= h);
            }
            return off;
        }

        // Pauses or resumes the stand-in drive's process (a drive that stops answering).
        public void Pause(bool stop) => Process.Start("kill", (stop ? "-STOP " : "-CONT ") + drive.Id).WaitForExit();
        public T Ui<T>(Func<T> f) => (T)Main.amps.Invoke(f);

        // Runs f on the open wizard, if one is open.
        public static void Wizard(Action<Prj_Wizard> f)
        {
            Prj_Wizard w = Application.OpenForms.OfType<Prj_Wizard>().FirstOrDefault();
            if (w != null) f(w);
        }

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Click(object form, string button) => Field<Button>(form, button).PerformClick();

        // Raises a control's event through its protected On... method, as the control itself would.
        public static void Raise(Control c, string on, EventArgs e) =>
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        // Double-clicks a node of the work-area tree, as the user opens a page (on the UI thread).
        public static void OpenPage(string node) => Raise(Amps.work_area.drv_tv, "OnNodeMouseDoubleClick",
            new TreeNodeMouseClickEventArgs(Amps.work_area.drv_tv.Nodes.Find(node, true)[0], MouseButtons.Left, 2, 0, 0));

        // The text of a status-bar item of the main window.
        public string Status(string item) => Ui(() => Field<ToolStripItem>(Main.amps, item).Text);

        public static void Until(Func<bool> cond, int ms = 5000)
        {
            var sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met in " + ms + " ms");
                Thread.Sleep(20);
            }
        }

        // The drive's console: a command, and the lines it has printed.
        public void Drive(string command) => drive.StandardInput.WriteLine(command);

        public string Log(string start)
        {
            lock (lines) return lines.LastOrDefault(l => l.StartsWith(start));
        }

        public void ClearLog()
        {
            lock (lines) lines.Clear();
        }

        // The stand-in's value of an object (IIIISS), read through its console.
        public uint Get(string obj)
        {
            string name = obj.Substring(0, 4) + ":" + obj.Substring(4, 2) + " = 0x";
            ClearLog();
            Drive("get " + obj);
            Until(() => Log(name) != null);
            return Convert.ToUInt32(Log(name).Substring(name.Length), 16);
        }

        public void Dispose()
        {
            try { drive.Kill(); } catch (InvalidOperationException) { }
            try { socat.Kill(); } catch (InvalidOperationException) { }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
