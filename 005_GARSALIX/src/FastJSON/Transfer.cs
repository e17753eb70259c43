/*
 * Declares Deserialize and Serialize delegates, both hidden from COM, and an internal Getters
 * struct holding Name, lcName and a getter.
 */
namespace FastJSON
{
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate object Deserialize(string data);

  

    internal struct Getters
    {
		public string Name;
        public string lcName; 
        public FastJSON.Reflection.GenericGetter Getter;
    }

    [ComVisible(false)]
    public delegate string Serialize(object data);
}
