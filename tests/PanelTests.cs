using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RFID_Modbus_Sample;
using Xunit;

// Each test drives the program's own frmMain on a UI thread of its own, against the PLC stand-in on
// 127.0.0.1:502. They share that port, so they stay in one class and run one after another.
public class PanelTests
{
    // The lamps by the bit of status register 16384 that lights them; bit 6 has none.
    static readonly string[] Lamps = { "shpRunning", "shpError", "shpNozzleDetect", "shpResetClear", "shpClampOpen",
        "shpDoubleStrokeEnabled", null, "shpLowerLimit", "shpUpperLimit", "shpSprayerOn", "shpMotorOn", "shpSpindleOn",
        "shpClampOn", "shpAirBlast1", "shpAirBlast2", "shpWireCutEnabled" };
    static readonly string[] Totals = { "lblInstalledVersion", "lblStartupMotorDwellTotal", "lblSpindleAdvanceDwellTotal", "lblSprayerDurationTotal" };

    [Fact]
    public void Start_opens_the_window_and_runs_Load() => OnUiThread(() =>
    {
        using (frmMain form = Open())
        {
            Assert.Equal("Reamer Online Tester V4.0", form.Text);
            Assert.NotNull(Get<PictureBox>(form, "pictureBox1").Image);
            Assert.NotNull(Get<Control>(form, "shpRunning").Region);
        }
    });

    [Fact]
    public void Connect_shows_the_live_status_and_fails_plainly_without_a_plc() => OnUiThread(() =>
    {
        using (frmMain form = Open())
        {
            Assert.Contains("refused", MessageBoxText(() => Connect(form)));
            Assert.Equal("Connect", Get<Button>(form, "cmdConnect").Text);
            // With 16384 at 0x2105, bits 0, 2, 8 and 13 are set, so exactly shpRunning,
            // shpNozzleDetect, shpUpperLimit and shpAirBlast2 should light.
            using (StandIn plc = new StandIn("16384=0x2105", "16385=3", "16386=0x03E8", "16387=2000", "16388=3000", "16394=0x0028"))
            {
                Connect(form);
                // The step label reads 3 only after a status read has arrived and been run from
                // the queue.
                Pump(() => Get<Control>(form, "lblCurrentStep").Text == "3");
                Assert.Equal(0x2105, LitLamps(form));
                Assert.Equal(new[] { "4.0", "1000", "2000", "3000" }, Totals.Select(name => Get<Control>(form, name).Text));
                Assert.All(Totals, name => Assert.True(Get<Control>(form, name).Visible));
                Assert.Equal("Disconnect", Get<Button>(form, "cmdConnect").Text);
                // 0xDEBA is 0x2105 inverted with bit 6 left clear, because bit 6 has no lamp, so
                // every lamp must change state.
                plc.Set("16384=0xDEBA");
                Pump(() => LitLamps(form) == 0xDEBA);
            }
        }
    });

    [Fact]
    public void Commands_reach_the_plc_as_one_pulse_while_options_stay_held() => OnUiThread(() =>
    {
        using (StandIn plc = new StandIn())
        using (frmMain form = Open())
        {
            Connect(form);
            Get<CheckBox>(form, "cmdDoubleStroke").Checked = true;
            // This drains the pair of writes that the double-stroke box sent, so the next pair
            // belongs to the air-blast box.
            plc.NextPulse();
            Get<CheckBox>(form, "cmdAirBlast1").Checked = true;
            // 0x1020 is 0x1000 (air blast 1) with 0x0020 (double stroke), and both held options
            // appear in both writes.
            Assert.Equal(new[] { 0x1020, 0x1020 }, plc.NextPulse());
            foreach (var (button, bit) in new[] { ("cmdCycleStart", 0x0001), ("cmdReset", 0x0002), ("cmdSprayer", 0x0200) })
            {
                Get<Button>(form, button).PerformClick();
                // The command bit is in the first write only; for Reset that is 0x1022 followed by
                // 0x1020.
                Assert.Equal(new[] { 0x1020 | bit, 0x1020 }, plc.NextPulse());
            }
        }
    });

