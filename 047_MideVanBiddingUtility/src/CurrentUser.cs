/*
 * Keeps the signed-in user, the selected bid project, section and package, and the evaluation and
 * report flags in static fields, so every part of the program reads and writes one shared copy.
 * Nearly every property is a plain get and set over its field. PBType is computed on each read
 * from IsJyxtProject and BidPackageGuid, and the LocalBidFilePath setter creates its folder before
 * storing the path. Values stay at their type defaults (0, null or false) until some caller sets
 * them, and a later set replaces the earlier value for every reader. Every accessor is marked
 * NoInlining, so each read and write is a real method call.
 */
namespace MideVan.Bidding.Utility
{
    using System;
    using System.Runtime.CompilerServices;

    public class CurrentUser
    {
        /// <summary>
        /// Backing fields for the static properties below, one per property. Most are named after
        /// their property, but noJudgeReport and noClearReport back the two properties with Chinese
        /// names.
        /// </summary>
        private static int bidProjId;
        private static string bidProjGuid;
        private static string projName;
        private static int userId;
        private static string projCode;
        private static string userName;
        private static string bidJudgeHash;
        private static string bidJudgeName;
        private static string bidSectionCode;
        private static string bidSectionName;
        private static string roleName;
        private static string localBidFilePath;
        private static string userArea;
        private static bool isJyxtProject;
        private static UserType userType;
        private static byte techEvalStyle;
        private static byte creditEvalStyle;
        private static byte qualCheckEvalStyle;
        private static int openOrd;
        private static int useRemoteBidding;
        private static bool submitTechBid;
        private static bool submitCreditBid;
        private static bool submitBusiBid;
        private static string bidPackageGuid;
        private static string bidPackageVersion;
        private static bool isAnswer;
        private static string loginPassword;
        private static string bidType;
        private static string evalStartTime;
        private static string evalMethodName;
        private static string bidStatus;
        private static bool isJdrProject;
        private static bool isRestar;
        private static string loginCert;
        private static PWRoleType expertRoleType;
        private static string webGuid;
        private static string ggGuid;
        private static string caLoginId;
        private static string userGuid;
        private static string supervisionDepartment;
        private static ProjectInfo bidProjectInfo;
        private static bool noJudgeReport;
        private static bool noClearReport;

        /// <summary>
        /// An instance carries no state of its own, because every member is static, so creating one
        /// neither resets nor copies any value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrentUser()
        {
            
        }

        /// <summary>
        /// Stays 0 until a caller sets it, and nothing here checks that a project has been chosen,
        /// so 0 is what readers get when none was set.
        /// </summary>
        public static int BidProjId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidProjId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidProjId = value;
        }

