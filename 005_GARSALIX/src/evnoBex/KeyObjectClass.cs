/*
 * Wraps a COM object, registered under the CLSID given below, as a managed class whose methods
 * drive a key device: PIN setup and login, files stored on the key, certificate selection, request
 * and installation, signing, decryption and seal access. Every member is an extern stub that the
 * runtime forwards to the COM object, converting strings to and from BSTRs and tying each call to
 * the dispatch number in its DispId. Several operations come as an Init, Update and Final set,
 * where the int returned by the Init call is the handle the other two take, so a caller threads
 * that one value through the sequence. The class declares no fields, so any state carried between
 * calls, such as what SelectCertificateByIndex, SetCurrentAlgorithm or Login set, is held by the
 * COM object.
 */
namespace evnoBex {
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComImport means this class has no managed implementation: constructing it with new activates
	/// the COM class whose CLSID is the Guid below, and the construction throws a COMException if
	/// that CLSID is not registered on the machine. ClassInterfaceType.None stops the runtime from
	/// generating a class interface, so callers reach the object through the interfaces listed on
	/// the declaration. The ComSourceInterfaces string is a list of names ended by a null
	/// character; here it names a single outgoing interface, the one that _IKeyObjectEvents_Event
	/// handlers are connected to.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("A2EDEE15-E760-49DF-981C-48FF3081E5AC")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("evnoBex._IKeyObjectEvents\0")]
	public class KeyObjectClass : IKeyObject, KeyObject, _IKeyObjectEvents_Event {
		
		/// <summary>
		/// InternalCall together with ComImport makes the runtime send the call to the matching
		/// method of the COM object. No declaration here sets PreserveSig, so a failing HRESULT
		/// surfaces as an exception and the declared return type is the COM method's return value.
		/// The BStr return is copied into a managed string and the native BSTR is freed, so the
		/// caller holds only the managed copy. DispId 1 is the number late-bound callers dispatch
		/// on, so it must stay equal to the number the type library assigns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetKeyID();
		
		/// <summary>
		/// Same forwarding and BSTR copy as GetKeyID; only the dispatch number differs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetKeyName();
		
		/// <summary>
		/// Each string argument is turned into a BSTR that the runtime allocates for the call and
		/// frees after it returns; a null string crosses as a null BSTR rather than an empty one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual extern bool InitToken(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTokenName, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSOPin, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUserPin);
		
		/// <summary>
		/// The SO PIN comes first and the new user PIN second; because both are plain strings,
		/// swapping them still compiles, and only the COM object's answer would show the mistake.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern bool InitUserPin(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSOPin, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewUserPin);
		
		/// <summary>
		/// ModifySOPin and ModifyUserPin share the same old-then-new argument order, and neither
		/// takes the other PIN.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public virtual extern bool ModifySOPin(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszOldPin, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewPin);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual extern bool ModifyUserPin(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszOldPin, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewPin);
		
		/// <summary>
		/// The count is a signed 32-bit value passed straight from the COM object, with no range
		/// check on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual extern int GetRetryCount();
		
		/// <summary>
		/// Login, Logout and IsLogin pass no session object; whatever login state exists lives in
		/// the COM object behind this instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual extern bool Login([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPin);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public virtual extern bool Logout();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public virtual extern bool IsLogin();
		
		/// <summary>
		/// The code is unsigned, so a value with the top bit set, such as 0x80000000, arrives as
		/// 2147483648 instead of a negative number; compare it against uint constants or cast
		/// deliberately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public virtual extern uint GetLastErrorCode();
		
		/// <summary>
		/// GetFileCount returns the same int type that GetFileName takes as its index, so the count
		/// can bound an index loop without casts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public virtual extern int GetFileCount();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetFileName(int nIndex);
		
		/// <summary>
		/// ReadFile and WriteFile move data only as strings, so whatever is stored travels as BSTR
		/// text both ways; the returned string is a managed copy, as with every BStr return here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ReadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFileName);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public virtual extern bool WriteFile(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFileName, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData);
		
		/// <summary>
		/// The file is named by the same kind of string that ReadFile and WriteFile take.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public virtual extern bool DeleteFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFileName);
		
		/// <summary>
		/// The length is a signed int and is passed unchanged, so a negative value reaches the COM
		/// object without a managed check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GenerateRandom(int dwLen);
		
		/// <summary>
		/// The parameter is a ushort, so a value held in an int must be cast: in an unchecked
		/// context 65536 becomes 0 and 65537 becomes 1, while a checked cast throws
		/// OverflowException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GenerateSymmKey(ushort nEncType);
		
		/// <summary>
		/// GetCertificateCount and GetCertificateData both use signed int, so the count can drive a
		/// loop over GetCertificateData directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public virtual extern int GetCertificateCount();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCertificateData(int nIndex);
		
		/// <summary>
		/// The bool chooses between two certificates held by the COM object; the result comes back
		/// as a managed string copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCurrentCertificateData(bool bSign);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public virtual extern int GetCurrentAlgorithm();
		
		/// <summary>
		/// SetCurrentAlgorithm takes a uint while GetCurrentAlgorithm returns an int, so passing
		/// one to the other needs a cast; an unchecked cast keeps the bit pattern, so -2 turns into
		/// 4294967294.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public virtual extern bool SetCurrentAlgorithm(uint dwAlgType);
		
		/// <summary>
		/// The index is a uint while GetCertificateCount returns an int, so an int loop index needs
		/// a cast; non-negative values keep their value, but an unchecked (uint)(-1) becomes
		/// 4294967295.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public virtual extern bool SelectCertificateByIndex(uint nIndex);
		
