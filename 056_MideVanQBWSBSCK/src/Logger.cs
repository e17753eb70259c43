/*
 * Routes log messages according to a mode chosen by Init: printed to the console, collected in an
 * in-memory list, or passed to a delegate supplied by the caller. Before any Init, messages are
 * dropped.
 */
using System;
using System.Collections.Generic;

namespace MideVan.QBWS.BSCK
{
    public static class Logger
    {
        static int isRecord = -1;
        
        /// <param name="_isRecord">1为直接输出，2为加入列表</param>
        public static void Init(int _isRecord)
        {
            // Any value other than 1 or 2 makes SetRecordMeg discard messages. The list is cleared
            // on every call to this overload, unlike the delegate overload.
            isRecord = _isRecord;
            strMegList.Clear();
        }
        public static void Init(degWriteText _degWrite)
        {
            isRecord = 3;
            degWrite = _degWrite;
        }
        public static void SetRecordMeg(string _strMeg)
        {
            switch (isRecord)
            {
                case 1:
                    System.Console.WriteLine(_strMeg);
                    break;
                case 2:
                    strMegList.Add(_strMeg);
                    break;
                case 3:
                    Write(_strMeg);
                    break;
                default:
                    break;
            }
        }

        public delegate void degWriteText(string strText);
        public static degWriteText degWrite = null;
        /// <summary>
        /// Does nothing when no delegate is set, so mode 3 with a null delegate discards messages.
        /// </summary>
        public static void Write(string strText)
        {
            if(degWrite!=null)
                degWrite(strText);
        }

        private static List<string> strMegList = new List<string>();

        /// <summary>
        /// 记录信息列表
        /// </summary>
        public static List<string> RecordMegList
        {
            get
            {
                // Returns the internal list itself, not a copy. A reference held by a caller
                // therefore sees later messages and is emptied by Init(int).
                return strMegList;
            }
        }
    }
}
