/*
 * Bridge object that page JavaScript reaches under the name "jsEvent", registered by
 * LansaVio.getInstance. When the page calls onInit, the object sends an epTools.config script back
 * into the page and then notifies IQzEvent. The sign and delete-signature callbacks pass their
 * file path straight on to IQzEvent. Every method returns an empty string.
 */
using CefSharp;
using CefSharp.WinForms;

namespace LansaVio
{
    public class JsEvent
    {
        ChromiumWebBrowser webbrowser;
        IQzEvent qzEvent;
        string _dognum;
        string _unitorgnum;
        string _licenseKey;
        string _pdfType;
        string _caType;
        string _signMode;
        string _name;
        /// <summary>
        /// Same as the fuller constructor, except that it supplies a fixed default display name.
        /// </summary>
        public JsEvent(ChromiumWebBrowser wb, IQzEvent e, string dognum, string unitorgnum,string licenseKey,string pdfType,string caType,string signMode)
        {
            webbrowser = wb;
            qzEvent = e;
            _dognum = dognum;
            _unitorgnum = unitorgnum;
            _licenseKey = licenseKey;
            _pdfType = pdfType;
            _caType = caType;   
            _signMode = signMode;
            _name = "请使用示例APP扫码签章";
        }

        public JsEvent(ChromiumWebBrowser wb, IQzEvent e, string dognum, string unitorgnum, string licenseKey, string pdfType, string caType, string signMode,string name)
        {
            webbrowser = wb;
            qzEvent = e;
            _dognum = dognum;
            _unitorgnum = unitorgnum;
            _licenseKey = licenseKey;
            _pdfType = pdfType;
            _caType = caType;
            _signMode = signMode;
            _name = name;
        }


        public string onInit()
        {

            string url = LansaVio.BASE_URL + "/common/doAction";
            // iwebnetport and actionurl come from the static LansaVio.BASE_PORT and BASE_URL.
            // Those are set in getInstance, which also registers this object, so they are filled
            // before the page can call onInit.
            string initMsg = "epTools.config({name: '"+_name+"',dognum: '" + _dognum + "', unitorgnum: '" + _unitorgnum + "', iwebnetport: '"
                + LansaVio.BASE_PORT + "', actionurl: '" + url 
                + "',signMode:'" + _signMode + "',catype: '" + _caType + "',PDFType:'" + _pdfType 
                + "',LicenseKey:'" + _licenseKey + "'});";
            // The script is not awaited, so qzEvent.init runs without waiting for epTools.config
            // to execute in the page.
            webbrowser.GetBrowser().MainFrame.EvaluateScriptAsync(initMsg);
            qzEvent.init();
            return "";
        }


        public string onSignDown(string filepath)
        {
            qzEvent.afterSignPDF(filepath);
            return "";
        }
        

        public string onDelDown(string filepath){
            qzEvent.afterDelSignature(filepath);
            return "";
        }
        

    }
}
