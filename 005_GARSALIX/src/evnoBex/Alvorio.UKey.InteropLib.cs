namespace evnoBex
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  /// <summary>
  ///Interface ISZSeal
  ///</summary>
  [Guid("CF2D4DB4-365D-44F5-9E89-4E7522D94920")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface ISZSeal
  {
    
    /// <summary>
    ///Function GetVersion()
    ///</summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetVersion();
    
    /// <summary>
    ///Function GetIssuers()
    ///</summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetIssuers();
    
    /// <summary>
    ///Function GetSealID()
    ///</summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSealID();
    
    /// <summary>
    ///Function GetSealType()
    ///</summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSealType();
    
    /// <summary>
    ///Function GetSealName()
    ///</summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSealName();
    
    /// <summary>
    ///Function GetCreateDate()
    ///</summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetCreateDate();
    
    /// <summary>
    ///Function GetValidFromDate()
    ///</summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetValidFromDate();
    
    /// <summary>
    ///Function GetExpiryDate()
    ///</summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetExpiryDate();
    
    /// <summary>
    ///Function GetMakerCert()
    ///</summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetMakerCert();
    
    /// <summary>
    ///Function GetUserCount()
    ///</summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetUserCount();
    
    /// <summary>
    ///Function GetUserCert()
    ///</summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetUserCert(int nIndex);
    
    /// <summary>
    ///Function GetSealWidth()
    ///</summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSealWidth();
    
    /// <summary>
    ///Function GetSealHeight()
    ///</summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSealHeight();
    
    /// <summary>
    ///Function GetSealImageFormat()
    ///</summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSealImageFormat();
    
    /// <summary>
    ///Function GetSealImageData()
    ///</summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSealImageData();
    
    /// <summary>
    ///Function GetExtDataCount()
    ///</summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetExtDataCount();
    
    /// <summary>
    ///Function GetExtDataID()
    ///</summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetExtDataID(int nIndex);
    
    /// <summary>
    ///Function GetExtDataValue()
    ///</summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetExtDataValue(int nIndex);
    
    /// <summary>
    ///Function GetElecSealData()
    ///</summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetElecSealData();
    
    /// <summary>
    ///Function GetSealPtr()
    ///</summary>
    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSealPtr();
  }
  
  /// <summary>
  ///Interface IUKeyEngines
  ///</summary>
  [Guid("D2336603-01A8-4ABC-B53F-70D6D5C5136B")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IUKeyEngines
  {
    
    /// <summary>
    ///Function GetUKeyCount()
    ///</summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetUKeyCount();
    
    /// <summary>
    ///Function GetUKey()
    ///</summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    KeyObject GetUKey([In()][MarshalAs(UnmanagedType.I4)] int nIndex);
  }
  
  /// <summary>
  ///Interface IVerifyInfo
  ///</summary>
  [Guid("B3768619-19BA-4268-B4C0-14ACBE3DB920")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IVerifyInfo
  {
    
    /// <summary>
    ///Function IsValid()
    ///</summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsValid();
    
    /// <summary>
    ///Function GetSignedCertCount()
    ///</summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSignedCertCount();
    
    /// <summary>
    ///Function IsSignedValid()
    ///</summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsSignedValid(int nIndex);
    
    /// <summary>
    ///Function GetSignedCert()
    ///</summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSignedCert(int nIndex);
    
    /// <summary>
    ///Function HasTimestamp()
    ///</summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasTimestamp(int nIndex);
    
    /// <summary>
    ///Function IsTimestampValid()
    ///</summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsTimestampValid(int nIndex);
    
    /// <summary>
    ///Function GetTimestampTime()
    ///</summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetTimestampTime(int nIndex);
    
    /// <summary>
    ///Function GetTimestampCert()
    ///</summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTimestampCert(int nIndex);
  }
  
  /// <summary>
  ///Interface IX509Reader
  ///</summary>
  [Guid("972E3C48-720B-4919-A492-58E258ACE343")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IX509Reader
  {
    
    /// <summary>
    ///Function Decode()
    ///</summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Decode([In()][MarshalAs(UnmanagedType.BStr)] string lpszCertStream);
    
    /// <summary>
    ///Function GetCertData()
    ///</summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCertData();
    
    /// <summary>
    ///Function GetVersion()
    ///</summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetVersion();
    
    /// <summary>
    ///Function GetSerialNumber()
    ///</summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSerialNumber();
    
    /// <summary>
    ///Function GetIssuer()
    ///</summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetIssuer([In()][MarshalAs(UnmanagedType.I4)] int distName);
    
    /// <summary>
    ///Function GetSubject()
    ///</summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetSubject([In()][MarshalAs(UnmanagedType.I4)] int distName);
    
    /// <summary>
    ///Function GetExpdateBegin()
    ///</summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetExpdateBegin();
    
    /// <summary>
    ///Function GetExpdateEnd()
    ///</summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    long GetExpdateEnd();
    
    /// <summary>
    ///Function GetExtion()
    ///</summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetExtion([In()][MarshalAs(UnmanagedType.BStr)] string lpszOID);
    
    /// <summary>
    ///Function GetSignatureAlgorithmType()
    ///</summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetSignatureAlgorithmType();
    
    /// <summary>
    ///Function GetUsage()
    ///</summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetUsage();
    
    /// <summary>
    ///Function GetPublicKey()
    ///</summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetPublicKey();
  }
}
