namespace MideVan.服务CA签名工具
{
    /**CertInfoObj 服务CA签名工具请求对象
     * */
    public class CertInfoObj
    {
        /// <summary>
        ///项目Id
        ///不能为空
        /// </summary>
        private string _PT_Id;
        /// <summary>
        ///厂商Id
        ///不能为空
        /// </summary>
        private string _ChangShang_Type_Id;
        /// <summary>
        ///特征码
        ///不能为空
        /// </summary>
        private string _Validate_String;
        /// <summary>
        ///说明
        ///不能为空
        /// </summary>
        private string _Instruct;
        /// <summary>
        ///数据列表
        /// </summary>
        private RequestObj[] _Request_Obj;


        /// <summary>
        ///项目Id
        ///不能为空
        /// </summary>
        public string PT_Id
        {
            // PT_Id is documented as required ("不能为空"), but the setter accepts null or empty.
            // Callers must fill it before the batch is sent.
            get { return _PT_Id; }
            set { _PT_Id = value; }
        }
        /// <summary>
        ///厂商Id
        ///不能为空
        /// </summary>
        public string ChangShang_Type_Id
        {
            get { return _ChangShang_Type_Id; }
            set { _ChangShang_Type_Id = value; }
        }
        /// <summary>
        ///特征码
        ///不能为空
        /// </summary>
        public string Validate_String
        {
            // Validate_String is stored as given, with no trimming, encoding or comparison done
            // here.
            get { return _Validate_String; }
            set { _Validate_String = value; }
        }
        /// <summary>
        ///说明
        ///不能为空
        /// </summary>
        public string Instruct
        {
            get { return _Instruct; }
            set { _Instruct = value; }
        }
        /// <summary>
        ///数据列表
        /// </summary>
        public RequestObj[] Request_Obj
        {
            // The getter hands back the same array instance the setter received, so editing its
            // elements through either reference changes this batch. Null and empty arrays are
            // stored without any check.
            get { return _Request_Obj; }
            set { _Request_Obj = value; }
        }
    }
    /**RequestObj 请求对象实体对象
     * */
    public class RequestObj
    {
        /// <summary>
        ///证书业务类型Id
        /// </summary>
        private string _SZZS_BanLi_LeiXing_Id;
        /// <summary>
        ///申请Guid
        ///不能为空
        /// </summary>
        private string _ShenQing_Guid;
        /// <summary>
        ///交易Id
        ///不能为空
        /// </summary>
        private string _Out_Trade_No;
        /// <summary>
        ///证书类型Id
        /// </summary>
        private string _ZhengShu_LeiXing_Id;
        /// <summary>
        ///用户身份编号
        /// </summary>
        private string _User_Code;
        /// <summary>
        ///用户名称
        /// </summary>
        private string _User_Name;
        /// <summary>
        ///企业编号
        /// </summary>
        private string _QiYe_Code;
        /// <summary>
        ///企业名称
        /// </summary>
        private string _QiYe_Name;
        /// <summary>
        ///UsbkeyKM
        /// </summary>
        private string _Usbkey_Sequence;
        /// <summary>
        ///机器MTCODE
        /// </summary>
        private string _Hardware_Sequence;
        /// <summary>
        ///证书主题
        /// </summary>
        private string _ZhengShu_Theme;
        /// <summary>
        ///证书有效期时间戳
        /// </summary>
        private string _ZhengShu_Valid_Begin_Date_Timestamp;
        /// <summary>
        ///证书有效期时间戳
        /// </summary>
        private string _ZhengShu_Valid_End_Date_Timestamp;
        /// <summary>
        ///是否有效
        ///不能为空
        /// </summary>
        private string _Is_Valid;
        /// <summary>
        ///颁发人
        /// </summary>
        private string _BanFa_Ren_Name;
        /// <summary>
        ///业务创建时间
        /// </summary>
        private string _Create_Time_Timestamp;


