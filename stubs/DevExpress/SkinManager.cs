// Stand-in for DevExpress.Skins.SkinManager (DevExpress.Utils): registers the skins that a skin
// assembly such as DevExpress.UserSkins (part 009) declares.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        private readonly List<string> m_listSkinName = new List<string>();

        /// <summary>
        /// A skin project class declares each skin as a string[] property SkinInfoN whose index 0
        /// is the skin name; every such name found in the assembly is registered once.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            foreach (System.Type type in assembly.GetExportedTypes())
            {
                if (type.IsAbstract || type.GetConstructor(System.Type.EmptyTypes) == null) continue;
                object skinProject = null;
                foreach (PropertyInfo property in type.GetProperties())
                {
                    if (!property.Name.StartsWith("SkinInfo") || property.PropertyType != typeof(string[])) continue;
                    if (skinProject == null) skinProject = System.Activator.CreateInstance(type);
                    string[] skinInfo = (string[])property.GetValue(skinProject, null);
                    if (skinInfo != null && skinInfo.Length > 0 && !m_listSkinName.Contains(skinInfo[0]))
                    {
                        m_listSkinName.Add(skinInfo[0]);
                    }
                }
            }
        }
    }
}
