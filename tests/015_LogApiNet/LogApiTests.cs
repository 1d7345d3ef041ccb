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

		[Fact]
		public void WriteLogReportsTheErrorWhenNothingIsWritten()
		{
			var log = new LogApi();

			Assert.NotEqual(0, log.WriteLog((ulong)LogApi.LOG_SEVERITY_INFORMATIONAL, "", "", "Main", 1, "lost"));
		}

		[Fact]
		public void PadsTheFunctionFieldSoTheColumnsLineUp()
		{
			Settings(1024 * 1024, 3);

			new LogApi().WriteLogInfo("Main", 12, "started");

			Assert.Contains("[Func-Main]".PadRight(30) + " [Line-12] started", File.ReadAllText("app_0.log"));
		}

		[Fact]
		public void WithEveryFileFullAtStartTheRingGoesOnAtTheFirstFile()
		{
			Settings(10, 2);
			File.WriteAllText("app_0.log", "oldest line" + Environment.NewLine);
			File.WriteAllText("app_1.log", "newest line" + Environment.NewLine);

			new LogApi().WriteLogInfoMsg("next");

			Assert.Contains("next", File.ReadAllText("app_0.log"));
			Assert.Contains("newest line", File.ReadAllText("app_1.log"));
		}

		[Fact]
		public void TwoLoggersRollTogetherAndLoseNoLine()
		{
			Settings(100, 3);
			var first = new LogApi();
			var second = new LogApi();
			second.WriteLogInfoMsg("second starts");
			first.WriteLogInfoMsg("first fills the file with a line that is longer than the size limit of one hundred bytes");

			first.WriteLogInfoMsg("first rolls over");
			second.WriteLogInfoMsg("second goes on");

			var next = File.ReadAllText("app_1.log");
			Assert.Contains("first rolls over", next);
			Assert.Contains("second goes on", next);
		}
	}
}
