using System;
using System.IO;
using LogApiNet;
using Xunit;

namespace Tests.LogApiNet
{
	public class LogApiTests : IDisposable
	{
		private readonly string _previous = Environment.CurrentDirectory;
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "logapi-" + Guid.NewGuid().ToString("N"));

		public LogApiTests()
		{
			Directory.CreateDirectory(_folder);
			Environment.CurrentDirectory = _folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = _previous;
			Directory.Delete(_folder, true);
		}

		private static void Settings(int fileSize, int fileQuantity)
		{
			File.WriteAllText("GeneralSetting.xml", "<logsetting><logfilename>app.log</logfilename><filespath>./</filespath>" +
				"<filesize>" + fileSize + "</filesize><filequantity>" + fileQuantity + "</filequantity><loglevel>3</loglevel></logsetting>");
		}

		[Fact]
		public void WritesTaggedLinesToTheFirstFileOfTheRing()
		{
			Settings(1024 * 1024, 3);

			var log = new LogApi();
			log.WriteLogInfo("Main", 12, "started");
			log.WriteLogError("Main", 13, "failed");

			var lines = File.ReadAllLines("app_0.log");
			Assert.Equal(2, lines.Length);
			Assert.Contains("started", lines[0]);
			Assert.Contains("failed", lines[1]);
			Assert.NotEqual(lines[0].Substring(24, 9), lines[1].Substring(24, 9));
			Assert.True(File.Exists("app_1.log") == false);
		}

		[Fact]
		public void MovesToTheNextFileOnceOneIsOverItsSizeAndEmptiesIt()
		{
			Settings(10, 2);
			File.WriteAllText("app_1.log", "old line" + Environment.NewLine);

			var log = new LogApi();
			log.WriteLogInfoMsg("first line, longer than the limit");
			log.WriteLogInfoMsg("second");

			Assert.Contains("first line", File.ReadAllText("app_0.log"));
			var next = File.ReadAllText("app_1.log");
			Assert.Contains("second", next);
			Assert.DoesNotContain("old line", next);
		}

		[Fact]
		public void WithoutSettingsNothingIsWritten()
		{
			var log = new LogApi();

			Assert.Equal(0, log.WriteLogInfo("Main", 1, "lost"));
			Assert.Empty(Directory.GetFiles(".", "*.log"));
		}
	}
}