    [Fact]
    public void Option_toggles_set_and_clear_their_bits() => OnUiThread(() =>
    {
        using (StandIn plc = new StandIn())
        using (frmMain form = Open())
        {
            Connect(form);
            foreach (var (option, bit) in new[] { ("cmdDoubleStroke", 0x0020), ("cmdAirBlast1", 0x1000), ("cmdAirBlast2", 0x2000), ("cmdWireCut", 0x4000) })
            {
                Get<CheckBox>(form, option).Checked = true;
                // Only this option is checked, so both writes carry just its bit, and unchecking
                // it sends 0 twice.
                Assert.Equal(new[] { bit, bit }, plc.NextPulse());
                Get<CheckBox>(form, option).Checked = false;
                Assert.Equal(new[] { 0, 0 }, plc.NextPulse());
            }
        }
    });

    [Fact]
    public void Dwell_timer_settings_reach_their_registers_and_bad_text_sends_nothing() => OnUiThread(() =>
    {
        using (StandIn plc = new StandIn())
        using (frmMain form = Open())
        {
            Connect(form);
            foreach (var (box, register, value) in new[] { ("txtStartupMotorDwell", 1, 1000), ("txtSpindleAdvanceDwell", 2, 2000), ("txtSprayerDuration", 3, 300) })
            {
                Get<TextBox>(form, box).Text = value.ToString();
                // NextWrite returns registers counted from 17408, so the dwell settings land in
                // 17409 to 17411.
                Assert.Equal(value, plc.NextWrite()[register]);
                // Each setting is followed by one more write, which is taken off here so that the
                // next setting's write comes first.
                plc.NextWrite();
            }
            Get<TextBox>(form, "txtStartupMotorDwell").Text = "abc";
            Get<TextBox>(form, "txtSpindleAdvanceDwell").Text = "-5";
            Stopwatch quiet = Stopwatch.StartNew();
            Pump(() => quiet.ElapsedMilliseconds > 300);
            // Nothing printed during the 300 ms means neither the non-number nor the negative
            // value produced a write.
            Assert.Empty(plc.Lines);
        }
    });

    [Fact]
    public void Disconnect_stops_the_status_and_closing_while_connected_disconnects() => OnUiThread(() =>
    {
        using (StandIn plc = new StandIn("16384=0x2105"))
        using (frmMain form = Open())
        {
            Button connect = Get<Button>(form, "cmdConnect");
            Connect(form);
            Pump(() => LitLamps(form) == 0x2105);
            // Clicking while connected disconnects.
            connect.PerformClick();
            Assert.Equal("Connect", connect.Text);
            Assert.All(Totals, name => Assert.False(Get<Control>(form, name).Visible));
            // Once disconnected, the lamps go back to WhiteSmoke.
            Pump(() => LitLamps(form) == 0);
            Connect(form);
            Pump(() => LitLamps(form) == 0x2105);
            form.Close();
            // Closing while connected must leave the button reading Connect, the same as a
            // Disconnect click.
            Assert.Equal("Connect", connect.Text);
        }
    });

    [Fact]
    public void A_lost_connection_is_shown_and_the_window_stays_usable() => OnUiThread(() =>
    {
        using (frmMain form = Open())
        {
            using (StandIn plc = new StandIn("16385=3"))
            {
                Connect(form);
                Pump(() => Get<Control>(form, "lblCurrentStep").Text == "3");
                Assert.Contains("Modbus says error: Connection is lost!", MessageBoxText(plc.Dispose));
            }
            // With the connection lost, Send returns without writing, so this click must neither
            // throw nor hang.
            Get<Button>(form, "cmdCycleStart").PerformClick();
            Get<Button>(form, "cmdConnect").PerformClick();
            Assert.Equal("Connect", Get<Button>(form, "cmdConnect").Text);
            using (StandIn plc = new StandIn())
            {
                Connect(form);
            }
            // The loss is posted before the operator presses Disconnect and reaches the window after it.
            Thread.Sleep(500);
            Assert.Contains("Connection is lost!", MessageBoxText(Get<Button>(form, "cmdConnect").PerformClick));
            Assert.Equal("Connect", Get<Button>(form, "cmdConnect").Text);
        }
    });

    static frmMain Open()
    {
        frmMain form = new frmMain();
        // Show creates the window and runs its Load handler.
        form.Show();
        return form;
    }

    static void Connect(frmMain form)
    {
        // Without this, the Master would raise its events on its reader thread instead of through
        // this test's queue.
        SynchronizationContext.SetSynchronizationContext(events);
        Get<TextBox>(form, "txtIP").Text = "127.0.0.1";
        Get<Button>(form, "cmdConnect").PerformClick();
    }

    static T Get<T>(Form form, string name) where T : Control
    {
        // Single throws when the name is missing or matches more than one control, so a renamed
        // control fails the test.
        return (T)form.Controls.Find(name, true).Single();
    }

