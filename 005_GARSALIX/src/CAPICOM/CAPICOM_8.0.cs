/*
 * Declares managed views of the CAPICOM COM type library so .NET code can call its certificate,
 * store, chain, signing, encryption, hashing and private-key objects. Each interface is a
 * ComImport declaration with a fixed GUID, which the runtime uses to query the COM object for that
 * interface. Calls go out through the DispId or vtable slot of the declared member, so no logic
 * runs here. Collection interfaces expose a restricted enumerator whose result a custom marshaler
 * wraps, letting foreach walk the COM enumeration.
 */
namespace CAPICOM {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// DefaultMember names the member that Visual Basic and script clients reach when they use the
    /// object without a member name. C# callers still have to name the member.
    /// </summary>
    [GuidAttribute("F6CB6A20-CC18-4424-AE57-6F2AA3DC2059"), DefaultMember("Content"), TypeLibType(4160)]
    [ComImport]
    public interface IEnvelopedData {
        /// <summary>
        /// Optional parameter defaults are compiled into each call site. Changing a default here
        /// therefore only affects callers after they are rebuilt.
        /// </summary>
        [DispId(3)]
        string Encrypt([In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        /// <summary>
        /// Because Decrypt returns void and is not PreserveSig, a failure HRESULT from the COM
        /// object is raised as a COMException instead of being returned.
        /// </summary>
        [DispId(4)]
        void Decrypt([MarshalAs(UnmanagedType.BStr), In] string EnvelopedMessage);
    }

    [GuidAttribute("47C87CEC-8C4B-4E3C-8D22-34280274EFD1"), TypeLibType(4160)]
    [ComImport]
    public interface IEKUs : IEnumerable {
        /// <summary>
        /// The `new` modifier hides IEnumerable.GetEnumerator so this interface declares its own
        /// slot, because a ComImport interface maps only the members it declares itself. The custom
        /// marshaler turns the COM enumeration into an IEnumerator that foreach can use.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [GuidAttribute("6B5A8AB6-597D-4398-AC63-1036EF546348"), TypeLibType(4160)]
    [ComImport]
    public interface IQualifiers : IEnumerable {
        /// <summary>
        /// Same enumerator pattern as IEKUs. The restricted flag hides the member from type
        /// browsers and script clients.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [GuidAttribute("C4778A66-972F-42E4-87C5-5CC16F7931CA"), DefaultMember("Content"), TypeLibType(4160)]
    [ComImport]
    public interface IEncryptedData {
        /// <summary>
        /// The secret crosses as a BSTR. When the second argument is omitted, it is tagged with the
        /// password secret type.
        /// </summary>
        [DispId(2)]
        void SetSecret([MarshalAs(UnmanagedType.BStr), In] string newVal, [In] CAPICOM_SECRET_TYPE SecretType = CAPICOM_SECRET_TYPE.CAPICOM_SECRET_PASSWORD);
        [DispId(3)]
        string Encrypt([In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        [DispId(4)]
        void Decrypt([MarshalAs(UnmanagedType.BStr), In] string EncryptedMessage);
    }

    [GuidAttribute("D3D460F2-E7F3-4AF3-8EC6-8EB68C61C567"), TypeLibType(4160)]
    [ComImport]
    public interface IEncodedData {
        [DispId(1)]
        string Format([In] bool bMultiLines = false);
        /// <summary>
        /// The result comes back through IDispatch as a plain object. Callers must cast it or use
        /// late binding (dynamic) to reach its members.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Decoder();
    }

    [GuidAttribute("3B096E87-6218-4A3B-A880-F6CB951E7805"), TypeLibType(4160)]
    [ComImport]
    public interface IExtendedProperties : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The property is passed as an interface pointer, so the caller keeps its own reference
        /// after Add.
        /// </summary>
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ExtendedProperty pVal);
        /// <summary>
        /// Remove here is keyed by a CAPICOM_PROPID value, not by position as in
        /// IRecipients.Remove.
        /// </summary>
        [DispId(3)]
        void Remove([In] CAPICOM_PROPID PropID);
    }

    [GuidAttribute("BC530D61-E692-4225-9E7A-07B90B45856A"), TypeLibType(4160)]
    [ComImport]
    public interface IExtensions : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [GuidAttribute("9F7F23E8-06F4-42E8-B965-5CBD044BF27F"), DefaultMember("Value"), TypeLibType(4160)]
    [ComImport]
    public interface IHashedData {
        /// <summary>
        /// The input arrives on the COM side as a BSTR, which is UTF-16 text rather than raw bytes.
        /// </summary>
        [DispId(2)]
        void Hash([MarshalAs(UnmanagedType.BStr), In] string newVal);
    }

    [GuidAttribute("CA65D842-2110-4073-AEE3-D0AA5F56C421"), TypeLibType(4160)]
    [ComImport]
    public interface IChain2 : IChain {
        /// <summary>
        /// Build is redeclared with `new` so IChain2 carries it in its own member list. It keeps
        /// DispId 2, matching IChain.Build, so late-bound calls reach the same member through
        /// either interface.
        /// </summary>
        [DispId(2)]
        new bool Build([MarshalAs(UnmanagedType.Interface), In] ICertificate pICertificate);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OIDs CertificatePolicies();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OIDs ApplicationPolicies();
        /// <summary>
        /// Index defaults to 1 here, while the Status indexer on IChain defaults to 0. Check which
        /// position each one expects before passing the same number to both.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtendedErrorInfo([In] int Index = 1);
    }

    [GuidAttribute("DA55E8FC-8E27-451B-AEA8-1470D80FAD42"), TypeLibType(4160)]
    [ComImport]
    public interface IOIDs : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] OID pVal);
        /// <summary>
        /// Index is marshaled as a VARIANT, so the runtime type of the boxed value decides what the
        /// COM side receives. For example, an int arrives as an integer VARIANT and a string
        /// arrives as a BSTR VARIANT.
        /// </summary>
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [DispId(4)]
        void Clear();
    }

