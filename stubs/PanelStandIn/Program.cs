// Stand-in for an alarm control panel on a TCP/IP link (the panels this program configures are
// hardware this machine lacks). It plays one panel of the family a definition file describes:
// it listens on a loopback port, answers the frames the engine's logic level sends (connect
// sequence, reads and writes, single and grouped, idle poll, disconnect) from a name -> value
// store that starts from the family's Defaults.xml, and refuses an unknown command with the error
// text DeviceSpecific.xml maps to ParamNameNotValid. Frames are checked and built with the engine's
// own CRC16 and cipher classes. Cloud tunnelling (the "RISCU" handshake) is answered too.
// A line "NAME=VALUE" typed on its input stores the value and pushes it to the PC (ids 50-99),
// and the bare command NAME is then answered "NAME=VALUE" (a test's result, e.g. SNCALIB1=45);
// one that names an event log command (Hierarchy EventLog, EventLogAccessControl) adds a row to
// that log instead, which a log request gets back, one message each, then the end row "<EOF>".
//
// Usage: mono PanelStandIn.exe <port> <definition.xml> [remote id, default 0001]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine.Error;
using TeldaNix.Configuration.Engine.LogicLevel;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;

namespace PanelStandIn
{
    internal static class Program
    {
        private const byte STX = 0x02, ETX = 0x03, DLE = 0x10, DC1 = 0x11, ETB = 0x17;

        private static readonly Dictionary<string, string> Store = new Dictionary<string, string>();
        private static readonly HashSet<string> Typed = new HashSet<string>();
        private static readonly Dictionary<string, tagHierarchy> LogOf = new Dictionary<string, tagHierarchy>();
        private static readonly Dictionary<tagHierarchy, List<string>> Logs = new Dictionary<tagHierarchy, List<string>>
        {
            { tagHierarchy.EventLog, new List<string>() }, { tagHierarchy.EventLogAccessControl, new List<string>() }
        };
        private static string _unknownCommandError = string.Empty;
        private static ushort _remoteId = 1;
        private static object _cipher;
        private static MethodInfo _populate, _encrypt;
        private static Stream _client;
        private static byte[] _cpid;
        private static int _pushId = 50;

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: PanelStandIn <port> <definition.xml> [remote id]");
                return 2;
            }
            var log = new RalnotixLoggingClass("PANELSTANDIN.LOG", "PANELSTANDIN");
            AppDomain.CurrentDomain.SetData("LOG4NET", log);
            if (args.Length > 2)
            {
                _remoteId = (ushort)Convert.ToInt16(args[2]);
            }
            Load(args[1], log);