        /// <summary>
        ///证书业务类型Id 
        /// </summary>
        public string SZZS_BanLi_LeiXing_Id
        {
            get { return _SZZS_BanLi_LeiXing_Id; }
            set { _SZZS_BanLi_LeiXing_Id = value; }
        }
        /// <summary>
        ///申请Guid
        ///不能为空
        /// </summary>
        public string ShenQing_Guid
        {
            // ShenQing_Guid is a plain string, so nothing here checks that it is a well-formed
            // GUID or that it is unique within the batch.
            get { return _ShenQing_Guid; }
            set { _ShenQing_Guid = value; }
        }
        /// <summary>
        ///交易Id
        ///不能为空
        /// </summary>
        public string Out_Trade_No
        {
            // Out_Trade_No is marked required, yet null passes through. Repeated values across
            // records are not detected by this class.
            get { return _Out_Trade_No; }
            set { _Out_Trade_No = value; }
        }
        /// <summary>
        ///证书类型Id
        /// </summary>
        public string ZhengShu_LeiXing_Id
        {
            get { return _ZhengShu_LeiXing_Id; }
            set { _ZhengShu_LeiXing_Id = value; }
        }
        /// <summary>
        ///用户身份编号
        /// </summary>
        public string User_Code
        {
            get { return _User_Code; }
            set { _User_Code = value; }
        }
        /// <summary>
        ///用户名称
        /// </summary>
        public string User_Name
        {
            get { return _User_Name; }
            set { _User_Name = value; }
        }
        /// <summary>
        ///企业编号
        /// </summary>
        public string QiYe_Code
        {
            get { return _QiYe_Code; }
            set { _QiYe_Code = value; }
        }
        /// <summary>
        ///企业名称
        /// </summary>
        public string QiYe_Name
        {
            get { return _QiYe_Name; }
            set { _QiYe_Name = value; }
        }
        /// <summary>
        ///UsbkeyKM
        /// </summary>
        public string Usbkey_Sequence
        {
            get { return _Usbkey_Sequence; }
            set { _Usbkey_Sequence = value; }
        }
        /// <summary>
        ///机器MTCODE
        /// </summary>
        public string Hardware_Sequence
        {
            get { return _Hardware_Sequence; }
            set { _Hardware_Sequence = value; }
        }
        /// <summary>
        ///证书主题
        /// </summary>
        public string ZhengShu_Theme
        {
            get { return _ZhengShu_Theme; }
            set { _ZhengShu_Theme = value; }
        }
        /// <summary>
        ///证书有效期时间戳 
        /// </summary>
        public string ZhengShu_Valid_Begin_Date_Timestamp
        {
            // The begin timestamp is kept as a string and never parsed here. Its unit and format
            // are whatever the caller writes, and the service reading the request has to agree
            // with it.
            get { return _ZhengShu_Valid_Begin_Date_Timestamp; }
            set { _ZhengShu_Valid_Begin_Date_Timestamp = value; }
        }
        /// <summary>
        ///证书有效期时间戳
        /// </summary>
        public string ZhengShu_Valid_End_Date_Timestamp
        {
            // The end timestamp is stored separately from the begin one, and nothing here checks
            // that it comes after the begin value or that either one is present.
            get { return _ZhengShu_Valid_End_Date_Timestamp; }
            set { _ZhengShu_Valid_End_Date_Timestamp = value; }
        }
        /// <summary>
        ///是否有效
        ///不能为空
        /// </summary>
        public string Is_Valid
        {
            // Is_Valid is a string rather than a bool, so the flag's spelling reaches the service
            // as given. The documented "不能为空" rule is not checked in this setter.
            get { return _Is_Valid; }
            set { _Is_Valid = value; }
        }
        /// <summary>
        ///颁发人
        /// </summary>
        public string BanFa_Ren_Name
        {
            get { return _BanFa_Ren_Name; }
            set { _BanFa_Ren_Name = value; }
        }
        /// <summary>
        ///业务创建时间 
        /// </summary>
        public string Create_Time_Timestamp
        {
            // The creation time is a string like the validity timestamps, with no parsing or range
            // check in this class.
            get { return _Create_Time_Timestamp; }
            set { _Create_Time_Timestamp = value; }
        }
    }

}
