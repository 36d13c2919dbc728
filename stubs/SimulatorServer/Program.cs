// Stand-in for the train simulator: the server side of its binary TCP protocol (protocol 2) as
// SuperNetwork speaks it. It answers HELLO with ACK_HELLO and the data request (NEEDED_DATA)
// with ACK_NEEDED_DATA, then sends the values it is given as data frames
// [LE32 length][00 0A][id][value]. Values come as lines "id value" from a file or standard input.
//
//   mono SimulatorServer.exe [port] [file]     (port: default config.xml's Port)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SimulatorServer
{
    class Program
    {
        static readonly List<byte[]> frames = new List<byte[]>();

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : ConfigPort();
            TextReader input = args.Length > 1 ? (TextReader)new StreamReader(args[1]) : Console.In;

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on " + listener.LocalEndpoint);
            new Thread(() => ReadValues(input)) { IsBackground = true }.Start();

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static int ConfigPort()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml");
            XElement port = File.Exists(file) ? XDocument.Load(file).Root.Element("Port") : null;
            return port != null ? int.Parse(port.Value) : 1435;
        }

        /// <summary>Turns each line "id value" into one data frame and keeps it for every client.</summary>
        static void ReadValues(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] parts = line.Trim().Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                    continue;
                lock (frames)
                {
                    frames.Add(DataFrame(byte.Parse(parts[0]), parts[1]));
                    Monitor.PulseAll(frames);
                }
            }
        }

        /// <summary>Id 50 is an OLE date (double), ids 77, 92, 93, 96, 104, 105 are text (length byte + bytes), the rest floats.</summary>
        static byte[] DataFrame(byte id, string value)
        {
            MemoryStream payload = new MemoryStream();
            BinaryWriter w = new BinaryWriter(payload);
            w.Write((byte)0); w.Write((byte)0x0A); w.Write(id);
            switch (id)
            {
                case 50:
                    w.Write(double.Parse(value, CultureInfo.InvariantCulture));
                    break;
                case 77: case 92: case 93: case 96: case 104: case 105:
                    byte[] text = Encoding.Default.GetBytes(value);
                    w.Write((byte)text.Length); w.Write(text);
                    break;
                default:
                    w.Write(float.Parse(value, CultureInfo.InvariantCulture));
                    break;
            }
            byte[] frame = new byte[4 + payload.Length];
            BitConverter.GetBytes((int)payload.Length).CopyTo(frame, 0);
            payload.ToArray().CopyTo(frame, 4);
            return frame;
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream s = client.GetStream();
                    // HELLO: [LE32 len][00 01][02 version][02 client type][n][name]
                    byte[] len = ReadExactly(s, 4);
                    byte[] hello = ReadExactly(s, BitConverter.ToInt32(len, 0));
                    Console.WriteLine("HELLO from " + Encoding.ASCII.GetString(hello, 5, hello[4]));
                    s.Write(new byte[] { 3, 0, 0, 0, 0, 2, 0 }, 0, 7);

                    // NEEDED_DATA: the client's length prefixes count themselves, so frame by the
                    // end marker 00 03 00 00 instead.
                    int match = 0;
                    byte[] marker = { 0, 3, 0, 0 };
                    while (match < 4)
                    {
                        int b = s.ReadByte();
                        if (b < 0) return;
                        match = b == marker[match] ? match + 1 : (b == marker[0] ? 1 : 0);
                    }
                    s.Write(new byte[] { 3, 0, 0, 0, 0, 4, 0 }, 0, 7);
                    Console.WriteLine("ACK_NEEDED_DATA sent");

                    // Whatever the client sends from now on is read and dropped; a closed
                    // connection ends this client.
                    bool open = true;
                    new Thread(() => { try { while (s.Read(new byte[256], 0, 256) > 0) { } } catch (Exception) { } open = false; }) { IsBackground = true }.Start();

                    int sent = 0;
                    while (open)
                    {
                        byte[] frame;
                        lock (frames)
                        {
                            if (sent == frames.Count)
                            {
                                Monitor.Wait(frames, 500);
                                continue;
                            }
                            frame = frames[sent++];
                        }
                        s.Write(frame, 0, frame.Length);
                    }
                    Console.WriteLine("client closed");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("client gone: " + ex.Message);
            }
        }

        static byte[] ReadExactly(Stream s, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int got = s.Read(buffer, read, count - read);
                if (got <= 0) throw new IOException("connection closed");
                read += got;
            }
            return buffer;
        }
    }
}
