/*
 * Supplies configuration values through the ISettingClass interface: window captions, operating
 * instructions for the create-bid and view-bid dialogs, image file names, button visibility
 * switches, version strings, signature captions, database connection strings and FTP settings for
 * several server groups. Every member is a read-only property whose getter returns a literal or a
 * newly built object. The class declares no fields, so it shares no state, and its properties can
 * be read in any order and as often as needed. String, bool and numeric values are compile-time
 * constants, while the Encoding and string[] values are built again on each read, so changing any
 * value means editing its literal and rebuilding.
 */
using System;
using System.Text;
using MideVan.Schema;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 本类为常量值管理类，将设置项及一些非常用并
    /// 且常量类型为单一的常量集中管理。无需用getsetting得到，直接以“类名.变量”引用。
    /// 在给定图片的文件名时，请在文件名前加/让程序在客户端自动查找。
    /// </summary>
    internal  class SettingClass_DZ_JL:ISettingClass
    {

        /// <summary>
        /// 判断是否本系统是否印章版本
        /// </summary>
        public bool IsSign
        {
            // The getter returns a constant with nothing behind it, so any branch in the program
            // that tests this flag takes its true side for the whole life of the process, and no
            // setting elsewhere can switch it at run time.
            get { return true; }
        }

        #region 标准窗体相关常量设置
        /// <summary>
        /// 招标窗体标题
        /// </summary>
        public string ZB_FormTitle
        {
            get
            {
                // The bid-bond payment caption. ZB_JL_FormTitle returns the same text as a
                // separate literal, so editing only one of them makes the general and the
                // supervision tender windows show different captions.
                return "端州区招投标投标管理系统 专用 - 投标保证金交纳";
            }
        }

        /// <summary>
        /// 招标施工窗体标题
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get
            {
                // Returns an empty string rather than null, so a caller can assign it to a caption
                // or concatenate it without a null check. The same holds for every other empty
                // title in this region.
                return "";
            }
        }

        /// <summary>
        /// 招标监理窗体标题
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get
            {
                // Same text as ZB_FormTitle but held in its own literal; both must be edited
                // together to keep the two captions in step.
                return "端州区招投标投标管理系统 专用 - 投标保证金交纳";
            }
        }

        /// <summary>
        /// 招标设计窗体标题
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标货物窗体标题
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标其他窗体标题
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标设备窗体标题
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标勘察窗体标题
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标全部窗体标题
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标勘察窗体标题
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标测绘窗体标题
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标测绘窗体标题
        /// </summary>
        public string TB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标测绘窗体标题
        /// </summary>
        public string PB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标勘察窗体标题
        /// </summary>
        public string TB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标勘察窗体标题
        /// </summary>
        public string PB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 招标勾通窗体标题
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标勾通窗体标题
        /// </summary>
        public string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标勾通窗体标题
        /// </summary>
        public string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标窗体标题
        /// </summary>
        public string TB_FormTitle
        {
            get
            {
                // The generic bidding caption; TB_JL_FormTitle repeats this exact text as its own
                // literal, so the two change independently.
                return "端州区招投标投标管理系统 专用 -- 操作";
            }
        }

        /// <summary>
        /// 投标施工窗体标题
        /// </summary>
        public string TB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标监理窗体标题
        /// </summary>
        public string TB_JL_FormTitle
        {
            get
            {
                // Kept equal to TB_FormTitle by duplication only; nothing in the class ties the
                // two values together.
                return "端州区招投标投标管理系统 专用 -- 操作";
            }
        }

        /// <summary>
        /// 投标设计窗体标题
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标货物窗体标题
        /// </summary>
        public string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标其他窗体标题
        /// </summary>
        public string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标设备窗体标题
        /// </summary>
        public string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标勘察窗体标题
        /// </summary>
        public string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标全部窗体标题
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 招标开挖窗体标题
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标开挖窗体标题
        /// </summary>
        public string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标开挖窗体标题
        /// </summary>
        public string PB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// 招标定义窗体标题
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region  操作标书窗体相关设置
        /// <summary>
        /// 创建标书的窗体图片文件名
        /// </summary>
        public string TB_CreateBidImageName
        {
            get
            {
                // Returned exactly as written, with the leading slash the class rule asks for. The
                // property does no path joining and no existence check; resolving the name to a
                // real file happens wherever the value is used.
                return "/CreateBidForm.JPG";
            }
        }

        /// <summary>
        /// 创建标书的窗体文字说明
        /// </summary>
        public string TB_CreateBidText
        {
            get
            {
                // Verbatim literal: each line break inside the quotes becomes a newline in the
                // returned text, and the continuation lines start at column zero, so the displayed
                // text gets no leading spaces. Indenting these lines to match the code would add
                // those spaces to what users see. The blank lines between the numbered paragraphs
                // are likewise part of the string and give the visible paragraph gaps.
                return @"1、本操作将依据《工程量清单》中的工程量清单信息，以投标人（您）的报价信息为基础，
在指定的磁盘位置生成以下文件：
* 投标报价
* 投标函
* 法定代表人授权书
* 资格审查材料
* 透明标信
* 技术标信

2、请您核对需生成的文件名、保存位置及标前会议信息（如有），确保无误之后，按【开始操作】按钮继续操作，操作过程中您无需任何操
作，亦请不要进行任何操作，操作结束之后会提示操作完成，整个操作过程一般只需几十秒时间；

3、如果您已经开始操作，却又不允许操作，您可在操作前点击【取消】按钮返回上一步操作；

4、如果您已经开始操作，请耐心等待操作完成之后进行后续操作。操作过程中请不要进行其他操作；

5、如有工程量清单信息变动，请及时按投标人须知的规定执行。";
            }
        }
        
        /// <summary>
        /// 查看标书的窗体图片文件名
        /// </summary>
        public string TB_ViewBidImageName
        {
            get
            {
                // Same naming rule as TB_CreateBidImageName: a leading slash and the file name
                // only, returned unchanged on every read.
                return "/ViewBidForm.JPG";
            }
        }

        /// <summary>
        /// 查看标书的窗体文字说明
        /// </summary>
        public string TB_ViewBidText
        {
            get
            {
                // Also a verbatim literal, so its line breaks and blank lines are carried into the
                // displayed text; keep the continuation lines at column zero when editing.
                return @"1、本操作将打开您已创建的招标文件，包括《投标报价》、《投标函》、《法定代表人授权书》、《资格审查材料》、《透
明标信》、《技术标信》文件；

2、请您选择需要打开的文件后，按【开始操作】按钮继续操作；

3、如果您已经开始操作，却又不允许操作，您可在操作前点击【取消】按钮返回上一步操作；

4、如果您已经开始操作，请耐心等待操作完成之后进行后续操作。操作过程中请不要进行其他操作。";
            }
        }
        #endregion
        #region 标后会审相关窗体常量设置

        /// <summary>
        /// 评标窗体标题
        /// </summary>
        public string PB_FormTitle
        {
            get
            {
                // The @ prefix has no effect on an empty literal, so this yields the same value as
                // the plain empty strings used for the other empty titles.
                return @"";
            }
        }

        /// <summary>
        /// 评标施工窗体标题
        /// </summary>
        public string PB_SG_FormTitle
        {
            get
            {
                return"";
            }
        }

        /// <summary>
        /// 评标监理窗体标题
        /// </summary>
        public string PB_JL_FormTitle
        {
            get
            {
                // The only non-empty title in the evaluation region; every other PB_ title here
                // returns an empty string.
                return @"端州区招投标评标管理系统 专用 -- 操作";
            }
        }

        /// <summary>
        /// 评标设计窗体标题
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get
            {
                return @"";
            }
        }

        /// <summary>
        /// 评标货物窗体标题
        /// </summary>
        public string PB_HW_FormTitle
        {
            get
            {
                return @"";
            }
        }

        /// <summary>
        /// 评标其他窗体标题
        /// </summary>
        public string PB_QT_FormTitle
        {
            get
            {
                return@"";
            }
        }

        /// <summary>
        /// 评标设备窗体标题
        /// </summary>
        public string PB_SL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        /// <summary>
        /// 评标勘察窗体标题
        /// </summary>
        public string PB_GL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        /// <summary>
        /// 评标全部窗体标题
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get
            {
                return @"";
            }
        }
        #endregion

        /// <summary>
        /// 投标书标准编号
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                // Returned as a string, so its hyphens and any leading zeros are kept exactly as
                // written. Nothing in the class splits or parses it.
                return "331003-2015-2C002111-001";
            }
        }

        /// <summary>
        /// 所属行业名称
        /// </summary>
        public string Area
        {
            get
            {
                // Although the doc comment calls it an industry name, the value is a short digit
                // string. Callers receive text, so any test against it is a string comparison, not
                // a numeric one.
                return "15";
            }
        }

        /// <summary>
        /// 所属行业序号
        /// </summary>
        public string AreaSerialNumber
        {
            get
            {
                // Also a digit string rather than an int; code that needs the number must parse
                // it, for example int.Parse on this value gives 4.
                return "4";
            }
        }

        /// <summary>
        /// 客服电话
        /// </summary>
        public string ServicePhone
        {
            get
            {
                return "0000-1234567";
            }
        }

        /// <summary>
        /// 输入数量判断的数值
        /// </summary>
        public int InputCount
        {
            get
            {
                // Unlike Area and AreaSerialNumber, this number is typed as int, so callers can
                // compare quantities against it directly without parsing.
                return 1000;
            }
        }

        #region 自动关闭客户端相关文件常量设置
        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-招标函的文件名
        /// </summary>
        public string ZBJ
        {
            get
            {
                // Each value in this region is a bare name with no path or extension. The class
                // only supplies the text; how it is matched against real file names is left to the
                // code that reads these properties.
                return "招标函";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-签字盖章授权表的文件名
        /// </summary>
        public string QZB
        {
            get
            {
                return "签字盖章授权表";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-投标函附录的文件名
        /// </summary>
        public string TBJ
        {
            get
            {
                return "投标函";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-企业法人授权书的文件名
        /// </summary>
        public string QTB
        {
            get
            {
                return "企业法人授权书";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-中标通知书的文件名
        /// </summary>
        public string TBZ
        {
            get
            {
                return "中标通知书";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-投标补充的文件名
        /// </summary>
        public string TBH
        {
            get
            {
                return "投标补充";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-投标运输计划的文件名
        /// </summary>
        public string TBY
        {
            get
            {
                return "投标运输计划";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-综合评分的文件名
        /// </summary>
        public string TBM
        {
            get
            {
                return "投标运输计划";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-投标一览表的文件名
        /// </summary>
        public string TBT
        {
            get
            {
                return "投标运输计划";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-执行标准的文件名
        /// </summary>
        public string ZXB
        {
            get
            {
                return "执行标准、";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-招标书收费的文件名
        /// </summary>
        public string ZBS
        {
            get
            {
                return "招标文件";
            }
        }

        /// <summary>
        /// 自动关闭客户端对象供下次连接用开关的判断条件-投标书收费的文件名
        /// </summary>
        public string TBS
        {
            get
            {
                return "投标文件";
            }
        }
        #endregion
        /// <summary>
        /// 终端认证服务器地址
        /// </summary>
        public string LicValidtaAddress
        {
            get
            {
                // The trailing slash is part of the value, so code that appends a relative path to
                // it should not add another separator.
                return "http://license.example/";
            }
        }

        /// <summary>
        /// 客户端文件下载路径
        /// </summary>
        public string LicDownLoadPath
        {
            get
            {
                // Ends with a slash as well; a file name appended directly to this value forms the
                // download location without an extra separator.
                return "http://download.example/";
            }
        }
        /// <summary>
        /// 程序版本号
        /// </summary>
        public string Version
        {
            get 
            {
                // A digit string, not a number. ZBAssemblyFileVersion, TBAssemblyFileVersion,
                // PBAssemblyFileVersion and PJAssemblyFileVersion return the same text in separate
                // literals, so changing one does not change the others.
                return "20170420";
            }
        }

        /// <summary>
        /// 时间序列号认证方式
        /// </summary>
        public int LicValidWay
        {
            get
            {
                // Returned as a bare int, with no enum type and no range check here; whatever it
                // selects is decided by the code that reads it.
                return 1;
            }
        }

        /// <summary>
        /// 满分分值
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                // The int literal 100 converts implicitly to decimal, so callers get 100m and can
                // divide a score by it without integer truncation; for example, a decimal score of
                // 85 divided by FullMarks gives 0.85.
                return 100;
            }
        }

        /// <summary>
        /// 招标上传文件，显示做标正式文件
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                // Paired with IsShowSWButton, which returns false, so of the formal-file and
                // trial-file upload buttons only the formal one is enabled by this configuration.
                return true;
            }
        }

        /// <summary>
        /// 招标上传文件，显示做标试文件
        /// </summary>
        public bool IsShowSWButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 投标操作中是否显示"生成增值税投标发票模版文件"按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                // Like every other Is... switch in the class, this is a constant. Showing or
                // hiding a button for this edition means changing the literal and rebuilding;
                // there is no run-time override here.
                return false;
            }
        }
        /// <summary>
        /// 投标报价操作页面中是否显示“投标操作说明”按钮
        /// </summary>
        public bool IsShowGuidForm
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 投标报价操作页面中是否显示生成电子标书需要厂商设备操作的提示
        /// </summary>
        public bool IsShowComposingTips
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 招标发布界面是否能够查看清单导入模板文件
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 招标打开标书时，是否显示"查看招标函"按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 招标打开标书时，是否显示"查看授委书"按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 招标打开标书时，是否显示"查看投标函"按钮
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get
            {
                // Of the six view-button switches in this group, three return true (TBH, ZS and
                // TBJ) and three return false (ZX, SW and FA), so the open-bid window is
                // configured to show exactly the first three buttons.
                return true;
            }
        }

        /// <summary>
        /// 招标打开标书时，是否显示"查看中标通知书"按钮
        /// </summary>
        public bool IsShowViewZSButton
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 招标打开标书时，是否显示"查看财务授权"按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 招标打开标书时，是否显示"查看投标书附录"按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get
            {
                return true;
            }
        }
        #region 登录窗体专业类型
        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            get
            {
                return "监理。";
            }
        }
        #endregion

        #region 客户端版本设置
        /// <summary>
        /// 招标端版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get
            {
                // A digit-only version string that pairs with ZBAssemblyFileVersionTime, which
                // gives a readable form of the same moment. The two are separate literals and must
                // be edited together to stay consistent.
                return "20170420";
            }
        }

        /// <summary>
        /// 招标端更新时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get
            {
                return "2017年4月20日";
            }
        }

        /// <summary>
        /// 投标端版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            // The bidding client's version string; it and TBAssemblyFileVersionTime are updated by
            // hand, independently of the other clients' version properties.
            get
            {
                return "20170420";
            }
        }

        /// <summary>
        /// 投标端更新时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get
            {
                return "2017年4月20日";
            }
        }
        /// <summary>
        /// 压缩包的标准大小，投标时用
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                // Typed as decimal so callers can compare it with fractional sizes without
                // casting; the code gives no unit, only the number 25.
                return 25;
            }
        }
        #endregion

        /// <summary>
        /// 投标登录窗体标题栏图片
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                // Carries the leading slash the class rule asks for; the parentheses are ordinary
                // file-name characters and are returned as written.
                return "/LoginFormTitle(端州区).gif";
            }
        }

        #region 开标窗体及相关签名设置
        /// <summary>
        /// 开标一览表的签名
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A new four-element array is built on every read, so a caller that edits or
                // reorders the returned array affects neither later reads nor other callers. The
                // trailing space after the last caption is part of its value.
                return new string[] { "宣布人（签名）：", "招标人（签名）：", "在场人或公证员（签名）：", "记录人（签名）： " };
            }
        }

        /// <summary>
        /// 报价上传文件及上传投标文件时的签名
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Six captions: the first four match ZBSignContent entry for entry, then two more
                // follow. The long runs of trailing spaces are part of those strings and widen
                // them wherever they are laid out, so trimming them changes the printed spacing.
                // Like ZBSignContent, a fresh array is created on each read.
                return new string[] { "宣布人（签名）：", "招标人（签名）：", "在场人或公证员（签名）：", "记录人（签名）： ", "法定代表人或委托代理人（签名）:                 ", "投标单位公章：                                               " };
            }
        }

        /// <summary>
        /// 整理后台服务器系统标题
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                return "深圳市大鹏标后管理系统服务器";
            }
        }
        #endregion

        #region 数据库连接字符串
        /// <summary>
        /// 制作招标文件时，公共库的连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Connection strings are compiled in as literals rather than read from a
                // configuration file, so giving a deployment its own value means editing and
                // rebuilding this class.
                return "";
            }
        }

        /// <summary>
        /// 网上开标时，确定资格标须知内容是否为招标人所设置项目的连接字符串
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 交易中心数据库连接字符串
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region Ftp服务器登陆相关信息
        /// <summary>
        /// 招标人默认的内网Ftp服务器IP地址
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                // Returned as a string, not an IPAddress, so no parsing or validation happens
                // here; a malformed value would only surface when a connection is attempted.
                return "192.168.1.1";
            }
        }

        /// <summary>
        /// 招标人默认的内网Ftp服务器登录用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                return "ftp";
            }
        }

        /// <summary>
        /// 招标人默认的内网Ftp服务器登录密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标人默认的内网Ftp服务器文件传输编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                // GetEncoding runs on every read of this property. On .NET Framework the gb2312
                // code page is built in; on .NET Core and later it resolves only after
                // CodePagesEncodingProvider has been registered with Encoding.RegisterProvider,
                // otherwise GetEncoding throws ArgumentException.
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }
        /// <summary>
        /// 招标人默认的内网Ftp服务器文件传输是否使用被动传输模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                // In FTP passive mode the client opens the data connection to a port the server
                // announces, instead of the server connecting back to the client, which lets
                // transfers work when the client sits behind NAT or a firewall.
                return true;
            }
        }

        /// <summary>
        /// 投标人默认的Ftp服务器IP地址
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                // The bidder-side group repeats the host, user name, encoding and passive flag of
                // the Default group, and the Inside and WebZBR groups below do the same, but each
                // value is its own literal, so pointing one group at another server leaves the
                // others unchanged.
                return "192.168.1.1";
            }
        }

        /// <summary>
        /// 投标人默认的Ftp服务器登录用户名
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                return "ftp";
            }
        }

        /// <summary>
        /// 投标人默认的Ftp服务器登录密码
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标人默认的Ftp服务器文件传输编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                // Same gb2312 lookup and platform condition as DefaultFtpEncoding; file names sent
                // with this encoding must match the one the server expects, or non-ASCII names
                // arrive garbled.
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        /// <summary>
        /// 投标人默认的Ftp服务器文件传输是否使用被动传输模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                // Passive mode again, set independently of DefaultFtpUsePassive.
                return true;
            }
        }

        /// <summary>
        /// 公司内部Ftp服务器IP地址
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                // The internal group's host, read as a plain string with no validation, just like
                // the other FTP server properties.
                return "192.168.1.1";
            }
        }

        /// <summary>
        /// 公司内部Ftp服务器登录用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                return "ftp";
            }
        }

        /// <summary>
        /// 公司内部Ftp服务器登录密码
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 公司内部Ftp服务器文件传输编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                // Another separate GetEncoding call; each FTP group resolves its encoding on its
                // own, so changing one group's code page does not affect the others.
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        /// <summary>
        /// 公司内部Ftp服务器文件传输是否使用被动传输模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 将上传数据是否发到到公司内部的外网Ftp服务器上（因为部门需重新建立，暂时只有公共内网，故先使用公共内网）
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                // Although the doc comment reads as a yes/no question, the value is a string, not
                // a bool, and all four properties in this region return the same word. Callers
                // therefore have to compare text rather than test a flag.
                return "Internal";
            }
        }

        /// <summary>
        /// 将上传数据是否发到到公司内部的内网Ftp服务器上（因为部门需重新建立，暂时只有公共内网，故先使用公共内网）
        /// </summary>
        public string UploadToInside
        {
            get
            {
                return "Internal";
            }
        }

        /// <summary>
        /// 是否需要由交易系统进行调用（因为部门需重新建立，暂时只有公共内网，故先使用公共内网）
        /// </summary>
        public string CallByJYXT
        {
            get
            {
                return "Internal";
            }
        }

        /// <summary>
        /// 是否需要进行项目管理（因为部门需重新建立，暂时只有公共内网，故先使用公共内网）
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                // Same word as UploadToWeb, UploadToInside and CallByJYXT; each is a separate
                // literal and can be changed without touching the rest.
                return "Internal";
            }
        }
        #endregion

        #region 网上开标时，开标数据存放路径
        /// <summary>
        /// Web上招标文件存放目录
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "/";//已经通过FTP账号限定在对应的文件中，故为/，如果没有限定，则为项目编号
            }
        }

        /// <summary>
        /// Web上标后材料存放的目录
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "/";//已经通过FTP账号限定在对应的文件中，故为/，如果没有限定，则为项目编号
            }
        }
        #endregion
        /// <summary>
        /// 投标文件网上投标登录页面
        /// </summary>
        public string WebLoginPageURL
        {
            get
            {
                // A full address with a trailing slash, returned as is; no query string or path is
                // added here.
                return "http://bid-login.example/";
            }
        }
        #region pb端客户端版本
        /// <summary>
        /// 标后会审客户端(PB端)版本
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get
            {
                // Same version text as the other client version properties, kept in its own
                // literal.
                return "20170420";
            }
        }
        /// <summary>
        /// 标后会审端(PB端)更新时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get
            {
                return "";
            }
        }
        #endregion
        #region 网上开标所需FTP
        /// <summary>
        /// 招标结束后，将电子标书及CA加密后的文件上传到web上，让投标人下载参加网上开标时所去的Ftp连接地址
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                // The online-bid-opening group uses the same host literal as the other FTP groups,
                // again as an independent copy.
                return "192.168.1.1";
            }
        }

        /// <summary>
        /// 招标结束后，将电子标书及CA加密后的文件上传到web上，让投标人下载参加网上开标时，连接Ftp的用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get
            {
                return "ftp";
            }
        }

        /// <summary>
        /// 招标结束后，将电子标书及CA加密后的文件上传到web上，让投标人下载参加网上开标时，连接Ftp的密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标结束后，将电子标书及CA加密后的文件上传到web上，让投标人下载参加网上开标时，连接Ftp的通讯编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // Resolved by the same GetEncoding call and under the same platform condition as
                // the other three FTP encoding properties.
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        /// <summary>
        /// 招标结束后，将电子标书及CA加密后的文件上传到web上，让投标人下载参加网上开标时，通过Ftp通讯中使用被动传输
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region 评审端登录窗体标题栏图片设置
        /// <summary>
        /// 评标文件登录窗体标题栏图片
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                return "LoginFormTitle(大鹏监理专用).gif";
            }
        }
        #endregion
        #region 评审端客户端版本
        /// <summary>
        /// 评审端版本
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get
            {
                // Paired with PJAssemblyFileVersionTime below; the digit string and the readable
                // text are edited by hand and must be kept consistent with each other.
                return "20170420";
            }
        }
        /// <summary>
        /// 评审端更新时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get
            {
                return "2017年4月20日";
            }
        }
        #endregion
    }
}
