/*
 * Pairs a file name with its raw byte content; both are set by the constructor and stay settable
 * afterwards.
 */
using System;

namespace MideVan.SOLSAVIO.Common
{
    public class MyPostFile
    {
        public MyPostFile(string _name, byte[] _byte)
        {
            this.Name = _name;
            this.Byte = _byte;
        }

        public string Name
        {
            get;
            set;
        }
        public byte[] Byte
        {
            get;
            set;
        }
    }
}
