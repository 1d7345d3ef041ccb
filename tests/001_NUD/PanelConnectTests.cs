using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Engine.Error;
using TeldaNix.Configuration.Services;
using Xunit;

namespace Tests.NUDTests
{
	// NUD's connect through the engine (CommunicationServiceApi) to the panel stand-in on a free loopback
	// port, with the shipped ProsysPlus definition: the connect bundle is built as NUD builds it.
	public class PanelConnectTests : IDisposable
	{
		private readonly string _definition = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "ProsysPlus.xml");
		private readonly Process _panel;
		private readonly int _port;
		private readonly Device _device;
		private readonly CommunicationServiceApi _engine;

		public PanelConnectTests()
		{
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
			{
				AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
			}
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			_port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", _port, _definition))
			{
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			});
			Assert.StartsWith("listening", _panel.StandardOutput.ReadLine());
			new Thread(() => _panel.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();

			_device = new Device(XMLE.ReadFromFile(_definition));
			_device.SourcePath = Path.Combine(Path.GetDirectoryName(_definition), "ProsysPlus");
			_engine = new CommunicationServiceApi();
		}

		public void Dispose()
		{
			_engine.Dispose();
			_panel.Kill();
			_panel.Dispose();
		}

		private Bundle Connect()
		{
			Bundle connected = null;
			var done = new ManualResetEvent(false);
			_engine.CommunicationConnected += (sender, e) => { connected = e.Bundle; done.Set(); };
			var bundle = new Bundle { Direction = tagOperationDirection.Receive, Destination = tagBundleDestination.Connect };
			foreach (string name in _device.ExtraBundling.ConnectList)
			{
				bundle.Add(new VariantItem(name));
			}
			var ip = new IP { Host = "127.0.0.1", TCPPort = _port, CPID = string.Empty };
			Assert.Equal(Errors.GeneralErrorObj.tagAgilityError.Ok, _engine.Open(ip, "5678", "0001", "0000", bundle, _device));
			Assert.True(done.WaitOne(20000), "no Connected");
			return connected;
		}

		[Fact]
		public void ConnectsReadsTheSignatureAndDisconnects()
		{
			Bundle connected = Connect();

			Assert.Equal(tagStatus.Connected, _engine.GetStatus());
			VariantItem signature = connected.GetItem(_device.Predefine.Signature.VariantName);
			Assert.Equal(tagVariantStatus.Success, signature.Status);
			Assert.StartsWith(_device.Signature, signature.Value.ToString());

			var disconnected = new ManualResetEvent(false);
			_engine.CommunicationDisconnected += (sender, e) => disconnected.Set();
			_engine.Close(new Bundle { Direction = tagOperationDirection.Receive, Destination = tagBundleDestination.Disconnect });
			Assert.True(disconnected.WaitOne(20000), "no Disconnected");
			Assert.Equal(tagStatus.Disconnected, _engine.GetStatus());
		}

		// A read of a value the panel doesn't hold: the panel answers the error text that
		// DeviceSpecific.xml maps to ParamNameNotValid; the item comes back in error and the link stays.
		[Fact]
		public void ARefusedReadComesBackAsParamNameNotValid()
		{
			Connect();
			var defaults = new XmlDocument();
			defaults.Load(Path.Combine(_device.SourcePath, "Defaults.xml"));
			var values = new CommandDefaults(_device, defaults.DocumentElement, null);
			Command unheld = _device.PanelCommands.Values.Last(command => values.GetValue(command.VariantName, null) == null);
			Bundle received = null;
			var done = new ManualResetEvent(false);
			_engine.CommunicationTransferDone += (sender, e) => { received = e.Bundle; done.Set(); };
			var bundle = new Bundle { Direction = tagOperationDirection.Receive, Destination = tagBundleDestination.Screen };
			bundle.Add(new VariantItem(unheld.VariantName));

			_engine.DataTransfer(bundle);

			Assert.True(done.WaitOne(20000), "no transfer done");
			Assert.Equal(tagVariantStatus.Error, received.GetItem(unheld.VariantName).Status);
			Assert.Equal(tagStatus.Connected, _engine.GetStatus());
		}
	}
}
