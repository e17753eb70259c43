/*
 * Turns password and permission settings into the /O, /U, /OE, /UE, /Perms and /P values of a PDF
 * standard-security encryption dictionary, and encrypts or decrypts object data with keys derived
 * from them. For the Large key size, PrepareEncryption draws a random 32-byte file key and wraps
 * it under SHA-256-based password hashes with AesEngine. For other sizes it chains PadPasswords,
 * ComputeOwnerKey, ComputeEncryptionKey and ComputeUserKey through hasher digests and the class's
 * own RC4 routines. The validation methods rebuild the same values from a password and compare
 * them with entries read from a file, leaving the derived keys in fields. EncryptBytes and
 * DecryptBytes read those fields, so a PrepareEncryption, validation or DeriveEntryKeys call has
 * to come first.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using App.Security;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Transforms
{
	internal class EncryptionHandler
	{
		private bool encryptMetadata;
		/// <summary>
		/// Selects the cipher path: End takes the RC4 branches, Begin and Current take the AES
		/// branches, and Current also runs ComputeRevision6Hash when the Large entries are written.
		/// </summary>
		private SeekOrigin2 algorithm;
		private byte[] userPassword;
		private byte[] ownerPassword;
		private string unicodeUserPassword;
		private string unicodeOwnerPassword;
		/// <summary>
		/// The KeySize setter divides its numeric value by 8 to get keyLength in bytes; Large
		/// switches the class to the 32-byte random file-key scheme.
		/// </summary>
		private ParseState keySize;
		private bool allowPrint;
		private bool fullQualityPrint;
		private bool allowModifyDocument;
		private bool allowInteractiveEdit;
		private bool allowFormsFill;
		private bool allowAssembleDocument;
		private bool allowExtractContent;
		private bool allowAccessibilityExtractContent;
		private object syncRoot;
		/// <summary>
		/// Random 32-byte key of the Large scheme, created in PrepareEncryption or recovered in
		/// DeriveEntryKeys, and used directly by the AES paths when KeySize is not Medium.
		/// </summary>
		private byte[] fileKey;
		/// <summary>
		/// Set from outside through SetRevision; the value 3 forces the strengthened digest loops,
		/// and 6 turns on ComputeRevision6Hash when validating.
		/// </summary>
		private int revision;
		/// <summary>
		/// Zero means ComputePermissionBits builds the value from the Allow flags; any other value
		/// is returned unchanged.
		/// </summary>
		private long permissions;
		private int keyLength;
		private byte[] fileId;
		/// <summary>
		/// Fixed 32-byte block that fills short passwords in PadPasswords and is the input
		/// ComputeUserKey encrypts or digests.
		/// </summary>
		private byte[] passwordPadding = new byte[]	{
												40,
												191,
												78,
												94,
												78,
												117,
												138,
												65,
												100,
												0,
												78,
												86,
												255,
												250,
												1,
												8,
												46,
												46,
												0,
												182,
												208,
												104,
												62,
												128,
												47,
												12,
												169,
												254,
												100,
												83,
												105,
												122
											};
		/// <summary>
		/// Four bytes appended to the per-object key input, on the AES paths only, in
		/// ComputeObjectKey.
		/// </summary>
		private byte[] aesSalt = new byte[]	{
												115,
												65,
												108,
												84
											};
		/// <summary>
		/// Permutation shared by Rc4Init and Rc4Crypt; each Rc4Crypt call advances it, so Rc4Init
		/// must run again before every independent stream.
		/// </summary>
		private byte[] rc4State = new byte[256];
		private byte[] encryptionKey;
		/// <summary>
		/// Becomes /O: 32 bytes on the RC4-style path, replaced by a 48-byte array (32-byte hash
		/// plus 16 salt bytes) on the Large path.
		/// </summary>
		private byte[] ownerKey = new byte[32];
		private byte[] paddedOwnerPassword = new byte[32];
		/// <summary>
		/// Becomes /U, with the same 32-byte or 48-byte layout as ownerKey.
		/// </summary>
		private byte[] userKey = new byte[32];
		private byte[] paddedUserPassword = new byte[32];
		/// <summary>
		/// Per-object key size, set only on the non-Large path of PrepareEncryption, so
		/// ComputeObjectKey depends on that call having run.
		/// </summary>
		private int objectKeyLength;
		private Class34 hasher;
		private byte[] userEncryptedKey;
		private byte[] ownerEncryptedKey;
		private byte[] encryptedPermissions;

		public EncryptionHandler()
		{
			this.allowPrint = true;
			this.fullQualityPrint = true;
			this.allowModifyDocument = true;
			this.allowInteractiveEdit = true;
			this.allowFormsFill = true;
			this.allowAssembleDocument = true;
			this.allowExtractContent = true;
			this.allowAccessibilityExtractContent = true;
			this.userPassword = null;
			this.ownerPassword = null;
			// The defaults pair End with Medium and set keyLength to 16 directly, bypassing the
			// KeySize setter checks.
			this.keySize = ParseState.Medium;
			this.algorithm = SeekOrigin2.End;
			this.keyLength = 16;
			this.encryptMetadata = true;
			this.syncRoot = new object();
		}

		public bool EncryptMetadata
		{
			get
			{
				return this.encryptMetadata;
			}
			set
			{
				this.encryptMetadata = value;
			}
		}

		public SeekOrigin2 EncryptionAlgorithm
		{
			get
			{
				return this.algorithm;
			}
			set
			{
				if (this.algorithm != value)
				{
					this.algorithm = value;
					// Moving to Begin resets KeySize to Medium, so neither a Small nor a Large
					// size survives the switch; moving to End demotes only Large, which the setter
					// rejects for End.
					if (this.algorithm == SeekOrigin2.Begin)
					{
						this.KeySize = ParseState.Medium;
					}
					if (this.algorithm == SeekOrigin2.End && this.keySize == ParseState.Large)
					{
						this.KeySize = ParseState.Medium;
					}
				}
			}
		}

		public byte[] UserPassword
		{
			get
			{
				return this.userPassword;
			}
			set
			{
				this.userPassword = value;
			}
		}

		public byte[] OwnerPassword
		{
			get
			{
				return this.ownerPassword;
			}
			set
			{
				this.ownerPassword = value;
			}
		}

		public string UnicodeUserPassword
		{
			get
			{
				return this.unicodeUserPassword;
			}
			set
			{
				this.unicodeUserPassword = value;
			}
		}

		public string UnicodeOwnerPassword
		{
			get
			{
				return this.unicodeOwnerPassword;
			}
			set
			{
				this.unicodeOwnerPassword = value;
			}
		}

		public ParseState KeySize
		{
			get
			{
				return this.keySize;
			}
			set
			{
				// Begin refuses Small and End refuses Large; Current accepts any size.
				if (this.algorithm == SeekOrigin2.Begin && value == ParseState.Small)
				{
					throw new ArgumentOutOfRangeException("KeySize", "AES encryption supports only 128bit and 256bit keys.");
				}
				if (this.algorithm == SeekOrigin2.End && value == ParseState.Large)
				{
					throw new ArgumentOutOfRangeException("KeySize", "RC4 encryption supports only 40bit and 128bit keys.");
				}
				this.keySize = value;
				// Integer division of the enum's numeric value gives the byte length used for
				// encryptionKey and the RC4 owner key.
				this.keyLength = (int)this.keySize / 8;
			}
		}

		public bool AllowPrint
		{
			get
			{
				return this.allowPrint;
			}
			set
			{
				this.allowPrint = value;
			}
		}

		public bool FullQualityPrint
		{
			get
			{
				return this.fullQualityPrint;
			}
			set
			{
				this.fullQualityPrint = value;
			}
		}

		public bool AllowModifyDocument
		{
			get
			{
				return this.allowModifyDocument;
			}
			set
			{
				this.allowModifyDocument = value;
			}
		}

		public bool AllowInteractiveEdit
		{
			get
			{
				return this.allowInteractiveEdit;
			}
			set
			{
				this.allowInteractiveEdit = value;
			}
		}

		public bool AllowFormsFill
		{
			get
			{
				return this.allowFormsFill;
			}
			set
			{
				this.allowFormsFill = value;
			}
		}

		public bool AllowAssembleDocument
		{
			get
			{
				return this.allowAssembleDocument;
			}
			set
			{
				this.allowAssembleDocument = value;
			}
		}

		public bool AllowExtractContent
		{
			get
			{
				return this.allowExtractContent;
			}
			set
			{
				this.allowExtractContent = value;
			}
		}

		public bool AllowAccessibilityExtractContent
		{
			get
			{
				return this.allowAccessibilityExtractContent;
			}
			set
			{
				this.allowAccessibilityExtractContent = value;
			}
		}

		internal int GetRevision()
		{
			return this.revision;
		}

		internal void SetRevision(int value)
		{
			this.revision = value;
		}

		internal long GetPermissions()
		{
			return this.permissions;
		}

		internal void SetPermissions(long value)
		{
			this.permissions = value;
		}

		/// <summary>
		/// Overrides keyLength without the KeySize checks, so it can disagree with keySize.
		/// </summary>
		internal void SetKeyLength(int value)
		{
			this.keyLength = value;
		}

		internal long ComputePermissionBits()
		{
			if (this.permissions == 0L)
			{
				// Starts from a base with the high bits set and the permission bits clear, then
				// adds one bit per allowed action. With every flag true the result is 4294963392 +
				// 3900 = 4294967292; full-quality print counts only when AllowPrint is also true.
				long bits = 4294963392L;
				if (this.allowPrint)
				{
					bits += 4L;
					if (this.fullQualityPrint)
					{
						bits += 2048L;
					}
				}
				if (this.allowModifyDocument)
				{
					bits += 8L;
				}
				if (this.allowExtractContent)
				{
					bits += 16L;
				}
				if (this.allowInteractiveEdit)
				{
					bits += 32L;
				}
				if (this.allowFormsFill)
				{
					bits += 256L;
				}
				if (this.allowAccessibilityExtractContent)
				{
					bits += 512L;
				}
				if (this.allowAssembleDocument)
				{
					bits += 1024L;
				}
				return bits;
			}
			return this.permissions;
		}

		internal void SetFileId(byte[] value)
		{
			this.fileId = value;
		}

		/// <summary>
		/// ownerEntry is null when writing a new file and is the existing /O value when validating.
		/// On the non-Large path the order matters: the encryption key hashes ownerKey, and the
		/// user key is encrypted with that encryption key.
		/// </summary>
		internal void PrepareEncryption(byte[] ownerEntry)
		{
			this.hasher = new Class34();
			if (this.keySize != ParseState.Large)
			{
				this.PadPasswords();
				this.ComputeOwnerKey(ownerEntry);
				this.ComputeEncryptionKey();
				this.ComputeUserKey();
				// Per-object keys are the key length plus five object-id bytes, capped at 16; for
				// example 5 gives 10 and 16 gives 16.
				this.objectKeyLength = Math.Min(this.keyLength + 5, 16);
				return;
			}
			// The Large path ignores ownerEntry and always draws a fresh file key, so
			// ComputeOwnerEntries must run after ComputeUserEntries because it hashes the
			// resulting userKey.
			this.fileKey = new byte[32];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(this.fileKey);
			}
			this.ComputeUserEntries(this.fileKey);
			this.ComputeOwnerEntries(this.fileKey);
			this.ComputePermsEntry(this.fileKey);
		}

		/// <summary>
		/// Builds the 48-byte /U and the 32-byte /UE for the Large scheme from the Unicode user
		/// password and the supplied file key.
		/// </summary>
		private void ComputeUserEntries(byte[] key)
		{
			string preparedPassword = PasswordPreparer.PreparePassword(this.unicodeUserPassword);
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(preparedPassword);
			// Prepared passwords longer than 127 UTF-8 bytes are cut to 127 for hashing.
			int passwordLength = (bytes.Length <= 127) ? bytes.Length : 127;
			byte[] salts = new byte[16];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(salts);
			}
			// Salt bytes 0–7 are the validation salt, hashed with the password to form the stored
			// hash.
			byte[] input = new byte[passwordLength + 8];
			Array.Copy(bytes, 0, input, 0, passwordLength);
			Array.Copy(salts, 0, input, passwordLength, 8);
			SHA256Managed sha256Managed = new SHA256Managed();
			byte[] hash = sha256Managed.ComputeHash(input);
			if (this.algorithm == SeekOrigin2.Current)
			{
				hash = this.ComputeRevision6Hash(bytes, hash, null);
			}
			// Layout is 32 hash bytes followed by all 16 salt bytes, which is where
			// ValidateUserPassword reads the salts at offsets 32 and 40.
			this.userKey = new byte[48];
			Array.Copy(hash, 0, this.userKey, 0, hash.Length);
			Array.Copy(salts, 0, this.userKey, hash.Length, salts.Length);
			// Salt bytes 8–15 are the key salt; the hash over password and key salt becomes the
			// AES key that wraps the file key.
			input = new byte[passwordLength + 8];
			Array.Copy(bytes, 0, input, 0, passwordLength);
			Array.Copy(salts, 8, input, passwordLength, 8);
			hash = sha256Managed.ComputeHash(input);
			if (this.algorithm == SeekOrigin2.Current)
			{
				hash = this.ComputeRevision6Hash(bytes, hash, null);
			}
			// A zero IV is used, and the 32-byte key is processed as two 16-byte blocks at offsets
			// 0 and 16.
			byte[] iv = new byte[16];
			AesEngine aes = new AesEngine();
			aes.method_0(true, iv, hash);
			this.userEncryptedKey = new byte[32];
			aes.method_2(key, 0, this.userEncryptedKey, 0);
			aes.method_2(key, 16, this.userEncryptedKey, 16);
		}

		/// <summary>
		/// Same construction as ComputeUserEntries but with the 48-byte userKey appended to each
		/// hash input and passed to ComputeRevision6Hash, so userKey must already hold its Large
		/// value.
		/// </summary>
		private void ComputeOwnerEntries(byte[] key)
		{
			string preparedPassword = PasswordPreparer.PreparePassword(this.unicodeOwnerPassword);
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(preparedPassword);
			int passwordLength = (bytes.Length <= 127) ? bytes.Length : 127;
			byte[] salts = new byte[16];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(salts);
			}
			byte[] input = new byte[passwordLength + 8 + this.userKey.Length];
			Array.Copy(bytes, 0, input, 0, passwordLength);
			Array.Copy(salts, 0, input, passwordLength, 8);
			Array.Copy(this.userKey, 0, input, passwordLength + 8, this.userKey.Length);
			SHA256Managed sha256Managed = new SHA256Managed();
			byte[] hash = sha256Managed.ComputeHash(input);
			if (this.algorithm == SeekOrigin2.Current)
			{
				hash = this.ComputeRevision6Hash(bytes, hash, this.userKey);
			}
			this.ownerKey = new byte[48];
			Array.Copy(hash, 0, this.ownerKey, 0, hash.Length);
			Array.Copy(salts, 0, this.ownerKey, hash.Length, salts.Length);
			input = new byte[passwordLength + 8 + this.userKey.Length];
			Array.Copy(bytes, 0, input, 0, passwordLength);
			Array.Copy(salts, 8, input, passwordLength, 8);
			Array.Copy(this.userKey, 0, input, passwordLength + 8, this.userKey.Length);
			hash = sha256Managed.ComputeHash(input);
			if (this.algorithm == SeekOrigin2.Current)
			{
				hash = this.ComputeRevision6Hash(bytes, hash, this.userKey);
			}
			byte[] iv = new byte[16];
			AesEngine aes = new AesEngine();
			aes.method_0(true, iv, hash);
			this.ownerEncryptedKey = new byte[32];
			aes.method_2(key, 0, this.ownerEncryptedKey, 0);
			aes.method_2(key, 16, this.ownerEncryptedKey, 16);
		}

		/// <summary>
		/// Packs the permission bits, a metadata flag byte and fixed bytes into one 16-byte block
		/// and encrypts it with Rc4Engine under the file key to form /Perms.
		/// </summary>
		private void ComputePermsEntry(byte[] key)
		{
			byte[] block = new byte[16];
			long bits = this.ComputePermissionBits();
			for (int i = 0; i < 8; i++)
			{
				// Eight permission bytes are stored low-order first; for 4294967292 the upper four
				// bytes are 0.
				block[i] = (byte)(bits >> 8 * i & 255L);
			}
			// This byte takes one of two values depending on EncryptMetadata; bytes 9–11 are fixed
			// and bytes 12–15 are random.
			block[8] = (byte)(this.encryptMetadata ? 84 : 70);
			block[9] = 97;
			block[10] = 100;
			block[11] = 98;
			byte[] randomBytes = new byte[block.Length - 12];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(randomBytes);
			}
			Array.Copy(randomBytes, 0, block, 12, randomBytes.Length);
			this.encryptedPermissions = new byte[16];
			Rc4Engine engine = new Rc4Engine();
			engine.method_5(true, key);
			engine.method_7(block, 0, this.encryptedPermissions, 0);
		}

		/// <summary>
		/// Produces 32-byte padded passwords: a 5-byte user password keeps its 5 bytes followed by
		/// the first 27 padding bytes, longer passwords are cut to 32, and a null password becomes
		/// the padding block itself.
		/// </summary>
		private void PadPasswords()
		{
			if (this.userPassword == null)
			{
				Array.Copy(this.passwordPadding, 0, this.paddedUserPassword, 0, 32);
			}
			else
			{
				Array.Copy(this.userPassword, 0, this.paddedUserPassword, 0, Math.Min(this.userPassword.Length, 32));
				if (this.userPassword.Length < 32)
				{
					Array.Copy(this.passwordPadding, 0, this.paddedUserPassword, this.userPassword.Length, 32 - this.userPassword.Length);
				}
			}
			if (this.ownerPassword != null && this.ownerPassword.Length != 0)
			{
				Array.Copy(this.ownerPassword, 0, this.paddedOwnerPassword, 0, Math.Min(this.ownerPassword.Length, 32));
				if (this.ownerPassword.Length < 32)
				{
					Array.Copy(this.passwordPadding, 0, this.paddedOwnerPassword, this.ownerPassword.Length, 32 - this.ownerPassword.Length);
				}
			}
			else
			{
				// A null or empty owner password reuses the padded user password.
				Array.Copy(this.paddedUserPassword, 0, this.paddedOwnerPassword, 0, 32);
			}
		}

		/// <summary>
		/// Digests padded user password, ownerKey, the four permission bytes, the file id, and
		/// optionally four 255 bytes when metadata is left unencrypted, then keeps the first
		/// keyLength bytes.
		/// </summary>
		private void ComputeEncryptionKey()
		{
			this.encryptionKey = new byte[this.keyLength];
			MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(this.paddedUserPassword, 0, this.paddedUserPassword.Length);
			memoryStream.Write(this.ownerKey, 0, this.ownerKey.Length);
			long bits = this.ComputePermissionBits();
			// Permission bytes are taken low-order first from the 32 low bits; for 4294967292 they
			// are 252, 255, 255, 255.
			byte[] permissionBytes = new byte[]
			{
				(byte)bits,
				(byte)(bits >> 8),
				(byte)(bits >> 16),
				(byte)(bits >> 24)
			};
			memoryStream.Write(permissionBytes, 0, 4);
			if (this.fileId != null)
			{
				memoryStream.Write(this.fileId, 0, this.fileId.Length);
			}
			if (!this.encryptMetadata)
			{
				memoryStream.WriteByte(255);
				memoryStream.WriteByte(255);
				memoryStream.WriteByte(255);
				memoryStream.WriteByte(255);
			}
			byte[] value = this.hasher.method_1(memoryStream.ToArray());
			Array.Copy(value, 0, this.encryptionKey, 0, this.encryptionKey.Length);
			// For Medium keys or revision 3, the key's own first keyLength bytes are re-digested
			// 50 times, with the hasher reset after each round.
			if (this.keySize == ParseState.Medium || this.revision == 3)
			{
				for (int i = 0; i < 50; i++)
				{
					Array.Copy(this.hasher.method_1(this.encryptionKey), 0, this.encryptionKey, 0, this.encryptionKey.Length);
					this.hasher.Initialize();
				}
			}
		}

		/// <summary>
		/// With no existing entry, derives /O by RC4-encrypting the padded user password under a
		/// key digested from the padded owner password; with an entry, it just copies the entry's
		/// first 32 bytes.
		/// </summary>
		private void ComputeOwnerKey(byte[] ownerEntry)
		{
			if (ownerEntry == null)
			{
				byte[] digest = this.hasher.method_1(this.paddedOwnerPassword);
				if (this.keySize == ParseState.Medium || this.revision == 3)
				{
					for (int i = 0; i < 50; i++)
					{
						digest = this.hasher.method_1(digest);
					}
				}
				byte[] rc4Key = new byte[this.keyLength];
				Array.Copy(digest, 0, rc4Key, 0, rc4Key.Length);
				this.Rc4Init(rc4Key, 0, rc4Key.Length);
				// Needs PadPasswords to have filled paddedUserPassword; 32 bytes are encrypted
				// into ownerKey.
				this.Rc4Crypt(this.paddedUserPassword, 0, this.ownerKey.Length, this.ownerKey);
				if (this.keySize == ParseState.Medium || this.revision == 3)
				{
					// Nineteen more passes re-encrypt ownerKey in place, each keyed with the
					// digest bytes XORed with the pass number 1 to 19; ValidateOwnerPassword
					// undoes them in reverse order.
					for (int j = 1; j < 20; j++)
					{
						for (int k = 0; k < rc4Key.Length; k++)
						{
							rc4Key[k] = (byte)(digest[k] ^ j);
						}
						this.Rc4Init(rc4Key, 0, rc4Key.Length);
						this.Rc4Crypt(this.ownerKey, 0, this.ownerKey.Length, this.ownerKey);
					}
				}
				return;
			}
			Array.Copy(ownerEntry, 0, this.ownerKey, 0, this.ownerKey.Length);
		}

		/// <summary>
		/// Derives /U from encryptionKey, so ComputeEncryptionKey must run first.
		/// </summary>
		private void ComputeUserKey()
		{
			// Only when the size is not Medium and the revision is not 3 does /U become the
			// padding block encrypted once under encryptionKey.
			if (this.keySize != ParseState.Medium)
			{
				if (this.revision != 3)
				{
					this.Rc4Init(this.encryptionKey, 0, this.encryptionKey.Length);
					this.Rc4Crypt(this.passwordPadding, 0, this.passwordPadding.Length, this.userKey);
					return;
				}
			}
			MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(this.passwordPadding, 0, this.passwordPadding.Length);
			if (this.fileId != null)
			{
				memoryStream.Write(this.fileId, 0, this.fileId.Length);
			}
			byte[] digest = this.hasher.method_1(memoryStream.ToArray());
			// Otherwise the first 16 digest bytes over padding and file id are encrypted under
			// encryptionKey, then 19 more passes follow with each key byte XORed with the pass
			// number.
			Array.Copy(digest, 0, this.userKey, 0, 16);
			this.Rc4Init(this.encryptionKey, 0, this.encryptionKey.Length);
			this.Rc4Crypt(this.userKey, 0, this.userKey.Length, this.userKey);
			for (int i = 1; i < 20; i++)
			{
				for (int j = 0; j < this.encryptionKey.Length; j++)
				{
					digest[j] = (byte)(this.encryptionKey[j] ^ i);
				}
				this.Rc4Init(digest, 0, this.encryptionKey.Length);
				this.Rc4Crypt(this.userKey, 0, 16, this.userKey);
			}
			// Bytes 16–31 are filled with arbitrary values, which is why ValidateUserPassword
			// compares only 16 bytes in this mode.
			Random random = new Random();
			for (int k = 16; k < 32; k++)
			{
				this.userKey[k] = (byte)random.Next(256);
			}
		}

		/// <summary>
		/// Derives a per-object key by digesting encryptionKey, three low bytes of the object
		/// number and two of the generation; object 12 generation 0 contributes 12, 0, 0, 0, 0.
		/// </summary>
		private byte[] ComputeObjectKey(int objectNumber, int generationNumber)
		{
			byte[] objectId = new byte[]
			{
				(byte)objectNumber,
				(byte)(objectNumber >> 8),
				(byte)(objectNumber >> 16),
				(byte)generationNumber,
				(byte)(generationNumber >> 8)
			};
			MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(this.encryptionKey, 0, this.encryptionKey.Length);
			memoryStream.Write(objectId, 0, objectId.Length);
			if (this.algorithm == SeekOrigin2.Begin || this.algorithm == SeekOrigin2.Current)
			{
				memoryStream.Write(this.aesSalt, 0, this.aesSalt.Length);
			}
			byte[] digest = this.hasher.method_1(memoryStream.ToArray());
			byte[] objectKey = new byte[this.objectKeyLength];
			Array.Copy(digest, 0, objectKey, 0, this.objectKeyLength);
			return objectKey;
		}

		/// <summary>
		/// Standard RC4 key scheduling over the key bytes, cycling through them with keyIndex
		/// modulo length; a null or empty key returns at once and leaves the previous state in
		/// place.
		/// </summary>
		private void Rc4Init(byte[] key, int offset, int length)
		{
			if (key == null || key.Length == 0)
			{
				return;
			}
			int keyIndex = 0;
			int swapIndex = 0;
			for (int i = 0; i < 256; i++)
			{
				this.rc4State[i] = (byte)i;
			}
			for (int i = 0; i < 256; i++)
			{
				swapIndex = (int)(key[keyIndex + offset] + this.rc4State[i] + swapIndex & 255);
				byte b = this.rc4State[i];
				this.rc4State[i] = this.rc4State[swapIndex];
				this.rc4State[swapIndex] = b;
				keyIndex = ++keyIndex % length;
			}
		}

		/// <summary>
		/// Generates the keystream from the current state and XORs it into output starting at index
		/// 0; input and output may be the same array, because each byte is read before it is
		/// written.
		/// </summary>
		private void Rc4Crypt(byte[] input, int offset, int length, byte[] output)
		{
			length += offset;
			int x = 0;
			int y = 0;
			for (int i = offset; i < length; i++)
			{
				++x;
				x &= 255;
				y = (int)(this.rc4State[x] + y & 255);
				byte b = this.rc4State[x];
				this.rc4State[x] = this.rc4State[y];
				this.rc4State[y] = b;
				output[i - offset] = (byte)(input[i] ^ this.rc4State[(int)(this.rc4State[x] + this.rc4State[y] & 255)]);
			}
		}

		/// <summary>
		/// Returns true when the configured user password reproduces userEntry. On the RC4-style
		/// path this runs PrepareEncryption, which leaves encryptionKey, userKey and
		/// objectKeyLength ready for DecryptBytes.
		/// </summary>
		internal bool ValidateUserPassword(byte[] userEntry, byte[] ownerEntry)
		{
			bool result = true;
			if (this.keySize == ParseState.Large)
			{
				if (userEntry == null || userEntry.Length < 48)
				{
					return false;
				}
				byte[] validationSalt = new byte[8];
				byte[] keySalt = new byte[8];
				// Bytes 32–39 of the entry are the validation salt and 40–47 the key salt,
				// matching the layout ComputeUserEntries writes.
				Array.Copy(userEntry, 32, validationSalt, 0, 8);
				Array.Copy(userEntry, 40, keySalt, 0, 8);
				string preparedPassword = PasswordPreparer.PreparePassword(this.unicodeUserPassword);
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(preparedPassword);
				int passwordLength = (bytes.Length <= 127) ? bytes.Length : 127;
				byte[] input = new byte[passwordLength + 8];
				Array.Copy(bytes, 0, input, 0, passwordLength);
				Array.Copy(validationSalt, 0, input, passwordLength, 8);
				SHA256Managed sha256Managed = new SHA256Managed();
				byte[] hash = sha256Managed.ComputeHash(input);
				// Revision 6 hashes the truncated password again through ComputeRevision6Hash
				// before comparing.
				if (this.revision == 6)
				{
					if (passwordLength < bytes.Length)
					{
						byte[] truncated = new byte[passwordLength];
						Buffer.BlockCopy(bytes, 0, truncated, 0, passwordLength);
						bytes = truncated;
					}
					hash = this.ComputeRevision6Hash(bytes, hash, null);
				}
				// Only the first 32 bytes, the stored hash, are compared.
				for (int i = 0; i < 32; i++)
				{
					if (userEntry[i] != hash[i])
					{
						result = false;
						break;
					}
				}
			}
			else
			{
				// Sixteen bytes are compared when /U was built by the multi-pass branch of
				// ComputeUserKey, otherwise all 32.
				int compareLength = (this.keySize == ParseState.Medium || this.revision == 3) ? 16 : 32;
				if (userEntry == null || userEntry.Length < compareLength || (ownerEntry != null && ownerEntry.Length < this.ownerKey.Length))
				{
					return false;
				}
				// The byte password is derived from the Unicode one as UTF-8 only when no byte
				// password was set.
				if (this.userPassword == null && this.unicodeUserPassword != null)
				{
					this.userPassword = System.Text.Encoding.UTF8.GetBytes(this.unicodeUserPassword);
				}
				this.PrepareEncryption(ownerEntry);
				for (int j = 0; j < compareLength; j++)
				{
					if (userEntry[j] != this.userKey[j])
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// For the Large scheme it checks the owner hash directly. Otherwise it recovers the padded
		/// user password from /O, stores it in userPassword, and delegates to ValidateUserPassword,
		/// so a successful call leaves the handler keyed for decryption.
		/// </summary>
		internal bool ValidateOwnerPassword(byte[] userEntry, byte[] ownerEntry)
		{
			if (this.keySize == ParseState.Large)
			{
				if (ownerEntry == null || ownerEntry.Length < 48 || userEntry == null || userEntry.Length < 48)
				{
					return false;
				}
				byte[] validationSalt = new byte[8];
				byte[] keySalt = new byte[8];
				Array.Copy(ownerEntry, 32, validationSalt, 0, 8);
				Array.Copy(ownerEntry, 40, keySalt, 0, 8);
				string preparedPassword = PasswordPreparer.PreparePassword(this.unicodeOwnerPassword);
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(preparedPassword);
				int passwordLength = (bytes.Length <= 127) ? bytes.Length : 127;
				byte[] input = new byte[passwordLength + 8 + 48];
				Array.Copy(bytes, 0, input, 0, passwordLength);
				Array.Copy(validationSalt, 0, input, passwordLength, 8);
				// The first 48 bytes of /U are hashed after the password and validation salt, as
				// in ComputeOwnerEntries.
				Array.Copy(userEntry, 0, input, passwordLength + 8, 48);
				SHA256Managed sha256Managed = new SHA256Managed();
				byte[] hash = sha256Managed.ComputeHash(input);
				if (this.revision == 6)
				{
					if (userEntry.Length > 48)
					{
						byte[] truncatedEntry = new byte[48];
						Buffer.BlockCopy(userEntry, 0, truncatedEntry, 0, 48);
						userEntry = truncatedEntry;
					}
					if (passwordLength < bytes.Length)
					{
						byte[] truncatedPassword = new byte[passwordLength];
						Buffer.BlockCopy(bytes, 0, truncatedPassword, 0, passwordLength);
						bytes = truncatedPassword;
					}
					hash = this.ComputeRevision6Hash(bytes, hash, userEntry);
				}
				bool result = true;
				for (int i = 0; i < 32; i++)
				{
					if (ownerEntry[i] != hash[i])
					{
						result = false;
						break;
					}
				}
				return result;
			}
			if (ownerEntry == null || ownerEntry.Length < 32)
			{
				return false;
			}
			if (this.ownerPassword == null && this.unicodeOwnerPassword != null)
			{
				this.ownerPassword = System.Text.Encoding.UTF8.GetBytes(this.unicodeOwnerPassword);
			}
			this.hasher = new Class34();
			this.PadPasswords();
			byte[] digest = this.hasher.method_1(this.paddedOwnerPassword);
			if (this.keySize == ParseState.Medium || this.revision == 3)
			{
				for (int j = 0; j < 50; j++)
				{
					digest = this.hasher.method_1(digest);
				}
			}
			// The RC4 key is 16 bytes for Medium and 5 bytes otherwise, taken from the start of
			// the digest.
			int rc4KeyLength = (this.keySize == ParseState.Medium) ? 16 : 5;
			byte[] rc4Key = new byte[rc4KeyLength];
			Array.Copy(digest, 0, rc4Key, 0, rc4Key.Length);
			byte[] recoveredPassword = new byte[32];
			// A single pass reverses the single-pass /O; otherwise the loop runs from 19 down to
			// 0, and pass 0 XORs with 0, which gives the plain digest key used first in
			// ComputeOwnerKey.
			if (this.keySize == ParseState.Small && this.revision != 3)
			{
				this.Rc4Init(rc4Key, 0, rc4Key.Length);
				this.Rc4Crypt(ownerEntry, 0, recoveredPassword.Length, recoveredPassword);
			}
			else
			{
				Array.Copy(ownerEntry, 0, recoveredPassword, 0, recoveredPassword.Length);
				for (int k = 19; k >= 0; k--)
				{
					for (int l = 0; l < rc4Key.Length; l++)
					{
						rc4Key[l] = (byte)(digest[l] ^ k);
					}
					this.Rc4Init(rc4Key, 0, rc4Key.Length);
					this.Rc4Crypt(recoveredPassword, 0, recoveredPassword.Length, recoveredPassword);
				}
			}
			// The recovered 32 bytes replace any user password that was set, and PadPasswords
			// later copies them unchanged.
			this.userPassword = recoveredPassword;
			return this.ValidateUserPassword(userEntry, ownerEntry);
		}

		/// <summary>
		/// RC4 output has the same length as the input. The AES paths use a fresh random 16-byte IV
		/// on each call, and the returned bytes are whatever CipherTransform produces.
		/// </summary>
		internal byte[] EncryptBytes(byte[] data, int objectNumber, int generationNumber)
		{
			byte[] result = null;
			if (this.algorithm == SeekOrigin2.End)
			{
				byte[] objectKey = this.ComputeObjectKey(objectNumber, generationNumber);
				this.Rc4Init(objectKey, 0, objectKey.Length);
				result = new byte[data.Length];
				this.Rc4Crypt(data, 0, data.Length, result);
			}
			else if (this.algorithm == SeekOrigin2.Begin || this.algorithm == SeekOrigin2.Current)
			{
				byte[] iv = new byte[16];
				using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
				{
					generator.GetBytes(iv);
				}
				// AES with Medium keys uses a per-object key; other sizes use the shared fileKey
				// directly.
				byte[] key = (this.keySize == ParseState.Medium) ? this.ComputeObjectKey(objectNumber, generationNumber) : this.fileKey;
				CipherTransform transform = new CipherTransform(true, key, iv);
				result = transform.Transform(data);
			}
			return result;
		}

		/// <summary>
		/// On the AES paths the first 16 bytes are taken as the IV; input of 16 bytes or fewer, or
		/// a failed transform, yields null.
		/// </summary>
		internal byte[] DecryptBytes(byte[] data, int objectNumber, int generationNumber)
		{
			byte[] result = null;
			if (this.algorithm == SeekOrigin2.End)
			{
				byte[] objectKey = this.ComputeObjectKey(objectNumber, generationNumber);
				this.Rc4Init(objectKey, 0, objectKey.Length);
				result = new byte[data.Length];
				this.Rc4Crypt(data, 0, data.Length, result);
			}
			else if (this.algorithm == SeekOrigin2.Begin || this.algorithm == SeekOrigin2.Current)
			{
				if (data.Length > 16)
				{
					byte[] iv = new byte[16];
					Array.Copy(data, 0, iv, 0, iv.Length);
					byte[] cipherText = new byte[data.Length - iv.Length];
					Array.Copy(data, iv.Length, cipherText, 0, cipherText.Length);
					byte[] key = (this.keySize == ParseState.Medium) ? this.ComputeObjectKey(objectNumber, generationNumber) : this.fileKey;
					CipherTransform transform = new CipherTransform(false, key, iv);
					try
					{
						result = transform.Transform(cipherText);
					}
					catch
					{
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Recovers fileKey for the Large scheme by decrypting /UE or /OE with a key hashed from
		/// the chosen Unicode password and the key salt; a null password counts as empty.
		/// </summary>
		internal void DeriveEntryKeys(bool isUser, byte[] userEntry, byte[] userKeyEntry, byte[] ownerEntry, byte[] ownerKeyEntry, byte[] permsEntry)
		{
			byte[] keySalt = new byte[8];
			byte[] permsBlock = new byte[16];
			byte[] input = null;
			byte[] encryptedKey = null;
			byte[] entryKey = isUser ? userKeyEntry : ownerKeyEntry;
			// Returns without changing fileKey when any required entry is missing or too short.
			if (userEntry == null || userEntry.Length < 48 || entryKey == null || entryKey.Length < 32 || (!isUser && (ownerEntry == null || ownerEntry.Length < 48)))
			{
				return;
			}
			string password = isUser ? this.UnicodeUserPassword : this.UnicodeOwnerPassword;
			if (password == null)
			{
				password = string.Empty;
			}
			string preparedPassword = PasswordPreparer.PreparePassword(password);
			byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(preparedPassword);
			int passwordLength = (passwordBytes.Length <= 127) ? passwordBytes.Length : 127;
			// /U is cut to 48 bytes so the owner hash input has the same length as when it was
			// created.
			if (userEntry.Length > 48)
			{
				byte[] truncated = new byte[48];
				Buffer.BlockCopy(userEntry, 0, truncated, 0, 48);
				userEntry = truncated;
			}
			if (passwordLength < passwordBytes.Length)
			{
				byte[] truncated = new byte[passwordLength];
				Buffer.BlockCopy(passwordBytes, 0, truncated, 0, passwordLength);
				passwordBytes = truncated;
			}
			if (isUser)
			{
				encryptedKey = userKeyEntry;
				Array.Copy(userEntry, 40, keySalt, 0, 8);
				input = new byte[passwordLength + 8];
				Array.Copy(passwordBytes, 0, input, 0, passwordLength);
				Array.Copy(keySalt, 0, input, passwordLength, 8);
			}
			else
			{
				encryptedKey = ownerKeyEntry;
				Array.Copy(ownerEntry, 40, keySalt, 0, 8);
				input = new byte[passwordLength + 8 + 48];
				Array.Copy(passwordBytes, 0, input, 0, passwordLength);
				Array.Copy(keySalt, 0, input, passwordLength, 8);
				Array.Copy(userEntry, 0, input, passwordLength + 8, 48);
			}
			SHA256Managed sha256Managed = new SHA256Managed();
			byte[] hash = sha256Managed.ComputeHash(input);
			if (this.GetRevision() == 6)
			{
				if (isUser)
				{
					hash = this.ComputeRevision6Hash(passwordBytes, hash, null);
				}
				else
				{
					hash = this.ComputeRevision6Hash(passwordBytes, hash, userEntry);
				}
			}
			byte[] iv = new byte[16];
			AesEngine aes = new AesEngine();
			// The false flag and zero IV reverse the wrapping done in ComputeUserEntries and
			// ComputeOwnerEntries, again in two 16-byte blocks.
			aes.method_0(false, iv, hash);
			this.fileKey = new byte[32];
			aes.method_2(encryptedKey, 0, this.fileKey, 0);
			aes.method_2(encryptedKey, 16, this.fileKey, 16);
			// /Perms is decrypted with the recovered fileKey into a local block.
			if (permsEntry != null && permsEntry.Length >= permsBlock.Length)
			{
				Rc4Engine engine = new Rc4Engine();
				engine.method_5(false, this.fileKey);
				engine.method_7(permsEntry, 0, permsBlock, 0);
			}
		}

		/// <summary>
		/// Iterated hash used when Current or revision 6 is active: each round builds 64 copies of
		/// password, hash and optional userKeyData, AES-encrypts them, and rehashes the result with
		/// SHA-256, SHA-384 or SHA-512.
		/// </summary>
		protected byte[] ComputeRevision6Hash(byte[] password, byte[] hash, byte[] userKeyData)
		{
			HashAlgorithm[] hashes = new HashAlgorithm[3];
			hashes[0] = new SHA256Managed();
			hashes[1] = new SHA384Managed();
			hashes[2] = new SHA512Managed();
			byte[] buffer = new byte[65536];
			byte[] aesKey = new byte[16];
			byte[] aesIv = new byte[16];
			int position = 0;
			int dataLength = 1;
			byte[] encrypted = new byte[65536];
			int round = 0;
			// Runs at least 64 rounds and continues while the last encrypted byte exceeds round −
			// 32. At first dataLength is 1 and encrypted[0] is 0, so only the round count matters.
			while (round < 64 || round - 32 < encrypted[dataLength - 1])
			{
				position = 0;
				// With a 5-byte password and a 32-byte hash, each round fills 37 × 64 = 2368
				// bytes. The largest case, 127 + 64 + 48 bytes × 64 = 15296, fits in 65536, and 64
				// copies always give a multiple of 16.
				for (int j = 0; j < 64; j++)
				{
					Buffer.BlockCopy(password, 0, buffer, position, password.Length);
					position += password.Length;
					Buffer.BlockCopy(hash, 0, buffer, position, hash.Length);
					position += hash.Length;
					if (userKeyData != null)
					{
						Buffer.BlockCopy(userKeyData, 0, buffer, position, userKeyData.Length);
						position += userKeyData.Length;
					}
				}
				dataLength = position;
				// The first 16 hash bytes become the AES key and the next 16 the IV, so the hash
				// must be at least 32 bytes long.
				Buffer.BlockCopy(hash, 0, aesKey, 0, 16);
				Buffer.BlockCopy(hash, 16, aesIv, 0, 16);
				AesEngine aes = new AesEngine();
				aes.method_0(true, aesIv, aesKey);
				for (position = 0; position < dataLength; position += 16)
				{
					aes.method_2(buffer, position, encrypted, position);
				}
				int selector = 0;
				// The sum of the first 16 encrypted bytes modulo 3 picks the next hash function: 0
				// for SHA-256, 1 for SHA-384, 2 for SHA-512.
				for (int k = 0; k < 16; k++)
				{
					selector = (selector + ((int)encrypted[k] & 255)) % 3;
				}
				hash = hashes[selector].ComputeHash(encrypted, 0, dataLength);
				round++;
			}
			// SHA-384 and SHA-512 results are cut to 32 bytes so callers always receive a 32-byte
			// value.
			if (hash.Length > 32)
			{
				byte[] truncated = new byte[32];
				Buffer.BlockCopy(hash, 0, truncated, 0, 32);
				hash = truncated;
			}
			return hash;
		}

		/// <summary>
		/// Chooses /Length, /V, /R and the crypt-filter method from the algorithm, key size and
		/// EncryptMetadata, then writes the key entries computed earlier. PrepareEncryption should
		/// therefore run first.
		/// </summary>
		internal PdfObject2 BuildEncryptDictionary()
		{
			int length;
			int version;
			int revisionNumber;
			string cipherMethod;
			if (this.algorithm == SeekOrigin2.End)
			{
				cipherMethod = "/V2";
				// RC4 with unencrypted metadata needs a crypt filter, so it is written as V4/R4
				// with 128-bit length regardless of KeySize.
				if (!this.encryptMetadata)
				{
					length = 128;
					version = 4;
					revisionNumber = 4;
				}
				else if (this.keySize == ParseState.Medium)
				{
					length = 128;
					version = 2;
					revisionNumber = 3;
				}
				else
				{
					length = 40;
					version = 1;
					revisionNumber = 2;
				}
			}
			else if(this.keySize == ParseState.Large)
			{
				// Large AES is V5 with /AESV3; Current selects revision 6 and Begin selects
				// revision 5.
				length = 256;
				version = 5;
				if (this.algorithm == SeekOrigin2.Current)
				{
					revisionNumber = 6;
				}
				else
				{
					revisionNumber = 5;
				}
				cipherMethod = "/AESV3";
			}
			else
			{
				// Remaining AES cases use 128-bit /AESV2 under V4/R4.
				length = 128;
				version = 4;
				revisionNumber = 4;
				cipherMethod = "/AESV2";
			}
			PdfDictionary dictionary = new PdfDictionary();
			dictionary["/Filter"] = new PdfName("/Standard");
			dictionary["/Length"] = new PdfNumber(length);
			dictionary["/O"] = new PdfString(this.ownerKey);
			dictionary["/U"] = new PdfString(this.userKey);
			// /OE, /UE and /Perms are written only when the Large path has created them.
			if (this.ownerEncryptedKey != null)
			{
				dictionary["/OE"] = new PdfString(this.ownerEncryptedKey);
			}
			if (this.userEncryptedKey != null)
			{
				dictionary["/UE"] = new PdfString(this.userEncryptedKey);
			}
			if (this.encryptedPermissions != null)
			{
				dictionary["/Perms"] = new PdfString(this.encryptedPermissions);
			}
			// The unchecked int cast turns the 32-bit pattern into a signed value; 4294967292 is
			// written as -4.
			dictionary["/P"] = new PdfNumber((int)this.ComputePermissionBits());
			dictionary["/V"] = new PdfNumber(version);
			dictionary["/R"] = new PdfNumber(revisionNumber);
			// Only the V4/R4 and V5 dictionaries get a /CF entry with a StdCF filter used for both
			// streams and strings, and only there is /EncryptMetadata false recorded.
			if ((version == 4 && revisionNumber == 4) || (version == 5 && (revisionNumber == 5 || revisionNumber == 6)))
			{
				dictionary["/StmF"] = new PdfName("/" + "StdCF");
				dictionary["/StrF"] = new PdfName("/" + "StdCF");
				PdfDictionary filterDictionary = new PdfDictionary();
				filterDictionary["/CFM"] = new PdfName(cipherMethod);
				filterDictionary["/AuthEvent"] = new PdfName("/DocOpen");
				filterDictionary["/Length"] = new PdfNumber(length);
				PdfDictionary filters = new PdfDictionary();
				filters["/" + "StdCF"] = filterDictionary;
				dictionary["/CF"] = filters;
				if (this.encryptMetadata == false)
				{
					dictionary["/EncryptMetadata"] = new PdfBoolean(false);
				}
			}
			PdfObject2 result = new PdfObject2(dictionary);
			return result;
		}
	}
}
