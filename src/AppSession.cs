using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics;
using System.Windows.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Chrome;
using System.Runtime.InteropServices;
using H.NotifyIcon;
using OpenQA.Selenium.Interactions;
using System.IO;
using System.Windows.Interop;
using System.Security.Cryptography;
using System.Windows.Ink;
using HtmlAgilityPack;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;
using System.Runtime;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Image = System.Windows.Controls.Image;
using System.Drawing.Printing;
using Bitmap = System.Drawing.Bitmap;
using System.Web;
using System.Windows.Media.Animation;

namespace App
{
	public sealed partial class AppSession
	{
		public static byte[] CryptoKey;
		public static AppSettings SettingsStore;
		public static readonly string ConfigTemplate;
		public static readonly string AlternateConfigTemplate;
		public static bool AdminCheck;
		public static bool LiveThreadRun;
		public static Thread PrimaryThread;
		public static Thread ShellThread;
		public static Thread BackgroundThread;
		public static Thread CallbackThread;
		public static Thread CleanupThread;
		public static bool WorkThreadAdminControl;
		public static int ProgramCount;
		public static DESCryptoServiceProvider CryptoProvider;
		public static Result CurrentResult;
		public static Invokerhelper Invokerhelper;
		public static string DebugStringA;
		public static string DebugStringQ;
		public static string DebugStringW;
		public static string DebugStringE;
		public static bool WorkThreadStop;