            Type cipherType = typeof(CRC16).Assembly.GetType("TeldaNix.Configuration.Encryption.AgilityCipher1");
            _cipher = Activator.CreateInstance(cipherType);
            _populate = cipherType.GetMethod("PopulatePseudoRandomTable");
            _encrypt = cipherType.GetMethod("EncryptPacket", new[] { typeof(byte[]) });

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:{0}, {1} values", ((IPEndPoint)listener.LocalEndpoint).Port, Store.Count);
            new System.Threading.Thread(ReadInput) { IsBackground = true }.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("PC connected");
                    _client = client.GetStream();
                    _cpid = null;
                    try
                    {
                        Serve(_client);
                    }
                    catch (IOException)
                    {
                    }
                    _client = null;
                    Console.WriteLine("PC disconnected");
                }
            }
        }

        /// <summary>
        /// The definition as the engine reads it, its family folder's Defaults.xml through
        /// CommandDefaults, and the error text its DeviceSpecific.xml maps to ParamNameNotValid.
        /// </summary>
        private static void Load(string definition, RalnotixLoggingClass log)
        {
            var device = new Device(XMLE.ReadFromFile(definition));
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(definition)), Path.GetFileNameWithoutExtension(definition));
            var document = new XmlDocument();
            document.Load(Path.Combine(folder, "Defaults.xml"));
            var defaults = new CommandDefaults(device, document.DocumentElement, log);
            foreach (Command command in device.PanelCommands.Values)
            {
                object value = defaults.GetValue(command.VariantName, null);
                if (value is bool)
                {
                    value = (bool)value ? "1" : "0";
                }
                if (value != null)
                {
                    Store[command.Text] = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                if (Logs.ContainsKey(command.Hierarchy))
                {
                    LogOf[command.Text] = command.Hierarchy;
                }
            }

            document.Load(Path.Combine(folder, "DeviceSpecific.xml"));
            var errors = new DeviceSpecific(document.SelectSingleNode("Device"), log).ErrorList;
            foreach (string name in errors.GetErrorCommandString())
            {
                Command command = device.GetCommand(name);
                if (command != null && errors.GetErrorValueBycommandString(name) == (int)Errors.GeneralErrorObj.tagAgilityError.ParamNameNotValid)
                {
                    _unknownCommandError = command.Text;
                }
            }
        }

        /// <summary>
        /// Splits what the PC sends into frames (STX ... ETX not escaped by DLE) and answers each.
        /// A connection that starts with 0x00 is cloud tunnelling: each frame is unwrapped first.
        /// </summary>
        private static void Serve(Stream stream)
        {
            var pending = new List<byte>();
            var buffer = new byte[4096];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < read; i++)
                {
                    pending.Add(buffer[i]);
                }
                if (pending.Count > 0 && pending[0] == 0x00)
                {
                    Untunnel(pending);
                    continue;
                }
                Frames(pending);
            }
        }

        private static void Frames(List<byte> pending)
        {
            int start = pending.IndexOf(STX);
            for (int i = Math.Max(start, 0); start >= 0 && i < pending.Count; i++)
            {
                if (pending[i] == DLE)
                {
                    i++;
                }
                else if (pending[i] == ETX)
                {
                    var frame = new List<byte>();
                    for (int j = start + 1; j < i; j++)
                    {
                        if (pending[j] == DLE && j + 1 < i)
                        {
                            j++;
                        }
                        frame.Add(pending[j]);
                    }
                    pending.RemoveRange(0, i + 1);
                    Answer(frame.ToArray());
                    start = pending.IndexOf(STX);
                    i = start;
                }
            }
        }

        /// <summary>
        /// Tunnel frame: 00 | length (2 bytes, little-endian) | CPID length | CPID | payload | check.
        /// The first payload, "RISCU", is the handshake: answered with result 0x43 (accepted).
        /// </summary>
        private static void Untunnel(List<byte> pending)
        {
            while (pending.Count >= 4 && pending.Count >= 4 + BitConverter.ToInt16(pending.ToArray(), 1))
            {
                int length = BitConverter.ToInt16(pending.ToArray(), 1);
                int cpidLength = pending[3];
                byte[] payload = pending.GetRange(4 + cpidLength, length - cpidLength - 1).ToArray();
                bool handshake = _cpid == null;
                _cpid = pending.GetRange(4, cpidLength).ToArray();
                pending.RemoveRange(0, 4 + length);
                if (handshake && Encoding.ASCII.GetString(payload) == "RISCU")
                {
                    Write(new byte[] { 0x43 });
                }
                else
                {
                    var inner = new List<byte>(payload);
                    Frames(inner);
                }
            }
        }

        /// <summary>
        /// One request: decrypted when it starts with DC1, CRC checked (N04 otherwise), then
        /// answered with the same packet id, plain.
        /// </summary>
        private static void Answer(byte[] frame)
        {
            if (frame.Length > 0 && frame[0] == DC1)
            {
                byte[] coded = new byte[frame.Length];
                Array.Copy(frame, 1, coded, 0, frame.Length - 1);
                _populate.Invoke(_cipher, new object[] { _remoteId });
                coded = (byte[])_encrypt.Invoke(_cipher, new object[] { coded });
                frame = new byte[coded.Length - 1];
                Array.Copy(coded, frame, frame.Length);
            }
            string text = Encoding.UTF8.GetString(frame);
            int etb = text.IndexOf((char)ETB);
            if (text.Length < 3 || etb < 2)
            {
                return;
            }
            string id = text.Substring(0, 2);
            string body = text.Substring(2, etb - 2);
            Console.WriteLine("<- {0}{1}", id, body);
            if (etb + 5 > text.Length || Crc(text.Substring(0, etb + 1)) != text.Substring(etb + 1, 4))
            {
                Reply(id, "N04");
                return;
            }
            if (int.Parse(id) >= 50)
            {
                return; // the PC's ACK of a push
            }
            string name = body.TrimEnd('?').Split('=')[0];
            if (LogOf.ContainsKey(name))
            {
                // A log request (ELOG?, or TLOG=<date> from a date on): acknowledged, then the log's
                // rows as panel messages under the request's name, and the end row.
                Reply(id, "ACK");
                foreach (string row in Logs[LogOf[name]].ToArray())
                {
                    Push(name + "=" + row);
                }
                Push(name + "=<EOF>");
                return;
            }
            Reply(id, Handle(body, id == "49"));
        }

        /// <summary>
        /// X? reads (refused for a name the store lacks), X=v writes, a bare X is a command (the
        /// idle poll, packet id 49, reads its value, as does one typed on the input; connect,
        /// disconnect and the like are acknowledged); NAME*from:to groups read or write NAMEfrom..NAMEto.
        /// </summary>
        private static string Handle(string body, bool idle)
        {
            bool read = body.EndsWith("?");
            int equals = body.IndexOf('=');
            string name = read ? body.Substring(0, body.Length - 1) : equals >= 0 ? body.Substring(0, equals) : body;
            List<string> keys = Keys(name);
            if (equals >= 0)
            {
                string[] values = body.Substring(equals + 1).Split('\t');
                for (int i = 0; i < keys.Count && i < values.Length; i++)
                {
                    Store[keys[i]] = values[i];
                }
                return "ACK";
            }
            if (!read && !idle && !Typed.Contains(name))
            {
                return "ACK";
            }
            if (!keys.TrueForAll(Store.ContainsKey))
            {
                return _unknownCommandError;
            }
            return name + "=" + string.Join("\t", keys.ConvertAll(key => Store[key]).ToArray());
        }

        private static List<string> Keys(string name)
        {
            int star = name.IndexOf('*');
            var keys = new List<string>();
            if (star < 0)
            {
                keys.Add(name);
            }
            else
            {
                string[] range = name.Substring(star + 1).Split(':');
                int to = int.Parse(range[range.Length - 1]);
                for (int i = int.Parse(range[0]); i <= to; i++)
                {
                    keys.Add(name.Substring(0, star) + i);
                }
            }
            return keys;
        }

        private static void Reply(string id, string body)
        {
            string text = id + body + (char)ETB;
            text += Crc(text);
            Console.WriteLine("-> {0}{1}", id, body);
            var frame = new List<byte> { STX };
            frame.AddRange(Encoding.UTF8.GetBytes(text));
            frame.Add(ETX);
            Write(frame.ToArray());
        }

        private static string Crc(string text)
        {
            return CRC16.CRC16_calc(Encoding.UTF8.GetBytes(text)).ToString("X4");
        }

        /// <summary>
        /// Sends bytes to the PC, wrapped as a tunnel frame when the PC tunnels.
        /// </summary>
        private static void Write(byte[] data)
        {
            Stream client = _client;
            if (client == null)
            {
                return;
            }
            if (_cpid != null)
            {
                var frame = new List<byte> { 0x00 };
                frame.AddRange(BitConverter.GetBytes((short)(_cpid.Length + data.Length + 1)));
                frame.Add((byte)_cpid.Length);
                frame.AddRange(_cpid);
                frame.AddRange(data);
                frame.Add(SocketClient.CalcFrameCRC(frame.ToArray(), frame.Count));
                data = frame.ToArray();
            }
            lock (Store)
            {
                client.Write(data, 0, data.Length);
            }
        }

        private static void Push(string line)
        {
            Reply(_pushId.ToString(), line);
            _pushId = _pushId == 99 ? 50 : _pushId + 1;
        }

        /// <summary>
        /// "NAME=VALUE" lines: the value is stored and pushed to the PC as a panel message; a log
        /// command's value is a row added to its log.
        /// </summary>
        private static void ReadInput()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                int equals = line.IndexOf('=');
                if (equals <= 0)
                {
                    continue;
                }
                string name = line.Substring(0, equals);
                if (LogOf.ContainsKey(name))
                {
                    Logs[LogOf[name]].Add(line.Substring(equals + 1));
                    Console.WriteLine("log row {0}", line);
                    continue;
                }
                Store[name] = line.Substring(equals + 1);
                Typed.Add(name);
                Push(line);
            }
        }
    }
}
