/*
 * A login dialog that takes a user name and password and returns the id of the logged-in user. The
 * constructor fills the user name from the current user's registry, falling back to "Admin". OK,
 * or Enter in either text box, validates the fields, rejects disabled accounts and then calls
 * Login. A positive id stores the name back to the registry and closes the dialog with OK. On Load
 * a 500 ms one-shot timer moves focus to the password box, and each key press refreshes the Caps
 * Lock warning panel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Properties;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Forms.Dialogs
{
public partial class LoginWindow : FormEx
{
/// <summary>
/// Kept apart from Text so message boxes keep this title even when the Dalvelor branch renames the
/// window.
/// </summary>
private readonly string _applicationTitle;
/// <summary>
/// Stays 0 until Login returns a positive id.
/// </summary>
private int _userId;
/// <summary>
/// Each real F1 press sets this flag and simulates a second F1. That second press clears the flag
/// instead of simulating again, so there is one extra F1 per real press, not an endless loop.
/// </summary>
private bool _f1Simulated;

public LoginWindow(string applicationTitle, string logger)
{
InitializeComponent();

_applicationTitle = applicationTitle;
_userId = 0;
InitializeGui();
textBoxUID.Text = LoadLastUserName();
// This runs after InitializeGui, so Dalvelor replaces the title taken from applicationTitle.
// Message boxes still use _applicationTitle.
switch ((AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT"))
{
    case AppPointTag.Ralnotix:
        break;
    case AppPointTag.Dalvelor:
        Icon = Resources.NextIcon;
        Text = Resources.DALVELOR_MODULE_NAME_TEXT;
        break;
}
}
private void InitializeGui()
{

panelButtonRAlign.Width = Properties.Settings.Default.BottomRightAlignButtonWidth;
Text = _applicationTitle;
}

private static string LoadLastUserName()
{
const string user = "Admin";

using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\RALNOTIX\\NUD"))
{
if (key != null)
{
object objUserName = key.GetValue("LastUserName");
if (objUserName != null)
{
SerializeTypeConvert val = new SerializeTypeConvert();

string userName = (string)val.ToString(objUserName);
return (userName);
}
}
}
return (user);
}

private static void SaveLastUserName(string userName)
{
// Opens the key writable, or creates it if it is missing.
using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\RALNOTIX\\NUD", true) ??
Registry.CurrentUser.CreateSubKey("Software\\RALNOTIX\\NUD", RegistryKeyPermissionCheck.ReadWriteSubTree))
{
if (key != null)
{
key.SetValue("LastUserName", userName, RegistryValueKind.String);
}
}
}

public string UserName
{
get { return (textBoxUID.Text.Trim()); }
}

public string Password
{
get { return (textBoxPWD.Text.Trim()); }
}

public int UserId
{
get { return (_userId); }
}

private void buttonCancel_Click(object sender, EventArgs e)
{
DialogResult = DialogResult.Cancel;
this.Close();
}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
private void buttonOK_Click(object sender, EventArgs e)
{
// Runs OnTextBoxValidating for the user name box, so a blank name makes this false.
bool valid = ValidateChildren();
if (!valid)
{
ExMessageBox.Show(Resources.INVALID_DATA_TEXT,
_applicationTitle,
MessageBoxButtons.OK,
MessageBoxIcon.Exclamation);
return;
}
User user = DatabaseEngineProvider.UserInstance;
string userName = UserName;
string pass = Password;

// Disabled accounts never reach Login.
if (!user.AccountDisabled(userName))
{
_userId = user.Login(userName, pass);
if (_userId > 0)
{
// login accepted
SaveLastUserName(UserName);
DialogResult = DialogResult.OK;
this.Close();
}
else
{
// login failed
ExMessageBox.Show(Resources.LOGIN_FAIL_TEXT, _applicationTitle);
}
}
else
{
// login failed
ExMessageBox.Show(Resources.ACCOUNT_DISABLED_TEXT, _applicationTitle);
}
}

/// <summary>
/// Enter reuses the OK path; the null event args are never read by buttonOK_Click.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
private void textBox_EnterKeyClick(object sender, EventArgs e)
{
//auto click OK button
buttonOK_Click(buttonOK, null);
}

private void CheckCapsLock()
{
//Toggle the CAPS panel
panelCapsLock.Visible = KeyboardState.CapsLockState();
}

private void LoginWindow_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == System.Windows.Forms.Keys.F1)
{
if (_f1Simulated)
{
_f1Simulated = false;
}
else
{
_f1Simulated = true;
WindowsInput.InputSimulator.SimulateKeyPress(WindowsInput.VirtualKeyCode.F1);
}
}
//check if caps lock is on
CheckCapsLock();
}

private void LoginWindow_Activated(object sender, EventArgs e)
{
}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
private void OnTextBoxValidating(object sender, CancelEventArgs e)
{
RangedTextBox box = (RangedTextBox) sender;
// Trims first, so a name of only spaces counts as empty.
bool valid = box.Text.Trim().Length > 0;
// Cancelling makes ValidateChildren in buttonOK_Click return false.
e.Cancel = !valid;
Validator.SetColor(box, valid);
}

// On Auto Login
private void OnAutoLoad()
{
textBoxPWD.Focus();
}

private void StartAutoLoad()
{
timerAutoLoad.Enabled = true;
}


private void timerAutoLoad_Tick(object sender, EventArgs e)
{
// Disabling before acting makes the timer fire once per Load.
timerAutoLoad.Enabled = false;
OnAutoLoad();
}

private void LoginWindow_Load(object sender, EventArgs e)
{
StartAutoLoad();
}
}
}
