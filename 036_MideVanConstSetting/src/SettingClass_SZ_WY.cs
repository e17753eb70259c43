/*
 * Supplies one fixed set of configuration values through ISettingClass. Window titles, notice
 * texts, version labels, feature switches and numeric limits come back as literals, while database
 * connection strings and FTP endpoint details are read at call time from a native library. The
 * class keeps no fields, so every getter either returns a constant or makes a fresh native call
 * and then drops its buffers. The database getters pass four text buffers to a native function and
 * join the filled values into a SQL Server connection string. The FTP getters call one of three
 * native functions and each pick out a single output, so no order of property reads is required.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MideVan.ConstSetting
{
  /// <summary>
  /// Nothing is stored per instance, so any two instances return identical values and one instance
  /// can be shared freely.
  /// </summary>
  internal class SettingClass_SZ_WY : ISettingClass
  {
    public bool IsSign
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// In the ZB, TB and PB title groups only the generic and WY titles carry text; every other
    /// variant title returns an empty string, so a caller that shows it directly gets a blank
    /// caption.
    /// </summary>
    public string ZB_FormTitle
    {
      get
      {
        return "招标清单评标软件";
      }
    }

    public string ZB_SG_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_JL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_SJ_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_HW_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_QT_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_SL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_GL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_ALL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_GT_FormTitle
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Same text as ZB_FormTitle, but held as a separate literal, so editing one title leaves the
    /// other unchanged.
    /// </summary>
    public string ZB_WY_FormTitle
    {
      get
      {
        return "招标清单评标软件";
      }
    }

    public string TB_GT_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_GT_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_FormTitle
    {
      get
      {
        return "清单投标报价软件";
      }
    }

    public string TB_SG_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_JL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_SJ_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_HW_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_QT_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_SL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_GL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_ALL_FormTitle
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Same text as TB_FormTitle, kept as its own literal; the two only stay equal if both are
    /// edited together.
    /// </summary>
    public string TB_WY_FormTitle
    {
      get
      {
        return "清单投标报价软件";
      }
    }

    public string ZB_KS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_KS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_KS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_YS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_YS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_YS_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string ZB_DY_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_CreateBidImageName
    {
      get
      {
        return "坪山招投标开标备案系统";
      }
    }

    /// <summary>
    /// The leading four spaces act as a first-line indent wherever the notice is shown verbatim.
    /// </summary>
    public string TB_CreateBidText
    {
      get
      {
        return "    请温馨提示8月1日起投标单位参与到坪山项目开标过程中，需提前下载开标备案电子文件到投标文件电子标书，并用备案系统COA CA进行数字签名验证成功后制作到投标文件压缩包中(坪山官网有备案系统下载地址)。如果未用备案系统CA签名或签名未验证成功，开标过程中不对该投标单位标书文件进行解密唱标，只读取文字部分信息唱标。开标不再提供签章认证服务，请广大投标人提前注意！";
      }
    }

    public string TB_ViewBidImageName
    {
      get
      {
        return "深圳市坪山区";
      }
    }

    /// <summary>
    /// Items are separated by "\r\n", so a control that honours Windows line breaks shows one
    /// numbered item per line.
    /// </summary>
    public string TB_ViewBidText
    {
      get
      {
        return "1、投标人参与坪山项目评标环节之前，应先下载备案详细报告进行验证核对。\r\n2、本项目投标单位在投标文件中须下载备案电子文件CA数字签名，并用备案系统验证CA成功，未验证成功评委不具名开标。\r\n3、本项目评标结果看到报告即为准；优先查看备案报告中零界点得分。如果备案报告标章中未有零界点得分，请查看HTML查看中的废标原因及归并计算，请按此进行修改整改后方能得分。\r\n4、本项目投标单位完成对电子标书的检查和修改后，请用备案系统从新生成新的备案文件和投标文件压缩包。（4月28补充：将备案文件打包至投标文件压缩包进行提交）\r\n5、参与本次项目的投标供应商应遵循坪山区项目公平竞争的原则，不得恶意串通，不得向采购人、采购代理机构和评标委员会成员行贿或者提供其他不正当利益。\r\n6、评审结束后，评标委请将投标文件中电子文件拷入指定u盘交给采购人或被委托人。";
      }
    }

    public string PB_FormTitle
    {
      get
      {
        return "清单评标定标软件";
      }
    }

    public string PB_SG_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_JL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_SJ_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_HW_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_QT_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_SL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_GL_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_ALL_FormTitle
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// Same text as PB_FormTitle, held independently like the ZB and TB pairs above.
    /// </summary>
    public string PB_WY_FormTitle
    {
      get
      {
        return "清单评标定标软件";
      }
    }

    public string ZB_KC_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string TB_KC_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string PB_KC_FormTitle
    {
      get
      {
        return "";
      }
    }

    public string BidBookStandardNumber
    {
      get
      {
        return "SZPSQ00010039/0";
      }
    }

    public string Area
    {
      get
      {
        return "深圳市坪山区";
      }
    }

    public string AreaSerialNumber
    {
      get
      {
        return "LVHPVMOPQ5";
      }
    }

    public string ServicePhone
    {
      get
      {
        return "000-00000000 TB_WY";
      }
    }

    public int InputCount
    {
      get
      {
        return 500;
      }
    }

    /// <summary>
    /// ZBJ through TBS are fixed 19-character digit strings returned unchanged; nothing in this
    /// class parses or checks them, so any meaning rests with the code that reads them.
    /// </summary>
    public string ZBJ
    {
      get
      {
        return "1330000000000000000";
      }
    }

    public string QZB
    {
      get
      {
        return "0000000000000000000";
      }
    }

    public string TBJ
    {
      get
      {
        return "1210000000000000000";
      }
    }

    public string QTB
    {
      get
      {
        return "0000000000000000000";
      }
    }

    public string TBZ
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string TBH
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string TBY
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string TBM
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string TBT
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string ZXB
    {
      get
      {
        return "0200000000000000000";
      }
    }

    public string ZBS
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string TBS
    {
      get
      {
        return "2220000000000000000";
      }
    }

    public string LicValidtaAddress
    {
      get
      {
        return "";
      }
    }

    public string LicDownLoadPath
    {
      get
      {
        return "http://203.0.113.10/download/";
      }
    }

    /// <summary>
    /// The same version label is repeated as separate literals in ZBAssemblyFileVersion,
    /// TBAssemblyFileVersion, PBAssemblyFileVersion and PJAssemblyFileVersion; they only stay equal
    /// if each literal is edited.
    /// </summary>
    public string Version
    {
      get
      {
        return "1.01.06-2";
      }
    }

    public int LicValidWay
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// The M suffix makes this a decimal literal, so scores compared against it avoid binary
    /// floating-point rounding.
    /// </summary>
    public decimal FullMarks
    {
      get
      {
        return 100M;
      }
    }

    /// <summary>
    /// Each switch is a fixed literal; turning a feature on or off for this configuration means
    /// changing the returned value here.
    /// </summary>
    public bool IsShowZSButton
    {
      get
      {
        return true;
      }
    }

    public bool IsShowSWButton
    {
      get
      {
        return true;
      }
    }

    public bool TB_IsShowCreateDemoFileButton
    {
      get
      {
        return false;
      }
    }

    public bool IsShowGuidForm
    {
      get
      {
        return true;
      }
    }

    public bool IsShowComposingTips
    {
      get
      {
        return false;
      }
    }

    public bool IsShowViewDemoFile
    {
      get
      {
        return false;
      }
    }

    public bool IsShowViewZXButton
    {
      get
      {
        return true;
      }
    }

    public bool IsShowViewSWButton
    {
      get
      {
        return true;
      }
    }

    public bool IsShowViewTBHButton
    {
      get
      {
        return true;
      }
    }

    public bool IsShowViewZSButton
    {
      get
      {
        return false;
      }
    }

    public bool IsShowViewFAButton
    {
      get
      {
        return false;
      }
    }

    public bool IsShowViewTBJButton
    {
      get
      {
        return true;
      }
    }

    public string ProfessionalType
    {
      get
      {
        return "5";
      }
    }

    public string ZBAssemblyFileVersion
    {
      get
      {
        return "1.01.06-2";
      }
    }

    /// <summary>
    /// Kept as a 14-digit string rather than a DateTime, so callers get text and do any parsing
    /// themselves.
    /// </summary>
    public string ZBAssemblyFileVersionTime
    {
      get
      {
        return "20181211175400";
      }
    }

    public string TBAssemblyFileVersion
    {
      get
      {
        return "1.01.06-2";
      }
    }

    public string TBAssemblyFileVersionTime
    {
      get
      {
        return "20181211175400";
      }
    }

    public decimal TBFileSize
    {
      get
      {
        return 25M;
      }
    }

    public string LoginTileImageName
    {
      get
      {
        return "textband9999";
      }
    }

    /// <summary>
    /// A new array is built on every read, so a caller that edits the returned array does not
    /// affect later reads. Its first four entries match TBSignContent, and it adds two more for six
    /// in total.
    /// </summary>
    public string[] ZBSignContent
    {
      get
      {
        return new string[6]
        {
          "示例签章单位",
          "Example Signing",
          "Sample Office",
          "1200000000000000000",
          "123456781234567812",
          "1210000000000000000"
        };
      }
    }

    /// <summary>
    /// Holds only the four entries shared with ZBSignContent, so code that indexes position 4 or 5
    /// here gets IndexOutOfRangeException.
    /// </summary>
    public string[] TBSignContent
    {
      get
      {
        return new string[4]
        {
          "示例签章单位",
          "Example Signing",
          "Sample Office",
          "1200000000000000000"
        };
      }
    }

    public string BA_FormTitle
    {
      get
      {
        return "坪山区工程建设项目建设单位开标记录备案";
      }
    }

    public string BidBookCheckDBConnectionString
    {
      get
      {
        // Each capacity of 100 sets the size of the ANSI buffer the marshaller hands to native
        // code, so every value written back must fit in it; the text is copied into the
        // StringBuilder when the call returns.
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder ADBName = new StringBuilder(100);
        // Arguments follow the extern order of server, database name, user, password; swapping
        // ADBName and AUser here would silently put the user name into Initial Catalog. The
        // returned int is kept in a local and the string below is built from the buffers alone.
        int baoAnBeiAnServerInfo = SettingClass_SZ_WY.GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
        // Each value is trimmed before insertion, so padding from the native side does not end up
        // inside the string. For example server "db01", name "bids", user "u" and password "p"
        // give "Data Source=db01;Initial Catalog=bids;User
        // Id=u;Password=p;MultipleActiveResultSets=True", which lets one SQL Server connection
        // keep several readers open at once.
        return string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};MultipleActiveResultSets=True", AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
      }
    }

    public string WebDBConnectionString
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder ADBName = new StringBuilder(100);
        // Same steps as BidBookCheckDBConnectionString, with the four values supplied by
        // GetJYZXWeb_ServerInfo instead.
        int jyzxWebServerInfo = SettingClass_SZ_WY.GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
        return string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};MultipleActiveResultSets=True", AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
      }
    }

    public string JYZXDBConnectionString
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder ADBName = new StringBuilder(100);
        // The four values here come from GetNewTYXT; the formatting and trimming match the other
        // connection-string getters.
        int newTyxtInfo = SettingClass_SZ_WY.GetNewTYXT(AServer, ADBName, AUser, APwd);
        return string.Format("Data Source={0};Initial Catalog={1};User Id={2};Password={3};MultipleActiveResultSets=True", AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
      }
    }

    public string DefaultFtpServerIP
    {
      // Each FTP getter makes its own native call and reads one output, so reading all five
      // Default properties calls JYZXBeiAn_FTPInfo five times.
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // Server and port are joined with "/", not ":"; a server buffer of "ftp.host " with port
        // 21 becomes "ftp.host/21" once the trailing space is trimmed.
        return string.Format("{0}/{1}", AServer.ToString().Trim(), APort);
      }
    }

    public string DefaultFtpUserID
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // Unlike the server name, the user name is returned without Trim, so any padding written
        // by native code is kept.
        return AUser.ToString();
      }
    }

    public string DefaultFtpPassword
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // Returned untrimmed, like the user name, exactly as the native call wrote it.
        return APwd.ToString();
      }
    }

    public Encoding DefaultFtpEncoding
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // Only the exact, case-sensitive text "default" selects UTF-8. Any other text, including
        // an empty buffer, goes to Encoding.GetEncoding, which throws ArgumentException for a name
        // it does not recognise.
        string a = AEncoding.ToString();
        if (a != null && a == "default")
          return Encoding.UTF8;
        return Encoding.GetEncoding(AEncoding.ToString());
      }
    }

    public bool DefaultFtpUsePassive
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // A bool out parameter is marshalled by default as a 4-byte Windows BOOL, so any non-zero
        // value from native code reads as true.
        return usePassive;
      }
    }

    public string WebFtpServerIP
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        // Same pattern as the Default FTP group, with all values taken from GetJYZXWeb_FTPInfo.
        SettingClass_SZ_WY.GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return string.Format("{0}/{1}", AServer.ToString().Trim(), APort);
      }
    }

    public string WebFtpUserID
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return AUser.ToString();
      }
    }

    public string WebFtpPassword
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return APwd.ToString();
      }
    }

    public Encoding WebFtpEncoding
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        // Same "default"-to-UTF-8 rule as DefaultFtpEncoding, applied to the Web FTP encoding
        // name.
        string a = AEncoding.ToString();
        if (a != null && a == "default")
          return Encoding.UTF8;
        return Encoding.GetEncoding(AEncoding.ToString());
      }
    }

    public bool WebFtpUsePassive
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return usePassive;
      }
    }

    public string WebZBRFtpServerIP
    {
      get
      {
        // This group is constant rather than read natively, yet keeps the same "host/port" layout
        // as the other ServerIP properties.
        return "203.0.113.20/990";
      }
    }

    public string WebZBRFtpUserID
    {
      get
      {
        return "/web";
      }
    }

    public string WebZBRFtpPassword
    {
      get
      {
        return "<WEB_ZBR_FTP_PASSWORD>";
      }
    }

    public Encoding WebZBRFtpEncoding
    {
      get
      {
        // GB2312 is looked up by name on every read; on .NET Core and later that lookup only
        // succeeds once a code-pages encoding provider has been registered.
        return Encoding.GetEncoding("GB2312");
      }
    }

    public bool WebZBRFtpUsePassive
    {
      get
      {
        return true;
      }
    }

    public string InsideFtpServerIP
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        // Values come from SCKBeiAn_FTPInfo; trimming, the "/" join and the encoding rule match
        // the Default and Web FTP groups.
        SettingClass_SZ_WY.SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return string.Format("{0}/{1}", AServer.ToString().Trim(), APort);
      }
    }

    public string InsideFtpUserID
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return AUser.ToString();
      }
    }

    public string InsideFtpPassword
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return APwd.ToString();
      }
    }

    public Encoding InsideFtpEncoding
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        string a = AEncoding.ToString();
        if (a != null && a == "default")
          return Encoding.UTF8;
        return Encoding.GetEncoding(AEncoding.ToString());
      }
    }

    public bool InsideFtpUsePassive
    {
      get
      {
        StringBuilder AServer = new StringBuilder(100);
        StringBuilder AUser = new StringBuilder(100);
        StringBuilder APwd = new StringBuilder(100);
        StringBuilder AEncoding = new StringBuilder(100);
        int APort;
        bool usePassive;
        SettingClass_SZ_WY.SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
        return usePassive;
      }
    }

    /// <summary>
    /// All four markers return the literal "GOOD"; this class never compares them itself, so the
    /// accepted values are decided by the code that reads them.
    /// </summary>
    public string UploadToWeb
    {
      get
      {
        return "GOOD";
      }
    }

    public string UploadToInside
    {
      get
      {
        return "GOOD";
      }
    }

    public string CallByJYXT
    {
      get
      {
        return "GOOD";
      }
    }

    public string IsAddPrj
    {
      get
      {
        return "GOOD";
      }
    }

    /// <summary>
    /// Both paths start and end with "/", so a file name can be appended directly without adding a
    /// separator.
    /// </summary>
    public string WebPath_ZBWJ_ZBR
    {
      get
      {
        return "/界面测试/2015/SettingFile/ZBWJ/";
      }
    }

    public string WebPath_BYWJ_ZBR
    {
      get
      {
        return "/界面测试/2015/SettingFile/BYWJ/";
      }
    }

    public string WebLoginPageURL
    {
      get
      {
        return "http://172.17.22.105/ie_waiwang/lg_index.aspx";
      }
    }

    public string PBAssemblyFileVersion
    {
      get
      {
        return "1.01.06-2";
      }
    }

    /// <summary>
    /// Returns an empty string, while the ZB, TB and PJ version-time properties return a 14-digit
    /// value, so callers must handle empty text here.
    /// </summary>
    public string PBAssemblyFileVersionTime
    {
      get
      {
        return "";
      }
    }

    public string PJLoginTileImageName
    {
      get
      {
        return "Picture";
      }
    }

    public string PJAssemblyFileVersion
    {
      get
      {
        return "1.01.06-2";
      }
    }

    public string PJAssemblyFileVersionTime
    {
      get
      {
        return "20181211175400";
      }
    }

    /// <summary>
    /// Nothing to initialise: the native library is not loaded here but on the first call to one of
    /// the extern methods below.
    /// </summary>
    public SettingClass_SZ_WY()
    {
    }

    /// <summary>
    /// The library path is relative and has no extension; the runtime adds the platform suffix and
    /// resolves it on first use, so a missing library or export surfaces as DllNotFoundException or
    /// EntryPointNotFoundException from whichever getter calls it first. Each StringBuilder is
    /// marshalled as an LPStr, meaning ANSI null-terminated text.
    /// </summary>
    [DllImport("Resources/DataConfig")]
    private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

    [DllImport("Resources/DataConfig")]
    private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

    /// <summary>
    /// Declared with the same four-buffer shape as the other server-info functions; the getters in
    /// this class call GetBaoAn_BeiAn_ServerInfo, GetJYZXWeb_ServerInfo and GetNewTYXT.
    /// </summary>
    [DllImport("Resources/DataConfig")]
    private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

    [DllImport("Resources/DataConfig")]
    private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

    /// <summary>
    /// The port and passive flag come back through out parameters, while the encoding name arrives
    /// as text in the last buffer and is interpreted by the Encoding getters.
    /// </summary>
    [DllImport("Resources/DataConfig")]
    private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

    [DllImport("Resources/DataConfig")]
    private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

    /// <summary>
    /// Same parameter layout as JYZXBeiAn_FTPInfo and GetJYZXWeb_FTPInfo, so the Inside FTP getters
    /// reuse the same buffer setup unchanged.
    /// </summary>
    [DllImport("Resources/DataConfig")]
    private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
  }
}
