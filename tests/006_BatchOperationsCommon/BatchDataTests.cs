using System;
using System.Xml;
using System.Xml.Linq;
using BatchOperationsCommon;
using BatchOperationsCommon.BatchOperationsData;
using BatchOperationsCommon.BatchResultsData;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using Xunit;

namespace Tests.BatchOperationsCommon
{
	public class BatchDataTests
	{
		public BatchDataTests()
		{
			// The panel and channel readers log through the program's shared logger.
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
				AppDomain.CurrentDomain.SetData("LOG4NET", new TeldaNix.Configuration.BaseClass.RalnotixLoggingClass());
		}

		[Fact]
		public void AStoredJobReadsBackWithItsDelayStatusAndScenarioFiles()
		{
			var when = new DateTime(2026, 3, 1, 8, 30, 0, DateTimeKind.Local);
			var job = new BatchOperationDataItem { Id = "7", Name = "Night run", Description = "firewall port", DelayExecution = true,
				DelayedExecutionTime = when, SaveChangesToDatabase = true, LatestRunStatus = BatchRunStatusType.Failed, LatestRunStatusText = "panel 3" };
			job.ScenarionFiles.Add("a.xml");
			job.ScenarionFiles.Add("b.xml");

			var back = new BatchOperationDataItem(job.serialize());

			Assert.Equal("Night run", back.Name);
			Assert.True(back.DelayExecution);
			Assert.Equal(when, back.DelayedExecutionTime);
			Assert.True(back.SaveChangesToDatabase);
			Assert.Equal(BatchRunStatusType.Failed, back.LatestRunStatus);
			Assert.Equal(new[] { "a.xml", "b.xml" }, back.ScenarionFiles);
		}

		[Fact]
		public void ANonPositiveDelayTimeTurnsTheDelayOff()
		{
			var job = new BatchOperationDataItem(XElement.Parse("<BatchOperationDataItem Id='1' Name='n' DelayExecution='True' DelayedExecutionTime='0'><LatestRunStatus>failed</LatestRunStatus></BatchOperationDataItem>"));

			Assert.False(job.DelayExecution);
			Assert.Equal(BatchRunStatusType.Failed, job.LatestRunStatus);
		}

		[Fact]
		public void AJobWithNoNameOrARepeatedNameIsNotAdded()
		{
			var file = new BatchOperationsDataFile();

			Assert.True(file.AddBatch(new BatchOperationDataItem { Id = "1", Name = "A" }));
			Assert.False(file.AddBatch(new BatchOperationDataItem { Id = "2", Name = "A" }));
			Assert.False(file.AddBatch(new BatchOperationDataItem { Id = "3", Name = "" }));
			Assert.Null(file.BatchItem("2"));
			Assert.True(file.RemoveBatch("1", false));
			Assert.Null(file.BatchItem("1"));
		}

		[Fact]
		public void RunResultsReadBackWithTheirScenarioCountersAndDeviceOutcomes()
		{
			var run = new BatchResultsDataItem
			{
				Name = "Night run", Id = "r1", StartTime = new DateTime(2026, 3, 1, 8, 30, 0), EndTime = new DateTime(2026, 3, 1, 9, 0, 0),
				ScenariosResults = new System.Collections.Generic.Dictionary<string, BatchScenarioResultsDataItem>(),
				DevicesResults = new System.Collections.Generic.Dictionary<string, BatchDeviceResultsDataItem>()
			};
			run.ScenariosResults.Add("s1", new BatchScenarioResultsDataItem { Name = "s1", StatusType = BatchRunStatusType.Failed, TotalDevices = 5, TotalExecutedDevices = 4, TotalSucceededDevices = 3 });
			run.DevicesResults.Add("panel 3", new BatchDeviceResultsDataItem { Id = "3", Name = "panel 3", ParentScenarioName = "s1", PanelType = DevicePanelType.Agility4, StatusMessage = "no answer" });

			var back = new BatchResultsDataItem(run.Serialize());

			var scenario = back.ScenariosResults["s1"];
			Assert.Equal(BatchRunStatusType.Failed, scenario.StatusType);
			Assert.Equal(new[] { 5, 4, 3 }, new[] { scenario.TotalDevices, scenario.TotalExecutedDevices, scenario.TotalSucceededDevices });
			Assert.Equal(DevicePanelType.Agility4, back.DevicesResults["panel 3"].PanelType);
			Assert.Equal("no answer", back.DevicesResults["panel 3"].StatusMessage);
			Assert.Equal(run.EndTime, back.EndTime);
		}

		[Fact]
		public void APanelReadsBackWithItsTypeAccessAndEachChannelInItsOwnPlace()
		{
			var panel = new PanelDevice { Id = 12, Name = "Shop", PanelType = DevicePanelType.Agility3, DefaultConnection = tagConnectionType.GPRS, RemoteId = "R1", AccessCode = "5555",
				Connections = new DeviceConnections
				{
					CloudIPConnection = new IP { Host = "cloud.example", TCPPort = 5000, CPID = "C7", IsTunnelingMode = true },
					IPConnection = new IP { Host = "panel.example", TCPPort = 10001 },
					ModemConnection = new Modem { BaudRate = 9600 }
				} };

			var back = new PanelDevice(panel.ToXML(new XmlDocument(), "Device"));

			Assert.Equal(12, back.Id);
			Assert.Equal(DevicePanelType.Agility3, back.PanelType);
			Assert.Equal(tagConnectionType.GPRS, back.DefaultConnection);
			Assert.Equal("R1", back.RemoteId);
			Assert.Equal("5555", back.AccessCode);
			Assert.Equal("panel.example", back.Connections.IPConnection.Host);
			Assert.Equal(10001, back.Connections.IPConnection.TCPPort);
			Assert.Equal("cloud.example", back.Connections.CloudIPConnection.Host);
			Assert.Equal("C7", back.Connections.CloudIPConnection.CPID);
			Assert.Equal(9600, back.Connections.ModemConnection.BaudRate);
			Assert.Null(back.Connections.GSMConnection);
		}
	}
}
