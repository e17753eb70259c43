/*
 * Holds one combo box entry, made of a platform, a project name and its CA list. The display text
 * "Platform - ProjName", for example "Win - A", is built once in the constructor and returned by
 * ToString, which a ComboBox uses to show the item.
 */
using System.Collections.Generic;

namespace MideVan.CA.HttpServer.UI
{
    internal class ComboboxItem
    {
        private string _DisplayName;
        private List<CaItem> _lstCA;
        private string _Platform;
        private string _ProjName;

        public ComboboxItem(string Platform, List<CaItem> lstCa, string ProjName)
        {
            this._Platform = Platform;
            // The caller's list is stored as is, not copied, so later changes to it show through
            // CaList.
            this._lstCA = lstCa;
            this._ProjName = ProjName;
            this._DisplayName = Platform + " - " + ProjName;
        }

        public override string ToString()
        {
            return this._DisplayName;
        }

        public string Platform
        {
            get
            {
                return this._Platform;
            }
        }

        public List<CaItem> CaList
        {
            get
            {
                return this._lstCA;
            }
        }

        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
        }

        public string ProjName
        {
            get
            {
                return this._ProjName;
            }
        }
    }
}
