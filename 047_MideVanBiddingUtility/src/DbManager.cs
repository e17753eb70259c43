/*
 * Keeps a database-manager connection string, passed to the second constructor, next to a public
 * dictionary of string pairs and a set of methods that return connection strings. All state lives
 * in the instance, apart from the two static lookup methods, which take no instance.
 */
namespace MideVan.Bidding.Utility
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class DbManager
    {
        /// <summary>
        /// Public, and assigned by neither constructor, so it stays null until a caller stores a
        /// dictionary in it.
        /// </summary>
        public Dictionary<string, string> DbList;
        private string DbManagerConn;
        private string ActivateConn;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbManager()
        {
            
        }

        /// <summary>
        /// Stores the given text as is. The parameterless constructor leaves this field null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DbManager(string dbManagerConn)
        {
            this.DbManagerConn = dbManagerConn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetActivateConn() =>
            this.ActivateConn;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetConnByDbGuid(string dbGuid) =>
            null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetKpbActiveDbConn() => 
            null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetKpbDbConn(ProjectInfo projInfo) => 
            null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Load() => 
            null;
    }
}
