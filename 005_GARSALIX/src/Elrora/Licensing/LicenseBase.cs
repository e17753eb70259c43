using System;
using System.Globalization;
using System.Security;
using System.Text;
using Microsoft.Win32;


namespace Elrora.Licensing
{
	[Serializable]
	internal abstract class LicenseBase : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Excluded from serialization, so a deserialized instance has this field null and Dispose
		/// skips it.
		/// </summary>
		[NonSerialized]
		private ExtendedLicense _extendedLicense;

		internal string _loadReference;

		private static string _resourceRoot;

		protected LicenseBase()
		{
		}

		/// <summary>
		/// XORs each UTF-16 char with the mask (i*111)&amp;255, then Base64-encodes the UTF-16LE
		/// bytes; masks for indexes 0 to 3 are 0, 111, 222 and 77, and Decrypt applies the same
		/// masks, so the two methods invert each other.
		/// </summary>
		public static string Encrypt(string value)
		{
			char[] array = value.ToCharArray();
			for (int i = 0; i < array.Length; i++)
			{
				array[i] ^= (char)((ushort)(i * 111 & 255));
			}
			return Convert.ToBase64String(Encoding.Unicode.GetBytes(array));
		}

		public static string Decrypt(string value)
		{
			// Input that is not valid Base64 makes FromBase64String throw a FormatException.
			char[] chars = Encoding.Unicode.GetChars(Convert.FromBase64String(value));
			for (int i = 0; i < chars.Length; i++)
			{
				chars[i] ^= (char)((ushort)(i * 111 & 255));
			}
			return new string(chars);
		}

		internal static int ComputeHash(string value)
		{
			uint num = 5381u;
			int length = value.Length;
			for (int i = 0; i < length; i++)
			{
				// Since + binds tighter than ^, each step multiplies by 33 and then XORs the char,
				// wrapping at 32 bits; for "a", 5381*33 = 177573, and XOR 97 gives 177604.
				num = (num << 5) + num ^ (uint)value[i];
			}
			return (int)num;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The field is cleared before its Dispose runs, so a second call finds null and does
			// nothing.
			if (disposing && _extendedLicense != null)
			{
				ExtendedLicense extended = _extendedLicense;
				_extendedLicense = null;
				extended.Dispose();
			}
		}

		~LicenseBase()
		{
			// Passing false leaves the managed license object alone, because it may already have
			// been finalized.
			Dispose(false);
		}

		/// <summary>
		/// Reads the hash of name as a value under .lic\CLSlD; that value holds a braced GUID
		/// naming a CLSID key whose default value must equal the same hash. Returns that CLSID key
		/// open and writable, or null when checkOnly finds no entry, the stored data do not match,
		/// or any step throws.
		/// </summary>
		public static RegistryKey OpenLicenseKey(string name, bool checkOnly, out bool created)
		{
			RegistryKey registryKey = null;
			string text = Guid.NewGuid().ToString("B", CultureInfo.InvariantCulture).ToUpper(CultureInfo.InvariantCulture);
			int num = ComputeHash(name);
			string text2 = num.ToString(CultureInfo.InvariantCulture);
			created = false;
			string text3 = ".lic";
			try
			{
				bool flag = false;
				try
				{
					registryKey = Registry.ClassesRoot.OpenSubKey(text3 + "\\CLSlD\\", true);
					if (registryKey == null)
					{
						registryKey = CreateSubKeyPath(Registry.ClassesRoot, text3 + "\\CLSlD");
					}
				}
				catch (SecurityException)
				{
					// When HKEY_CLASSES_ROOT is not writable, the same layout is used under
					// HKEY_CURRENT_USER, and flag records this so the CLSID key is sought in the
					// matching hive.
					registryKey = Registry.CurrentUser.OpenSubKey("software\\Classes\\" + text3 + "\\CLS1D\\", true);
					if (registryKey == null)
					{
						registryKey = CreateSubKeyPath(Registry.CurrentUser, "software\\Classes\\" + text3 + "\\CLS1D");
					}
					flag = true;
				}
				catch (UnauthorizedAccessException)
				{
					registryKey = Registry.CurrentUser.OpenSubKey("software\\Classes\\" + text3 + "\\CLS1D\\", true);
					if (registryKey == null)
					{
						registryKey = CreateSubKeyPath(Registry.CurrentUser, "software\\Classes\\" + text3 + "\\CLS1D");
					}
					flag = true;
				}
				if (registryKey.GetValue(text2) == null)
				{
					// Set on first use for this name, even when checkOnly then returns null.
					created = true;
					if (checkOnly)
					{
						return null;
					}
					registryKey.SetValue(text2, text);
					registryKey.Close();
					if (flag)
					{
						using (RegistryKey registryKey2 = CreateSubKeyPath(Registry.CurrentUser, "Software\\Classes\\CLSID"))
						{
							registryKey = registryKey2.CreateSubKey(text);
						}
					}
					else
					{
						using (RegistryKey registryKey3 = Registry.ClassesRoot.OpenSubKey("CLSID", true))
						{
							registryKey = registryKey3.CreateSubKey(text);
						}
					}
					// The default value ties the new CLSID key back to the hash, which later calls
					// check.
					registryKey.SetValue(null, text2);
				}
				else
				{
					text = (registryKey.GetValue(text2) as string);
					if (text == null)
					{
						return null;
					}
					registryKey.Close();
					if (flag)
					{
						registryKey = Registry.CurrentUser.OpenSubKey("Software\\Classes\\CLSID\\" + text, true);
					}
					else
					{
						registryKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + text, true);
					}
					// A missing CLSID key leaves registryKey null, so GetValue throws and the
					// outer catch returns null.
					if ((registryKey.GetValue(null) as string) != text2)
					{
						return null;
					}
				}
			}
			catch (Exception)
			{
				if (registryKey != null)
				{
					registryKey.Close();
					registryKey.Dispose();
				}
				registryKey = null;
			}
			return registryKey;
		}

		public static RegistryKey CreateSubKeyPath(RegistryKey root, string path)
		{
			// Each backslash-separated segment is opened writable or created in turn, and each
			// parent is closed once its child is open; the caller owns the deepest key returned.
			string[] array = path.Split(new char[]
			{
				'\\'
			});
			RegistryKey registryKey = root;
			RegistryKey registryKey2 = null;
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string name = array2[i];
				registryKey2 = registryKey.OpenSubKey(name, true);
				if (registryKey2 == null)
				{
					registryKey2 = registryKey.CreateSubKey(name);
				}
				registryKey.Close();
				registryKey.Dispose();
				registryKey = registryKey2;
			}
			return registryKey;
		}
	}
}
