using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using xjType = System.Xml.XmlDocument;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// Serializable and stored as JSON, so the public field names are the file format.
    /// </summary>
    [Serializable]
    public class Class签章检测
    {
        public string Str省份;

        public string Str城市;

        public List<Class签章检测结果> listClass检测结果;
        public int Int是否界面检测;

       

        /// <summary>
        /// Holds plain window handles and sizes, so it can be written into the JSON file passed to
        /// the child process.
        /// </summary>
        public 显示主窗体信息 ParentCon;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测()
        {
             

            // Province and city start as empty strings, not null, so they can be compared without
            // a null check.
            Str省份 = "";
            Str城市 = "";


        }
        /// <summary>
        /// The list passed in is not stored here, so listClass检测结果 stays null after this
        /// constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测(List<Class签章检测结果> _listQZJCJC)
        { 
            Str省份 = "";
            Str城市 = "";

         }

        /// <summary>
        /// The single result passed in is not stored, so listClass检测结果 stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签章检测(Class签章检测结果 qzjcjg)
        { 
            Str省份 = "";
            Str城市 = "";

            

        }


        /// <summary>
        /// 设置检测城市
        /// </summary>
        /// <param name="_str省份"></param>
        /// <param name="_str城市"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set检测城市(string _str省份, string _str城市 )
        {
            
        }



        /// <summary>
        /// 添加检测结果
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add检测结果(Class签章检测结果 qzjcjg)
        {
             
        }



        /// <summary>
        /// 签章检测
        /// </summary>
        /// <param name="_listQZJCJC"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init检测结果(List<Class签章检测结果> _listQZJCJC)
        {
            
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签章检测()
        {
            
        }


        /// <summary>
        /// 设置是否界面检测
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set是否界面检测(int _int是否界面检测, 显示主窗体信息 mainCon = null)
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveJson(string strFile)
        {
            
        }
        /// <summary>
        /// Returns null as shown; callers must check for null before reading results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签章检测 ReadJsonDate(string strFile)
        {
           
            return null;
        }


    }


    [Serializable]
    public class 显示主窗体信息
    {
        /// <summary>
        /// Handles are kept as Int64 so they serialize and survive the trip between processes. A
        /// 64-bit handle fits without loss.
        /// </summary>
        public Int64 IntMainPtr;
        public Int64 IntPtr;

        public int IntWidth;
        public int IntHeight;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public 显示主窗体信息()
        {
             
            // Zero size by default; a zero-sized window has nothing to show.
            IntWidth = 0;
            IntHeight = 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr GetIntMainPtr()
        {
            

            // In a 32-bit process, new IntPtr(Int64) throws OverflowException if the value is
            // outside the 32-bit range.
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
             
            // Size is read once, when the object is built; later resizes of the control are not
            // reflected. A null control throws NullReferenceException.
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


        }
        /// <summary>
        /// The log defaults to an empty string, so callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set检测结果(Enum签章检测结果 _enum签章检测结果, string _str检测结果说明, string _str异常日志 = "")
        {

           
        }


        /// <summary>
        /// 签章检测
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签章检测()
        {
           
        }



        /// <summary>
        /// 签章检测
        /// </summary>
        /// <param name="qzjcList"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Check签章检测(List<Class签章检测结果> qzjcList)
        {
           
        }



    }
}
