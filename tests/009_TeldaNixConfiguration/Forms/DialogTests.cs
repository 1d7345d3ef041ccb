using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;

namespace Tests.TeldaNixConfiguration.Forms
{
	// These make windows: run under xvfb-run, as the README's test command does.
	public class DialogTests
	{
		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}

		[Fact]
		public void LoginRefusesABlankUserNameBeforeAskingTheDatabase()
		{
			AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
			{
				AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
			}
			using (var window = new LoginWindow("Configuration", null))
			{
				window.Show();
				var userName = Find(window, "textBoxUID");

				userName.Text = "   ";
				Assert.False(window.ValidateChildren());

				userName.Text = " Admin ";
				Assert.True(window.ValidateChildren());
				Assert.Equal("Admin", window.UserName);
			}
		}

		[Fact]
		public void InputboxEnablesOkOnlyWhileTheTrimmedTextIsNotEmpty()
		{
			using (var window = new InputboxWindow("  Zone 1 "))
			{
				var ok = Find(window, "buttonOK");
				Assert.Equal("Zone 1", window.InputText);
				Assert.True(ok.Enabled);

				Find(window, "textBoxInput").Text = "   ";
				Assert.False(ok.Enabled);
			}
		}

		[Fact]
		public void MessageBoxClosesItselfWithThePresetAnswerWhenTheCountdownEnds()
		{
			var result = ExMessageBox.Show("Connecting", "Configuration", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, 0, DialogResult.Retry);

			Assert.Equal(DialogResult.Retry, result);
		}

		[Fact]
		public void ProgressBoxOnARangeAboveZeroPutsThePercentInsideTheRange()
		{
			// Range 10..110 at 5 percent: 15 (5 was below the minimum and threw).
			using (var box = new ExProgressBox("Saving", "Configuration", 10, 110))
			{
				box.IncrementProgres(5);
				Assert.Equal(15, box.GetCurrentBarPosition());
			}
		}

		[Fact]
		public void MessageBoxWithYesNoAndTheControlBoxShowsOnlyYesAndNo()
		{
			// Yes/No with the flag set: only Yes and No (OK and Cancel showed beside them).
			using (var box = new ExMessageBox("Delete the client?", "Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true))
			{
				box.Show();
				Assert.True(Find(box, "panelYesNo").Visible);
				Assert.False(Find(box, "panelOKCancel").Visible);
			}
		}
	}
}