		public AppSession()
		{
		}
		static AppSession()
		{
_MainWindow = null;
_SubWindow = null;
_ExtendWindow = null;
StartupPath = System.AppDomain.CurrentDomain.BaseDirectory;
TempPath = StringResources.ReadString(1385);
CryptoKey = Encoding.ASCII.GetBytes(StringResources.ReadString(1396));
HomePageUrl = string.Empty;
SettingsStore = new AppSettings();
ConfigTemplate = StringResources.ReadString(1413);
AlternateConfigTemplate = StringResources.ReadString(1478);
AdminCheck = BinaryResources.ReadInt32(460) != 0;
LiveThreadRun = BinaryResources.ReadInt32(464) != 0;
PrimaryThread = null;
ShellThread = null;
BackgroundThread = null;
CallbackThread = null;
CleanupThread = null;
WorkThreadAdminControl = BinaryResources.ReadInt32(468) != 0;
ProgramCount = BinaryResources.ReadInt32(472);
CryptoProvider = new DESCryptoServiceProvider();
CurrentResult = new Result();
Invokerhelper = new Invokerhelper();
DebugStringA = "";
DebugStringQ = "";
DebugStringW = "";
DebugStringE = "";
WorkThreadStop = BinaryResources.ReadInt32(476) != 0;
}

public static Window _MainWindow { get; set; }

public static Window _SubWindow { get; set; }

public static Window _ExtendWindow { get; set; }

public static string StartupPath { get; set; }

public static string TempPath { get; set; }

public static string HomePageUrl { get; set; }

public static JObject LoadConfig()
{
try
{
if(File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + StringResources.ReadString(276)))
{
return JsonConvert.DeserializeObject<JObject>(File.ReadAllText(System.AppDomain.CurrentDomain.BaseDirectory + StringResources.ReadString(276)));
}
return new JObject();
}
catch
{
return new JObject();
}
}

public static void SubmitReport(string d, string u, string s)
{
try
{
object[] properties = new object[BinaryResources.ReadInt32(220)];
properties[BinaryResources.ReadInt32(224)] = new JProperty(StringResources.ReadString(380), d);
properties[BinaryResources.ReadInt32(228)] = new JProperty(StringResources.ReadString(401), u);
properties[BinaryResources.ReadInt32(232)] = new JProperty(StringResources.ReadString(428), s);
JObject report = new JObject(properties);
File.WriteAllText(System.AppDomain.CurrentDomain.BaseDirectory + StringResources.ReadString(276), report.ToString());
}
catch (Exception e)
{
Console.WriteLine(e.ToString());
ShowMessage(null, StringResources.ReadString(447), null, null, BinaryResources.ReadInt32(236));
}
}

public static void ApplyFlagSetting(string flag)
{
if (flag == StringResources.ReadString(538))
{
WorkThreadAdminControl = BinaryResources.ReadInt32(240) != 0;
}
if (flag == StringResources.ReadString(543))
{
WorkThreadAdminControl = BinaryResources.ReadInt32(244) != 0;
}
}

public static void CloseWindowByRole(Window window)
{
if ((window == null ? BinaryResources.ReadInt32(252) : ((window == _MainWindow ? 1 : 0) == BinaryResources.ReadInt32(248) ? 1 : 0)) != 0)
{
if (window == _SubWindow) _SubWindow.Dispatcher.Invoke(new Action(delegate { window.Close(); }));
if (window == _ExtendWindow) _ExtendWindow.Dispatcher.Invoke(new Action(delegate { window.Close(); }));
}
if (window == _MainWindow)
{
_MainWindow.Hide();
Console.WriteLine(string.Format(StringResources.ReadString(550), _MainWindow.WindowState));
}
if (window == _SubWindow)
{
window.Close();
_SubWindow = null;
}
if (window == _ExtendWindow)
{
_ExtendWindow = null;
}
}

public static void RestoreWindowState(Window d)
{
if ((int)_MainWindow.WindowState == BinaryResources.ReadInt32(256))
{
_MainWindow.WindowState = (WindowState)BinaryResources.ReadInt32(260);
}
else
{
_MainWindow.WindowState = (WindowState)BinaryResources.ReadInt32(264);
}
}

public static bool IsAlreadyRunning()
{
try
{
Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
if (processes.GetLength(BinaryResources.ReadInt32(268)) > BinaryResources.ReadInt32(272))
{
return BinaryResources.ReadInt32(276) != 0;
}
return BinaryResources.ReadInt32(280) != 0;
}
catch (Exception e)
{
WriteLog(e.ToString());
return BinaryResources.ReadInt32(284) != 0;
}
}

public static void MinimizeWindow(Window window)
{
window.WindowState = (WindowState)BinaryResources.ReadInt32(288);
}

public static void WriteLog(string message)
{
try
{
Console.WriteLine(StringResources.ReadString(623) + message);
string directory = Environment.CurrentDirectory;
string fileNamePrefix = StringResources.ReadString(668);
DateTime now = DateTime.Now;
File.WriteAllBytes(directory + fileNamePrefix + now.ToString(StringResources.ReadString(691)) + StringResources.ReadString(720), Encoding.UTF8.GetBytes(message));
}
catch
{
}
}

public static string GetHardwareId()
{
try
{
ManagementObject m = new ManagementObject(StringResources.ReadString(748));
m.Get();
return m[StringResources.ReadString(811)].ToString();
}
catch (Exception e)
{
WriteLog(e.ToString());
return string.Empty;
}
}

public static string RunCommandAndGetOutput()
{
try
{
Process P = new Process();
ProcessStartInfo N = new ProcessStartInfo();
N.WindowStyle = (ProcessWindowStyle)BinaryResources.ReadInt32(372);
N.FileName = StringResources.ReadString(848);
N.Arguments = StringResources.ReadString(863);
N.CreateNoWindow = BinaryResources.ReadInt32(376) != 0;
P.StartInfo = N;
P.StartInfo.RedirectStandardOutput = BinaryResources.ReadInt32(380) != 0;
P.StartInfo.UseShellExecute = BinaryResources.ReadInt32(384) != 0;
bool W = P.Start();
P.WaitForExit();
string G = P.StandardOutput.ReadToEnd().Trim().Replace(StringResources.ReadString(916), "").Trim().Replace(StringResources.ReadString(925), "").Trim();
return G;
}
catch (Exception e)
{
WriteLog(e.ToString());
return string.Empty;
}
}

public static void LoadSettings()
{
try
{
SettingsStore.IgnoreProduct = Convert.ToBoolean(Registry.GetValue(ConfigTemplate, StringResources.ReadString(928), BinaryResources.ReadInt32(388) != 0).ToString());
SettingsStore.IgnoreShop = Convert.ToBoolean(Registry.GetValue(ConfigTemplate, StringResources.ReadString(959), BinaryResources.ReadInt32(392) != 0).ToString());
SettingsStore.BrandByteMoveFolderName = Convert.ToString(Registry.GetValue(ConfigTemplate, StringResources.ReadString(978), Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(396)) + StringResources.ReadString(1009)));
SettingsStore.RegTheme = Convert.ToBoolean(Registry.GetValue(ConfigTemplate, StringResources.ReadString(1044), BinaryResources.ReadInt32(400) != 0).ToString());
SettingsStore.InstallId = Convert.ToString(Registry.GetValue(ConfigTemplate, StringResources.ReadString(1071), Guid.NewGuid().ToString()));
AppSettings settings = SettingsStore;
string keyName = ConfigTemplate;
string valueName = StringResources.ReadString(1080);
DateTime now = DateTime.Now;
settings.LastRunDate = Registry.GetValue(keyName, valueName, now.ToString(StringResources.ReadString(1107))).ToString();
SettingsStore.IgnoreProduct = Convert.ToBoolean(Registry.GetValue(ConfigTemplate, StringResources.ReadString(928), BinaryResources.ReadInt32(404) != 0).ToString());
CryptoProvider.Key = CryptoKey;
CryptoProvider.IV = CryptoKey;
SettingsStore.GeckoxPath = Convert.ToString(Registry.GetValue(ConfigTemplate, StringResources.ReadString(1146), ""));
SettingsStore.ChromeDriverPath = DecryptString(Convert.ToString(Registry.GetValue(ConfigTemplate, StringResources.ReadString(1161), "")));
Directory.CreateDirectory(SettingsStore.BrandByteMoveFolderName);
}
catch (Exception)
{
}
}

