/*
 * Lets the tests act as a user on the real window and talk to stub devices over serial links. Ui
 * finds controls on frmMain by name, clicks them, and pumps the message loop until a condition
 * holds or a timeout passes. Boxes answers modal message boxes from a timer that keeps ticking
 * inside their modal loop, and records what each box said. Stub runs an external program that
 * serves a port link and gathers its output lines for assertions. A test starts a Stub, opens the
 * form, connects through Ui.Connect, and then waits on labels or on the stub's lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ValdeVan;

namespace ZALDATIA.Tests
{
    // Drives the real window the way a user does: controls found by name, clicks, typed text.
    static class Ui
    {
        public static frmMain Open()
        {
            frmMain form = new frmMain();
            // Show raises the form's Load; one DoEvents lets that finish before any control is
            // used.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested containers too, and Single throws unless exactly one
            // control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        public static void Tab(Form form, string name)
        {
            Find<TabControl>(form, "tabCtrl").SelectedTab = Find<TabPage>(form, name);
        }

        public static void Click(Form form, string name)
        {
            // PerformClick runs the handler synchronously; if the handler shows a message box, the
            // call returns only after a Boxes timer has answered it.
            Find<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        public static bool Pump(Func<bool> until, int iMilliseconds = 3000)
        {
            // Runs the message loop in 10 ms steps so that form events, timers and serial data get
            // processed. It returns the condition's final value, so a condition met at the
            // deadline still counts.
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < iMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        // What a settings field shows, as text: a list's chosen index, a box's tick, the checked errors.
        public static string Shown(Form form, string name)
        {
            Control control = Find<Control>(form, name);
            if (control is CheckedListBox)
                return string.Join(",", ((CheckedListBox)control).CheckedIndices.Cast<int>());
            if (control is ComboBox)
                return ((ComboBox)control).SelectedIndex.ToString();
            if (control is CheckBox)
                return ((CheckBox)control).Checked.ToString();
            if (control is NumericUpDown)
                return ((NumericUpDown)control).Value.ToString();
            return control.Text;
        }

        // Sets a settings field as a user would, from the same text that Shown gives.
        public static void Set(Form form, string name, string value)
        {
            // A NumericUpDown throws for a value outside its range, and a ComboBox throws for an
            // index past its items.
            Control control = Find<Control>(form, name);
            // In a list, each item is ticked exactly when its index is in the comma list; an empty
            // value leaves all items unticked, because no index equals the empty string.
            if (control is CheckedListBox)
                for (int i = 0; i < ((CheckedListBox)control).Items.Count; i++)
                    ((CheckedListBox)control).SetItemChecked(i, value.Split(',').Contains(i.ToString()));
            else if (control is ComboBox)
                ((ComboBox)control).SelectedIndex = int.Parse(value);
            else if (control is CheckBox)
                ((CheckBox)control).Checked = bool.Parse(value);
            else if (control is NumericUpDown)
                ((NumericUpDown)control).Value = decimal.Parse(value);
            else
                control.Text = value;
        }

        // The protocol's and the firmware file's checksum over the first iLength bytes: { low, high }.
        public static byte[] Checksum(byte[] abData, int iLength)
        {
            // Keeps two running 8-bit sums that wrap at 256. For bytes { 1, 2 } the low sum goes 1
            // then 3 and the high sum 1 then 4, giving { 3, 4 }.
            byte bLo = 0, bHi = 0;
            for (int i = 0; i < iLength; i++)
            {
                bLo += abData[i];
                bHi += bLo;
            }
            return new[] { bLo, bHi };
        }

        public static void Connect(Form form, string port)
        {
            // The connect has to finish inside the click, since the status is asserted without
            // pumping.
            Find<ComboBox>(form, "cbComPorts").SelectedItem = port;
            Click(form, "btnConnect");
            Assert.AreEqual("Status: Connected", Text(form, "lblConnectionStatus"));
        }

        // The help text box shows the Descriptions text of that name (a trailing empty line aside).
        public static void AssertShows(Form form, string textBox, string description)
        {
            // Descriptions is read by reflection as a public static string[] field of that name.
            // Both sides are joined with \n and have trailing whitespace trimmed, and the name
            // serves as the failure message.
            string[] asLines = (string[])typeof(frmMain).Assembly.GetType("ValdeVan.Descriptions").GetField(description).GetValue(null);
            Assert.AreEqual(string.Join("\n", asLines).TrimEnd(), string.Join("\n", Find<TextBox>(form, textBox).Lines).TrimEnd(), description);
        }
    }

    // Answers message boxes as a user would, in order, and keeps what each box said.
    class Boxes : IDisposable
    {
        /// <summary>
        /// Each box's text, in the order the boxes were answered.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        readonly Queue<string> answers;
        /// <summary>
        /// A box stays open across ticks until its click closes it; this set keeps it from being
        /// answered twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside a modal box's own loop, which
        /// is what lets a blocked click be answered.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Boxes(params string[] asAnswers)
        {
            answers = new Queue<string>(asAnswers);
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        void Answer()
        {
            // Takes a snapshot, because clicking a button closes the box and changes OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (box.GetType().Name != "MessageBoxForm" || !box.Visible || !answered.Add(box))
                    continue;
                // The text is read from a non-public field of the box's form class, since the box
                // offers no public property for it.
                Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                // Once the queued answers run out, boxes get OK. Buttons are matched with &
                // mnemonics removed, and Single throws if the box has no such button.
                string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == answer).PerformClick();
            }
        }

        public bool Shown(string text)
        {
            // Waits up to the default 3 s for that text to appear.
            return Ui.Pump(() => Texts.Contains(text));
        }

        public void Dispose()
        {
            // Once the timer stops, later boxes go unanswered.
            timer.Dispose();
        }
    }

    // A stub process from stubs/ (or socat) that serves a /dev/ttyUSB* link while it runs.
    class Stub : IDisposable
    {
        /// <summary>
        /// Three levels up from the test binaries; each port's settings and firmware files live
        /// here too.
        /// </summary>
        public static readonly string Dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/build"));
        public readonly string Port;
        public readonly string SettingsFile;
        public readonly string FirmwareFile;
        readonly List<string> lines = new List<string>();
        readonly Process process;

        public Stub(string port, string program, string args)
        {
            Port = port;
            SettingsFile = FileFor(port, "settings");
            FirmwareFile = FileFor(port, "firmware");
            ProcessStartInfo info = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(info);
            // Output arrives on another thread, so lines is only touched under its lock.
            process.OutputDataReceived += (sender, e) => { lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            // Blocks for up to 3 s until the program has created the port link.
            Assert.IsTrue(Ui.Pump(() => File.Exists(port)), "no " + port);
        }

        static string FileFor(string port, string what)
        {
            // For example, /dev/ttyUSB13 with settings gives Dir/ttyUSB13-settings.bin.
            return Path.Combine(Dir, Path.GetFileName(port) + "-" + what + ".bin");
        }

        // The device stand-in on its own link, with its own settings (new: all zero) and firmware files.
        public static Stub Device(string port, string args = "")
        {
            // Deleting the settings file makes each device start from its fresh state.
            File.Delete(FileFor(port, "settings"));
            return new Stub(port, Path.Combine(Dir, "zaldatia_device"),
                string.Format("-p {0} -s {1} -f {2} {3}", port, FileFor(port, "settings"), FileFor(port, "firmware"), args));
        }

        // A pair of linked ports where nothing answers (socat).
        public static Stub Pair(string port, string peer)
        {
            // Two raw ptys without echo, linked at port and peer, so data written to one comes out
            // of the other.
            return new Stub(port, "socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", port, peer));
        }

        public bool Received(string line)
        {
            // Waits up to 3 s. Count does not wait, so callers pump before using it.
            return Ui.Pump(() => { lock (lines) return lines.Contains(line); });
        }

        public int Count(string line)
        {
            lock (lines)
                return lines.Count(l => l == line);
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill first, then allows 3 s before Kill. A second Dispose, as
            // in tests that stop a device early, finds the process exited and returns at once.
            if (!process.HasExited)
                Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            if (!process.WaitForExit(3000))
                process.Kill();
        }
    }
}
