/*
 * Reads and writes the program's settings as multi-string values under a machine-wide registry key
 * named after sAppName. InternalsVisibleTo lets the Tests assembly reach internal members.
 */
using System;
using Microsoft.Win32;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace WindowsApplication1
{
	static partial class Program
	{
		public static string sAppName = "ReadReceiptBlocker";

		// The settings live in HKEY_LOCAL_MACHINE\SOFTWARE\GarnoVo\<sAppName>, each value a
		// multi-string; a missing value reads as "".
		public static string ReadReg(string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\GarnoVo\\" + sAppName)) {
				// A missing key and a missing value both leave value null, which is returned as
				// "".
				object value = (key == null) ? null : key.GetValue(name);
				if (value is string[]) {
					// Entries are joined with "\n", so {"Sales Team", "Support"} reads back as
					// "Sales Team\nSupport", the form the tests compare against.
					return String.Join("\n", (string[])value);
				}
				return (value == null) ? "" : value.ToString();
			}
		}

		public static void WriteReg(string name, string[] values)
		{
			// CreateSubKey makes the key if it is absent, so the first write works on an empty
			// registry.
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\GarnoVo\\" + sAppName)) {
				key.SetValue(name, values, RegistryValueKind.MultiString);
			}
		}
	}
}
