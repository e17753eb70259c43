/*
 * Holds the options for a search: a boolean match flag, a dictionary of conditions keyed by table
 * field, and a free-form extension condition string. The constructor creates the dictionary, so it
 * is never null after construction. Callers fill it through AddCondition or directly through the
 * Conditions reference.
 */
using System.Collections.Generic;

namespace MideVan.PriteVio
{
    /// <summary>
    /// 数据库查询入口类
    /// </summary>
    public class MySqlSearchSettings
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
        public MySqlSearchSettings() {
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
                // Returns the live dictionary rather than a copy, so callers' edits change this
                // object's conditions.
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
            // Dictionary.Add throws ArgumentException if the same tableField is added twice, and
            // ArgumentNullException for a null field.
            this.conditions.Add(tableField,value);
        }
    }
}