		/// <summary>
		/// Selects by a serial-number string instead of an index; DeleteCert takes the same kind of
		/// string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public virtual extern bool SelectCertificateBySN([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertSN);
		
		/// <summary>
		/// dwAlgType has the same uint type that SetCurrentAlgorithm takes, and the numeric
		/// arguments pass by value as unsigned 32-bit integers while the two names cross as BSTRs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GenerateP10(
				uint dwAlgType, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszContainerName, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszSubject, 
				uint dwKeyType, 
				uint dwKeyLen);
		
		/// <summary>
		/// Eight of the ten arguments are strings in a fixed order, so a swapped pair such as
		/// lpszSignSN and lpszEncSN compiles silently; C# named arguments work on these extern
		/// methods and make the order explicit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public virtual extern bool InstallCertificate(
				uint dwAlgType, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszContainerName, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszSubject, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignedP7Data, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignSN, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncrypP7Data, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncSessionKey, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncPrivateKey, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncSN, 
				uint dwEncAlg);
		
		/// <summary>
		/// Takes no argument, so what it removes depends entirely on the COM object's state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public virtual extern bool DeleteExistCertificate();
		
		/// <summary>
		/// SetTimestampParam, SetOCSP and SetCRL return void, so the only sign of failure a caller
		/// can get from them is an exception raised for a failing HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public virtual extern void SetTimestampParam(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUrl, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUserName, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPassword);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public virtual extern void SetOCSP([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUrl);
		
		/// <summary>
		/// One-call form: all data goes in one BSTR and the result comes back as one string, with
		/// no handle involved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SignP1([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData);
		
		/// <summary>
		/// Starts a sequence: the returned int is the handle to pass to SignP1Update and then
		/// SignP1Final. Handles are plain ints that the managed side neither tracks nor checks, so
		/// a handle from DecryptInit would also compile here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public virtual extern int SignP1Init();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public virtual extern bool SignP1Update(
				int handle, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData);
		
		/// <summary>
		/// Takes the same handle as SignP1Update and returns the result as a managed string copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SignP1Final(int handle);
		
		/// <summary>
		/// Unlike the streaming form, the bDetached flag travels with the data in a single call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SignP7(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, 
				bool bDetached);
		
		/// <summary>
		/// bDetached can only be chosen here, because SignP7Update and SignP7Final take just the
		/// handle, so it holds for the whole sequence started by this call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public virtual extern int SignP7Init(bool bDetached);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public virtual extern bool SignP7Update(
				int handle, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string SignP7Final(int handle);
		
		/// <summary>
		/// Decryption mirrors signing: a one-call Decrypt plus a DecryptInit, DecryptUpdate and
		/// DecryptFinal set joined by the int handle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string Decrypt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncData);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public virtual extern int DecryptInit();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public virtual extern bool DecryptUpdate(
				int handle, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncData);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string DecryptFinal(int handle);
		
		/// <summary>
		/// The envelope string goes in next to the encrypted data; in the streaming form it is
		/// given only to DecryptEnvelopeInit, and the Update and Final calls take just the handle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string DecryptEnvelope(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEnvelop, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncData);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public virtual extern int DecryptEnvelopeInit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEnvelop);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public virtual extern bool DecryptEnvelopeUpdate(
				int handle, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncData);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string DecryptEnvelopeFinal(int handle);
		
		/// <summary>
		/// The returned interface pointer is wrapped by the runtime in a runtime callable wrapper
		/// typed SZSeal, and a null pointer comes back as null. The COM object stays alive until
		/// the wrapper is collected or released with Marshal.ReleaseComObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern SZSeal ReadSeals();
		
		/// <summary>
		/// Takes a file path when the handle is created; the paired DecryptFinalFile takes that
		/// handle and returns bool instead of a decrypted string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public virtual extern int DecryptInitFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFilePlain);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public virtual extern bool DecryptFinalFile(int handle);
		
		/// <summary>
		/// The envelope and file path are both fixed at Init; DecryptEnvelopeFinalFile then takes
		/// only the returned handle and reports a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public virtual extern int DecryptEnvelopeInitFile(
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEnvelop, 
				[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFilePlain);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public virtual extern bool DecryptEnvelopeFinalFile(int handle);
		
		/// <summary>
		/// InAttribute only restates the default direction for a by-value string, so the BSTR is
		/// passed exactly as it would be without it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public virtual extern void SetCRL(
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUrl);
		
		/// <summary>
		/// GetSealCount returns the int type that GetSeal takes as its index, and each GetSeal
		/// result is wrapped the same way as ReadSeals.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public virtual extern int GetSealCount();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern SZSeal GetSeal([System.Runtime.InteropServices.InAttribute()] int nIndex);
		
		/// <summary>
		/// Returns a plain 32-bit int copied from the COM object, with no marshaling beyond that.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public virtual extern int GetKeyPtr();
		
		/// <summary>
		/// The encrypted file's path comes first and the output path second; both are strings, so
		/// reversing them compiles without error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public virtual extern bool DecryptFile(
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath, 
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath);
		
		/// <summary>
		/// Same argument order as DecryptFile: encrypted input path, then output path.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public virtual extern bool DecryptEnvelopeFile(
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath, 
				[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath);
		
		/// <summary>
		/// Deletes by a serial-number string, whereas DeleteExistCertificate takes no argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public virtual extern bool DeleteCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertSN);
		
		/// <summary>
		/// Takes no argument; which containers count as empty is decided by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public virtual extern bool DeleteEmptyContainers();
	}
}
