/*
 * Holds a batch of seal checks that is serialized as one JSON job: a list of per-type results, an
 * optional province and city, and a flag plus window details for running with a visible interface.
 * Each Class签章检测结果 runs its own check by loading a seal-control class by name from another
 * assembly, then calling its driver, driver-selection and certificate steps in that order. 显示主窗体信息
 * keeps window handles as 64-bit integers so they survive JSON, and turns them back into IntPtr
 * values on request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using xjType = System.Xml.XmlDocument;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    [Serializable]
    public class Class签章检测
    {
        public string Str省份;

        public string Str城市;

        /// <summary>
        /// Holds whatever list a constructor or Init检测结果 received, so checks update the caller's
        /// result objects in place.
        /// </summary>
        public List<Class签章检测结果> listClass检测结果;
        /// <summary>
        /// Set to 1 by the interface-mode launcher; otherwise it stays 0.
        /// </summary>
        public int Int是否界面检测;

       

        /// <summary>
        /// Null unless Set是否界面检测 was given window details.
        /// </summary>
        public 显示主窗体信息 ParentCon;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测()
        {
             

            Str省份 = "";
            Str城市 = "";
            // Starts empty so Add检测结果 and Check签章检测 work without calling Init检测结果 first.
            listClass检测结果 = new List<Class签章检测结果>();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测(List<Class签章检测结果> _listQZJCJC)
        { 
            Str省份 = "";
            Str城市 = "";
            // The list is stored as given rather than copied, so later changes by the caller are
            // seen here.
            listClass检测结果 = _listQZJCJC;
         }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测(Class签章检测结果 qzjcjg)
        { 
            Str省份 = "";
            Str城市 = "";
            listClass检测结果 = new List<Class签章检测结果> { qzjcjg };

        }


        /// <summary>
        /// 设置检测城市
        /// </summary>
        /// <param name="_str省份"></param>
        /// <param name="_str城市"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set检测城市(string _str省份, string _str城市 )
        {
            Str省份 = _str省份;
            Str城市 = _str城市;
        }



        /// <summary>
        /// 添加检测结果
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add检测结果(Class签章检测结果 qzjcjg)
        {
            listClass检测结果.Add(qzjcjg);
        }



        /// <summary>
        /// 签章检测
        /// </summary>
        /// <param name="_listQZJCJC"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init检测结果(List<Class签章检测结果> _listQZJCJC)
        {
            listClass检测结果 = _listQZJCJC;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签章检测()
        {
            // Runs every entry in this process, in list order.
            Class签章检测结果.Check签章检测(listClass检测结果);
        }


        /// <summary>
        /// 设置是否界面检测
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set是否界面检测(int _int是否界面检测, 显示主窗体信息 mainCon = null)
        {
            Int是否界面检测 = _int是否界面检测;
            ParentCon = mainCon;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveJson(string strFile)
        {
            File.WriteAllText(strFile, JsonConvert.SerializeObject(this));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签章检测 ReadJsonDate(string strFile)
        {
            return JsonConvert.DeserializeObject<Class签章检测>(File.ReadAllText(strFile));
        }


    }


    [Serializable]
    public class 显示主窗体信息
    {
        /// <summary>
        /// Handles are kept as Int64 rather than IntPtr so the serializer writes plain numbers; the
        /// getters convert them back.
        /// </summary>
        public Int64 IntMainPtr;
        public Int64 IntPtr;

        public int IntWidth;
        public int IntHeight;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public 显示主窗体信息()
        {
             
            IntWidth = 0;
            IntHeight = 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr GetIntMainPtr()
        {
            

            return new IntPtr(IntMainPtr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr GetIntPtr()
        {

            return new IntPtr(IntPtr);
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="_IntMainPtr"></param>
        /// <param name="_intPtr"></param>
        /// <param name="_intWidth"></param>
        /// <param name="_intHeight"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public 显示主窗体信息(Int64 _IntMainPtr, Int64 _intPtr, int _intWidth, int _intHeight)
        {
            IntMainPtr = _IntMainPtr;
            IntPtr = _intPtr;
            IntWidth = _intWidth;
            IntHeight = _intHeight;
        }


        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="_IntMainPtr"></param>
        /// <param name="control"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public 显示主窗体信息(Int64 _IntMainPtr, System.Windows.Forms.Control control)
        {
            IntMainPtr = _IntMainPtr;
            // Reading Handle makes WinForms create the control's window if it does not exist yet.
            IntPtr = control.Handle.ToInt64();
            IntWidth = control.Width;
            IntHeight = control.Height;
        }
    }


    [Serializable]
    public class Class签章检测结果
    {
        public string Str签章检测类型;
        public string Str签章检测名称;


        public Enum签章检测结果 enum签章检测结果;
        public string Str检测结果说明;
        public string Str异常日志;

        /// <summary>
        /// 构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测结果(string _str检测签章类型)
        {
            Str签章检测类型 = _str检测签章类型;
            // Stays 未检测 until a check or Set检测结果 sets it.
            enum签章检测结果 = Enum签章检测结果.未检测;
            Str检测结果说明 = "";
            Str异常日志 = "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set检测结果(Enum签章检测结果 _enum签章检测结果, string _str检测结果说明, string _str异常日志 = "")
        {
            enum签章检测结果 = _enum签章检测结果;
            Str检测结果说明 = _str检测结果说明;
            Str异常日志 = _str异常日志;
        }


        /// <summary>
        /// 签章检测
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签章检测()
        {
            try
            {
                // 签章控件在 MideVan.CA检查.Base 中，它引用本程序集，只能按名称加载（同 Form1：类型为 Enum签章控件 的名称）
                Assembly asm = Assembly.Load("MideVan.CA检查.Base");
                Type enum签章控件 = asm.GetType("MideVan.CA检查.Base.Enum签章控件");
                // The key type is known only by name, so Dictionary<Enum签章控件,string> is built at
                // run time and filled through the non-generic IDictionary with an object key.
                IDictionary dic = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(enum签章控件, typeof(string)));
                // Enum.Parse throws unless Str签章检测类型 is a member name or number of that enum; the
                // value falls back to the type when no name is set, so type X with an empty name
                // maps X to "X".
                dic[Enum.Parse(enum签章控件, Str签章检测类型)] = string.IsNullOrEmpty(Str签章检测名称) ? Str签章检测类型 : Str签章检测名称;
                // The control is created with the dictionary as its constructor argument and
                // disposed when the block ends.
                using (ICheck签章 check = (ICheck签章)Activator.CreateInstance(asm.GetType("MideVan.CA检查.Base.Check签章"), dic))
                {
                    string str结果 = check.检测驱动();
                    // A non-empty driver message skips both later steps; the certificate step runs
                    // only when 检测签章_选择驱动(null) returns true, and if it returns false the empty
                    // driver result stands and the check is recorded as passed.
                    if (str结果 == "" && check.检测签章_选择驱动(null)) { str结果 = check.检测签章_检测证书(); }
                    Set检测结果(str结果 == "" ? Enum签章检测结果.检测通过 : Enum签章检测结果.检测不通过, str结果);
                }
            }
            catch (Exception ex)
            {
                // The short message becomes the explanation, and the full exception text with its
                // stack becomes the log.
                Set检测结果(Enum签章检测结果.检测不通过, ex.Message, ex.ToString());
            }
        }



        /// <summary>
        /// 签章检测
        /// </summary>
        /// <param name="qzjcList"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Check签章检测(List<Class签章检测结果> qzjcList)
        {
            // Each entry catches its own exceptions, so one failed check does not stop the loop.
            foreach (Class签章检测结果 qzjcjg in qzjcList)
            {
                qzjcjg.Check签章检测();
            }
        }



    }
}
