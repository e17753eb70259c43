/*
 * Declares the message shapes that an application and the signing server exchange as JSON through
 * Newtonsoft.Json. The shapes are a command envelope and its result, payload structs carried in
 * the envelope's Data field, and enums for certificate filters, download progress, QR-code and
 * signing states. Nothing here declares behaviour, so every rule lives in the field types and the
 * JsonProperty settings. Most payload fields use NullValueHandling.Ignore, so unset strings and
 * nullable values drop out of the JSON. Fields without the attribute, and non-nullable value
 * types, are always written. Data is typed object, so a receiver that deserializes with default
 * settings gets a JToken there and must convert it to the payload struct that its Command calls
 * for.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.InteropServices;


namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 应用程序向加密服务器发送的命令单元
    /// </summary>
    public partial class HT_Command
    {
        /// <summary>
        /// 应用程序名称
        /// </summary>
        public string ProjName;

        /// <summary>
        /// 目标CA公司名，用于实现发送诸如：北京数字证书认证中心的所有DLL的命令。当某个调用要求必须只能用该CA公司规范的时候可以设置。也可以留空
        /// </summary>
        public string CaName;

        /// <summary>
        /// 目标CA证书的通用名，用于实现发送指定的Chrome URL，以便服务器接受，也可以空，服务器会接受后通过Tab转移给指定的CA，是Tab的名字
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignatureName;

        /// <summary>
        /// 要发送的具体命令
        /// 例如：BrowseWebCheck
        /// </summary>
        public string Command;

        /// <summary>
        /// 申请的AppId
        /// </summary>
        public string AppId;

        /// <summary>
        /// 申请的AppSecret
        /// </summary>
        public string AppSecret;

        /// <summary>
        /// 根据不同Command发送加密服务器的具体数据
        /// BrowseWebCheck
        /// </summary>
        public object Data;

        /// <summary>
        /// uuid
        /// </summary>
        public string uuid;
    }

    /// <summary>
    /// 加密服务器向应用程序返回的命令单元
    /// </summary>
    public partial class HT_CommandResult
    {
        /// <summary>
        /// 0=Success,非0=Failed
        /// </summary>
        public string Result;

        /// <summary>
        /// 根据不同Command发送应用程序的返回数据
        /// </summary>
        public object Data;

        /// <summary>
        /// uuid
        /// </summary>
        public string uuid;
    }

    /// <summary>
    /// 发送CheckBrowseWeb的数据
    /// </summary>
    public struct BrowseWebCheck
    {
        /// <summary>
        /// None of these fields has a JsonProperty setting, so an unset field is written as "Guid":
        /// null rather than being left out of the JSON.
        /// </summary>
        public string Guid;
        public string Url;
        public string CheckType;
        public string CheckValue;
    }

    /// <summary>
    /// 三种结果筛选条件
    /// 1.机构证书
    /// 2.个人证书
    /// 3.自然人证书
    /// </summary>
    public enum CertType
    {
        /// <summary>
        /// The values run from 0 to 13 with no gaps, which makes fourteen members.
        /// default(CertType), and any int left at 0, therefore maps to 机构证书, and Enum.IsDefined
        /// accepts exactly 0 through 13.
        /// </summary>
        机构证书=0,
        个人证书=1,
        自然人证书=2,
        加密证书=3,
        无限制=4,
        单位普通证书=5,
        单位专业证书=6,
        个人普通证书=7,
        个人专业证书=8,
        应用身份证书=9,
        即时通信证书=10,
        代码签名证书=11,
        印章证书=12,
        AutoDeal=13
    }

    /// <summary>
    /// 三种证书用途：
    /// 1.签名
    /// 2.加密
    /// </summary>
    public enum CertUsage
    {
        /// <summary>
        /// 签名 is 0, so default(CertUsage) means 签名 rather than 无限制.
        /// </summary>
        签名=0,
        加密=1,
        无限制 =2,
        /// <summary>
        /// 签名证书 and 加密证书 are aliases that share the values 0 and 1. Parsing either alias yields the
        /// same value as its base name, but ToString on 0 or 1 returns one of the two names with no
        /// documented choice between them. Compare these by value, not by text.
        /// </summary>
        签名证书 = 签名,
        加密证书 = 加密
    }
    /// <summary>
    /// The members start at 1, so default(DownStatus) is 0 and matches no member. A holder that was
    /// never assigned reads as undefined, not as NoDown.
    /// </summary>
    public enum DownStatus
    {
        /// <summary>
        /// NoDown through DownFail are consecutive, but CancelDown follows DownFail, so a check
        /// such as status &gt;= DownOver also matches DownFail and CancelDown.
        /// </summary>
        NoDown = 1,
        DownIng = 2, 
        DownOver = 3
        , DownFail=4
        ,CancelDown =5
    }
    /// <summary>
    /// The numbers do not follow the order of progress: Ing is 12, below Wait at 21, so comparing
    /// with &lt; or &gt; does not trace Wait, Ing, Over. Test for equality instead. 0 matches no
    /// member.
    /// </summary>
    public enum DownLoadStatus
    {
       Wait =  21
        ,Ing =12
        ,Over=30
        ,Fail=4
        ,Cancel=50

    }

    /// <summary>
    /// The members run from 1 to 5, so a default or uncast 0 matches no member, and Enum.IsDefined
    /// rejects it.
    /// </summary>
    public enum Enum二维码主体类型
    {
        筑龙手机证书 = 1,
        电子营业执照 = 2,
        标信 = 3,
        粤企签 = 4,
        中招互联 = 5
    }

    /// <summary>
    /// This enum also starts at 1, so an unset 0 is not 签名 and matches no member.
    /// </summary>
    public enum Enum二维码类型
    {
        签名 = 1,
        加密 = 2,
        解密 = 3,
        登录 = 4
    }

    /// <summary>
    /// 签章中 is 0, so default(Enum签章状态) already reads as in progress. A status that was never
    /// assigned looks the same as one that is still signing.
    /// </summary>
    public enum Enum签章状态
    {
        签章中 = 0,
        签章完成 = 1,
        用户取消签章 = 2
    }

    /// <summary>
    /// 文件Base64 is 0, so an unset value selects it.
    /// </summary>
    public enum Enum签章结果获取方式
    {
        文件Base64 = 0,
        文件下载地址 = 1,
        PUT上传到指定Url = 2
    }

    /// <summary>
    /// The members start at 1, so 0 is neither 扫码中 nor 扫码完成.
    /// </summary>
    public enum Enum通用扫码结果
    {
        扫码中 = 1,
        扫码完成 = 2
    }

    /// <summary>
    /// Every field is dropped when null, so default(EnvelopeInfos) serializes as {}. Success is a
    /// string, not a bool, so the JSON carries whatever text the sender put there.
    /// </summary>
    public struct EnvelopeInfos
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptedSecret;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertPublicKey;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Secret;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Success;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorMsg;
    }

    public partial struct HT_CertInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Type;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EntprsName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EntprsCode;
        /// <summary>
        /// DefaultValueHandling.Ignore omits the date only when it equals default(DateTime), that
        /// is DateTime.MinValue. Any other value is written, even a placeholder.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public DateTime ValidityDayStart;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public DateTime ValidityDayEnd;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonIC;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Algorithm;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CA厂商;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CAFactory;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Issuer;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertBase64;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ComVersion;
        /// <summary>
        /// This is bool? rather than bool, so null drops the key while false is still sent. A
        /// reader can tell an absent flag from false. 合规 and 手机证书 follow the same rule.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? 业务证书;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 角色;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? 合规;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CaId;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? 手机证书;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignPubKey;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KeySn;
    }

    /// <summary>
    /// Every field skips null, so default(HT_DataString) serializes as {}. Only the keys that a
    /// given command fills appear in the JSON.
    /// </summary>
    public struct HT_DataString
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Usage;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Role;
        /// <summary>
        /// CertType here is a string, not the CertType enum, so the JSON holds whatever text the
        /// sender chose, whether a member name or a number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertType;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SourceString;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignedString;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptedString;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Pwd;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertBase64;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EntprsCode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonIC;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StoreName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertSignBuf;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertSignBufP7;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertSignBufKmc;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertKmcRep1;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertKmcRep2;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptCert_PublickeyCert;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptCert_PrivateData;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ContainerName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EntprsName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BussInfo;
        /// <summary>
        /// RetType is int?, so leaving it null omits the key, while 0 is written as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RetType;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string zbFileGuid;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EmergencyData;
    }

    public partial struct HT_Data_AddSeal
    {
        /// <summary>
        /// A non-nullable bool can never be null, so NullValueHandling.Ignore never removes it, and
        /// false is always written. Every field in this struct other than IsOverride is a string
        /// that is dropped when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IsOverride;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KeySn;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UserPin;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SealInfo;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignSN;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OtherFlag;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NeedPin;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ImageBase;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CompName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SealName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SealID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitCount;
    }

    /// <summary>
    /// No field carries a JsonProperty setting, so HangYe and Url are written as null when unset,
    /// and ShowMessage as false.
    /// </summary>
    public struct HT_Data_BidView
    {
        public string HangYe;
        public string Url;
        public bool ShowMessage;
    }

    public struct HT_Data_Cert
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Usage;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Role;
        /// <summary>
        /// Like HT_DataString, this carries CertType and Usage as strings rather than the CertType
        /// and CertUsage enums.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CertType;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EntprsCode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonIC;
        /// <summary>
        /// ShowSelection, HwndParent, PhoneCert and Logout are non-nullable value types, so the
        /// Ignore setting never applies to them. A default struct still sends "ShowSelection":
        /// false, "HwndParent": 0, "PhoneCert": 0 and "Logout": 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowSelection;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int HwndParent;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PhoneCert;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Logout;
    }

    /// <summary>
    /// GUID and SignatureResults have no JsonProperty setting. A default struct therefore
    /// serializes as {"GUID":null,"SignatureResults":null}, with the other keys omitted.
    /// </summary>
    public struct HT_Data_MergeSignature
    {
        public string GUID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PdfUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Title;
        /// <summary>
        /// OnTop is bool?, so null leaves the key out, while true and false are both sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OnTop;
        public string[] SignatureResults;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OssUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Pdfbase64;
    }

    /// <summary>
    /// All five fields are strings that are dropped when null, so only the values actually gathered
    /// appear, and an unfilled struct gives {}.
    /// </summary>
    public struct HT_Data_PcInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ComputerName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CPUSN;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IDESN;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MAC;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IP;
    }

    /// <summary>
    /// A default value of this struct serializes as
    /// {"GUID":null,"PdfList":null,"UnAutoClose":false,"ShowCancelSignature":false,"HideNoSignature":false,"UntiySignature":false}.
    /// GUID and PdfList carry no attribute, and the four plain bools can never be null. Every other
    /// field is nullable or a reference and is dropped.
    /// </summary>
    public struct HT_Data_Signature
    {
        public string GUID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PdfUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PdfFile;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OssUrl;
        /// <summary>
        /// Pages is omitted when null, but the PdfList just below has no attribute and is written
        /// as null. The two arrays therefore behave differently when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_Signature_Pages[] Pages;
        public HT_Signature_PdfList[] PdfList;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Title;
        /// <summary>
        /// The bool? fields are three-state: null drops the key, and false and true are sent as
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Thumbnail;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OnTop;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReadMode;
        /// <summary>
        /// FormTop, FormLeft, FormWidth and FormHeight are int?, so a position or size that is not
        /// given is left out rather than sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormTop;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormLeft;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormWidth;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormHeight;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VirtualKeyNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool UnAutoClose;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PdfNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SignAll;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SignMode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CompressData;
        /// <summary>
        /// This SignNumber is bool?, while HT_Signature_PdfList.SignNumber is int. The same key
        /// name carries different JSON types depending on where it sits.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SignNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowCancelSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HideNoSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? HideScanSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool UntiySignature;
        /// <summary>
        /// SignatureWay is an int array with no fixed length here. A null array drops the key,
        /// while an empty array is sent as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int[] SignatureWay;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CloudPara;
    }

    /// <summary>
    /// No field carries a JsonProperty setting, so all three strings are written, as null when
    /// unset.
    /// </summary>
    public struct HT_Data_SignatureHandle
    {
        public string GUID;
        public string Cmd;
        public string Message;
    }

    /// <summary>
    /// CertInfo is a struct held by value, so it cannot be null and is always written as a nested
    /// object. Every HT_CertInfo field skips null or default values, so an unset CertInfo appears
    /// as {}.
    /// </summary>
    public struct HT_Data_Unsign
    {
        public string SourceString;
        public HT_CertInfo CertInfo;
    }

    public partial struct HT_Data_WriteLicensed
    {
        /// <summary>
        /// Every field is a string that is dropped when null, so default(HT_Data_WriteLicensed)
        /// serializes as {}.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LicInfo;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LicFormate;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LicFlag;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LicOther;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CurrUser;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ServerAddr;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CurrBusiness;
    }

    /// <summary>
    /// The single field has no attribute, so an unset value serializes as {"inString":null}.
    /// </summary>
    public struct HT_EncryptString
    {
        public string inString;
    }

    public struct HT_ScanInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRCode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRCodeInfo;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRCodeType;
        /// <summary>
        /// ExpireTime, IntervalTime, QRCodeStatus, Status and ChannelStatus are int?, so each is
        /// absent from the JSON until set, and 0 is sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ExpireTime;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IntervalTime;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessId;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? QRCodeStatus;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Token;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OrgCode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UserId;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LicenseNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Uuid;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignCert;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignPubKey;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptCert;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptPubKey;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SourceString;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignDigest;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Status;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ChannelStatus;
        /// <summary>
        /// EncryptedSecret exists both here and inside envelopeInfos. They are two separate JSON
        /// keys at different nesting levels, and each must be read from the level where the sender
        /// wrote it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EncryptedSecret;
        /// <summary>
        /// This field has no attribute and is a struct, so it is always written. Newtonsoft uses
        /// the member name as it stands, giving the key "envelopeInfos", and its value is {} when
        /// every inner field is null.
        /// </summary>
        public EnvelopeInfos envelopeInfos;
    }

    /// <summary>
    /// Neither field has a JsonProperty setting, so an unset struct serializes as
    /// {"inFileName":null,"outFileName":null}.
    /// </summary>
    public struct HT_SignFile
    {
        public string inFileName;
        public string outFileName;
    }

    /// <summary>
    /// PageStart and PageEnd are plain ints and are always written, so a default struct gives
    /// {"PageStart":0,"PageEnd":0}. Pos and Area are dropped when null.
    /// </summary>
    public struct HT_Signature_Pages
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PageStart;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PageEnd;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Pos;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Area;
    }

    /// <summary>
    /// No field carries a JsonProperty setting, so every field is written. An unset entry sends
    /// "SignNumber": 0 and null for the strings and for Pages.
    /// </summary>
    public struct HT_Signature_PdfList
    {
        public string Name;
        public string PdfUrl;
        public int SignNumber;
        public HT_Signature_Pages[] Pages;
        public string OssUrl;
        public string CallbackUrl;
    }

    /// <summary>
    /// Page is a plain int and is always written, as 0 when unset. GUID is dropped when null.
    /// </summary>
    public struct HT_Thumbnail
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GUID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Page;
    }
}
