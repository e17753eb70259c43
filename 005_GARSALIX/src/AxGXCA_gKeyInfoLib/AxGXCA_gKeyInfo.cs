/*
 * Hosts an ActiveX control, identified by its CLSID, inside Windows Forms and exposes its methods
 * as virtual wrappers for file and string encryption, certificates, hashing and error lookups.
 * AxHost drives the order of calls: AttachInterfaces casts the underlying object into ocx,
 * CreateSink hooks an event multicaster to its connection point, and DetachSink unhooks it. Every
 * wrapper checks ocx first and throws InvalidActiveXStateException while it is null. Otherwise it
 * passes its arguments straight through and returns the COM result unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxGXCA_gKeyInfoLib {
/// <summary>
/// This GUID is the same one passed to the base constructor, which AxHost uses to create the COM
/// object.
/// </summary>
[
AxHost.ClsidAttribute("{4cf35a11-aa4c-4e61-996f-c0ac4a3aebd6}")]
[DesignTimeVisible(true)]
public class AxGXCA_gKeyInfo : AxHost {
    /// <summary>
    /// Stays null until AttachInterfaces succeeds, and every wrapper method checks it before
    /// calling into the control.
    /// </summary>
    private GXCA_gKeyInfoLib._DGXCA_gKeyInfo ocx;

    private AxGXCA_gKeyInfoEventMulticaster eventMulticaster;

    /// <summary>
    /// Created in CreateSink and kept so that DetachSink can disconnect the same connection.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    public AxGXCA_gKeyInfo() : base("4cf35a11-aa4c-4e61-996f-c0ac4a3aebd6") {
        // Registers this class's AboutBox so that AxHost's about-box action goes through the same
        // null check as the other wrappers.
        SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
    }

    public virtual void AboutBox() {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            ocx.AboutBox();
        }
    }

    /// <summary>
    /// The wrapper name differs from the COM method it calls, GetKeySerialNumber.
    /// </summary>
    public virtual String gxGetKeySN() {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("gxGetKeySN", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GetKeySerialNumber();
        }
    }

    /// <summary>
    /// Returns the control's boolean unchanged, so a false result raises no exception here.
    /// </summary>
    public virtual bool GGZY_EncryptFile(String sSrcFileName, String sDstFileName) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_EncryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_EncryptFile(sSrcFileName, sDstFileName);
        }
    }

    public virtual bool GGZY_DecryptFile(String sSrcFileName, String sDstFileName) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_DecryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_DecryptFile(sSrcFileName, sDstFileName);
        }
    }

    public virtual String GGZY_EncryptStr(String sData) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_EncryptStr", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_EncryptStr(sData);
        }
    }

    public virtual String GGZY_DecryptStr(String sData) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_DecryptStr", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_DecryptStr(sData);
        }
    }

    public virtual void GGZY_PutExchCert(String sCert) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_PutExchCert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            ocx.GGZY_PutExchCert(sCert);
        }
    }

    /// <summary>
    /// Forwards to the COM method CheckPkcs1 under a different public name.
    /// </summary>
    public virtual bool GGZY_PKCS1(String sData) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_PKCS1", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.CheckPkcs1(sData);
        }
    }

    public virtual String GGZY_GetSignCert() {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_GetSignCert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_GetSignCert();
        }
    }

    public virtual String GGZY_GetSignData() {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_GetSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_GetSignData();
        }
    }

    public virtual int GGZY_GetLastError() {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_GetLastError();
        }
    }

    public virtual String GGZY_FormatError(int lError) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_FormatError", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_FormatError(lError);
        }
    }

    public virtual String GGZY_ComputeHash(String sFilePath) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_ComputeHash", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_ComputeHash(sFilePath);
        }
    }

    public virtual String GGZY_ParseCert(String sCert, int nType) {
        if (ocx == null) {
            throw new AxHost.InvalidActiveXStateException("GGZY_ParseCert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        else {
            return ocx.GGZY_ParseCert(sCert, nType);
        }
    }

    /// <summary>
    /// The multicaster gets this control as its parent, so callbacks come back here. Any exception
    /// is discarded, which leaves cookie null and the control running without events.
    /// </summary>
    protected override void CreateSink() {
        try {
            eventMulticaster = new AxGXCA_gKeyInfoEventMulticaster(this);
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GXCA_gKeyInfoLib._DGXCA_gKeyInfoEvents));

        }
        catch (Exception) {
        }
    }

    /// <summary>
    /// If CreateSink failed, cookie is null and Disconnect throws, but the catch absorbs that so
    /// teardown can still go on.
    /// </summary>
    protected override void DetachSink() {
        try {
            cookie.Disconnect();

        }
        catch (Exception) {
        }
    }

    protected override void AttachInterfaces() {
        try {
            // If GetOcx returns an object that does not implement _DGXCA_gKeyInfo, the cast fails
            // silently and ocx stays null, so every wrapper then throws
            // InvalidActiveXStateException.
            ocx = (GXCA_gKeyInfoLib._DGXCA_gKeyInfo) GetOcx();
        }
        catch (Exception) {
        }
    }
}

}