    static int LitLamps(Form form)
    {
        int lit = 0;
        for (int bit = 0; bit < 16; bit++)
        {
            // Any back colour other than WhiteSmoke counts as lit, and bit 6 is skipped.
            if (Lamps[bit] != null && Get<Control>(form, Lamps[bit]).BackColor != Color.WhiteSmoke)
            {
                lit |= 1 << bit;
            }
        }
        return lit;
    }

    // Runs the action, closes the message box that it leads to and hands on every text that box holds.
    static string MessageBoxText(Action action)
    {
        string text = null;
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 20 })
        {
            closer.Tick += delegate
            {
                // The box is the first open form that is not frmMain.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is frmMain));
                if (box != null && text == null)
                {
                    // Every private string field of the box is joined, so both the message and the
                    // caption are in the text; the null check keeps only the first box.
                    text = string.Join("\n", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(box)));
                    box.Close();
                }
            };
            closer.Start();
            // A box shown inside the action runs its own modal loop, in which the timer still
            // ticks and closes it; a box that a posted event raises later is caught by the Pump
            // below.
            action();
            Pump(() => text != null);
        }
        return text;
    }

    static void Pump(Func<bool> done)
    {
        Stopwatch waited = Stopwatch.StartNew();
        while (!done())
        {
            // If the condition does not hold within 10 seconds, the test fails instead of waiting
            // on.
            Assert.True(waited.ElapsedMilliseconds < 10000, "timed out");
            Application.DoEvents();
            // Master events run here, on the test's UI thread, between window messages.
            events.RunPosted();
            Thread.Sleep(2);
        }
    }

    // Mono's WindowsFormsSynchronizationContext brings posts to the first UI thread of a process only, so each
    // test's UI thread has a queue of its own for the Master's events, run between the window's messages. A test
    // that ends leaves its queue behind, and with it what its Masters raise when their stand-in stops.
    sealed class EventQueue : SynchronizationContext
    {
        readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

        public override void Post(SendOrPostCallback callback, object state)
        {
            // Post only queues the callback; nothing runs until Pump calls RunPosted.
            posted.Enqueue(() => callback(state));
        }

        public void RunPosted()
        {
            // Posts queued while this runs are run in the same call.
            while (posted.TryDequeue(out Action next))
            {
                next();
            }
        }
    }

    /// <summary>
    /// Each test thread gets its own queue, set before the test body runs and read by Connect and
    /// Pump on that thread.
    /// </summary>
    [ThreadStatic]
    static EventQueue events;

    // A UI thread of its own for each test, as Program gives the form one.
    static void OnUiThread(Action test)
    {
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                events = new EventQueue();
                test();
            }
            catch (Exception e)
            {
                // The failure is rethrown on the calling thread with its original stack trace, so
                // the assertion message reaches the test runner.
                failure = e;
            }
        });
        thread.IsBackground = true;
        // Windows Forms needs a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // As a background thread, a hung window cannot keep the test process alive after this
        // 60-second limit.
        Assert.True(thread.Join(60000), "the window hung");
        if (failure != null)
        {
            ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }

    // The PLC stand-in from stubs/, run as README runs it.
    sealed class StandIn : IDisposable
    {
        public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
        readonly Process process;

        public StandIn(params string[] registers)
        {
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlcStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\" " + string.Join(" ", registers))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
            process.BeginOutputReadLine();
            string listening = null;
            // The first line is the listening message, so the server is up before the test
            // connects, and dropping it leaves only write lines in Lines.
            Pump(() => Lines.TryDequeue(out listening));
        }

        public void Set(string line)
        {
            process.StandardInput.WriteLine(line);
        }

        // The registers of the next write, which must go to 17408 as every write of the form does.
        public int[] NextWrite()
        {
            string line = null;
            Pump(() => Lines.TryDequeue(out line));
            Assert.StartsWith("write 17408: ", line);
            // 13 is the length of the prefix; the values are four-digit hex, so "write 17408:
            // 1020" gives [0x1020].
            return line.Substring(13).Split(' ').Select(value => Convert.ToInt32(value, 16)).ToArray();
        }

        // Register 17408 in the pair of writes that one operator action sends.
        public int[] NextPulse()
        {
            // These are the option-and-command write followed by the options-only write.
            return new[] { NextWrite()[0], NextWrite()[0] };
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            // Waiting for the exit frees port 502 for the next test.
            process.WaitForExit();
        }
    }
}
