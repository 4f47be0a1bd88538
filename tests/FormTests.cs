/*
 * Tests the 四度风云 window with xUnit by showing it, opening one end of a VirtualPort from its port
 * list and playing the board on the other end. The tests then check the bytes the window sends,
 * the hex text it shows and the state of its controls. The private serialPort1 field and the
 * port's DataReceived event are reached by reflection. DataReceived is raised on a worker thread
 * while the test thread pumps the window's messages, so a handler that hands work to the window's
 * thread can still finish. Each test disposes its form before its VirtualPort, so the window lets
 * go of the port before socat ends.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms hangs when two tests create forms on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace first_project.Tests
{
    /// <summary>
    /// A virtual serial port made by socat: the window opens Path, the test plays the board on the
    /// other end through Board.
    /// </summary>
    sealed class VirtualPort : IDisposable
    {
        public readonly string Path;
        public readonly SerialPort Board;
        readonly string folder;
        readonly Process socat;

        public VirtualPort(string path = null)
        {
            // A fresh folder for each port keeps the links of different tests apart and lets
            // Dispose remove them all at once.
            folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Path = path ?? System.IO.Path.Combine(folder, "ttyV");
            string boardPath = System.IO.Path.Combine(folder, "board");
            // socat joins two raw pseudo-terminals with echo off and links them at Path and
            // boardPath, so bytes written on one end come out of the other.
            socat = Process.Start("socat", "PTY,link=" + Path + ",raw,echo=0 PTY,link=" + boardPath + ",raw,echo=0");
            // Waits up to 100 × 50 ms = 5 s for both links; if they are still missing, the Open
            // below fails.
            for (int i = 0; i < 100 && !(File.Exists(Path) && File.Exists(boardPath)); i++)
                Thread.Sleep(50);
            // With a 2000 ms ReadTimeout, Receive throws TimeoutException instead of hanging when
            // the window sends fewer bytes than expected.
            Board = new SerialPort(boardPath, 115200) { ReadTimeout = 2000 };
            Board.Open();
        }

        public byte[] Receive(int count)
        {
            byte[] bytes = new byte[count];
            // Read can return fewer bytes than asked for, so this loops until count bytes are in,
            // for example a 9-byte frame arriving as 4 and then 5.
            for (int got = 0; got < count; )
                got += Board.Read(bytes, got, count - got);
            return bytes;
        }

        public void Dispose()
        {
            Board.Close();
            // SIGTERM, so that socat removes its links as it ends.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            // Waits until socat has ended, so its links are gone before the folder is deleted; a
            // link given as path outside the folder is also removed by socat.
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }

    public class FormTests
    {
        static 四度风云 ShowForm()
        {
            四度风云 form = new 四度风云();
            form.Show();
            return form;
        }

        static T Get<T>(四度风云 form, string name) where T : Control
        {
            // Looks only among the form's top-level controls by Name; an unknown name gives null.
            return (T)form.Controls[name];
        }

        static SerialPort PortOf(四度风云 form)
        {
            return (SerialPort)typeof(四度风云).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static 四度风云 OpenOn(VirtualPort port)
        {
            四度风云 form = ShowForm();
            Get<ComboBox>(form, "串口选择").Text = port.Path;
            Get<Button>(form, "打开串口").PerformClick();
            return form;
        }

        static bool[] Boxes(四度风云 form)
        {
            // The ten check boxes of the chosen group, checkBox1 to checkBox10 in order, as their
            // Checked values.
            return Enumerable.Range(1, 10).Select(n => Get<CheckBox>(form, "checkBox" + n).Checked).ToArray();
        }

        static bool GroupControlsEnabled(四度风云 form)
        {
            // Gathers the distinct Enabled values of twenty controls, 开关1 to 开关10 and checkBox1 to
            // checkBox10.
            bool[] enabled = Enumerable.Range(1, 10)
                .SelectMany(n => new Control[] { Get<Button>(form, "开关" + n), Get<CheckBox>(form, "checkBox" + n) })
                .Select(c => c.Enabled).Distinct().ToArray();
            // A mix of enabled and disabled controls fails here, so the result stands for all
            // twenty.
            Assert.Single(enabled);
            return enabled[0];
        }

        /// <summary>Raises the port's DataReceived as the runtime would (Mono never does).</summary>
        static void RaiseDataReceived(SerialPort port)
        {
            // SerialDataReceivedEventArgs has no public constructor, so a non-public one is called
            // with SerialData.Chars.
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(port, new[] { args });
        }

        /// <summary>
        /// Raises DataReceived on a worker thread, as the runtime does, while the window's thread
        /// runs its messages, and gives what the handler threw.
        /// </summary>
        static Exception RaiseOnWorker(SerialPort serial, Action whileWaiting = null)
        {
            Exception thrown = null;
            // Whatever the handler throws is kept here and returned; otherwise it would be lost on
            // the worker thread.
            Thread worker = new Thread(() => { try { RaiseDataReceived(serial); } catch (Exception ex) { thrown = ex; } });
            worker.Start();
            // whileWaiting runs on this thread after the worker has started, so it can act while
            // the handler is still running.
            whileWaiting?.Invoke();
            // Pumps messages every 10 ms until the worker ends, so a handler that waits on the
            // window's thread does not deadlock.
            while (!worker.Join(10))
                Application.DoEvents();
            // One last pump handles messages posted just before the worker ended.
            Application.DoEvents();
            return thrown;
        }

        static string BoardSends(VirtualPort port, 四度风云 form, byte[] bytes)
        {
            SerialPort serial = PortOf(form);
            RichTextBox box = Get<RichTextBox>(form, "richTextBox1");
            int shownOn = 0;
            EventHandler changed = (s, e) => shownOn = Thread.CurrentThread.ManagedThreadId;
            port.Board.Write(bytes, 0, bytes.Length);
            // Waits up to 100 × 20 ms = 2 s until the window's port holds every byte, so the
            // handler sees the whole block at once.
            for (int i = 0; i < 100 && serial.BytesToRead < bytes.Length; i++)
                Thread.Sleep(20);
            box.TextChanged += changed;
            Assert.Null(RaiseOnWorker(serial));
            box.TextChanged -= changed;
            // If TextChanged never fired, shownOn stays 0 and this fails; otherwise it shows the
            // box was changed on the window's thread.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, shownOn);
            return box.Text;
        }

        [Fact]
        public void Start_ListsPortsAndDisablesGroupControlsUntilAPortIsOpen()
        {
            using (四度风云 form = ShowForm())
            {
                Assert.Equal(SerialPort.GetPortNames(), Get<ComboBox>(form, "串口选择").Items.Cast<string>());
                Assert.False(GroupControlsEnabled(form));
                // With the group controls disabled, PerformClick has no effect, so group 1 stays
                // chosen and 开关1 keeps its red mark.
                Get<Button>(form, "开关3").PerformClick();
                Assert.Equal(1, form.Switch_Choose);
                Assert.Equal(Color.Red, Get<Button>(form, "开关1").ForeColor);
            }
        }

        [Fact]
        public void Refresh_ListsANewPortAndDropsAGoneOne()
        {
            // Picks the first of /dev/ttyUSB50 to /dev/ttyUSB99 that does not exist; First throws
            // if all fifty exist.
            string path = Enumerable.Range(50, 50).Select(n => "/dev/ttyUSB" + n).First(p => !File.Exists(p));
            using (四度风云 form = ShowForm())
            {
                ComboBox list = Get<ComboBox>(form, "串口选择");
                Button refresh = Get<Button>(form, "刷新");
                Assert.DoesNotContain(path, list.Items.Cast<string>());
                // The port's link is made at that path and removed when the port is disposed, so
                // the second refresh must drop it.
                using (new VirtualPort(path))
                {
                    refresh.PerformClick();
                    Assert.Contains(path, list.Items.Cast<string>());
                }
                refresh.PerformClick();
                Assert.DoesNotContain(path, list.Items.Cast<string>());
            }
        }

        [Fact]
        public void ToHexString_GivesTwoUppercaseDigitsAndASpaceForEachOfLengthBytes()
        {
            // Only the first length bytes are written, so the fourth byte 0F is left out; a length
            // of 0 or a null array gives an empty string.
            Assert.Equal("AE 00 C0 ", 四度风云.ToHexString(new byte[] { 0xAE, 0x00, 0xC0, 0x0F }, 3));
            Assert.Equal("", 四度风云.ToHexString(new byte[] { 0xAE }, 0));
            Assert.Equal("", 四度风云.ToHexString(null, 4));
        }

        [Fact]
        public void OpenPort_OpensWithAPortChosenAndClosesOnTheSecondClick()
        {
            using (VirtualPort port = new VirtualPort())
            using (四度风云 form = ShowForm())
            {
                Button open = Get<Button>(form, "打开串口");
                SerialPort serial = PortOf(form);
                // With no port name chosen, the click opens nothing and leaves the button text and
                // the group controls unchanged.
                Get<ComboBox>(form, "串口选择").Text = "";
                open.PerformClick();
                Assert.False(serial.IsOpen);
                Assert.Equal("打开串口", open.Text);
                Assert.False(GroupControlsEnabled(form));

                Get<ComboBox>(form, "串口选择").Text = port.Path;
                open.PerformClick();
                Assert.True(serial.IsOpen);
                Assert.Equal(port.Path, serial.PortName);
                Assert.Equal(115200, serial.BaudRate);
                Assert.Equal(Parity.None, serial.Parity);
                Assert.Equal("关闭串口", open.Text);
                Assert.True(GroupControlsEnabled(form));

                open.PerformClick();
                Assert.False(serial.IsOpen);
                Assert.Equal("打开串口", open.Text);
                Assert.False(GroupControlsEnabled(form));

                // A port that is gone is reported in a message box, and the port stays closed.
                Get<ComboBox>(form, "串口选择").Text = port.Path + "-gone";
                bool reported = false;
                // The timer ticks on the window's thread while the message box's modal loop runs;
                // each tick closes every open form except the window.
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                        {
                            reported = true;
                            box.Close();
                        }
                    };
                    closer.Start();
                    open.PerformClick();
                }
                Assert.True(reported);
                Assert.False(serial.IsOpen);
                Assert.Equal("打开串口", open.Text);
                Assert.False(GroupControlsEnabled(form));
            }
        }

        [Fact]
        public void SwitchOutput_SendsTheFrameForGroupAndLedAndStoresTheState()
        {
            using (VirtualPort port = new VirtualPort())
            using (四度风云 form = OpenOn(port))
            {
                Get<Button>(form, "开关2").PerformClick();
                CheckBox led3 = Get<CheckBox>(form, "checkBox3");

                led3.Checked = true;
                // Group 2, LED 3 gives channel (2 − 1) × 10 + 3 = 13 = 0D, and the check byte is
                // 09 ^ 01 ^ 0D = 05; its state is kept at Save_State[12], channel − 1.
                Assert.Equal("EE 09 01 0D 05 FF FC FF FF ", 四度风云.ToHexString(port.Receive(9), 9));
                Assert.Equal(1, form.Save_State[12]);

                led3.Checked = false;
                // Off uses command 02, so the check byte becomes 09 ^ 02 ^ 0D = 06.
                Assert.Equal("EE 09 02 0D 06 FF FC FF FF ", 四度风云.ToHexString(port.Receive(9), 9));
                Assert.Equal(0, form.Save_State[12]);
                // A sum of zero shows that no other channel was stored as on.
                Assert.Equal(0, form.Save_State.Sum(b => b));
            }
        }

        [Fact]
        public void ChooseGroup_ShowsStoredStatesAndHighlightsItsButtonWithoutSending()
        {
            using (VirtualPort port = new VirtualPort())
            using (四度风云 form = OpenOn(port))
            {
                Get<Button>(form, "开关2").PerformClick();
                Get<CheckBox>(form, "checkBox3").Checked = true;
                Get<CheckBox>(form, "checkBox10").Checked = true;
                // Reads off the two 9-byte frames, so the BytesToRead check below counts only
                // bytes sent while groups are chosen.
                port.Receive(18);

                Get<Button>(form, "开关1").PerformClick();
                Assert.All(Boxes(form), Assert.False);
                Get<Button>(form, "开关2").PerformClick();
                Assert.Equal(new[] { false, false, true, false, false, false, false, false, false, true }, Boxes(form));
                // Gives any frame from choosing a group 200 ms to arrive before checking that none
                // came.
                Thread.Sleep(200);
                Assert.Equal(0, port.Board.BytesToRead);

                for (int n = 1; n <= 10; n++)
                {
                    Button button = Get<Button>(form, "开关" + n);
                    // Only the chosen group's button has a 12-point font and red text; the other
                    // nine have 9-point black text.
                    Assert.Equal(n == 2 ? 12F : 9F, button.Font.Size);
                    Assert.Equal(n == 2 ? Color.Red : Color.Black, button.ForeColor);
                }
            }
        }

        [Fact]
        public void BoardBytes_ShowAsHexOnceAfterReopeningAndAtMost138FromABurst()
        {
            using (VirtualPort port = new VirtualPort())
            using (四度风云 form = OpenOn(port))
            {
                Assert.Equal("AE 00 C0 ", BoardSends(port, form, new byte[] { 0xAE, 0x00, 0xC0 }));

                Button open = Get<Button>(form, "打开串口");
                // Closes the port and opens it again before the board sends more.
                open.PerformClick();
                open.PerformClick();
                // The box holds only the new bytes, and holds them once: the earlier text is gone
                // and the bytes are not shown twice after reopening.
                Assert.Equal("01 02 ", BoardSends(port, form, new byte[] { 0x01, 0x02 }));

                // The board sends bytes 0 to 149 in one burst, and the box ends up holding the hex
                // of only bytes 0 to 137.
                string shown = BoardSends(port, form, Enumerable.Range(0, 150).Select(i => (byte)i).ToArray());
                Assert.Equal(四度风云.ToHexString(Enumerable.Range(0, 138).Select(i => (byte)i).ToArray(), 138), shown);

                // The operator closes the port while the handler waits for the rest of a reply.
                port.Board.Write(new byte[] { 0xAA }, 0, 1);
                // About 30 ms into the handler, the click closes the port on the window's thread;
                // the handler must return without throwing.
                Assert.Null(RaiseOnWorker(PortOf(form), () => { Thread.Sleep(30); open.PerformClick(); }));
                // The lone AA byte adds nothing to the text shown.
                Assert.Equal(shown, Get<RichTextBox>(form, "richTextBox1").Text);
            }
        }
    }
}