    [GuidAttribute("51017B88-1913-49AD-82BE-6BB7C417DCF2"), DefaultMember("Certificate"), TypeLibType(4160)]
    [ComImport]
    public interface ISigner {
        /// <summary>
        /// DispId 0 marks Certificate as the dispatch default value, matching the DefaultMember
        /// attribute. The setter passes an interface pointer in.
        /// </summary>
        [DispId(0)]
        ICertificate Certificate {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(1)]
        Attributes AuthenticatedAttributes {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [GuidAttribute("625B1F55-C720-41D6-9ECF-BA59F9B85F17"), DefaultMember("Certificate"), TypeLibType(4160)]
    [ComImport]
    public interface ISigner2 : ISigner {
        /// <summary>
        /// ISigner2 shares the Certificate default member with ISigner. Load takes the file name
        /// and the optional password as BSTRs.
        /// </summary>
        [DispId(4)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string Password = "");
    }

    [GuidAttribute("5A0780F8-9E6B-4BB0-BF54-87CD9627A8B4"), TypeLibType(4160)]
    [ComImport]
    public interface ISigners : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [GuidAttribute("AE9C454B-FC65-4C10-B130-CD9B45BA948B"), DefaultMember("Content"), TypeLibType(4160)]
    [ComImport]
    public interface ISignedData {
        /// <summary>
        /// Sign and CoSign return the encoded message as a string. A null pSigner is sent as a null
        /// interface pointer.
        /// </summary>
        [DispId(3)]
        string Sign([MarshalAs(UnmanagedType.Interface), In] ISigner pSigner = null, [In] bool bDetached = false, [In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        [DispId(4)]
        string CoSign([MarshalAs(UnmanagedType.Interface), In] ISigner pSigner = null, [In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        /// <summary>
        /// Verify returns void, so a failed check reaches managed code only as a COMException
        /// raised from the returned HRESULT.
        /// </summary>
        [DispId(5)]
        void Verify([MarshalAs(UnmanagedType.BStr), In] string SignedMessage, [In] bool bDetached = false, [In] CAPICOM_SIGNED_DATA_VERIFY_FLAG VerifyFlag = CAPICOM_SIGNED_DATA_VERIFY_FLAG.CAPICOM_VERIFY_SIGNATURE_AND_CERTIFICATE);
    }

    [GuidAttribute("84FBCB95-5600-404C-9187-AC25B4CD6E94"), DefaultMember("FileName"), TypeLibType(4160)]
    [ComImport]
    public interface ISignedCode {
        /// <summary>
        /// This Sign takes the Signer type rather than the ISigner interface used by
        /// ISignedData.Sign.
        /// </summary>
        [DispId(6)]
        void Sign([MarshalAs(UnmanagedType.Interface), In] Signer pISigner2 = null);
        [DispId(7)]
        void Timestamp([MarshalAs(UnmanagedType.BStr), In] string URL);
        [DispId(8)]
        void Verify([In] bool bUIAllowed = false);
    }

    [GuidAttribute("E860EF75-1B63-4254-AF47-960DAA3DD337"), DefaultMember("Certificates"), TypeLibType(4160)]
    [ComImport]
    public interface IStore {
        [DispId(0)]
        ICertificates Certificates {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// With no arguments, Open selects the current-user "My" store in read-only mode. Use named
        /// arguments to change a later parameter without restating the earlier defaults.
        /// </summary>
        [DispId(1)]
        void Open([In] CAPICOM_STORE_LOCATION StoreLocation = CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, [MarshalAs(UnmanagedType.BStr), In] string StoreName = "My", [In] CAPICOM_STORE_OPEN_MODE OpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ICertificate pVal);
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.Interface), In] ICertificate pVal);
        /// <summary>
        /// Export returns the store as a string, serialized and Base64-encoded by default. Import
        /// takes a string back in.
        /// </summary>
        [DispId(4)]
        string Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs = CAPICOM_STORE_SAVE_AS_TYPE.CAPICOM_STORE_SAVE_AS_SERIALIZED, [In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        [DispId(5)]
        void Import([MarshalAs(UnmanagedType.BStr), In] string EncodedStore);
    }

    [GuidAttribute("77F6F881-5D3A-4F2F-AEF0-E4A2F9AA689D"), TypeLibType(4160)]
    [ComImport]
    public interface IChain {
        [DispId(0)]
        ICertificates Certificates {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IndexerName exposes the indexer as Status to other languages and to reflection, while C#
        /// callers still write chain[i]. Index defaults to 0.
        /// </summary>
        [IndexerName("Status")]
        [DispId(1)]
        int this[[In] int Index = 0] {
            [DispId(1)]
            get;
        }
        [DispId(2)]
        bool Build([MarshalAs(UnmanagedType.Interface), In] ICertificate pICertificate);
    }

    [GuidAttribute("EE2C051D-33A1-4157-86B4-9280E29782F2"), TypeLibType(4160)]
    [ComImport]
    public interface INoticeNumbers : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This interface derives from IUnknown only, with no IDispatch. Calls therefore bind strictly
    /// by vtable position in declaration order, so adding or reordering members shifts every slot
    /// after the change.
    /// </summary>
    [GuidAttribute("B27FFB30-432E-4585-A3FD-72530108CBFD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IChainContext {
        void FreeContext([MarshalAs(UnmanagedType.I4), In] int pChainContext);
    }

    [GuidAttribute("659DEDC3-6C85-42DB-8527-EFCB21742862"), DefaultMember("ContainerName"), TypeLibType(4160)]
    [ComImport]
    public interface IPrivateKey {
        /// <summary>
        /// Each of these checks returns a COM VARIANT_BOOL, which interop marshals to a managed
        /// bool.
        /// </summary>
        [DispId(5)]
        bool IsAccessible();
        [DispId(6)]
        bool IsProtected();
        [DispId(7)]
        bool IsExportable();
        [DispId(8)]
        bool IsRemovable();
        [DispId(9)]
        bool IsMachineKeyset();
        [DispId(10)]
        bool IsHardwareDevice();
        /// <summary>
        /// Only ContainerName is required. Named arguments let a caller set, for example,
        /// StoreLocation while leaving ProviderName, ProviderType and KeySpec at their defaults.
        /// </summary>
        [DispId(11)]
        void Open([MarshalAs(UnmanagedType.BStr), In] string ContainerName, [MarshalAs(UnmanagedType.BStr), In] string ProviderName = "Microsoft Enhanced Cryptographic Provider v1.0", [In] CAPICOM_PROV_TYPE ProviderType = CAPICOM_PROV_TYPE.CAPICOM_PROV_RSA_FULL, [In] CAPICOM_KEY_SPEC KeySpec = CAPICOM_KEY_SPEC.CAPICOM_KEY_SPEC_SIGNATURE, [In] CAPICOM_STORE_LOCATION StoreLocation = CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, [In] bool bCheckExistence = false);
        [DispId(12)]
        void Delete();
    }

    [GuidAttribute("A694C896-FC38-4C34-AE61-3B1A95984C14"), TypeLibType(4160)]
    [ComImport]
    public interface IRecipients : IEnumerable {
        /// <summary>
        /// Same enumerator pattern as the other collections. Add and Clear alter the set this
        /// enumerator walks.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ICertificate pVal);
        /// <summary>
        /// Remove here takes an int position marshaled as I4, unlike IOIDs.Remove, which accepts a
        /// VARIANT.
        /// </summary>
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(4)]
        void Clear();
    }
}
