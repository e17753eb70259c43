/*
 * Holds the fields of one file request or reply as a single value that Newtonsoft.Json maps to
 * JSON by field name. Nearly every field is marked to be left out when null, so a caller fills in
 * only the fields its call needs and leaves the rest unset. Being a struct, a fresh default value
 * has every string null and every int 0, and assigning it to another variable copies all the
 * fields.
 */
using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    public struct HT_ZBFile
    {
        /// <summary>
        /// An int can never be null, so this Ignore setting never drops the field; 0 is written out
        /// like any other number. The same holds for every int field below.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isOnLineFile;//是否显示打包的文件一块组合 0不显示 1显示

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string zbFilePath;//是为实施文件  整体文件 线上文件 一块

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string zbFileGuid;//文件guid

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbComponentId;//能调图形组件的标段组件ID  五类文件中只有封装好的图形组件文件指定  分部分项图形defaultFDFX 单位工程项目设施defaultDW 综合项目综合单价defaultZH 单位外部表格图形defaultWB 人材机区域分区图形rcj

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbPartFileName;//分部标段名称

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbPartFileType;//分部标段类型

        /// <summary>
        /// This field has no attribute, so under the serializer's default setting a null here is
        /// written as an explicit null, unlike its neighbours. Because it is typed as object, any
        /// JSON shape read into it becomes whatever the library builds for untyped data.
        /// </summary>
        public object tbComponentIdList;//yujiguihua用的一个参数

        /// <summary>
        /// Like tbQuoteList and tbPartFileList, this list travels as one string rather than as a
        /// JSON array, so its layout is up to the code that builds and reads it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbKBListFile;//所有文件列表合集

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbQuoteList;//所有文件定额组件id合集

        //2017-06-05 新加  用于解密只有文件路径 数据库保存或做字段参照
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbPartFileList;//所有文件分部组件对应的文件路径列表       适当保留 量化文件时提取的分部组件合集  tbKBListFile第二种选择条件

        /// <summary>
        /// As with the other int flags, an unset value of 0 is still sent, so a reader cannot tell
        /// "not given" from "0".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isOnLineEditFile;//标段等在线编辑选择提取文件的标志  0:单个提取不提取 
        /******2017-04-25  标段详情等 新加属性          */

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbPartFileId;//分部标段guid

        /// <summary>
        /// The struct default of 0 is the same as the unsealed state.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int tbPartFileSealStatus;//分部标段盖章状态 如果有计算好--和计算后为2 签章后是1  未盖章为0

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int tbPartFileSealCount;//打包示例文件时是否追加附件 分部pdf和其他数字数字文件附件 有计算设置为1 可有效降低打包量化返回计算文件或打包原安示例文件数量
        /******2017-04-25  标段详情等 新加属性  end    */
        /********** 五类文件的基本参数(企业标识码 统一标识名 StepCode) * 提取文件流程包含 文件打包和生成接口的时候默认查询示例文件*********/
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string entprsCode;//企业标识码  企业编码

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string entprsName;//企业名称

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbFileType;//电子标书类型     如果分部标段下不放定到到每一个子节点,可在接口里查询

         [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string operatorCode;//操作员标识码

         [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string operatorName;//操作员姓名

         [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string fileName;//新建电子标书名称

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int meanWhile;//默认0，如果1，则提示信息和创建文件同时给出，否则只创建文件

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isViewZBFile;//是否查看本地的zb文件,,鉴于本地文件占有内存过大，所以实现量化生成文件后，直接关闭，此处如果是true

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbFilePath;//提取的每条分部标段的路径 


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bdCode;//招标编号 2017-05-15

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tbjVersion;//提取量化文件是传主项标段 版本 2017-05-18               

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string kbStageSequence;//提取量化文件是传主项标段 版本顺序 2017-05-18                

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string psFlowStepList;//独立安装的清单解密必须传阶段进度流程列表 2017-05-18 
        /**************回退方法 新加参数****************/

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRID;//标签签名id (临时中间参数) 计算 不用在完成的文件中出现  


        /// <summary>
        /// Together with signedString and certBase64, this forms one signature set; each one is
        /// left out when null, so a message without a signature omits all three.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string sourceString;//标签签名明文 

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string signedString;//标签签名密文  

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string certBase64;//公钥 

        /// <summary>
        /// A default struct reads as 0 here, which the existing note treats as "not saved as".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isSaveAs;//用于判断是否重另存 0为未另存 1为另存 判断为另存时 删除tbkblist中的记录guid

        /// <summary>
        /// The fields from here on carry no notes; the int ones are always written and the string
        /// ones are left out when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isMBFile;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string mBFileName;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string editTBPartType;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int isProductionSave;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string fileNoSignType;
    }
}
