// Stand-in for the meter (the temperature datalogger), which is a device and is not here.
// It answers the meter's frames on standard input and output (socat joins it to a pseudo-terminal):
//   R -> AA 55 01 00 02 temp(2) sum: the reading of the next record, going round the list
//   D -> AA 55 02 00 08 temp(2) yy MM dd HH mm ss sum for each record, then AA 55 03 00 00 sum
// temp is signed 16-bit big-endian in tenths of °C, -3000 for OL. The records come only from the
// CSV file named on the command line: "MM/dd/yyyy HH:mm:ss,temperature in °C or OL" a line
// (a line without a comma, such as a heading, is skipped).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

static class Meter
{
    static Stream output = Console.OpenStandardOutput();

    static void Main(string[] args)
    {
        var records = new List<byte[]>();
        foreach (string line in File.ReadAllLines(args[0]))
        {
            string[] field = line.Split(',');
            if (field.Length < 2)
            {
                continue;
            }
            DateTime time = DateTime.ParseExact(field[0].Trim(), "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            short temp = field[1].Trim() == "OL" ? (short)-3000
                : (short)Math.Round(double.Parse(field[1], CultureInfo.InvariantCulture) * 10);
            records.Add(new byte[] { (byte)(temp >> 8), (byte)temp, (byte)(time.Year - 2000), (byte)time.Month,
                (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second });
        }
        Stream input = Console.OpenStandardInput();
        int next = 0;
        for (int command; (command = input.ReadByte()) >= 0; )
        {
            if (command == 'R' && records.Count > 0)
            {
                Send(1, new byte[] { records[next][0], records[next][1] });
                next = (next + 1) % records.Count;
            }
            else if (command == 'D')
            {
                foreach (byte[] record in records)
                {
                    Send(2, record);
                }
                Send(3, new byte[0]);
            }
        }
    }

    static void Send(byte type, byte[] data)
    {
        byte[] frame = new byte[data.Length + 6];
        frame[0] = 0xAA;
        frame[1] = 0x55;
        frame[2] = type;
        frame[4] = (byte)data.Length;
        data.CopyTo(frame, 5);
        for (int i = 0; i < frame.Length - 1; i++)
        {
            frame[frame.Length - 1] += frame[i];
        }
        output.Write(frame, 0, frame.Length);
        output.Flush();
    }
}
