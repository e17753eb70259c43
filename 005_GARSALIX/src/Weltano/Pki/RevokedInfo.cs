/*
 * Captures the revocation reason and revocation time of one revoked-certificate entry from a
 * native handle at construction and exposes them as read-only values, so later reads do not touch
 * the handle.
 */
using System;
using System.Runtime.InteropServices;
using Weltano.Pki;

namespace Weltano.Pki
{
    [ComVisible(false)]
    public class RevokedInfo
    {
        /// <summary>
        /// Reason codes to compare with RevokedReason, which returns the native value unchanged.
        /// </summary>
        public const int RevokedReasonUnspecified = 0;
        public const int RevokedReasonKeyCompromise = 1;
        public const int RevokedReasonCACompromise = 2;
        public const int RevokedReasonAffiliationChanged = 3;
        public const int RevokedReasonSuperseded = 4;
        public const int RevokedReasonCessationOfOperation = 5;
        public const int RevokedReasonCertifateHold = 6;
        public const int RevokedReasonRemoveFromCrl = 8;
        public const int RevokedReasonPrivailegeWithdrawn = 9;
        public const int RevokedReasonAACompromise = 10;

        private int reason;
        private DateTime time;
        /// <summary>
        /// 获取撤销原因，具体为0：未指定原因， 1：密钥泄露， 2：CA泄露， 3：信息变更， 4：已被更新， 5：终止操作， 6：暂停使用， 8：从CRL中移除。
        /// </summary>
        public int RevokedReason
        {
            get
            {
                return reason;
            }
        }
        /// <summary>
        /// 获取撤销时间。
        /// </summary>
        public DateTime RevokedTime
        {
            get
            {
                return time;
            }
        }
        /// <summary>
        /// Reads both values once; a DateTime.MinValue time is taken as a failed read and throws,
        /// so no instance ever holds MinValue.
        /// </summary>
        internal RevokedInfo(IntPtr handle)
        {
            reason = Interop.WeltanoPKICertGetRevokedCertRevokedReason(handle);
            time = InteropHelper.WeltanoPKICertGetRevokedCertRevokedTime(handle);
            if (time == System.DateTime.MinValue)
            {
                throw new PkiException(Util.NoError,"WeltanoPKICertGetRevokedCertRevokedTime Fail");
            }
        }
    }
}