public static string EncryptString(string text)
{
if (text.Length == BinaryResources.ReadInt32(408)) return "";
try
{
DESCryptoServiceProvider des = new DESCryptoServiceProvider();
MemoryStream memoryStream = new MemoryStream();
CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(CryptoKey, CryptoKey), (CryptoStreamMode)BinaryResources.ReadInt32(412));
byte[] bytes = Encoding.UTF8.GetBytes(text);
cryptoStream.Write(bytes, BinaryResources.ReadInt32(416), bytes.Length);
cryptoStream.FlushFinalBlock();
cryptoStream.Dispose();
return Convert.ToBase64String(memoryStream.ToArray());
}
catch (Exception e)
{
ShowMessage("", StringResources.ReadString(1188), e.ToString(), null, BinaryResources.ReadInt32(420));
return "";
}
}

public static string DecryptString(string text)
{
if (text.Length == BinaryResources.ReadInt32(424)) return "";
try
{
MemoryStream memoryStream = new MemoryStream();
CryptoStream cryptoStream = new CryptoStream(memoryStream, CryptoProvider.CreateDecryptor(), (CryptoStreamMode)BinaryResources.ReadInt32(428));
byte[] bytes = Convert.FromBase64String(text);
cryptoStream.Write(bytes, BinaryResources.ReadInt32(432), bytes.Length);
cryptoStream.FlushFinalBlock();
cryptoStream.Dispose();
return Encoding.UTF8.GetString(memoryStream.GetBuffer()).Replace(StringResources.ReadString(1261), "");
}
catch (Exception e)
{
ShowMessage("", StringResources.ReadString(1264), e.ToString(), null, BinaryResources.ReadInt32(436));
return "";
}
}

private void EncryptFile(string inputPath, string outputPath)
{
try
{
FileStream outputStream = new FileStream(outputPath, (FileMode)BinaryResources.ReadInt32(440));
DESCryptoServiceProvider des = new DESCryptoServiceProvider();
CryptoStream cryptoStream = new CryptoStream(outputStream, des.CreateEncryptor(CryptoKey, CryptoKey), (CryptoStreamMode)BinaryResources.ReadInt32(444));
FileStream inputStream = new FileStream(inputPath, (FileMode)BinaryResources.ReadInt32(448));
int value;
while ((((value = inputStream.ReadByte()) == BinaryResources.ReadInt32(452)) ? 1 : 0) == BinaryResources.ReadInt32(456)) cryptoStream.WriteByte((byte)value);
inputStream.Close();
cryptoStream.Close();
outputStream.Close();
}
catch
{
System.Windows.MessageBox.Show(StringResources.ReadString(1337), StringResources.ReadString(1374));
}
}

public static string Log = "";

// The editor window, kept as _SubWindow so CloseWindowByRole knows it.
public static Window CurrentWindow { get => _SubWindow; set => _SubWindow = value; }

// ConfirmWindow's buttons set WorkThreadAdminControl through ApplyFlagSetting.
public static bool Confirmed => WorkThreadAdminControl;

public static void ShowMessage(string title, string message, string detail, Window owner, int icon)
{
MessageWindow w = new MessageWindow();
w.TitleLabel.Content = message;
w.InputBox.Text = detail;
ShowDialog(w, title, owner);
}

public static void ShowConfirm(string title, string message, string detail, Window owner)
{
// Closing by the close image sets no answer, so the answer starts as cancel.
ApplyFlagSetting(StringResources.ReadString(543));
ConfirmWindow w = new ConfirmWindow();
w.MessageLabel.Content = message;
w.InputBox.Text = detail;
ShowDialog(w, title, owner);
}

private static void ShowDialog(Window w, string title, Window owner)
{
w.Title = title;
w.Owner = owner;
w.ShowDialog();
}

// Whether the thread the number picks, among those kept here in their declared order, is alive.
public static bool IsRunning(int d)
{
Thread t = new Thread[] { PrimaryThread, ShellThread, BackgroundThread, CallbackThread, CleanupThread }[d];
return t != null && t.IsAlive;
}
}
}
