// Stand-in for the LED board (a device): it sits at the far end of the virtual serial port.
// It reads 9-byte frames EE 09 cmd ch chk FF FC FF FF from standard input, checks the header,
// the command (01 on, 02 off) and the check byte (09 ^ cmd ^ ch), keeps the 100 outputs' states,
// prints one line a frame on standard error and answers each frame by writing it back.
using System;
using System.IO;

namespace board
{
    static class Program
    {
        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            byte[] states = new byte[100];
            byte[] frame = new byte[9];
            while (true)
            {
                int got = 0;
                while (got < frame.Length)
                {
                    int n = input.Read(frame, got, frame.Length - got);
                    if (n <= 0)
                        return;
                    got += n;
                }
                byte command = frame[2], channel = frame[3];
                if (frame[0] != 0xEE || frame[1] != 0x09 || (command != 0x01 && command != 0x02)
                    || frame[4] != (byte)(0x09 ^ command ^ channel) || channel < 1 || channel > 100)
                {
                    Console.Error.WriteLine("bad frame: " + BitConverter.ToString(frame).Replace('-', ' '));
                }
                else
                {
                    states[channel - 1] = (byte)(command == 0x01 ? 1 : 0);
                    Console.Error.WriteLine("LED " + channel + (command == 0x01 ? " on" : " off"));
                }
                output.Write(frame, 0, frame.Length);
                output.Flush();
            }
        }
    }
}
