/*
 * Holds search options: a boolean match flag, a table-field-to-value condition dictionary created
 * in the constructor, and an optional extension condition string. Conditions hands out the same
 * dictionary instance, so entries added through AddCondition or directly by callers all end up in
 * one shared collection.
 */
using System.Collections.Generic;

namespace MideVan.PriteVio
{
    /// <summary>
    /// 数据库查询入口类
    /// </summary>
    public class SearchSettings
    {
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool isMatchWholeWord = false;//是否模糊查询
        private Dictionary<string, string> conditions = null;//查询条件字典
        private string extensionCondition = null; //扩展查询条件

        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchSettings() {
            conditions = new Dictionary<string, string>();
        }

        /// <summary>
        /// 获取或设置是否模糊查询
        /// </summary>
        public bool IsMatchWholeWord {
            get {
                return this.isMatchWholeWord;
            }
            set {
                this.isMatchWholeWord = value;
            }
        }

        /// <summary>
        /// 获取查询条件字典
        /// </summary>
        public Dictionary<string, string> Conditions {
            get {
                // Returns the live dictionary, not a copy.
                return conditions;
            }
        }

        /// <summary>
        /// 获取或设置扩展查询条件
        /// </summary>
        public string ExtensionCondition {
            get {
                return this.extensionCondition;
            }
            set {
                this.extensionCondition = value;
            }
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        public void AddCondition(string tableField,string value) {
            // Adding a tableField that is already present throws ArgumentException; a null
            // tableField throws ArgumentNullException.
            this.conditions.Add(tableField,value);
        }
    }
}
