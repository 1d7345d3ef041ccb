using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Engine.LogicLevel;
using TeldaNix.Configuration.Engine.SerialConnectionApi;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;
using Xunit;
using static TeldaNix.Configuration.Engine.Error.Errors;

namespace Tests.TeldaNixConfigurationTests.Engine
{
    /// <summary>
    /// The packet rules the communication engine rests on: the CRC a reply carries after 0x17,
    /// the STX/ETX frame, and the time format sent to the panel.
    /// </summary>
    public class EngineTests
    {
        private static string WithCrc(CRC crc, string text)
        {
            byte[] calc = null;
            crc.CalculateCRC(Encoding.Default.GetBytes(text), ref calc);
            // High byte first, as Var2Command writes it.
            return text + HexEncoding.ToString(new[] { calc[1], calc[0] });
        }

        // The engine of an Agility panel, not connected.
        private static CommunicationLogicAgility AgilityLogic()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            var device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "Agility.xml")));
            device.SourcePath = Path.Combine(folder, "Agility");
            return new CommunicationLogicAgility(null, new stConnectionParams(), device, null, "", "", "", "", AplicationType.CS);
        }

        [Fact]
        public void ASoundTestOfTwoSirensGoesOutOnceWithBoth()
        {
            CommunicationLogicAgility logic = AgilityLogic();

            logic.SirenSoundTest(Guid.NewGuid(), new List<object> { new TestingSirenTestArgs(1), new TestingSirenTestArgs(2) });

            var sent = (BundleList)typeof(CommunicationLogicAgility).GetField("LocalBundleList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logic);
            Assert.Equal(1, sent.Count);
        }

        [Fact]
        public void AnIxnezoLogAskedForWithADateAsksForTheIxnezoLog()
        {
            CommunicationLogicAgility logic = AgilityLogic();
            logic.GetDevice().AddCommand(new Command { VariantName = "QLOG" });
            var api = new CommunicationServiceApi();
            typeof(CommunicationServiceApi).GetField("LogicAgility", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(api, logic);

            api.Operations(tagOperationType.EventLogIxnezo, new List<object> { new DateTime(2020, 1, 2) }, Guid.NewGuid());

            var sent = (BundleList)typeof(CommunicationLogicAgility).GetField("LocalBundleList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logic);
            Assert.Equal(1, sent.Count);
            foreach (Bundle bundle in sent)
                Assert.Equal(new[] { "QLOG" }, bundle.Items.ConvertAll(item => item.VariantName));
        }

        [Fact]
        public void TheSaveCommandIsInsertedWhereAsked()
        {
            CommunicationLogicAgility logic = AgilityLogic();
            var bundle = new Bundle();
            bundle.Add(new VariantItem { VariantName = "ZLBL1", Value = "Front door" });

            Assert.Equal(0, logic.Add2Bundle(ref bundle, 0, "SAVE", null));

            Assert.Equal(new[] { "SAVE", "ZLBL1" }, bundle.Items.ConvertAll(item => item.VariantName));
        }

        [Fact]
        public void AMapEntryOfOneNumberGivesItsCommandOnlyForThatId()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<FullScreen><Name>S</Name><Map><Cmd><Text>ZALOC</Text><Range>5</Range></Cmd></Map></FullScreen>");
            var screen = new BaseCmdParamScreens(xml.DocumentElement, null);

            Assert.Equal(new[] { "ZALOC5" }, screen.GetMapCommandString(5));
            Assert.Empty(screen.GetMapCommandString(3));
        }

        [Fact]
        public void AReplyIsAcceptedOnlyWhenItsCrcMatchesItsText()
        {
            CRC crc = new CRC(null);
            string reply = WithCrc(crc, "05ZONE=1\u0017");
            byte[] carried = crc.GetCRCFromCommand(reply, tagProtocol.Agility);

            Assert.True(crc.CRCCompare(Encoding.Default.GetBytes(reply), carried, tagProtocol.Agility));
            string corrupted = "05ZONE=2" + reply.Substring(7);
            Assert.False(crc.CRCCompare(Encoding.Default.GetBytes(corrupted), carried, tagProtocol.Agility));
        }

        [Fact]
        public void TheFrameAddedOnSendIsTakenOffOnReceive()
        {
            HeaderTrailer frame = new HeaderTrailer();
            string framed = frame.AddHeaderTrailer("05ZONE=1");
            Assert.Equal("\u000205ZONE=1\u0003", framed);
            Assert.Equal("05ZONE=1", frame.RemoveHeaderTrailer(framed));

            ArrayList coded = frame.AddHeaderTrailer(new ArrayList { (byte)0x11, (byte)0x41 });
            byte[] bytes = (byte[])coded.ToArray(typeof(byte));
            Assert.Equal(new byte[] { 0x02, 0x11, 0x41, 0x03 }, bytes);
            Assert.Equal(new byte[] { 0x11, 0x41 }, frame.RemoveHeaderTrailer(bytes));
        }

        [Theory]
        [InlineData("1:30 PM", "13:30")]
        [InlineData("12:05 AM", "00:05")]
        [InlineData("12:05 PM", "12:05")]
        [InlineData("7:05:09", "07:05:09")]
        public void ApplicationTimesGoToThePanelIn24HourForm(string application, string device)
        {
            Assert.Equal(device, new Convertion().ApplicationTimeToDeviceTime(application));
        }

        [Theory]
        [InlineData("07/02/2013 22:59:58 +2")]
        [InlineData("20130207 22:59:58")]
        public void APanelClockIsReadWithItsDateAndTime(string clock)
        {
            Assert.Equal(new DateTime(2013, 2, 7, 22, 59, 58), new ClockArgs(clock).ToDateTime());
        }

        // The host side of an IP-host (GPRS) connection: a panel that connects and then closes its
        // end in the ordinary way is reported gone.
        [Fact]
        public void APanelThatClosesItsConnectionIsReportedGone()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var server = new SocketServer("127.0.0.1", null);
            try
            {
                var connected = new ManualResetEvent(false);
                var gone = new ManualResetEvent(false);
                server.ClientConnectionStatusChange += (sender, e) => (e.Connected ? connected : gone).Set();
                Assert.Equal(tagNetworkStatus.Opened, server.Bind(port));

                using (var panel = new TcpClient())
                {
                    panel.Connect(IPAddress.Loopback, port);
                    Assert.True(connected.WaitOne(5000), "no connect");
                }

                Assert.True(gone.WaitOne(5000), "no disconnect");
            }
            finally
            {
                server.Dispose();
            }
        }

        // A loopback port that nothing listens on, or with a panel listening on it.
        private static TcpListener PanelPort(bool listening, out int port)
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            var panel = new TcpListener(IPAddress.Loopback, 0);
            panel.Start();
            port = ((IPEndPoint)panel.LocalEndpoint).Port;
            if (!listening)
                panel.Stop();
            return panel;
        }

        [Fact]
        public void AnIpConnectionToAPortNobodyListensOnIsNotReportedOpen()
        {
            PanelPort(false, out int port);
            var link = new ConnectionTypeIP();

            Assert.Equal(GeneralErrorObj.tagAgilityError.CouldNotOpenTcpipPort, link.Open("127.0.0.1", port));
            link.Dispose();
        }

        // Two IP connections at once: what a panel sends reaches the connection it came in on.
        [Fact]
        public void WhatAPanelSendsReachesItsOwnOfTwoIpConnections()
        {
            TcpListener panel = PanelPort(true, out int port);
            var first = new ConnectionTypeIP();
            var received = new ManualResetEvent(false);
            first.OnConnectionTypeRcv += (sender, e) => received.Set();
            try
            {
                Assert.Equal(GeneralErrorObj.tagAgilityError.Ok, first.Open("127.0.0.1", port));
                using (var second = new ConnectionTypeIP())
                using (TcpClient accepted = panel.AcceptTcpClient())
                {
                    accepted.GetStream().Write(new byte[] { 0x41 }, 0, 1);
                    Assert.True(received.WaitOne(5000), "nothing received");
                }
            }
            finally
            {
                first.Close();
                first.Dispose();
                panel.Stop();
            }
        }

        // A tunnel frame as a panel sends it: 0x00, the length (low byte first), the CPID's
        // length, the CPID, the data and a check byte (0 is not checked).
        private static byte[] TunnelFrame(string cpid, byte[] data)
        {
            var frame = new List<byte> { 0x00 };
            frame.AddRange(BitConverter.GetBytes((short)(cpid.Length + data.Length + 1)));
            frame.Add((byte)cpid.Length);
            frame.AddRange(Encoding.ASCII.GetBytes(cpid));
            frame.AddRange(data);
            frame.Add(0x00);
            return frame.ToArray();
        }

        // A tunnel connection: the handshake reply and a command that each come in two TCP
        // pieces arrive whole.
        [Fact]
        public void ATunnelFrameInTwoPiecesArrivesWhole()
        {
            TcpListener panel = PanelPort(true, out int port);
            var link = new ConnectionTypeIP { IsTunnelingMode = true };
            string received = "";
            var arrived = new ManualResetEvent(false);
            link.OnConnectionTypeRcv += (sender, e) => { received += Encoding.ASCII.GetString(e.BuffArrByte); arrived.Set(); };
            var panelSide = new Thread(() =>
            {
                // A link that refused the handshake is shut: the panel's next write fails.
                try
                {
                    using (TcpClient accepted = panel.AcceptTcpClient())
                    {
                        NetworkStream stream = accepted.GetStream();
                        stream.Read(new byte[64], 0, 64);
                        byte[] reply = TunnelFrame(link.StrCPID, new byte[] { 0x43 });
                        stream.Write(reply, 0, 5);
                        Thread.Sleep(300);
                        stream.Write(reply, 5, reply.Length - 5);
                        Thread.Sleep(300);
                        byte[] command = TunnelFrame(link.StrCPID, Encoding.ASCII.GetBytes("ZONE=1"));
                        stream.Write(command, 0, 10);
                        Thread.Sleep(300);
                        stream.Write(command, 10, command.Length - 10);
                        arrived.WaitOne(5000);
                    }
                }
                catch (IOException) { }
            }) { IsBackground = true };
            panelSide.Start();
            try
            {
                Assert.Equal(GeneralErrorObj.tagAgilityError.Ok, link.Open("127.0.0.1", port, false));
                Assert.True(arrived.WaitOne(5000), "nothing received");
                Assert.Equal("ZONE=1", received);
            }
            finally
            {
                link.Close();
                link.Dispose();
                panel.Stop();
            }
        }

        [Fact]
        public void AnIpReadWithATimeoutEndsWhenThePanelSaysNothing()
        {
            TcpListener panel = PanelPort(true, out int port);
            var link = new ConnectionTypeIP();
            try
            {
                Assert.Equal(GeneralErrorObj.tagAgilityError.Ok, link.Open("127.0.0.1", port));
                string text = null;
                var ended = SerialConnection.eEventFillterType.MaxByte;
                var reader = new Thread(() => link.Read(ref text, 500, ref ended)) { IsBackground = true };
                reader.Start();

                Assert.True(reader.Join(5000), "the read did not end");
                Assert.Equal(SerialConnection.eEventFillterType.TimeOut, ended);
                Assert.Equal("", text);
            }
            finally
            {
                link.Close();
                link.Dispose();
                panel.Stop();
            }
        }
    }
}
