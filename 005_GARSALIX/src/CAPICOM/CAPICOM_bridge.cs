using System;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.Win32;
using CAPICOM;

namespace CAPICOM
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means `new CertificatesClass()` activates the COM
	/// class by this CLSID and exposes only the listed interfaces.
	/// </summary>
	[Guid("3605B612-C3CF-4AB4-A426-2D853391DB2E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class CertificatesClass : ICertificates2, Certificates, ICertificates, ICCertificates
	{
		/// <summary>
		/// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works on the collection.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// varCriteria is marshalled as a VARIANT, so the type it must hold depends on FindType;
		/// when it is omitted, 0 is passed and bFindValidOnly stays false.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Certificates Find([In] CAPICOM_CERTIFICATE_FIND_TYPE FindType, [Optional, In, MarshalAs(UnmanagedType.Struct), DefaultParameterValue(0)] object varCriteria, [In] bool bFindValidOnly = false);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Certificates Select([In, MarshalAs(UnmanagedType.BStr)] string Title = "", [In, MarshalAs(UnmanagedType.BStr)] string DisplayString = "", [In] bool bMultiSelect = false);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Certificate pVal);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Clear();

		/// <summary>
		/// Omitted arguments default to an empty password, PFX format and the default export flag.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Password = "", [In] CAPICOM_CERTIFICATES_SAVE_AS_TYPE SaveAs = CAPICOM_CERTIFICATES_SAVE_AS_TYPE.CAPICOM_CERTIFICATES_SAVE_AS_PFX, [In] CAPICOM_EXPORT_FLAG ExportFlag = CAPICOM_EXPORT_FLAG.CAPICOM_EXPORT_DEFAULT);

		/// <summary>
		/// Index is passed unchanged to the COM side, and the item comes back as a VARIANT object
		/// that the caller must cast.
		/// </summary>
		extern object ICertificates.this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		extern int ICertificates.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern IEnumerator ICertificates.GetEnumerator();

		/// <summary>
		/// Restricted hides this member from type-library browsers; it takes a raw
		/// certificate-store handle rather than a wrapped object.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void _ExportToStore([In] IntPtr hCertStore);
	}
}

namespace CAPICOM
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("550C8FFB-4DC0-4756-828C-862E6D0AE74F")]
	[ComImport]
	public class ChainClass : IChain2, Chain, IChain, IChainContext
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Build([In, MarshalAs(UnmanagedType.Interface)] ICertificate pICertificate);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern OIDs CertificatePolicies();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		public virtual extern OIDs ApplicationPolicies();

		/// <summary>
		/// When called without an argument, Index is 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5)]
		public virtual extern string ExtendedErrorInfo([In] int Index = 1);

		extern ICertificates IChain.Certificates
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// When this explicit IChain indexer is called without an index, 0 is passed.
		/// </summary>
		extern int IChain.this[[In] int Index = 0]
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// This explicit IChain.Build dispatches to the same COM object as the public Build above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IChain.Build([In, MarshalAs(UnmanagedType.Interface)] ICertificate pICertificate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FreeContext([In] int pChainContext);
	}
}
