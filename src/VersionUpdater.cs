/*
 * Gets a version number from an HTTP response and compares it with a number stored in one of two
 * local files, and may download and run an installer. SelectDownloadUrl drives the flow: it calls
 * FetchVersionNumber, picks which local file to read, and calls InstallUpdate when the comparison
 * says an update is due. All three methods are static and catch their own exceptions, reporting
 * through AppSession and returning an empty string or a number read from BinaryResources instead
 * of throwing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Text;

namespace App
{
	public sealed class VersionUpdater
	{
		/// <summary>
		/// JsonIgnore keeps the view model out of Json.NET serialization of this object.
		/// </summary>
		[JsonIgnore]
		private MainWindowViewModel viewModel = null;

		public VersionUpdater(MainWindowViewModel viewModel)
		{
			this.viewModel = viewModel;
		}

		/// <summary>
		/// Posts a request with four headers, reads one token of the JSON reply, cuts a piece out
		/// of it, strips a substring and parses what is left as the version.
		/// </summary>
		public static double FetchVersionNumber()
		{
			double result;
			try
			{
				string text = string.Empty;
				double num = BinaryResources.ReadDouble(9248);
				Dictionary<string, string> headers = new Dictionary<string, string>();
				headers.Add(StringResources.ReadString(3992), StringResources.ReadString(41432));
				headers.Add(StringResources.ReadString(4038), StringResources.ReadString(41459));
				headers.Add(StringResources.ReadString(4053), StringResources.ReadString(4076));
				headers.Add(StringResources.ReadString(4081), StringResources.ReadString(41498));
				string text2 = HttpPoster.Post(headers, string.Format(StringResources.ReadString(41523), new object[0]), null, null, Encoding.UTF8);
				// An empty reply short-circuits to a stored number without any JSON parsing.
				if (text2 == string.Empty)
				{
					return BinaryResources.ReadDouble(9256);
				}
				JObject jobject = JObject.Parse(text2);
				// If the token is absent, SelectToken returns null and ToString throws, which
				// lands in the general catch below.
				if (jobject.SelectToken(StringResources.ReadString(41612)).ToString().Contains(StringResources.ReadString(41633)))
				{
					string text3 = jobject.SelectToken(StringResources.ReadString(41612)).ToString();
					char[] trimChars = new char[BinaryResources.ReadInt32(9264)];
					trimChars[BinaryResources.ReadInt32(9268)] = (char)BinaryResources.ReadInt32(9272);
					string[] array = text3.Split(trimChars);
					string text4 = jobject.SelectToken(StringResources.ReadString(41612)).ToString();
					char[] separator = new char[BinaryResources.ReadInt32(9276)];
					separator[BinaryResources.ReadInt32(9280)] = (char)BinaryResources.ReadInt32(9284);
					// The element is counted back from the end of the first split, using the part
					// count of a second split of the same token string.
					text = array[text4.Split(separator).Length - BinaryResources.ReadInt32(9288)];
				}
				if (text.Contains(StringResources.ReadString(41636)))
				{
					text = text.Replace(StringResources.ReadString(41636), string.Empty);
				}
				// When the marker check above failed, text is still empty, TryParse fails and the
				// else branch value is returned; with invariant culture and AllowThousands,
				// "1,234.5" parses as 1234.5.
				if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num))
				{
					result = num;
				}
				else
				{
					result = BinaryResources.ReadDouble(9292);
				}
			}
			catch (ThreadAbortException)
			{
				result = BinaryResources.ReadDouble(9300);
			}
			catch (Exception e)
			{
				// The message includes the full exception text, and a stored number is returned
				// instead.
				AppSession.ShowMessage("", StringResources.ReadString(41645) + e.ToString(), null, null, BinaryResources.ReadInt32(9308));
				result = BinaryResources.ReadDouble(9312);
			}
			return result;
		}

		/// <summary>
		/// Returns the path of the local version file to use, or an empty string when the remote
		/// version is too low, no file exists, an update was started or anything threw.
		/// </summary>
		public static string SelectDownloadUrl()
		{
			string result;
			try
			{
				string path = StringResources.ReadString(41718);
				string text = StringResources.ReadString(41837);
				bool flag = File.Exists(path);
				bool flag2 = File.Exists(text);
				double num = FetchVersionNumber();
				double num2 = BinaryResources.ReadDouble(9320);
				double num3 = BinaryResources.ReadDouble(9328);
				// A fetched version below the stored threshold stops here before any local file is
				// read.
				if (num < BinaryResources.ReadDouble(9336))
				{
					AppSession.ShowMessage("", StringResources.ReadString(41944), null, null, BinaryResources.ReadInt32(9344));
					result = string.Empty;
				}
				else
				{
					if (flag2)
					{
						// Lines are joined with no separator, so lines "2." and "5" become "2.5";
						// a parse failure goes to the logging catch.
						num3 = double.Parse(String.Join("", File.ReadAllLines(text)).Replace(StringResources.ReadString(40036), ""), CultureInfo.InvariantCulture);
						// Above the threshold the update runs only when the stored number is lower
						// than the fetched one; otherwise a stored integer decides, nonzero
						// meaning update.
						if ((!(num3 > BinaryResources.ReadDouble(9348)) ? BinaryResources.ReadInt32(9356) : ((num3 < num) ? 1 : 0)) != 0)
						{
							VersionUpdater.InstallUpdate();
							result = string.Empty;
						}
						else
						{
							result = text;
						}
					}
					else
					{
						// The other file is read only when the first one is absent.
						if (!flag)
						{
							AppSession.ShowMessage("", StringResources.ReadString(42021), null, null, BinaryResources.ReadInt32(9372));
							return string.Empty;
						}
						num2 = double.Parse(String.Join("", File.ReadAllLines(path)).Replace(StringResources.ReadString(40036), ""), CultureInfo.InvariantCulture);
						if ((!(num2 > BinaryResources.ReadDouble(9360)) ? BinaryResources.ReadInt32(9368) : ((num2 < num) ? 1 : 0)) != 0)
						{
							VersionUpdater.InstallUpdate();
							result = string.Empty;
						}
						else
						{
							result = path;
						}
					}
				}
			}
			catch (ThreadAbortException)
			{
				result = string.Empty;
			}
			catch (Exception e)
			{
				AppSession.WriteLog(e.ToString());
				result = string.Empty;
			}
			return result;
		}

		public static void InstallUpdate()
		{
			try
			{
				string folderPath = Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(9376));
				// Existence is turned into 0 or 1 and compared with a stored integer to decide
				// whether to create the folder.
				if ((Directory.Exists(Path.Combine(folderPath, StringResources.ReadString(42076))) ? 1 : 0) == BinaryResources.ReadInt32(9380))
				{
					Directory.CreateDirectory(Path.Combine(folderPath, StringResources.ReadString(42076)));
				}
				string text = Path.Combine(folderPath, StringResources.ReadString(42103));
				// Removes any earlier download so the new file is written fresh.
				if (File.Exists(text))
				{
					File.Delete(text);
				}
				using (WebClient webClient = new WebClient())
				{
					webClient.DownloadFile(StringResources.ReadString(42188), text);
				}
				// Waits for the downloaded program to exit so the file can then be deleted.
				using (Process process = Process.Start(text))
				{
					process.WaitForExit();
				}
				File.Delete(text);
			}
			catch (Exception e)
			{
				// Any failure is logged and the success message below is skipped.
				AppSession.WriteLog(e.ToString());
				return;
			}
			AppSession.ShowMessage("", StringResources.ReadString(42408), null, null, BinaryResources.ReadInt32(9388));
		}
	}
}