        public static string BidProjGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidProjGuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidProjGuid = value;
        }

        public static string ProjName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                projName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                projName = value;
        }

        public static string ProjCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                projCode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                projCode = value;
        }

        public static string BidJudgeHash
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidJudgeHash;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidJudgeHash = value;
        }

        public static string BidJudgeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidJudgeName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidJudgeName = value;
        }

        public static string BidSectionCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidSectionCode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidSectionCode = value;
        }

        public static string BidSectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidSectionName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidSectionName = value;
        }

        public static string BidStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidStatus;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidStatus = value;
        }

        public static string EvalMethodName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                evalMethodName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                evalMethodName = value;
        }

        public static bool IsRestar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                isRestar;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                isRestar = value;
        }

        /// <summary>
        /// Until it is set this holds the UserType value 0, the default for an enum field.
        /// </summary>
        public static MideVan.Bidding.Utility.UserType UserType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                userType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                userType = value;
        }

        /// <summary>
        /// This byte and the two evaluation-style bytes after it accept any value from 0 to 255. No
        /// range check happens here, so any meaning given to the numbers is enforced by the code
        /// that reads them.
        /// </summary>
        public static byte TechEvalStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                techEvalStyle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                techEvalStyle = value;
        }

        public static byte CreditEvalStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                creditEvalStyle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                creditEvalStyle = value;
        }

        public static byte QualCheckEvalStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                qualCheckEvalStyle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                qualCheckEvalStyle = value;
        }

        /// <summary>
        /// Any int is accepted and stored as given. It defaults to 0.
        /// </summary>
        public static int OpenOrd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                openOrd;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                openOrd = value;
        }

        public static int UserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                userId = value;
        }

        public static string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                userName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                userName = value;
        }

        /// <summary>
        /// Typed as int rather than bool, so any integer is stored as given. It defaults to 0.
        /// </summary>
        public static int UseRemoteBidding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                useRemoteBidding;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                useRemoteBidding = value;
        }

        /// <summary>
        /// This flag and the two submit flags after it default to false and are independent of each
        /// other, so any combination can be set.
        /// </summary>
        public static bool SubmitTechBid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                submitTechBid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                submitTechBid = value;
        }

        public static bool SubmitCreditBid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                submitCreditBid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                submitCreditBid = value;
        }

        public static bool SubmitBusiBid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                submitBusiBid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                submitBusiBid = value;
        }

        /// <summary>
        /// PBType reads this value whenever IsJyxtProject is true. It must therefore be non-null in
        /// that state, because PBType calls ToUpper on it.
        /// </summary>
        public static string BidPackageGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidPackageGuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidPackageGuid = value;
        }

        public static string BidPackageVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidPackageVersion;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidPackageVersion = value;
        }

        public static string RoleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                roleName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                roleName = value;
        }

        public static bool IsAnswer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                isAnswer;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                isAnswer = value;
        }

        public static string LoginPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                loginPassword;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                loginPassword = value;
        }

        public static string BidType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidType = value;
        }

        public static string EvalStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                evalStartTime;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                evalStartTime = value;
        }

        /// <summary>
        /// Get-only and recomputed on every read, so it follows the current values of IsJyxtProject
        /// and BidPackageGuid with nothing cached.
        /// </summary>
        public static string PBType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The && short-circuits, so BidPackageGuid is read only when IsJyxtProject is
                // true. Only the package GUID is upper-cased before the ordinal, case-sensitive
                // string Equals, so a match needs the constant to be held in the same upper-case
                // form.
                if (IsJyxtProject && BidPackageGuid.ToUpper().Equals(Constant.CGUIDgovernmentProcumer))
                {
                    // Yields the ToString text of NBPB for a matching package and that of YBPB in
                    // every other case, including when IsJyxtProject is false.
                    return Constant.XiangMuLeiXing.NBPB.ToString();
                }
                return Constant.XiangMuLeiXing.YBPB.ToString();
            }
        }

        /// <summary>
        /// HttpDownloadFile.InitTempPath reads this path as the folder where downloaded files are
        /// looked for.
        /// </summary>
        public static string LocalBidFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                localBidFilePath;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Directory.Exists returns false for null or empty text, and CreateDirectory then
                // throws. The field is therefore left unchanged by such a value, and the exception
                // reaches the caller.
                if (!System.IO.Directory.Exists(value))
                {
                    // CreateDirectory also creates any missing parent folders. For example,
                    // setting "D:\a\b" when only "D:\" exists creates both "a" and "b".
                    System.IO.Directory.CreateDirectory(value);
                }
                // Assigned only after the folder is known to exist, so a stored path always named
                // an existing folder at the moment it was set.
                localBidFilePath = value;
            }
        }

        public static string LoginCert
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                loginCert;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                loginCert = value;
        }

        /// <summary>
        /// Backed by noJudgeReport. It defaults to false.
        /// </summary>
        public static bool 不生成评委报表
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                noJudgeReport;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                noJudgeReport = value;
        }

        /// <summary>
        /// Backed by noClearReport. It defaults to false.
        /// </summary>
        public static bool 不生成清标报表
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                noClearReport;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                noClearReport = value;
        }

        public static string UserArea
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                userArea;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                userArea = value;
        }

        /// <summary>
        /// Until it is set this holds the PWRoleType value 0, the enum default.
        /// </summary>
        public static PWRoleType ExpertRoleType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                expertRoleType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                expertRoleType = value;
        }

        public static string WebGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                webGuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                webGuid = value;
        }

        public static string GGGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                ggGuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                ggGuid = value;
        }

        public static string CALoginID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                caLoginId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                caLoginId = value;
        }

        public static string UserGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                userGuid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                userGuid = value;
        }

        public static string SupervisionDepartment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                supervisionDepartment;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                supervisionDepartment = value;
        }

        public static ProjectInfo BidProjectInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                bidProjectInfo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                bidProjectInfo = value;
        }

        /// <summary>
        /// PBType reads this flag first. Changing it changes the next PBType result without any
        /// further call.
        /// </summary>
        public static bool IsJyxtProject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                isJyxtProject;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                isJyxtProject = value;
        }

        public static bool IsJdrProject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get =>
                isJdrProject;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set =>
                isJdrProject = value;
        }
    }
}
