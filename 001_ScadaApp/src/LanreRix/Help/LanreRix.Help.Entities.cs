/*
 * Numeric help topic ids in two groups: archive value correction operations and web report
 * configuration fields. Every member has an explicit value, so inserting, removing or reordering
 * members leaves the other ids unchanged.
 */
namespace LanreRix.Help
{
    public enum MicroContentIDs
    {
        /// <summary>
        /// The nine time interval operations use the consecutive values 805306897 to 805306905, one
        /// for each operation.
        /// </summary>
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_DELETE = 805306897,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_SETALL = 805306898,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_MULTIPLY = 805306899,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_CLOSEGAPS = 805306900,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_ALTERNATIVETIME = 805306901,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_ALTERNATIVEPV = 805306902,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_DISTRIBUTELINEAR = 805306903,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_DISTRIBUTEBYREFPV = 805306904,
        HELPID_ARCHIVEVALUESCORRECTION_TIMEINTERVALOPERATION_DISTRIBUTEBYREFTIME = 805306905,

        #region Web Reports

        Reports_WebReports_GettingStarted = 1124073477,

        /// <summary>
        /// The SEBAM fields run from 1124074241 to 1124074247. The Station group starts again at
        /// 1124074256 and runs to 1124074262, so the values in between go to no member.
        /// </summary>
        Reports_WebReports_Configuration_SEBAM_Recipient = 1124074241,
        Reports_WebReports_Configuration_SEBAM_Sender = 1124074242,
        Reports_WebReports_Configuration_SEBAM_Operator = 1124074243,
        Reports_WebReports_Configuration_SEBAM_Objecttype = 1124074244,
        Reports_WebReports_Configuration_SEBAM_Objectname = 1124074245,
        Reports_WebReports_Configuration_SEBAM_Subject = 1124074246,
        Reports_WebReports_Configuration_SEBAM_RecipientEmailAddress = 1124074247,

        Reports_WebReports_Configuration_SEBAM_Station = 1124074256,
        Reports_WebReports_Configuration_SEBAM_Station_Name = 1124074257,
        Reports_WebReports_Configuration_SEBAM_Station_ID = 1124074258,
        Reports_WebReports_Configuration_SEBAM_Station_Type = 1124074259,
        Reports_WebReports_Configuration_SEBAM_Station_Description = 1124074260,
        Reports_WebReports_Configuration_SEBAM_Station_Height = 1124074261,
        Reports_WebReports_Configuration_SEBAM_Station_HeightDate = 1124074262,

        #endregion
    }
}
