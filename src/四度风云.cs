/*
 * Drives 100 on/off channels over a serial port, shown ten at a time: ten group buttons pick a
 * group and ten checkboxes stand for the channels in that group. Ticking or clearing a box sends a
 * 9-byte frame for that channel through serialPort1 and records its state in Save_State. Choosing
 * another group reloads the boxes from Save_State with D_Check held at 0, so the reload sends
 * nothing. One button opens and closes the port and also enables or disables every group button
 * and checkbox, so these can only be used while the port is open. Incoming bytes are read on the
 * serial event's thread, turned into a hex string and shown in richTextBox1 on the window's
 * thread.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace first_project
{
    public partial class 四度风云 : Form
    {
        /// <summary>
        /// Number of the selected group, 1 to 10, set by Change_Clo. Open_Switch and Close_Switch
        /// combine it with a checkbox number to address one of the 100 channels. The starting value
        /// 1 matches the designer, which draws 开关1 in 12pt red from the start, so before any group
        /// button is pressed the checkboxes act on group 1.
        /// </summary>
        public byte Switch_Choose=1;
        /// <summary>
        /// Receive buffer shared by every DataReceived call. Each read takes at most its 138 bytes
        /// and leaves any further bytes waiting in the port. Bytes past the read count keep values
        /// from earlier reads but are never shown, because ToHexString is given only the count.
        /// </summary>
        public byte[] data = new byte[138];
        /// <summary>
        /// Last sent state of each channel, 1 for on and 0 for off, indexed by channel id minus 1.
        /// Group g, box n lives at (g-1)*10 + n - 1, so group 3 box 4 is index 23. Ten groups of
        /// ten boxes reach only the 100 indexes 0 to 99.
        /// </summary>
        public byte[] Save_State = new byte[100];
        /// <summary>
        /// Gate for sending: while it is 0, Open_Switch and Close_Switch do nothing. Change_Clo
        /// sets it to 0 while it reloads the checkboxes, because each Checked change it makes
        /// raises CheckedChanged. Without the gate those events would resend frames and rewrite
        /// Save_State for states that are only being shown.
        /// </summary>
        public byte D_Check = 1;

        /// <summary>
        /// Fills the port list, then disables all switching controls, so nothing can be switched
        /// until 打开串口_Click opens a port.
        /// </summary>
        public 四度风云()
        {
            InitializeComponent();
            // Only port names present at this moment are listed; 刷新_Click rebuilds the list later.
            // If there are none, the combo box stays empty and the open button does nothing.
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
                串口选择.Items.Add(port);//显示所有的COM

            ALL_Disable();
            // serialPort1_DataReceived runs on a thread-pool thread; it hands richTextBox1's text to
            // the window's own thread with BeginInvoke. The cross-thread check stays off as before.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Writes zero to all 100 entries, so every channel starts as off and every checkbox
            // shown by Change_Clo starts cleared.
            for (byte i = 0; i < Save_State.Length; i++)
                Save_State[i] = 0;

        }

        /// <summary>
        /// Each group button passes its own number to Change_Clo; 开关1 through 开关10 map to groups 1
        /// through 10 in the same way.
        /// </summary>
        private void 开关1_Click(object sender, EventArgs e)
        {
            Change_Clo(1);
        }

        private void 开关2_Click(object sender, EventArgs e)
        {
            Change_Clo(2);
        }

        private void 开关3_Click(object sender, EventArgs e)
        {
            Change_Clo(3);
        }

        private void 开关4_Click(object sender, EventArgs e)
        {
            Change_Clo(4);
        }

        private void 开关5_Click(object sender, EventArgs e)
        {
            Change_Clo(5);
        }

        private void 开关6_Click(object sender, EventArgs e)
        {
            Change_Clo(6);
        }

        private void 开关7_Click(object sender, EventArgs e)
        {
            Change_Clo(7);
        }

        private void 开关8_Click(object sender, EventArgs e)
        {
            Change_Clo(8);
        }

        private void 开关9_Click(object sender, EventArgs e)
        {
            Change_Clo(9);
        }

        private void 开关10_Click(object sender, EventArgs e)
        {
            Change_Clo(10);
        }

        /// <summary>
        /// Toggles the port. Opening needs some text in 串口选择; with empty text nothing happens and
        /// the controls stay disabled.
        /// </summary>
        private void 打开串口_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == false)    //串口处于关闭状态
            {
                if (this.串口选择.Text != "")         //有可用串口
                {
                    // Removing the handler before adding it keeps exactly one subscription, so
                    // after several close and open cycles each arrival is still handled once
                    // rather than once per open.
                    serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
                    serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);//订阅接收事件

                    // Repeats the designer's 115200 baud and sets no parity. PortName can only be
                    // changed while the port is closed, which the outer check guarantees here.
                    serialPort1.BaudRate = 115200;
                    serialPort1.Parity = Parity.None;
                    serialPort1.PortName = this.串口选择.Text;

                    try
                    {
                        serialPort1.Open();//打开串口
                    }
                    catch (Exception ex)
                    {
                        // A port that is in use or gone cannot be opened: say why and stay closed.
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // Reached only after Open succeeded: the button now offers to close, and the
                    // group buttons and checkboxes become usable.
                    打开串口.Text = "关闭串口";
                    ALL_Enable();
                }

            }
            else         //串口处于打开状态
            {
                // Save_State and Switch_Choose are kept, so after reopening the same group and
                // remembered states are still in effect and shown.
                serialPort1.Close();
                打开串口.Text = "打开串口";
                ALL_Disable();
            }            
        }


        /// <summary>
        /// Runs on a thread-pool thread for each DataReceived event. It waits, reads what has
        /// arrived, formats it as hex and replaces richTextBox1's text, so only the latest read is
        /// shown and earlier text is not kept.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int data_count = 0;
            string data_hex = "";
            // The 100 ms pause lets more of a reply arrive so it can be read in one piece rather
            // than split over several events. It blocks only this event thread, not the window.
            System.Threading.Thread.Sleep(100);

            try
            {
                // Taking the minimum with 138 keeps Read within the buffer. For example, 200
                // waiting bytes give a read of 138 and leave the other 62 in the port.
                data_count = Math.Min(serialPort1.BytesToRead, data.Length);
                serialPort1.Read(data, 0, data_count);     //将数据读入数据包
            }
            catch (InvalidOperationException)
            {
                // The port was closed during the wait; there is nothing left to read.
                return;
            }

            // Only the requested count is formatted; for example, bytes 0x01 0xFF become "01 FF ".
            data_hex = ToHexString(data, data_count); //转换成16进制数据，方便显示

            // BeginInvoke queues the assignment on the window's thread and returns without
            // waiting, so this thread never blocks on the UI. data_hex is a local string captured
            // by the lambda, so a later event cannot change what this one shows.
            richTextBox1.BeginInvoke(new Action(() => richTextBox1.Text = data_hex));
        }


        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        public static string ToHexString(byte[] bytes,int length) // 0xae 00 00 c0 -> "AE 00 00 C0"
        {
            // Null input returns an empty string instead of throwing.
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();

                // The loop is bounded by length, not bytes.Length, so only the bytes just read are
                // shown. length must not exceed the array's size, or indexing throws.
                for (int i = 0; i < length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                    // Every byte, including the last, is followed by a space. {0xAE, 0x00, 0x00,
                    // 0xC0} with length 4 gives "AE 00 00 C0 " with a trailing space, and length 0
                    // gives an empty string. "X2" pads to two uppercase digits, so 0x0A becomes
                    // "0A".
                    strB.Append(' ');
                }
                hexString = strB.ToString();
            }
            return hexString;
        }



        /// <summary>
        /// InitializeComponent attaches this empty handler. The selection is read from 串口选择.Text
        /// only when the port is opened, so changing it while the port is open has no effect until
        /// the next open.
        /// </summary>
        private void 串口选择_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the port list from the names present now, picking up devices attached or
        /// removed since startup. An already open port is not touched.
        /// </summary>
        private void 刷新_Click(object sender, EventArgs e)
        {
            串口选择.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
                串口选择.Items.Add(port);//显示所有的COM
        }

        /// <summary>
        /// Switches the checkbox row to group num (1 to 10). It records the group, shows that
        /// group's ten remembered states without sending anything, and highlights the chosen group
        /// button. It also clears the received-data text.
        /// </summary>
        private void Change_Clo(byte num)
        {
            byte i = 0;
            richTextBox1.Text = "";
            Switch_Choose = num;
            // This must come before the loop. Each Checked value that actually changes raises
            // CheckedChanged, which calls Open_Switch or Close_Switch, and with D_Check at 0 those
            // return without writing a frame.
            D_Check = 0;
            for (i = 0; i < 10; i++)
            {
                // Reads the group's block of ten. For num = 2 this covers indexes 10 to 19, the
                // same slots Open_Switch and Close_Switch write for group 2, boxes 1 to 10.
                if (Save_State[i + (num-1) * 10] == 1)
                {
                    Show_Check_State(i,true);
                }
                else
                {
                    Show_Check_State(i, false);
                }

            }
            // Each case draws the chosen button in 12pt red and the other nine in 9pt black, the
            // look the designer gives 开关1 at startup. A num outside 1 to 10 matches no case and
            // leaves the buttons as they were.
            switch (num)
            {
                case 1:
                    {
                        开关1.Font = new System.Drawing.Font("宋体", 12F);
                        开关1.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 2:
                    {
                        开关2.Font = new System.Drawing.Font("宋体", 12F);
                        开关2.ForeColor = Color.Red;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 3:
                    {
                        开关3.Font = new System.Drawing.Font("宋体", 12F);
                        开关3.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 4:
                    {
                        开关4.Font = new System.Drawing.Font("宋体", 12F);
                        开关4.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 5:
                    {
                        开关5.Font = new System.Drawing.Font("宋体", 12F);
                        开关5.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 6:
                    {
                        开关6.Font = new System.Drawing.Font("宋体", 12F);
                        开关6.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 7:
                    {
                        开关7.Font = new System.Drawing.Font("宋体", 12F);
                        开关7.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 8:
                    {
                        开关8.Font = new System.Drawing.Font("宋体", 12F);
                        开关8.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 9:
                    {
                        开关9.Font = new System.Drawing.Font("宋体", 12F);
                        开关9.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        开关10.Font = new System.Drawing.Font("宋体", 9F);
                        开关10.ForeColor = Color.Black;
                        break;
                    }
                case 10:
                    {
                        开关10.Font = new System.Drawing.Font("宋体", 12F);
                        开关10.ForeColor = Color.Red;
                        开关2.Font = new System.Drawing.Font("宋体", 9F);
                        开关2.ForeColor = Color.Black;
                        开关3.Font = new System.Drawing.Font("宋体", 9F);
                        开关3.ForeColor = Color.Black;
                        开关4.Font = new System.Drawing.Font("宋体", 9F);
                        开关4.ForeColor = Color.Black;
                        开关5.Font = new System.Drawing.Font("宋体", 9F);
                        开关5.ForeColor = Color.Black;
                        开关6.Font = new System.Drawing.Font("宋体", 9F);
                        开关6.ForeColor = Color.Black;
                        开关7.Font = new System.Drawing.Font("宋体", 9F);
                        开关7.ForeColor = Color.Black;
                        开关8.Font = new System.Drawing.Font("宋体", 9F);
                        开关8.ForeColor = Color.Black;
                        开关9.Font = new System.Drawing.Font("宋体", 9F);
                        开关9.ForeColor = Color.Black;
                        开关1.Font = new System.Drawing.Font("宋体", 9F);
                        开关1.ForeColor = Color.Black;
                        break;
                    }
            }
            // The gate reopens only after the reload, so later user clicks on checkboxes send
            // frames again.
            D_Check = 1;

        
        }

        /// <summary>
        /// Sends the "on" frame for box num (1 to 10) of the current group and marks that channel
        /// on in Save_State. It does nothing while D_Check is 0.
        /// </summary>
        private void Open_Switch(byte num)
        {
            byte check;
            check = 0;

            if (D_Check == 1)
            {              
                // The check byte is the XOR of frame bytes 1 to 3: 0x09, the command 0x01 and the
                // channel id. For group 3, box 4 the id is 4 + 30 - 10 = 24 (0x18), so check =
                // 0x09 ^ 0x01 ^ 0x18 = 0x10.
                check ^= 0x09;
                check ^= 0x01;
                check ^= (byte)(num + (Switch_Choose * 10) - 10);

                // Index 3 gets the channel id and index 4 the check byte; the other seven bytes
                // are fixed. The example above therefore goes out as EE 09 01 18 10 FF FC FF FF.
                byte[] frame =new byte[9]{ 0xEE, 0x09, 0x01, 0x00, 0x00, 0xFF, 0xFC, 0xFF, 0xFF };
                frame[3] = (byte)(num + (Switch_Choose * 10) - 10);
                frame[4] = check;

                // Only the checkbox handlers reach this call, and they are enabled only after Open
                // succeeds.
                serialPort1.Write(frame, 0, frame.Length);

                // The state is recorded after the Write, so a Write that throws leaves Save_State
                // unchanged. For group 3 box 4 the index is 4 + 20 - 1 = 23, one less than channel
                // id 24.
                Save_State[num + ((Switch_Choose-1)*10)-1] = 1;
            }
        }
        /// <summary>
        /// Mirrors Open_Switch but uses command 0x02 and records 0. It is likewise silent while
        /// D_Check is 0.
        /// </summary>
        private void Close_Switch(byte num)
        {
            byte check;
            check = 0;
            if (D_Check == 1)
            {
                // With command 0x02, id 0x18 gives check 0x09 ^ 0x02 ^ 0x18 = 0x13, so the frame
                // is EE 09 02 18 13 FF FC FF FF.
                check ^= 0x09;
                check ^= 0x02;
                check ^= (byte)(num + (Switch_Choose * 10) - 10);

                byte[] frame = new byte[9] { 0xEE, 0x09, 0x02, 0x00, 0x00, 0xFF, 0xFC, 0xFF, 0xFF };
                frame[3] = (byte)(num + (Switch_Choose * 10) - 10);
                frame[4] = check;

                serialPort1.Write(frame, 0, frame.Length);
                // Clearing the slot means the box shows as unchecked the next time Change_Clo
                // shows this group.
                Save_State[num + ((Switch_Choose - 1) * 10) - 1] = 0;
            }
        }       

        /// <summary>
        /// Each checkbox handler uses its own box number, from checkBox1 as box 1 to checkBox10 as
        /// box 10: unchecked closes and checked opens. It runs both for user clicks and for Checked
        /// changes made by Show_Check_State.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == false)
            {
                Close_Switch(1);
            }
            else
            {
                Open_Switch(1);
            }

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == false)
            {
                Close_Switch(2);
            }
            else
            {
                Open_Switch(2);
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked == false)
            {
                Close_Switch(3);
            }
            else
            {
                Open_Switch(3);
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked == false)
            {
                Close_Switch(4);
            }
            else
            {
                Open_Switch(4);
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked == false)
            {
                Close_Switch(5);
            }
            else
            {
                Open_Switch(5);
            }
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox6.Checked == false)
            {
                Close_Switch(6);
            }
            else
            {
                Open_Switch(6);
            }
        }    

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked == false)
            {
                Close_Switch(7);
            }
            else
            {
                Open_Switch(7);
            }
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox8.Checked == false)
            {
                Close_Switch(8);
            }
            else
            {
                Open_Switch(8);
            }
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox9.Checked == false)
            {
                Close_Switch(9);
            }
            else
            {
                Open_Switch(9);
            }
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox10.Checked == false)
            {
                Close_Switch(10);
            }
            else
            {
                Open_Switch(10);
            }
        }

        /// <summary>
        /// Maps a zero-based index to a checkbox, from 0 for checkBox1 to 9 for checkBox10; any
        /// other value changes nothing. Setting the value a box already has raises no
        /// CheckedChanged, so only boxes that differ fire events.
        /// </summary>
        private void Show_Check_State(byte num,bool state)
        {
            switch(num)
            {
                case 0:
                    checkBox1.Checked = state;
                    break;
                case 1:
                    checkBox2.Checked = state;
                    break;
                case 2:
                    checkBox3.Checked = state;
                    break;
                case 3:
                    checkBox4.Checked = state;
                    break;
                case 4:
                    checkBox5.Checked = state;
                    break;
                case 5:
                    checkBox6.Checked = state;
                    break;
                case 6:
                    checkBox7.Checked = state;
                    break;
                case 7:
                    checkBox8.Checked = state;
                    break;
                case 8:
                    checkBox9.Checked = state;
                    break;
                case 9:
                    checkBox10.Checked = state;
                    break;                    
            }
        }

        /// <summary>
        /// Disables the group buttons and checkboxes while leaving the port controls usable. It is
        /// called at startup and after closing, so switching controls cannot be clicked while the
        /// port is closed.
        /// </summary>
        private void ALL_Disable()
        {
            开关1.Enabled = false;
            开关2.Enabled = false;
            开关3.Enabled = false;
            开关4.Enabled = false;
            开关5.Enabled = false;
            开关6.Enabled = false;
            开关7.Enabled = false;
            开关8.Enabled = false;
            开关9.Enabled = false;
            开关10.Enabled = false;

            checkBox1.Enabled = false;
            checkBox2.Enabled = false;
            checkBox3.Enabled = false;
            checkBox4.Enabled = false;
            checkBox5.Enabled = false;
            checkBox6.Enabled = false;
            checkBox7.Enabled = false;
            checkBox8.Enabled = false;
            checkBox9.Enabled = false;
            checkBox10.Enabled = false;
        }

        /// <summary>
        /// Counterpart of ALL_Disable, called only after Open succeeds.
        /// </summary>
        private void ALL_Enable()
        {
            开关1.Enabled = true;
            开关2.Enabled = true;
            开关3.Enabled = true;
            开关4.Enabled = true;
            开关5.Enabled = true;
            开关6.Enabled = true;
            开关7.Enabled = true;
            开关8.Enabled = true;
            开关9.Enabled = true;
            开关10.Enabled = true;
     
            checkBox1.Enabled = true;
            checkBox2.Enabled = true;
            checkBox3.Enabled = true;
            checkBox4.Enabled = true;
            checkBox5.Enabled = true;
            checkBox6.Enabled = true;
            checkBox7.Enabled = true;
            checkBox8.Enabled = true;
            checkBox9.Enabled = true;
            checkBox10.Enabled = true;
        }
        /// <summary>
        /// InitializeComponent attaches this empty handler, so setting the text from
        /// serialPort1_DataReceived or Change_Clo triggers nothing further.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent attaches this empty handler to Load; all startup work happens in the
        /// constructor.
        /// </summary>
        private void 四度风云_Load(object sender, EventArgs e)
        {

        }   

    }
}
